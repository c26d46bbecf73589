/*
 * Holds the HTTP method names used when building requests.
 */
using UnityEngine;
using UnityEngine.Networking;
using Debuger = Debuger;
using SystemTimer = System.Timers;

namespace Network
{
    public class HttpMethods
    {
        public const string GET = "GET";
        public const string POST = "POST";
    }
}
