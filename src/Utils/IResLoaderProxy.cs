/*
 * Contract for loading a named asset as text or raw bytes.
 */
namespace Utils
{
    public interface IResLoaderProxy
    {
        string LoadTextData(string assetName);
        byte[] LoadByteData(string assetName);
    }
}
