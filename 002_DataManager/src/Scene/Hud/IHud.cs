namespace Scene.Hud
{
    public interface IHud
    {
    }
}
