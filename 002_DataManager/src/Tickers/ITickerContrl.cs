namespace Tickers
{
    public interface ITickerContrl
    {
    }
}
