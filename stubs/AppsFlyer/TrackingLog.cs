// Stand-in for the analytics plug-ins (AppsFlyer, Facebook, Firebase): the one-line text their
// stand-ins log for an event, "name key=value ...".
using System.Text;

public static class TrackingLog
{
    public static string Format(string actionName, string[] keys, string[] values)
    {
        StringBuilder sb = new StringBuilder(actionName);
        if (keys != null)
        {
            for (int i = 0; i < keys.Length; i++)
            {
                sb.Append(' ').Append(keys[i]).Append('=');
                if (values != null && i < values.Length)
                {
                    sb.Append(values[i]);
                }
            }
        }
        return sb.ToString();
    }
}
