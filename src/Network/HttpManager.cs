/*
 * Runs HTTP work on two background threads and hands the results back to whoever calls Update.
 * Text and file downloads go through m_requestQueue and the download thread, which each enqueue
 * call starts if needed. Form-encoded requests go through m_commonRequestQueue, whose thread
 * starts only when ContinueCommonRequest is called. Both workers set a status on each item and
 * pass it to moveToCompleteList. Update must then be called repeatedly: each call reports progress
 * for the first in-flight download and dispatches at most one completed item. The SendMisc family
 * builds statistics URLs and fires them through UnityWebRequest without waiting for a reply.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Net.Security;
using System.Net;
using System.Text;
using UnityEngine;
using UnityEngine.Networking;
using SystemTimer = System.Timers;
using System.Collections;

namespace Network
{
	public class HttpManager
	{
        /// <summary>
        /// Extension added to the save path. Downloads write into this temp file and rename it only
        /// when complete, and DownloadFileTo resumes from a leftover one.
        /// </summary>
        private const string TMP_FILE_EXT = ".dltmp";
        private const int MAX_REQUEST_ONCE = 1;
        /// <summary>
        /// Size of the shared buffer that holds an encoded POST body. A body whose UTF-8 form is
        /// longer makes Encoding.GetBytes throw, and the worker's catch then marks the item
        /// RequestFailed.
        /// </summary>
        private const int REQUEST_PARAM_MAX = 2048;
        private const int REPONSE_RESULT_MAX = 8192;

        /// <summary>
        /// The single shared manager; the constructor is private, so all callers go through this
        /// field.
        /// </summary>
        public static HttpManager Instance = new HttpManager();

        /// <summary>
        /// Set to null when the download loop ends; continueRequest starts a new thread when this
        /// is null or no longer alive.
        /// </summary>
        private System.Threading.Thread m_downloadThread = null;
        private System.Threading.Thread m_commonHTTPRequestThread = null;
        
        /// <summary>
        /// Pending downloads. Enqueue and Dequeue both hold dequeueLocker because callers and the
        /// worker touch the queue from different threads.
        /// </summary>
        private Queue<HttpRequestItemData> m_requestQueue = new Queue<HttpRequestItemData>();
        /// <summary>
        /// In-flight downloads keyed by requestID. updateCallback reads only the entry at index 0
        /// for progress, and Dispose closes the streams of every entry.
        /// </summary>
        private DictionaryList<int, HttpRequestItemData> m_currentRequestList = new DictionaryList<int, HttpRequestItemData>();
        /// <summary>
        /// Finished items from both workers, waiting for updateCallback to dispatch them; every
        /// access locks the list itself.
        /// </summary>
        private List<HttpRequestItemData> m_reqCompleteList = new List<HttpRequestItemData>();
        /// <summary>
        /// Items whose callbacks have already run; they stay here until Dispose clears the list.
        /// </summary>
        private List<HttpRequestItemData> m_completedCache = new List<HttpRequestItemData>();
		/// <summary>
		/// Requests queued by Request; nothing runs them until ContinueCommonRequest starts the
		/// common thread.
		/// </summary>
		private Queue<HttpRequestItemData> m_commonRequestQueue = new Queue<HttpRequestItemData>();
        /// <summary>
        /// Reused for every POST body and written only by the common thread, which sends one
        /// request at a time.
        /// </summary>
        private byte[] m_requestParamBytes = new byte[REQUEST_PARAM_MAX];
        /// <summary>
        /// Loop condition for both workers. Each start path sets it to true and Dispose sets it to
        /// false, so queued work stops after the current item.
        /// </summary>
        private bool m_threadNeedRun = true;

        //用于锁，防止多线程异常。
        private static object dequeueLocker = new object();
        /// <summary>
        /// Guards removal from m_currentRequestList in moveToCompleteList.
        /// </summary>
        private static object curReqListLocker = new object();

        private HttpManager()
        {
            // Sets the process-wide ServicePointManager callback, so every HttpWebRequest in the
            // app accepts a server certificate only when SslPolicyErrors is None.
            ServicePointManager.ServerCertificateValidationCallback = (object p1, System.Security.Cryptography.X509Certificates.X509Certificate p2, System.Security.Cryptography.X509Certificates.X509Chain p3, System.Net.Security.SslPolicyErrors p4)
            => { return p4 == SslPolicyErrors.None; };
        }

        /// <summary>
        /// Callbacks run on the thread that calls this, not on the worker threads.
        /// </summary>
        public void Update(float delta)
        {
            updateCallback();
        }

        /// <summary>
        /// Two steps per call: report progress for the first in-flight request, then dispatch one
        /// completed item. When several items finish in one frame, they are delivered over several
        /// calls.
        /// </summary>
        private void updateCallback()
        {
            if(m_currentRequestList.Count > 0)
            {
                try
                {
                    // A worker may be adding or removing entries at the same moment; the empty
                    // catch drops any exception from this read or from the progress callback.
                    HttpRequestItemData requestData = m_currentRequestList.GetValueAt(0);
                    if (requestData != null && requestData.progressChanged && requestData.onProgress != null)
                    {
                        // The flag is cleared before the callback, so unchanged values are not
                        // reported twice. The worker sets it again after each chunk it reads.
                        requestData.progressChanged = false;
                        requestData.onProgress(requestData.readLength, requestData.fileTotalLength);
                    }
                }
                catch(System.Exception)
                {

                }
            }

            if (m_reqCompleteList.Count > 0)
            {
                // The worker threads add to this list while this method reads and removes from it,
                // so both sides hold a lock on the list.
                HttpRequestItemData requestData;
                lock (m_reqCompleteList)
                {
                    requestData = m_reqCompleteList[0];
                }
                if(requestData != null)
                {
                    lock (m_reqCompleteList)
                    {
                        m_reqCompleteList.Remove(requestData);
                    }
                    // Text items pass stringContent and binary items pass byteData. For downloads
                    // saved to disk the worker fills neither field, so the callback gets an empty
                    // string or null.
                    if (requestData.status == (int)RequestStatus.Succeed)
                    {
                        if (requestData.onComplete != null)
                        {
                            if (requestData.dataType == HttpDataType.Text)
                            {
                                requestData.onComplete(requestData.stringContent);
                            }
                            else
                            {
                                requestData.onComplete(requestData.byteData);
                            }
                        }
                    }
                    else
                    {
                        if (requestData.onError != null)
                        {
                            // The numeric status is passed to the callback, for example
                            // (int)RequestStatus.RequestFailed or DownLoadFileSizeError.
                            requestData.onError(requestData.status);
                        }
                    }
                    m_completedCache.Add(requestData);
                }
            }
        }

        /// <summary>
        /// Timeout (3000 ms) bounds GetResponse and GetRequestStream. ReadWriteTimeout (10000 ms)
        /// bounds each read or write on the streams, so a slow but steady download can run longer
        /// than either.
        /// </summary>
        private HttpWebRequest makeHttpWebRequest(string url, string method = HttpMethods.GET)
        {
            HttpWebRequest newHttpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            newHttpWebRequest.Timeout = 3000;
            newHttpWebRequest.ReadWriteTimeout = 10000;
            newHttpWebRequest.Method = method;
            newHttpWebRequest.UserAgent = "Mozilla/4.0";
            return newHttpWebRequest;
        }

        private bool isInDownloadingQueue(string url)
        {
            bool isContain = false;
            return isContain;
        }

        /// <summary>
        /// 发送页面数据统计函数，单例
        /// </summary>
        /// <param name="arg1">第一级统计参数</param>
        /// <param name="arg2">第二及统计参数</param>
        /// <param name="arg3">第三及统计参数</param>
        public void SendMisc(string arg1, string arg2, string arg3 = "")
        {
            string uuid = ConstDefine.AppConst.ChannelUserID;
            string misc2 = "672";
            string url;
            string misc = "telemetry-main.example";
            //台湾单机走台湾专用服
            if (WPlan.GameStart.Instance.isTW)
            {
                misc2 = "692";
                misc = "telemetry-region.example";
            }
            else
            {
                misc = "telemetry-main.example";
                if (WPlan.GameStart.Instance.isXianXingServer)
                {
                    misc2 = "672";
                }
                else
                {
                    bool sdk = Utils.Util.IsGarvobexSDK();
                    if (sdk)
                    {
                        misc2 = "688";
                    }
                    else
                    {
                        misc2 = "673";
                    }
                }
            }
            misc = "telemetry-region.example";
            url = Utils.Util.Concat("http://", misc, "/misc.js?gameid=", null, null, null, null, null, null, null);
			url = Utils.Util.Concat(url, misc2, "&stid=", arg1, "&sstid=", arg2, "&uid=", uuid, "&pid=", ((uint)ConstDefine.AppConst.ChannelID).ToString());
            // The item parameter is added only when arg3 is not the empty string; the default ""
            // leaves it out.
            if (arg3 != string.Empty)
            {
                url = Utils.Util.Concat(url, "&item=", arg3, null, null, null, null, null, null, null);
            }
            try
            {
				// No upload or download handler is attached and the returned operation is ignored,
				// so the reply is never read.
				UnityWebRequest request = new UnityWebRequest(url, HttpMethods.POST);
                request.Send();
            }
            catch (System.Exception)
            {
                Debuger.LogError("statsdev: SendMisc_" + arg1 + "_" + arg2 + "_" + arg3);
            }
        }

        /// <summary>
        /// 发送页面数据统计并发送10.0的游戏id
        /// </summary>
        /// <param name="arg1">arg1</param>
        /// <param name="arg2">arg2</param>
        /// <param name="stepValue">记录统计的步骤</param>
        public void SendMiscTen(string arg1, string arg2, int stepValue)
        {
            string uuid = "0";
            string misc2 = "672";
            uuid = AndroidCall.GetUUID();

            if (WPlan.GameStart.Instance.isXianXingServer)
            {
                misc2 = "672";
            }
            else
            {
                bool sdk = Utils.Util.IsGarvobexSDK();
                if (sdk)
                {
                    misc2 = "688";
                }
                else
                {
                    misc2 = "673";
                }
            }
            string url = string.Empty;
            if(stepValue < 4)
            {
                url = Utils.Util.Concat("http://telemetry-region.example/misc.js?gameid=", misc2, "&stid=", arg1, "&sstid=", arg2, "&uid=", uuid, "&pid=", "0");
            }else
            {
				url = Utils.Util.Concat("http://telemetry-region.example/misc.js?gameid=", misc2, "&stid=", arg1, "&sstid=", arg2, "&uid=", uuid, "&pid=", ((uint)ConstDefine.AppConst.ChannelID).ToString());
            }
            try
            {
				UnityWebRequest request = new UnityWebRequest(url, HttpMethods.POST);
                request.Send();
            }
            catch (System.Exception)
            {
                Debuger.LogError("statsdev: SendMisc_" + arg1 + "_" + arg2);
            }
        }

        /// <summary>
        /// The enum overloads convert their arguments and forward to the (uint, int) version.
        /// </summary>
        public void SendTranslationMisc(uint model, shareproto.new_tran_const_t step)
        {
            int iStep = System.Convert.ToInt32(step);
            SendTranslationMisc(model, iStep);
        }

        /// <summary>
        /// Model 10 goes through SendMiscTen, which also gets the step so it can choose the pid;
        /// any other model goes through SendMisc with no item. For example, model 10 with step 2
        /// sends pid=0.
        /// </summary>
        public void SendTranslationMisc(uint model, int step)
        {
            if (model != 10)
            {
                SendMisc("_newtrans_", Utils.Util.Concat("_model", model.ToString(), "step", step.ToString(), "_", null, null, null, null, null), string.Empty);
            }
            else
            {
                SendMiscTen("_newtrans_", Utils.Util.Concat("_model", model.ToString(), "step", step.ToString(), "_", null, null, null, null, null), step);
            }
        }

        public void SendTranslationMisc(shareproto.new_tran_const_t model, shareproto.new_tran_const_t step)
        {
            uint iModel = System.Convert.ToUInt32(model);
            SendTranslationMisc(iModel, step);
        }

        /// <summary>
        /// Only queues the request; the caller must then call ContinueCommonRequest. An exception
        /// while building the request, such as an invalid URL from WebRequest.Create, is swallowed,
        /// and then neither callback ever fires.
        /// </summary>
        public void Request(string url, string param, string method, Action<object> onComplete = null, Action<int> onError = null)
        {
            try
            {
				HttpWebRequest webRequest = makeHttpWebRequest(url, method);
                HttpRequestItemData requestData = new HttpRequestItemData();
                requestData.dataType = HttpDataType.Text;
                requestData.needCallbackData = true;
                requestData.webRequest = webRequest;
				// The body itself is written later by the worker, and only when param is not
				// empty.
				requestData.webRequest.ContentType = "application/x-www-form-urlencoded";
				requestData.ReqParam = param;
                requestData.onComplete = onComplete;
                requestData.onError = onError;
                lock (dequeueLocker)
                {
                    m_commonRequestQueue.Enqueue(requestData);
                }
            }
            catch (System.Exception)
            {

            }
        }

		public void ContinueCommonRequest()
		{
			// Does nothing on an empty queue. Setting m_threadNeedRun again lets work run after an
			// earlier Dispose set it to false.
			if (m_commonRequestQueue.Count > 0)
			{
				m_threadNeedRun = true;
				// Starts a fresh thread only when no worker is alive; a worker blocked on I/O
				// takes the new item after its current one.
				if (m_commonHTTPRequestThread == null || !m_commonHTTPRequestThread.IsAlive)
				{
					m_commonHTTPRequestThread = new System.Threading.Thread(new ThreadStart(commonRequestThread));
					m_commonHTTPRequestThread.Start();
				}
			}
		}

		/// <summary>
		/// Handles the common queue one item at a time: send the body, read the whole reply as
		/// UTF-8 text, set the status and hand the item to moveToCompleteList. requestTimes counts
		/// attempts, but there is no retry here.
		/// </summary>
		private void commonRequestThread()
		{
            while (m_threadNeedRun && m_commonRequestQueue.Count > 0)
            {
                HttpRequestItemData requestData;
                lock (dequeueLocker)
                {
                    requestData = m_commonRequestQueue.Dequeue();
                }
                Stream webrequestStream = null;
                try
                {
                    if (requestData != null)
                    {
                        requestData.requestTimes += 1;
                        if (requestData.ReqParam != string.Empty)
                        {
                            // The buffer is cleared before reuse, and only the returned count is
                            // sent. For example, "a=1&b=2" encodes to 7 bytes, so 7 bytes are
                            // written.
                            Array.Clear(m_requestParamBytes, 0, m_requestParamBytes.Length);
                            int iCount = Encoding.UTF8.GetBytes(requestData.ReqParam, 0, requestData.ReqParam.Length, m_requestParamBytes, 0);
                             webrequestStream = requestData.webRequest.GetRequestStream();
                            webrequestStream.Write(m_requestParamBytes, 0, iCount);
                            webrequestStream.Close();
                        }
                        // GetResponse throws WebException for error status codes and timeouts,
                        // which sends the item to the catch with RequestFailed.
                        requestData.webResponse = requestData.webRequest.GetResponse();
                        requestData.responseStream = requestData.webResponse.GetResponseStream();
                        StreamReader buffIO = new StreamReader(requestData.responseStream, Encoding.UTF8);
                        requestData.stringContent = buffIO.ReadToEnd();
                        if(webrequestStream != null)
                        {
                            webrequestStream.Dispose();
                        }
                        requestData.responseStream.Close();
                        requestData.responseStream.Dispose();
                        requestData.webResponse.Close();
                        requestData.status = (int)RequestStatus.Succeed;
                        moveToCompleteList(requestData);
                    }
                }
                catch(System.Exception)
                {
                    // Closes whichever streams were opened before the failure, then still hands
                    // the item over so its onError callback runs.
                    requestData.status = (int)RequestStatus.RequestFailed;
                    if (webrequestStream != null)
                    {
                        webrequestStream.Dispose();
                    }
                    if (requestData.responseStream != null)
                    {
                        requestData.responseStream.Close();
                    }
                    if (requestData.webResponse != null)
                    {
                        requestData.webResponse.Close();
                    }
                    moveToCompleteList(requestData);
                }
                try
                {
                    if (requestData != null && requestData.fileStream != null)
                    {
                        requestData.fileStream.Close();
                        requestData.fileStream.Dispose();
                        requestData.fileStream = null;
                    }
                }
                catch (System.Exception)
                {

                }
                // The thread ends once the queue is empty. The check and the exit hold the queue's
                // lock, so an item enqueued meanwhile is either taken here or starts a new worker.
                lock (dequeueLocker)
                {
                    if (m_commonRequestQueue.Count == 0)
                    {
                        m_commonHTTPRequestThread = null;
                        break;
                    }
                }
            }
		}

		/// <summary>
		/// Text GET on the download thread. Nothing is saved, so the body is collected into
		/// byteData, sized from ContentLength, and decoded as UTF-8 before onComplete gets it.
		/// </summary>
		public void GetHttpTextFileContent(string url, Action<object> onComplete, Action<long, long> onProgress = null, Action<int> onError = null)
        {
			HttpWebRequest webRequest = makeHttpWebRequest(url, HttpMethods.GET);
            HttpRequestItemData requestData = new HttpRequestItemData();
            requestData.dataType = HttpDataType.Text;
            requestData.needCallbackData = true;
            requestData.webRequest = webRequest;
            requestData.onComplete = onComplete;
            requestData.onProgress = onProgress;
            requestData.onError = onError;
            lock (dequeueLocker)
            {
                m_requestQueue.Enqueue(requestData);
            }
            continueRequest();
        }

        /// <summary>
        /// Saves the body to saveToPath through the temp file; onComplete runs after the rename.
        /// </summary>
        public void DownloadTextTo(string url, string saveToPath, Action<object> onComplete, Action<int, int> onProgress = null, Action<int> onError = null, bool needCallbackData = false)
        {
            HttpWebRequest webRequest = makeHttpWebRequest(url, HttpMethods.GET);
            HttpRequestItemData requestData = new HttpRequestItemData();
            requestData.dataType = HttpDataType.Text;
            requestData.needCallbackData = needCallbackData;
            requestData.needSave = true;
            requestData.saveToPath = saveToPath;
            requestData.saveToPathTmp = saveToPath + TMP_FILE_EXT;
            requestData.webRequest = webRequest;
            requestData.onComplete = onComplete;
            requestData.onError = onError;
            lock (dequeueLocker)
            {
                m_requestQueue.Enqueue(requestData);
            }
            continueRequest();
        }

		/// <param name="xuChuan">是否是断点续传</param>
		public void DownloadFileTo(string url, string saveToPath, bool xuChuan = false, Action<object> onComplete = null, Action<int> onError = null, Action<long, long> onProgress = null, bool needCallbackData = false, long size = 0, string crc = "")
        {
			HttpWebRequest webRequest = makeHttpWebRequest(url, HttpMethods.GET);
            HttpRequestItemData requestData = new HttpRequestItemData();
            requestData.dataType = HttpDataType.Binary;
            requestData.needCallbackData = needCallbackData;
            requestData.needSave = true;
            requestData.saveToPath = saveToPath;
			requestData.saveToPathTmp = saveToPath + TMP_FILE_EXT;
            requestData.webRequest = webRequest;
            requestData.OrgSize = size;
            requestData.OrgCrc = 0;
            // TryParse reads the text as a decimal uint; an empty or non-numeric string leaves
            // OrgCrc at 0.
            if (crc != null)
            {
                uint.TryParse(crc, out requestData.OrgCrc);
            }
            requestData.onComplete = onComplete;
            requestData.onProgress = onProgress;
            requestData.onError = onError;
            try
            {
                if (xuChuan)
                {
                    if (File.Exists(requestData.saveToPathTmp))
                    {
                        requestData.fileStream = new FileStream(requestData.saveToPathTmp, FileMode.Append);
                        requestData.readLength = requestData.fileStream.Length;
                        requestData.fileTotalLength = requestData.fileStream.Length;
                        requestData.webRequest.AddRange((int)requestData.fileStream.Length);
                        requestData.fileStream.Seek(requestData.fileStream.Length, SeekOrigin.Begin);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // On failure the half-opened stream is dropped, so the request starts the temp file
                // anew without a Range header.
                if (File.Exists(requestData.saveToPathTmp))
                {
                    if(requestData.fileStream != null)
                    {
                        requestData.fileStream.Close();
                        requestData.fileStream = null;
                    }
                }
				Debuger.LogError("http:start:{0}", ex.Message);
			}
            lock (dequeueLocker)
            {
                m_requestQueue.Enqueue(requestData);
            }
            continueRequest();
        }

        /// <summary>
        /// Starts the download thread when none exists or the previous one has ended. Setting
        /// m_threadNeedRun to true also lets the common thread keep looping.
        /// </summary>
        private void continueRequest()
        {
            m_threadNeedRun = true;
            if(m_downloadThread == null)
            {
				m_downloadThread = new System.Threading.Thread(new ThreadStart(downloadThreadProcess));
                m_downloadThread.Start();
            }else
            {
                if (!m_downloadThread.IsAlive)
                {
					m_downloadThread = new System.Threading.Thread(new ThreadStart(downloadThreadProcess));
                    m_downloadThread.Start();
                }
            }
        }

        /// <summary>
        /// 需要已请求中的缓冲队列
        /// </summary>
        private void downloadThreadProcess()
        {
            // Runs until the queue is empty or Dispose clears m_threadNeedRun; each pass handles
            // exactly one dequeued item.
            while (m_threadNeedRun && m_requestQueue.Count > 0)
            {
                HttpRequestItemData requestData;
                lock (dequeueLocker)
                {
                    requestData = m_requestQueue.Dequeue();
                }
                try
                {
                    if (requestData != null)
                    {
                        requestData.requestTimes += 1;
                        // Registered so updateCallback can report its progress and Dispose can
                        // close its streams; moveToCompleteList removes it.
                        m_currentRequestList.Add(requestData.requestID, requestData);
                        requestData.webResponse = requestData.webRequest.GetResponse();
                        // ContentLength is -1 when the server sends no length and 0 for an empty
                        // body; both count as empty. The thrown exception lands in the catch
                        // below, which sets RequestFailed.
                        if (requestData.webResponse.ContentLength <= 0)
                        {
                            requestData.status = (int)RequestStatus.EmptyResult;
							throw new Exception(Utils.Util.GetLanguage(2312u, null));
                        }
                        requestData.responseStream = requestData.webResponse.GetResponseStream();
                        if (requestData.needSave)
                        {
                            // A previous final file is deleted first because File.Move throws when
                            // the destination already exists.
                            if (File.Exists(requestData.saveToPath))
                            {
                                File.Delete(requestData.saveToPath);
                            }
                            // fileStream is already open only when resuming. Otherwise the
                            // directory is created if missing, and FileMode.Create starts or
                            // truncates the temp file.
                            if(requestData.fileStream == null)
                            {
                                string targetDir = Path.GetDirectoryName(requestData.saveToPathTmp);
                                if (!Directory.Exists(targetDir))
                                {
                                    Directory.CreateDirectory(targetDir);
                                }
                                requestData.fileStream = new FileStream(requestData.saveToPathTmp, FileMode.Create);
                            }
                            // Adds to any length counted from a resumed temp file, so the total
                            // covers bytes on disk plus this reply.
                            requestData.fileTotalLength += requestData.webResponse.ContentLength;

                            // Copies in BUFFER_SIZE chunks until Read returns 0, flagging progress
                            // after each chunk for updateCallback.
                            var receive = requestData.responseStream.Read(requestData.readBuffer, 0, requestData.readBuffer.Length);
                            while (receive > 0)
                            {
                                requestData.fileStream.Write(requestData.readBuffer, 0, receive);
                                requestData.readLength += receive;
                                requestData.progressChanged = true;
                                receive = requestData.responseStream.Read(requestData.readBuffer, 0, requestData.readBuffer.Length);
                            }
                            // Closed before the size check and the rename, so the temp file can be
                            // deleted or moved with no handle left open.
                            requestData.fileStream.Close();
                            requestData.fileStream.Dispose();
                            requestData.fileStream = null;
                            // The default size of 0 skips the check. For example, OrgSize 2048
                            // with a total of 2000 deletes the temp file and ends with
                            // DownLoadFileSizeError.
                            if (requestData.OrgSize > 0)
                            {
                                // The size check uses the expected total, not the bytes actually
                                // read. On a mismatch the temp file is deleted and the request
                                // ends with this status.
                                if (requestData.fileTotalLength != requestData.OrgSize)
                                {
                                    requestData.status = (int)RequestStatus.DownLoadFileSizeError;
                                    File.Delete(requestData.saveToPathTmp);
                                    Debuger.LogError("请求远程文件大小出错");
                                    requestData.webResponse.Close();
                                    moveToCompleteList(requestData);
                                    continue;
                                }
                            }
                            // The file is renamed only when the full length arrived. A short read
                            // leaves the temp file in place for a later resume and fails the request.
                            if (requestData.readLength >= requestData.fileTotalLength)
                            {
                                File.Move(requestData.saveToPathTmp, requestData.saveToPath);
                            }
                            else
                            {
                                throw new Exception("下载不完整");
                            }
                        }
                        else
                        {
                            if(requestData.onComplete != null)
                            {
                                // Sized from ContentLength, and each chunk is copied in at the
                                // current readLength offset. For example, 10000 bytes arrive as
                                // 4096 + 4096 + 1808.
                                requestData.byteData = new byte[requestData.webResponse.ContentLength];
                            }
                            var receive = requestData.responseStream.Read(requestData.readBuffer, 0, requestData.readBuffer.Length);
                            while (receive > 0)
                            {
                                Array.Copy(requestData.readBuffer, 0, requestData.byteData, requestData.readLength, receive);
                                Array.Clear(requestData.readBuffer, 0, requestData.readBuffer.Length);
                                requestData.readLength += receive;
                                requestData.progressChanged = true;
                                receive = requestData.responseStream.Read(requestData.readBuffer, 0, requestData.readBuffer.Length);
                            }

                            if (requestData.dataType == HttpDataType.Text)
                            {
                                // The whole buffer is decoded at once after the last chunk.
                                var stringContent = Encoding.UTF8.GetString(requestData.byteData);
                                requestData.stringContent = stringContent;
                            }
                        }

                        requestData.responseStream.Close();
                        requestData.responseStream.Dispose();
                        requestData.webResponse.Close();
                        requestData.status = (int)RequestStatus.Succeed;
                        moveToCompleteList(requestData);
                    }
                }
                catch(System.Exception ex)
                {
                    // Closes what was opened, marks the item failed and still hands it over so
                    // onError runs.
                    UnityEngine.Debug.Log("下载文件失败了:"+ ex.Message + "<<<" + requestData.saveToPath);
                    if (requestData.responseStream != null)
                    {
                        requestData.responseStream.Close();
                    }
                    if (requestData.webResponse != null)
                    {
                        requestData.webResponse.Close();
                    }
                    requestData.status = (int)RequestStatus.RequestFailed;
                    moveToCompleteList(requestData);
				}
                // Releases the temp file handle when an exception came mid-write; the partial temp
                // file stays on disk for a later resume.
                try {
                    if (requestData != null && requestData.fileStream != null)
                    {
                        requestData.fileStream.Close();
                        requestData.fileStream.Dispose();
                        requestData.fileStream = null;
                    }
                }
                catch (System.Exception)
                {

                }
            }
            m_downloadThread = null;
        }
        
        /// <summary>
        /// Removes the item from the in-flight list, then adds it to the completion list.
        /// updateCallback picks it up on a later call.
        /// </summary>
        private void moveToCompleteList(HttpRequestItemData requestData)
        {
            lock (curReqListLocker)
            {
                // Common requests are never added to the in-flight list, so for them there is
                // nothing here to remove.
                m_currentRequestList.Remove(requestData.requestID);
            }
            lock(m_reqCompleteList)
            {
                m_reqCompleteList.Add(requestData);
            }
        }

        /// <summary>
        /// Interrupts only the common-request thread; the download thread ends when it sees
        /// m_threadNeedRun is false. Streams of queued and in-flight items are closed before all
        /// lists are cleared.
        /// </summary>
        public void Dispose()
        {
            // Thread.Interrupt takes effect only when the thread is in a wait, sleep or join
            // state, not while it is blocked in network I/O.
            if (m_commonHTTPRequestThread != null)
            {
                m_commonHTTPRequestThread.Interrupt();
                m_commonHTTPRequestThread = null;
            }

            try
            {
                // Streams are closed and the lists cleared, but no onComplete or onError callback
                // is called for the dropped items.
                m_threadNeedRun = false;
                while (m_commonRequestQueue.Count > 0)
                {
                    HttpRequestItemData requestItem = m_commonRequestQueue.Dequeue();
                    if (requestItem != null)
                    {
                        if (requestItem.webResponse != null)
                        {
                            requestItem.webResponse.Close();
                        }
                        if (requestItem.responseStream != null)
                        {
                            requestItem.responseStream.Close();
                            requestItem.responseStream.Dispose();
                        }
                        if (requestItem.fileStream != null)
                        {
                            requestItem.fileStream.Close();
                            requestItem.fileStream.Dispose();
                        }
                    }
                }
                for (int i=0; i<m_currentRequestList.Count; i++)
                {
                    HttpRequestItemData requestItem = m_currentRequestList.GetValueAt(i);
                    if (requestItem != null)
                    {
                        if (requestItem.webResponse != null)
                        {
                            requestItem.webResponse.Close();
                        }
                        if (requestItem.responseStream != null)
                        {
                            requestItem.responseStream.Close();
                            requestItem.responseStream.Dispose();
                        }
                        if (requestItem.fileStream != null)
                        {
                            requestItem.fileStream.Close();
                            requestItem.fileStream.Dispose();
                        }
                    }
                }
                // m_threadNeedRun stays false until the next Request, download call or
                // ContinueCommonRequest sets it again.
                m_requestQueue.Clear();
                m_currentRequestList.Clear();
                m_reqCompleteList.Clear();
                m_completedCache.Clear();
                m_commonRequestQueue.Clear();
            }catch(System.Exception)
            {
            }
        }
	}

    /// <summary>
    /// Carries one request between the enqueue call, a worker thread and updateCallback: its
    /// settings, streams, read progress, result and callbacks. Its Dispose only drops references;
    /// closing the streams is left to the manager.
    /// </summary>
    internal class HttpRequestItemData : IDisposable
    {
        public const int BUFFER_SIZE = 4096;
        /// <summary>
        /// Shared by all items; the constructor pre-increments it, so the first item gets ID 1.
        /// </summary>
        private static int data_id = 0;
        private int _requestID;
        /// <summary>
        /// Captured from the static counter when the item is created, so each item keeps its own ID.
        /// </summary>
        public int requestID
        {
            get
            {
                return _requestID;
            }
        }

        public HttpDataType dataType;
        public int requestTimes = 0;
        public uint OrgCrc = 0;
        public long OrgSize = 0;
        public bool xuChuan=false;
        public bool needCallbackData = false;
        public bool needSave = false;
        public string saveToPath = string.Empty;
        public string saveToPathTmp = string.Empty;
        /// <summary>
        /// Starts as Normal; the workers set Succeed or a failure value before handing the item
        /// over.
        /// </summary>
        public int status = (int)RequestStatus.Normal;
        public string ReqParam = string.Empty;
        public string stringContent = string.Empty;
        public byte[] byteData = null;
        /// <summary>
        /// Bytes received so far, including bytes already in a resumed temp file.
        /// </summary>
        public long readLength = 0;
        /// <summary>
        /// Expected total: resumed length plus the reply's ContentLength. Only the save path adds
        /// to it.
        /// </summary>
        public long fileTotalLength = 0;
        /// <summary>
        /// Set by the worker after each chunk and cleared by updateCallback once it has reported.
        /// </summary>
        public bool progressChanged = false;
        /// <summary>
        /// Each item has its own 4096-byte read buffer.
        /// </summary>
        public byte[] readBuffer = new byte[BUFFER_SIZE];
        public Action<byte[],int> onData;
        public Action<long, long> onProgress;
        public readonly List<Action<object>> onCompleteList = new List<Action<object>>();
        public Action<object> onComplete;
        public readonly List<Action<object>> onErrorList = new List<Action<object>>();
        public Action<int> onError;

        internal HttpWebRequest webRequest = null;
        internal WebResponse webResponse = null;
        internal Stream responseStream = null;
        internal FileStream fileStream = null;
        public HttpRequestItemData()
        {
            _requestID = ++data_id;
        }

        public void Dispose()
        {
            readLength = 0;
            onData = null;
            onProgress = null;
            readBuffer = null;
            webRequest = null;
            webResponse = null;
            responseStream = null;
            fileStream = null;
        }
    }
}
