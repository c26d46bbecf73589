/*
 * Extracts zip archives on one background thread and reports results on the thread that calls
 * Update. UnzipFile queues a request and starts the worker if none is running. The worker dequeues
 * one item at a time, writes its entries under ToDir and appends entry names to the item's files
 * list. Update passes each batch of new names to progress, then on completion calls onComplete or
 * onError and drops the item. Three locks guard the queue, the in-progress list and each item's
 * files list, which both threads share.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using UnityEngine.Profiling;
using UnityEngine.UI;

namespace Manager
{
    public class ZipUnzipManager
    {
        public static ZipUnzipManager Instance = new ZipUnzipManager();

        /// <summary>
        /// The item the worker is extracting; the worker sets and clears it, and Dispose marks it
        /// stopped.
        /// </summary>
        private UnzipItemData m_currentUnzipItem;
        private Queue<UnzipItemData> m_unzipQueue = new Queue<UnzipItemData>();

        private static readonly object UnzipDequeueLocker = new object();
        private static readonly object UnzipFileLocker = new object();

        /// <summary>
        /// One shared copy buffer, used only by the worker thread.
        /// </summary>
        private readonly byte[] UnzipBuffer = new byte[8192];
        private Thread m_unzipThread;
        /// <summary>
        /// Items being extracted, or finished but not yet reported. The worker adds them, and
        /// Update reports and removes them.
        /// </summary>
        private readonly List<UnzipItemData> m_unzipProcessList = new List<UnzipItemData>();

        /// <summary>
        /// The worker reads this on every loop, and clearing it ends the thread after its current
        /// pass.
        /// </summary>
        private bool m_threadNeedRun = true;

        private ZipUnzipManager()
        {
        }

        /// <summary>
        /// All callbacks run inside this method on the caller's thread, so nothing is reported
        /// until it is called.
        /// </summary>
        public void Update(float delta)
        {
            // Count is read on every pass, so items the worker adds during the loop are picked up.
            // After a removal, i is stepped back so the next item is not skipped.
            for (int i = 0; i < m_unzipProcessList.Count; i++)
            {
                UnzipItemData itemData;
                lock (m_unzipProcessList)
                {
                    itemData = m_unzipProcessList[i];
                }
                if (itemData != null)
                {
                    lock (UnzipFileLocker)
                    {
                        // progress receives only the names added since its last call; the list is
                        // cleared after each call so no name is repeated.
                        if (itemData.files.Count > 0)
                        {
                            if (itemData.progress != null)
                            {
                                itemData.progress(itemData.unzipedSize, itemData.totalSize, itemData.files);
                            }
                            itemData.files.Clear();
                        }
                    }

                    if (itemData.proccessOver)
                    {
                        // A successful item gets one last progress call with the final sizes, then
                        // onComplete with the zip path. Any other code goes to onError.
                        if (itemData.errorCode == ZipErrorCode.Success)
                        {
                            lock (UnzipFileLocker)
                            {
                                if (itemData.progress != null)
                                {
                                    itemData.progress(itemData.unzipedSize, itemData.totalSize, itemData.files);
                                }
                                itemData.files.Clear();
                            }
                            if (itemData.onComplete != null)
                            {
                                itemData.onComplete(itemData.SrcZipFile);
                            }
                        }
                        else
                        {
                            if (itemData.onError != null)
                            {
                                itemData.onError(itemData.errorCode);
                            }
                        }
                        lock (m_unzipProcessList)
                        {
                            m_unzipProcessList.Remove(itemData);
                        }
                        i--;
                    }
                }
            }
        }

        public void UnzipFile(string zipfile, string toDir, Action<string> onComplete = null, Action<int, int, List<string>> progress = null, Action<ZipErrorCode> onError = null)
        {
            // The worker starts on the first request, or starts again after Dispose has cleared
            // it.
            if (m_unzipThread == null)
            {
                m_threadNeedRun = true;
                m_unzipThread = new Thread(doUnzipThread);
                m_unzipThread.Start();
            }

            var itemData = new UnzipItemData();
            itemData.SrcZipFile = zipfile;
            itemData.ToDir = toDir;
            itemData.progress = progress;
            itemData.onComplete = onComplete;
            itemData.onError = onError;

            lock (UnzipDequeueLocker)
            {
                m_unzipQueue.Enqueue(itemData);
            }
        }

        private void doUnzipThread()
        {
            while (m_threadNeedRun)
            {
                lock (UnzipDequeueLocker)
                {
                    if (m_unzipQueue.Count >= 1)
                    {
                        m_currentUnzipItem = m_unzipQueue.Dequeue();
                        Debug.Log("开始解压缩一个文件==============");
                    }
                }
                if (m_currentUnzipItem != null && File.Exists(m_currentUnzipItem.SrcZipFile))
                {
                    Debug.Log("开始解压缩一个文件：" + m_currentUnzipItem.SrcZipFile);
                    
                    var unzipStream = File.OpenRead(m_currentUnzipItem.SrcZipFile);
                    try
                    {
                    // totalSize is the compressed file length and unzipedSize is the read position
                    // within it, so progress measures archive bytes read, not bytes written.
                    m_currentUnzipItem.totalSize = (int)unzipStream.Length;
                    var zipStream = new ZipInputStream(unzipStream);

                    lock (m_unzipProcessList)
                    {
                        // IndexOf keeps the item from being listed twice.
                        if (m_unzipProcessList.IndexOf(m_currentUnzipItem) < 0)
                        {
                            m_unzipProcessList.Add(m_currentUnzipItem);
                        }
                    }
                    // rootDir is ToDir's directory with a trailing separator: for "/data/out/" the
                    // added "_" gives "/data/out/_", whose directory is "/data/out", which becomes
                    // "/data/out/". Entry paths are ToDir plus the entry name joined directly, so
                    // ToDir needs its own trailing separator.
                    string rootDir = Path.GetDirectoryName(Path.GetFullPath(m_currentUnzipItem.ToDir + "_"));
                    if (!rootDir.EndsWith(Path.DirectorySeparatorChar.ToString()) && !rootDir.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                    {
                        rootDir += Path.DirectorySeparatorChar;
                    }
                    ZipEntry entry;
                    while ((entry = zipStream.GetNextEntry()) != null)
                    {
                        string path = m_currentUnzipItem.ToDir + entry.Name;
                        // Rooted names, and names that resolve outside rootDir such as "../x"
                        // (which becomes "/data/x"), are skipped without being added to files.
                        if (Path.IsPathRooted(entry.Name) || !Path.GetFullPath(path).StartsWith(rootDir, StringComparison.Ordinal))
                        {
                            Debug.LogWarning("跳过解压目录之外的文件：" + entry.Name);
                            continue;
                        }

                        lock (UnzipFileLocker)
                        {
                            m_currentUnzipItem.files.Add(entry.Name);
                        }

                        string dir = Path.GetDirectoryName(path);
                        // A folder is created for every entry, so a directory entry only creates
                        // its own folder and a file entry gets its parent folder.
                        if (!Directory.Exists(dir))
                        {
                            Directory.CreateDirectory(dir);
                        }
                        if (entry.IsFile)
                        {
                            var unzipFileStream = File.Create(path);
                            var size = 0;
                            // Copies until entry.Size bytes are read, or to the end of the
                            // entry when its size is unknown. A stop request leaves the
                            // current file partly written.
                            while (entry.Size < 0 || size < entry.Size)
                            {
                                Array.Clear(UnzipBuffer, 0, UnzipBuffer.Length);
                                var tmpSize = zipStream.Read(UnzipBuffer, 0, UnzipBuffer.Length);
                                if (tmpSize <= 0)
                                {
                                    break;
                                }
                                size += tmpSize;
                                unzipFileStream.Write(UnzipBuffer, 0, tmpSize);
                                unzipFileStream.Flush();
                                m_currentUnzipItem.unzipedSize = (int)unzipStream.Position;

                                if (m_currentUnzipItem.stopUnzip)
                                {
                                    break;
                                }
                            }
                            unzipFileStream.Close();
                            unzipFileStream.Dispose();
                        }
                        if (m_currentUnzipItem.stopUnzip)
                        {
                            break;
                        }
                    }

                    // An item that finishes without an error code set is marked Success.
                    if (m_currentUnzipItem.errorCode == ZipErrorCode.Null)
                    {
                        m_currentUnzipItem.errorCode = ZipErrorCode.Success;
                    }

                    zipStream.Close();
                    zipStream.Dispose();
                    }
                    catch (Exception e)
                    {
                        // A damaged archive ends the item with its error code still Null, so Update
                        // reports it through onError.
                        Debug.LogError("解压缩失败：" + m_currentUnzipItem.SrcZipFile + " " + e.Message);
                        unzipStream.Close();
                    }

                    // proccessOver is set only after every write has finished, so Update reports
                    // an item only when its extraction is over.
                    m_currentUnzipItem.proccessOver = true;
                    m_currentUnzipItem = null;
                }
                else if (m_currentUnzipItem != null)
                {
                    // A missing archive is still added to the list and marked over, so Update
                    // reports it through onError unless its code is Success.
                    Debug.LogError("解压缩文件不存在：" + m_currentUnzipItem.SrcZipFile);
                    lock (m_unzipProcessList)
                    {
                        m_unzipProcessList.Add(m_currentUnzipItem);
                    }
                    m_currentUnzipItem.proccessOver = true;
                    m_currentUnzipItem = null;
                }

                // Sleeps 1 ms on each pass so an empty queue does not spin the thread.
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Marks the current item stopped, stops the worker and drops queued items. A later
        /// UnzipFile starts a new thread.
        /// </summary>
        public void Dispose()
        {
            if (m_currentUnzipItem != null)
            {
                m_currentUnzipItem.stopUnzip = true;
                m_currentUnzipItem.errorCode = ZipErrorCode.Null;
            }

            // The worker leaves its loop once it sees the flag cleared.
            m_threadNeedRun = false;
            m_unzipThread = null;
            m_unzipQueue.Clear();
        }
    }
}
