namespace Utils
{
    public class EffectUtil
    {
    }
}
