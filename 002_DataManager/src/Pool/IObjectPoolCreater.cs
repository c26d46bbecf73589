namespace Pool
{
    public interface IObjectPoolCreater<T>
    {
    }
}
