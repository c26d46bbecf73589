/*
 * Callbacks an ObjectPool calls; each gets the pool's name, so one implementation can serve
 * several pools.
 */
namespace Pool
{
    /// <summary>
    /// 对象池的对象操作者：创建、销毁对象，以及对象回池（Push）时的处理
    /// </summary>
    public interface IObjectPoolCreater<T>
    {
        T Create(string poolName);

        void DisposeOne(T obj, string poolName);

        void Push(T obj, string poolName);
    }
}
