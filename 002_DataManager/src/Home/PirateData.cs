namespace Home
{
    public class PirateData
    {
    }
}
