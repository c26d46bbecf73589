namespace Utils
{
    public class EffectLoadData
    {
    }
}
