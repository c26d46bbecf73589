/*
 * Numbers are explicit, so reordering members keeps Sunny 0, Rain 1, Thunder 2.
 */
namespace ConstDefine
{
    /// <summary>
    /// 天气，与服务器的enum_weather_type一一对应
    /// </summary>
    public enum WeatherType
    {
        Sunny = 0,
        Rain = 1,
        Thunder = 2,
    }
}
