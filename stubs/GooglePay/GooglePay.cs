// Stand-in for the Google Play billing plug-in of the game (global class GooglePay): a store with
// nothing to sell. It never reports a purchase: there is no purchase pending, none to send again
// and none that a server validation could complete.
public class GooglePay
{
    private static readonly GooglePay _instance = new GooglePay();

    public static GooglePay Instance
    {
        get { return _instance; }
    }

    /// <summary>
    /// The store has no products to load.
    /// </summary>
    public void InitializePurchasing()
    {
    }

    /// <summary>
    /// Purchases kept in local storage for the server: there are none.
    /// </summary>
    public void SendLocalStoragePayData()
    {
    }

    /// <summary>
    /// Purchases whose check was lost with the connection: there are none.
    /// </summary>
    public void ReSendCheck()
    {
    }

    /// <summary>
    /// The server's answer to a purchase check. No purchase is pending here, so nothing is
    /// completed or credited.
    /// </summary>
    public void CheckIapSuccs(object orderId, object payId)
    {
    }

    public void ExitGame()
    {
    }
}
