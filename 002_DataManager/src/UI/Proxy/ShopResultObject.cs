namespace UI.Proxy
{
    public class ShopResultObject
    {
    }
}
