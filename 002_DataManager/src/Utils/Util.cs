namespace Utils
{
    public static class Util
    {
    }
}
