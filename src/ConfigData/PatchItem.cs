/*
 * One patch entry parsed from the server version XML.
 */
namespace ConfigData{
    public class PatchItem
    {
        public int version;

        public string name = string.Empty;
        public string time = string.Empty;
        public int size;
        public bool forceUpdate = true;
    }
}
