namespace Pool
{
    public class ObjectPool<T>
    {
    }
}
