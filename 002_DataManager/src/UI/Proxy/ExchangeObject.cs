namespace UI.Proxy
{
    public class ExchangeObject
    {
    }
}
