namespace ConstDefine
{
    public enum WeatherType
    {

    }
}
