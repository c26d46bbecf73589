/*
 * Base for the named models; ModelManager skips any model whose ModelName stays null.
 */
namespace Models
{
    public class BaseModel
    {
        protected BaseModel()
        {
        }

        public virtual string ModelName
        {
            get { return null; }
        }

        public virtual void Reset()
        {
        }
    }
}
