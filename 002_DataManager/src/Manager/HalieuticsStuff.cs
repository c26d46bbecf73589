namespace Manager
{
    public class HalieuticsStuff
    {
    }
}
