namespace Scene.Adapt
{
    public interface IAdapt
    {
    }
}
