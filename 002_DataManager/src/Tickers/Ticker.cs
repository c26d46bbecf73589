namespace Tickers
{
    public class Ticker : TickerTask
    {
        public override void PreUpdate()
        {
        }

        public override void Update(bool isVirtual)
        {
        }

        public override void Start()
        {
        }

        public override void Stop()
        {
        }
    }
}
