/*
 * Holds one activity notice read from the server version XML.
 */
namespace ConfigData
{
    public class ActivityNoticeXmlItem
    {
        public int id;
        public int date;
        public string title;

        public string detail;
    }
}
