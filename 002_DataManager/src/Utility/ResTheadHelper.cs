namespace Utility
{
    public static class ResTheadHelper
    {
    }
}
