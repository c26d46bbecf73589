// Stand-in for the game's servers: one-line console log of what the servers do.
using System;

namespace StandInServer
{
    public static class Log
    {
        public static bool Enabled = true;

        public static void Info(string server, string text)
        {
            if (Enabled)
            {
                Console.WriteLine("[" + DateTime.Now.ToString("HH:mm:ss.fff") + "] " + server + ": " + text);
            }
        }
    }
}
