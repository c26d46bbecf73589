/*
 * Holds the state of one zip extraction job: the source archive and target folder, callbacks for
 * progress, completion and errors, the list of extracted files, size counters with totalSize
 * starting at 1, and flags for finished and stop requests.
 */
using Data;
using LuaInterface;
using System;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using UnityEngine.Networking;
using Debug = UnityEngine.Debug;
using Utils;

namespace Manager
{
    public class UnzipItemData
    {
        public string SrcZipFile = string.Empty;
        public string ToDir = string.Empty;
        public ZipErrorCode errorCode = ZipErrorCode.Null;
        public Action<int, int, List<string>> progress;
        public Action<string> onComplete;
        public Action<ZipErrorCode> onError;
        public int totalSize = 1;
        public List<string> files = new List<string>();
        public bool proccessOver;
        public int unzipedSize;
        public bool stopUnzip;
    }
}
