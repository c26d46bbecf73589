/*
 * Pool creator for plain classes: it creates objects through their parameterless constructor and,
 * on dispose, calls Dispose when the object implements IDisposable. Pop returns default and Push
 * does nothing.
 */
using System;

namespace Pool
{
    public class ClassObjectPoolCreater<ObjectT> : IObjectPoolCreater<ObjectT> where ObjectT : new()
    {

        #region Auto Added

        public ObjectT Create(string poolName = "")
        {
            var obj = new ObjectT();
            return obj;
        }

        public void DisposeOne(ObjectT obj, string poolName = "")
        {
            // Objects that do not implement IDisposable are simply let go.
            var idisposableObj = obj as IDisposable;
            if (null != idisposableObj)
            {
                idisposableObj.Dispose();
            }
        }

        public ObjectT Pop(string name)
        {
            return default(ObjectT);
        }

        public void Push(ObjectT obj, string poolName = "")
        {

        }

        #endregion
    }
}
