/*
 * Runs the client's socket connection as a lazily created singleton. A background thread makes
 * each connect attempt, and Update, polled on the main thread, picks up the result and starts one
 * send thread and one receive thread. Outgoing messages are packed with a command id from
 * CommandConfig, then either sent at once, queued for the send thread, or cached while a reconnect
 * is under way. The receive thread rebuilds length-prefixed frames, reads a 16-byte header,
 * deserializes the body and queues the item. Update then dispatches a limited number of items per
 * frame to C# callbacks and Lua, with shared queues guarded by separate lock objects and Init
 * required before the first message arrives.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Collections.Generic;
using ConstDefine;
using DataManager;
using System.Reflection;
using LuaInterface;
using Manager;
using Pool;
using Newwork;
using Network.Command;
using Utils;

namespace Network
{
    public class NetworkManager
    {
        /// <summary>
        /// Public and writable, so outside code can replace or null the shared instance; the
        /// private constructor only stops other code from calling new.
        /// </summary>
        public static NetworkManager _instance = null;

        private NetworkManager()
        {
        }
        public static NetworkManager Instance
        {
            get
            {
                // Built on first access; later calls return the same object until _instance is
                // assigned again.
                if (_instance == null)
                {
                    _instance = new NetworkManager();
                }
                return _instance;
            }
        }

        //发送队列中最多元素
        private const int MAX_SEND_MSG_CACHE = 90;
        //回调队列中最多元素
        private const int MAX_DISPATCH_MSG_CACHE = 30;
        //每帧处理各种功能流程最多指令数量
        private const int MAX_DISPATCH_MSG_NORMAL = 30;
        //暂存消息队列中最多元素
        private static int MAX_RECEIVE_CACHE;
        //主线程检测接收缓存时间间隔ms
        private const int ThreadSleepTime = 1;
        /// <summary>
        /// Countdown, in one-second ticks of CheckTrySendNotReceive, given back to a resendable
        /// message each time it is resent.
        /// </summary>
        public const int TRY_SEND_NOT_RECEIVE_MAX_TIME = 10;
        public const int TRY_SEND_NOT_RECEIVE_MAX_COUNT = 5;
        /// <summary>
        /// Held by the send thread for each queue pass and by DisposeSocket, so the socket isn't
        /// disposed in the middle of a send pass; the send thread takes it before SendQueueLocker.
        /// </summary>
        private readonly object SocketLocker = new object();
        /// <summary>
        /// Taken only by ToReconnect while it raises _needReconnect.
        /// </summary>
        private readonly object ReconnectLocker = new object();
        /// <summary>
        /// Endpoint of the last AsyncConnection call; ReConnect reuses it, Reset and Clear null it,
        /// and with it null AsyncDoConnect reports failure.
        /// </summary>
        private System.Net.IPEndPoint _ipEndPoint;
        //是否需要连线
        private bool _needReconnect;
        /// <summary>
        /// Raised off the main thread (a receive failure during a reconnect, or an error reply to
        /// RE_COUNNECT_ID) and consumed by Update, which shows the relogin prompt once and clears
        /// it.
        /// </summary>
        private bool _needReLogin;
        //socket连接对象
        private CustomizeSocket _socket;
        /// <summary>
        /// Per-command pools of reusable stream messages; Reset and Clear empty every pool stored
        /// here.
        /// </summary>
        private Dictionary<uint, Pool.ObjectPool<INetwork.IStreamProtocal>> _streamMsgPool = new Dictionary<uint, ObjectPool<INetwork.IStreamProtocal>>();
        //消息监听监听
        private List<string> _luaMessageListenerList = new List<string>();

        /// <summary>
        /// Protocol names whose error replies are also forwarded to the Lua error function by
        /// DispatchErrorMessage.
        /// </summary>
        private List<string> _luaErrorMessageListenerList = new List<string>();

        //C＃层监听监听
        //流消息回调列表<protoId, StreamMsgCBData>
        private Dictionary<uint, StreamMsgCBData> _streamMsgCallbackDic = new Dictionary<uint, StreamMsgCBData>();

        //protobuf消息回调列表<protoName , callback>
        private Dictionary<string, System.Action<System.Object>> _cSharpMsgCallbackDict = new Dictionary<string, System.Action<System.Object>>();
        /// <summary>
        /// Error callbacks keyed by protocol name; the first registration for a name is kept.
        /// </summary>
        private Dictionary<string, System.Action<uint>> _cShapMsgErrorCallbackDict = new Dictionary<string, System.Action<uint>>();
        /// <summary>
        /// Maps a registered type's full name to its Type, so the receive thread can build a typed
        /// object when the config's nameSC equals that name.
        /// </summary>
        private Dictionary<string, Type> _nameToType = new Dictionary<string, System.Type>();
        //lua对象
        private LuaFunction _luaReceiveMsgFunction = null;
        /// <summary>
        /// Fetched from Lua on first use and cached; Clear drops it, Reset keeps it.
        /// </summary>
        private LuaFunction _luaReceiveErrorMsgFunction = null;

        //发送队列
        private readonly object SendQueueLocker = new object();
        /// <summary>
        /// Packed messages waiting for the send thread; the front element is removed only after a
        /// send succeeds, so a failed send is retried on the next pass.
        /// </summary>
        private Queue<Byte[]> _sendQueue = new Queue<Byte[]>();
        //发送线程
        private Thread _sendThread = null;
        //接收线程
        private Thread _receiveThread = null;
        //ping
        private Thread _pingThread = null;
        //接收线程异常
        private bool _receiveThreadExceptioning = false;
        //线程是否需要运行
        private bool _isSendRun = false;
        /// <summary>
        /// Loop flags for the two worker threads; clearing one lets its loop end at its next check.
        /// </summary>
        private bool _isReceiveRun = false;
        //接收socket协议反序列化相关对象
        private SocketDataPreReader _socketDataPreReader = new SocketDataPreReader(4);

        /// <summary>
        /// Holds the bytes of the latest Receive call plus the read position that
        /// ProcessReceiveBuffer advances.
        /// </summary>
        private readonly SocketDataBuffer _dataBuffer = new SocketDataBuffer();
        /// <summary>
        /// Resendable messages still waiting for a reply with the same command id;
        /// CheckTrySendNotReceive resends them and DispatchMessage removes them.
        /// </summary>
        private List<SendData> _sendList = new List<SendData>();

        /// <summary>
        /// Command id that SendMsg still lets through while NetConnection reports a reconnect; an
        /// error reply to it asks for a relogin.
        /// </summary>
        private const uint RE_COUNNECT_ID = 110;
        /// <summary>
        /// Dispatching a message with this command id stops further normal dispatch until
        /// IsBlockDispatchProtolcal is written again.
        /// </summary>
        private const uint SWAP_SCENE_ID = 254;

        /// <summary>
        /// 是否阻塞分发消息，某些情况下需要停止分发协议，如，切场景后与上一个场景相关协议要停止分发
        /// </summary>
        private bool _isBlockDispatchProtolcal = false;
        //接收queue
        private readonly object ReceiveQueueLocker = new object();
        /// <summary>
        /// Guards _receiveCacheList, which the receive thread fills and the main thread drains.
        /// </summary>
        private readonly object CacheListLocker = new object();
        //缓存状态过后，会发生变化的协议进行整理
        private List<ReceiveQueueItem> _receiveCacheList = new List<ReceiveQueueItem>();
        /// <summary>
        /// Staging queue filled by the receive thread and moved into _receiveQueueDispatch under
        /// DispatchFrameOperQueueLocker.
        /// </summary>
        private Queue<ReceiveQueueItem> _receiveNormalQueue = new Queue<ReceiveQueueItem>();
        /// <summary>
        /// Items ready for the main thread, taken in order by ProcessNormalQueue at most
        /// MAX_DISPATCH_MSG_NORMAL per frame.
        /// </summary>
        private Queue<ReceiveQueueItem> _receiveQueueDispatch = new Queue<ReceiveQueueItem>();
        /// <summary>
        /// Guards the move into _receiveQueueDispatch and the main-thread dispatch from it.
        /// </summary>
        private readonly object DispatchFrameOperQueueLocker = new object();

        //错误码数据
        private ErrorData _errorData = new ErrorData();
        #region 初始化

        public bool IsBlockDispatchProtolcal
        {
            set
            {
                _isBlockDispatchProtolcal = value;
                // A dispatch pass runs at once with fresh per-frame budgets, so clearing the block
                // delivers queued messages without waiting for the next Update; setting it to true
                // makes that pass return right away.
                ProcessReceiveQueue(true);
            }
        }

        public System.Net.IPEndPoint GetCurrentIPEndPoint()
        {
            // Null before any AsyncConnection and after Reset or Clear.
            return _ipEndPoint;
        }

        public void Init()
        {
            // Creates the header reader over _headMs; a message completed before this runs makes
            // ProcessReceiveBuffer throw, and its catch discards the buffered bytes.
            _headBr = new BinaryReader(_headMs);
        }
        #endregion


        #region socket连接
        /// <summary>
        /// 主动断线重连
        /// </summary>
        public void Disconnect()
        {
            UnityEngine.Debug.Log("断线重连,客户端主动断开");
            // Reports the disconnect through HttpManager with two localized strings before the
            // connection is torn down.
            HttpManager.Instance.SendMisc(Util.GetLanguage(2323), Util.GetLanguage(2324), string.Empty);
            CloseConnection();
            // Raising the flag and calling TryReconnect at once fires _disconnectedCallback during
            // this call rather than on the next Update.
            _needReconnect = true;
            TryReconnect();
        }

        public Action DisconnectedCallback
        {
            set
            {
                // Clears any pending reconnect request so a request raised before this assignment
                // doesn't fire the new callback on the next Update.
                _needReconnect = false;
                _disconnectedCallback = value;
            }
        }

        public void ReConnect(System.Action onSuccess = null, System.Action onFail = null)
        {
            // Reuses the last endpoint; with none set, the attempt fails and onFail runs on the
            // next Update.
            AsyncConnection(_ipEndPoint, onSuccess, onFail);
        }

        /// <summary>
        /// One-shot callbacks, run on the main thread by TestConnectState and cleared after use.
        /// </summary>
        private System.Action _onConnectSuccess;
        private System.Action _onConnectFailed;
        /// <summary>
        /// Set by the connect thread only after an attempt has finished; TestConnectState treats it
        /// as a pending result and clears it together with _hasConnectSuccess.
        /// </summary>
        private bool _inConnecting = false;
        private bool _hasConnectSuccess = false;
        private Thread _connectThread;
        public void AsyncConnection(IPEndPoint ipEndPoint, System.Action OnSuccess, System.Action OnFail)
        {
            _ipEndPoint = ipEndPoint;
            _onConnectSuccess = OnSuccess;
            _onConnectFailed = OnFail;
            // Only one connect attempt runs at a time: a thread still running is aborted, and an
            // error from the abort is only logged.
            if (_connectThread != null)
            {
                try
                {
                    _connectThread.Abort();
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.Log("connectThread abort " + e.Message);
                }
                _connectThread = null;
            }
            _connectThread = new Thread(ConnectThread);
            // A background thread doesn't keep the process alive if the app quits during a
            // connect.
            _connectThread.IsBackground = true;
            _connectThread.Start();
        }

        private void ConnectThread()
        {
            if (AsyncDoConnect())
            {
                _hasConnectSuccess = true;
            }
            else
            {
                _hasConnectSuccess = false;
            }
            // Written after _hasConnectSuccess; TestConnectState checks this flag first and then
            // reads the result.
            _inConnecting = true;
            _connectThread = null;
        }
        /// <summary>
        /// 异步连接服务器
        /// </summary>
        private bool AsyncDoConnect()
        {
            _hasConnectSuccess = false;

            // An existing socket means an earlier connection: DisposeConnection stops both worker
            // threads, empties the receive queues and disposes the socket before a new one is
            // made.
            if (_socket != null)
            {
                DisposeConnection();
                Thread.Sleep(ThreadSleepTime);
            }
            if (_ipEndPoint == null)
            {
                return false;
            }
            if (_socket == null)
            {
                // The socket is built for the endpoint's address family, so IPv4 and IPv6
                // endpoints each get a matching socket.
                _socket = new CustomizeSocket(_ipEndPoint.AddressFamily);
            }
            // Runs on the connect thread, so the main thread isn't held while Connect works;
            // OnReceiveFail is handed over as the failure callback.
            bool connectSuccess = _socket.Connect(_ipEndPoint, null, null, OnReceiveFail);
            return connectSuccess;
        }

        /// <summary>
        /// 接受socket连接错误
        /// </summary>
        private void OnReceiveFail()
        {
            // Turns into a relogin request only while NetConnection reports a reconnect in
            // progress; at other times the failure is ignored here.
            if (NetConnection.Instance.IsReconnecting)
            {
                _needReLogin = true;
            }
        }
        #endregion

        #region socket关闭
        private void DisposeSocket()
        {
            // Taking SocketLocker waits for a send pass in progress to finish before the socket is
            // disposed.
            lock (SocketLocker)
            {
                if (_socket != null)
                {
                    _socket.Dispose();
                    _socket = null;
                }
            }
        }
        #endregion

        #region 线程处理
        private void InitAllThread()
        {
            // Flags go up before the threads start, since each loop exits on its first check if
            // its flag is false.
            SetAllThreadState(true);
            InitSendThread();
            InitReceiveThread();
        }

        private void SetAllThreadState(bool isRun)
        {
            _isSendRun = isRun;
            _isReceiveRun = isRun;
        }
        private void InitSendThread()
        {
            _sendThread = new Thread(SocketSendThread);
            _sendThread.Start();
        }

        private void InitReceiveThread()
        {
            _receiveThread = new Thread(SocketReceiveThread);
            _receiveThread.Start();
        }

        private void DisposeSendThread()
        {
            if (_sendThread != null)
            {
                // Waits at most 200 ms for the loop to notice its cleared flag; the reference is
                // dropped whether or not the thread has ended.
                _sendThread.Join(200);
                _sendThread = null;
            }
        }

        private void DisposeReceiveThread()
        {
            if (_receiveThread != null)
            {
                _receiveThread.Join(200);
                _receiveThread = null;
            }
        }

        private void ResetSendThread()
        {   
            try
            {
                // Restarting doesn't touch _isSendRun, so once DisposeAllThread has cleared it the
                // new thread leaves its loop on the first check.
                DisposeSendThread();
                InitSendThread();
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogError(e.ToString());
            }
        }

        private void ResetReceiveThread()
        {
            try
            {
                DisposeReceiveThread();
                InitReceiveThread();
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogError(e.ToString());
            }
        }

        private void DisposeAllThread()
        {
            // Flags are cleared first so the joins below can return as soon as each loop notices.
            SetAllThreadState(false);
            DisposeSendThread();
            DisposeReceiveThread();
        }

        public void ResetAllThread()
        {
            ResetSendThread();
            ResetReceiveThread();
        }

        private void ClearAllQueue()
        {
            // Only the cache list is locked here; this runs from DisposeConnection right after
            // DisposeAllThread.
            lock (CacheListLocker)
            {
                _receiveCacheList.Clear();
            }
            _receiveNormalQueue.Clear();
            _receiveQueueDispatch.Clear();
        }

        public void ClearStreamQueue()
        {
            
        }
        #endregion

        #region 关闭连接
        public void CloseConnection()
        {
            // Does nothing when the socket is missing or already disconnected, leaving threads and
            // queues as they are until AsyncDoConnect, Reset or Clear disposes them.
            if (_socket != null && _socket.Connected)
            {
                DisposeConnection();
            }
        }
        #endregion

        #region 是否连接正常
        public bool IsConnected()
        {
            if (_socket != null && _socket.Connected)
            {
                return true;
            }
            return false;
        }
        #endregion




        #region 错误消息
        /// <summary>
        /// 错误码回调
        /// </summary>
        public void RegisterErrorCodeCallback(Action<uint,string> callback)
        {
            // Holds a single callback; a later registration replaces the earlier one, and
            // TestErrorCode leaves an error pending while none is set.
            ErrorCodeCallback = callback;
        }
        //一秒加一次
        private int _notReceivedSecond = 0;
        public int NotReceivedSecond
        {
            // Ticks counted by CheckNetConnect since the last receive pass; back to zero once data
            // arrives.
            get { return _notReceivedSecond; }
        }
        #endregion

        #region 检测网络相关
        private const string CHECK_NET_CONNECT_INTERVAL = "check_net_connect_interval";
        /// <summary>
        /// Alternates between 0 and 1 on each tick, so a time sync goes out on every second tick.
        /// </summary>
        private int _isSendKeepLive = 0;
        public void AddNetConnectInterval()
        {
            // The watchdog is installed only once NetConnection has reached the EnterServer step;
            // in other steps the call does nothing.
            if (NetConnection.Instance.LoginPrecess == NetConnection.LoginProcess.EnterServer)
            {
                // Repeats every 1000 ms under a fixed key, which RemoveNetConnectInterval uses to
                // stop it.
                Util.TimerMgr.SetInterval(CHECK_NET_CONNECT_INTERVAL, 1000, CheckNetConnect, null, 0, null);
            }
        }

        public void RemoveNetConnectInterval()
        {
            Util.TimerMgr.RemoveTimer(CHECK_NET_CONNECT_INTERVAL);
        }
        /// <summary>
        /// 一直计数，只要服务器发过来数据就重新计数
        /// </summary>
        private void CheckNetConnect(object obj)
        {
            // While a reconnect is under way the tick returns early, leaving both counters
            // untouched.
            if (NetConnection.Instance.IsReconnecting == true)
            {
                return;
            }
            // Example: from 0, tick one raises the counter to 1 and tick two resets it and sends
            // the time to the server, so the server hears from the client every two seconds.
            if (_isSendKeepLive >= 1)
            {
                _isSendKeepLive = 0;
                Util.ServerTimeModel.SendTimeToServer();
            }
            else
            {
                _isSendKeepLive += 1;
            }
            // The receive thread sets _isReceivedMsg on each receive pass and this tick consumes
            // it, so the counter grows only across ticks with no pass in between.
            if (_isReceivedMsg == false)
            {
                _notReceivedSecond++;
            }
            else
            {
                _notReceivedSecond = 0;
                _isReceivedMsg = false;
            }
            // With the limit of 30, thirty silent ticks in a row, about 30 seconds, trigger
            // Disconnect, which closes the socket and fires the disconnected callback.
            if (_notReceivedSecond >= MAX_SECOND_DISCONNECT)
            {
                UnityEngine.Debug.Log("MAX_SECOND_DISCONNECT : " + _notReceivedSecond);
                //超过最大断开连接时间，进行断线重连
                Disconnect();
            }
        }

        /// <summary>
        /// 检测发送但未收到的协议是否在收到协议时 置0
        /// </summary>
        public void CheckTrySendNotReceive()
        {
            // Removing the timer first makes repeated calls restart the one-second tick instead of
            // adding a second one.
            Util.TimerMgr.RemoveTimer("CheckTrySendNotReceive");
            Util.TimerMgr.SetInterval("CheckTrySendNotReceive", 1000, (object obj) =>
               {
                   // Nothing is counted down or resent while dispatch is blocked.
                   if (this._isBlockDispatchProtolcal == true)
                   {
                       return;
                   }
                   for (int i = 0, count = this._sendList.Count; i < count; i++)
                   {
                       SendData data = this._sendList[i];
                       // An entry whose countdown has run out is resent while candTryTimes is zero
                       // or more; otherwise each tick only logs the command id.
                       if (data.tryRemainingTime <= 0)
                       {
                           if (data.candTryTimes >= 0)//还有重新发送的次数
                           {
                               data.tryRemainingTime = TRY_SEND_NOT_RECEIVE_MAX_TIME;
                               data.candTryTimes--;
                               lock (SendQueueLocker)
                               {
                                   // The bytes go straight into _sendQueue, past AddToSendQueue,
                                   // so its duplicate check and size cap don't apply and no new
                                   // _sendList entry is made.
                                   this._sendQueue.Enqueue(data.data);
                               }
                           }
                           else//没有重新发送的次数了
                           {
                               Debuger.LogError("已经没有重新发送未收到协议的次数了，还没有断线协议号：" + data.cmd);
                           }
                       }
                       else
                       {
                           data.tryRemainingTime--;
                       }
                   }
               }, null, 0, null
            );
        }

        #endregion

        #region 消息发送
        /// <summary>
        /// 发送消息
        /// 
        /// 相当于发送层
        /// </summary>
        private void SendMsg(Byte[] data,uint commandID = 0, bool isDirect = false)
        {
            // Routing order: during a reconnect everything except RE_COUNNECT_ID is cached; with
            // no usable socket the message is cached and a reconnect requested; isDirect sends on
            // the caller's thread; anything else goes to the send queue.
            if (NetConnection.Instance.IsReconnecting && commandID != RE_COUNNECT_ID)//检测网络重新连接的过程中，发送的消息全部暂存着
            {
                AddMsgToCacheSend(data, commandID);
            }
            else if (this._socket == null || this._socket.Connected == false)
            {
                AddMsgToCacheSend(data, commandID);
                ToReconnect(true);
            }
            else if (isDirect == true)
            {
                // A direct send skips the queue and the resend list.
                if (this._socket.Connected)
                    this._socket.Send(data,data.Length);
            }
            else
            {
                lock (SendQueueLocker)
                {
                    AddToSendQueue(commandID, data);
                }
            }
        }

        private void AddToSendQueue(uint cmd ,Byte[] data)
        {
            // Contains compares array references, so only the same byte[] instance is rejected; an
            // equal copy is queued again.
            if (this._sendQueue.Contains(data))
            {
                return;
            }
            // Example: with 91 messages queued the oldest is dropped before the new one is added,
            // so the queue holds at most 91.
            if (this._sendQueue.Count > MAX_SEND_MSG_CACHE)
            {
                this._sendQueue.Dequeue();
            }
            this._sendQueue.Enqueue(data);

            CommandData commandData = CommandConfig.Instance.GetCommandData(cmd);
            // Only commands whose config sets isCanReSend to 1 are tracked for resending; the rest
            // are sent once.
            if (commandData != null && commandData.isCanReSend == 1)//配置表发送协议可以重发的
            {
                //添加到重发列表
                SendData newData = new SendData();
                newData.cmd = cmd;
                newData.data = data;
                this._sendList.Add(newData);
            }
        }

        public void SendMsgToCacheSend()
        {
            // Flushes messages held back during a reconnect, in the cache's index order, under the
            // same queue rules as a normal send.
            if (this._cacheMsgSend != null && this._cacheMsgSend.Count > 0)
            {
                lock (SendQueueLocker)
                {
                    for (int i = 0, count = this._cacheMsgSend.Count; i < count; i++)
                    {
                        Byte[] v = this._cacheMsgSend.GetValueAt(i);
                        uint k = this._cacheMsgSend.GetKeyAt(i);
                        //判断发送协议是否有配置表的数据
                        CommandData commandData = CommandConfig.Instance.GetCommandData(k);
                        if (commandData != null )
                        {
                            // Commands marked reconnectInvilid are dropped instead of sent; if
                            // reconnectInvilidErrorCallback is also set, error listeners for the
                            // reply name are told.
                            if (commandData.reconnectInvilid == 1)
                            {
                                if (commandData.reconnectInvilidErrorCallback == 1)
                                {
                                    ReconnectInvilidErrorCallback(commandData);
                                }
                                continue;//丢弃，不发送协议
                            }
                        }
                        AddToSendQueue(k, v);
                    }
                }
                // With the cache nulled, the next AddMsgToCacheSend starts a fresh one.
                this._cacheMsgSend = null;
            }
        }

        private void ReconnectInvilidErrorCallback(CommandData data)
        {   
            // errorId stays 0, so listeners receive 0 for a request dropped after a reconnect
            // rather than a server error code.
            ErrorData errorData = new ErrorData();
            errorData.errorId = 0;
            errorData.protocalName = data.nameSC;
            errorData.protocalId = data.id;
            DispatchErrorMessage(errorData);
        }

        private DictionaryList<uint, Byte[]> _cacheMsgSend;

        private void AddMsgToCacheSend(Byte[] data, uint commandID)
        {
            if (this._cacheMsgSend == null)
            {
                this._cacheMsgSend = new DictionaryList<uint, Byte[]>();
            }
            this._cacheMsgSend.Add(commandID, data);
        }
        #endregion

        #region 重连
        private void ToReconnect(bool delay)
        {
            // Only raises the flag; Update later turns it into one call of the disconnected
            // callback through TryReconnect.
            lock (ReconnectLocker)
            {
                this._needReconnect = true;
            }
        }

        /// <summary>
        /// Sequence number from the header of the last fully received message.
        /// </summary>
        public uint Seq
        {
            get
            {
                return _seq;
            }
        }

        /// <summary>
        /// While true, received messages go to _receiveCacheList under the per-command cache rules
        /// instead of to the dispatch queue.
        /// </summary>
        public bool GameBackPause = false;
        private void TryReconnect()
        {
            // The flag is cleared before the callback runs, so each request leads to at most one
            // call; with no callback set the request is dropped.
            if (this._needReconnect)
            {
                this._needReconnect = false;
                if (this._disconnectedCallback != null)
                {
                    this._disconnectedCallback();
                }
            }
        }


        private Action _disconnectedCallback;


        private uint _seq;
        #endregion

        #region 测试错误码
        private void TestErrorCode()
        {
            // Runs first in Update; only the latest error reply is held, since the receive thread
            // overwrites _errorData, and it waits here until ErrorCodeCallback is registered.
            if (_errorData.errorId != 0)
            {
                if (ErrorCodeCallback != null)
                {
                    // Protocol listeners hear of the error before the global callback, and the
                    // error is then cleared.
                    DispatchErrorMessage(_errorData);
                    ErrorCodeCallback(_errorData.errorId, _errorData.protocalName);
                    _errorData.Reset();
                }
            }
        }

        /// <summary>
        /// Compared with _notReceivedSecond in CheckNetConnect, one unit per one-second tick.
        /// </summary>
        private const uint MAX_SECOND_DISCONNECT = 30;
        private Action<uint,string> ErrorCodeCallback = null;
        #endregion

        #region C#procotbuf消息回调
        /// <summary>
        /// Set by the receive thread on each receive pass and cleared by CheckNetConnect.
        /// </summary>
        private bool _isReceivedMsg = false;

        public void SendCSharpProtoProtocal<T>(T t)
        {
            ProtoProtocal protoProtocal = new ProtoProtocal();
            // The command id is looked up by the message type's full name; it both labels the
            // packet and decides the SendMsg route.
            uint id = CommandConfig.Instance.GetCommandId(t.GetType().FullName);
            protoProtocal.ID = id;
            protoProtocal.ConvertFrom<T>(t);
            // Packed into one byte[]; this array is what the send queue, the cache and the resend
            // list hold.
            Byte[] data = ByteStreamHelper.PackMsg(protoProtocal, false);
            SendMsg(data,id);
        }
        public void SendCSharpStreamProtocal(INetwork.IStreamProtocal proto)
        {
            
        }

        public void SendLuaProtoMsg(string protoName, LuaByteBuffer proto, UInt16 length, UInt32 forceTimestamp)
        {
            ProtoProtocal protoProtocal = new ProtoProtocal();
            uint id = CommandConfig.Instance.GetCommandId(protoName);
            protoProtocal.ID = id;
            // The whole Lua buffer is used as the body, from offset 0 to its full length.
            protoProtocal.SetProtoData(protoName, proto.buffer,0,proto.buffer.Length);
            Byte[] data = ByteStreamHelper.PackMsg(protoProtocal, false);
            SendMsg(data, id);
        }

        public void RegisterCSharpProtoMsg(System.Type type, System.Action<object> callback)
        {
            string name = type.FullName;
            // The first registration for a type wins; later ones for the same full name are
            // ignored, not chained.
            if (!_cSharpMsgCallbackDict.ContainsKey(name))
            {
                _cSharpMsgCallbackDict.Add(name, callback);
            }
            if (!_nameToType.ContainsKey(name))
            {
                _nameToType.Add(name, type);
            }
        }

        public void RegisterErrorCSharpProtoMsg(string name,System.Action<uint> callback)
        {
            if (!_cShapMsgErrorCallbackDict.ContainsKey(name))
            {
                _cShapMsgErrorCallbackDict.Add(name, callback);
            }
        }
        #endregion


        /// <summary>
        /// 注册流消息回调，由于流消息需要被重用所以生成新对象模式无法使用，回调使用索引模式，回调参数只可作为临时变量使用
        /// </summary> 
        public delegate void StreamMsgCallBack(INetwork.IStreamProtocal protocal);
        public void RegisterCShapStreamMsg(INetwork.IStreamProtocal protocal, StreamMsgCallBack callback)
        {
            StreamMsgCBData cbData = null;
            // Keyed by the protocol's ID; a second registration for the same ID is ignored.
            _streamMsgCallbackDic.TryGetValue(protocal.ID, out cbData);
            if (cbData == null)
            {
                cbData = new StreamMsgCBData();
                cbData.protoObj = protocal;
                cbData.Callback = callback;
                _streamMsgCallbackDic.Add(protocal.ID, cbData);
            }
        }

        public void RegisterLuaMessage(string messageName)
        {
            // Listing a name here also makes the receive thread keep the pre-parsed bytes that Lua
            // receives.
            if (!_luaMessageListenerList.Contains(messageName))
            {
                _luaMessageListenerList.Add(messageName);
            }
        }
        public void RegisterErrorLuaMessage(string messageName)
        {
            if (!_luaErrorMessageListenerList.Contains(messageName))
            {
                _luaErrorMessageListenerList.Add(messageName);
            }
        }
        #region send线程
        private void SocketSendThread()
        {
            try
            {
                // Each pass sends at most one message and then sleeps ThreadSleepTime ms.
                while (_isSendRun)
                {
                    // SocketLocker is taken before SendQueueLocker; code that needs both keeps
                    // this order.
                    lock (SocketLocker)
                    {
                        if (_socket != null && _sendQueue.Count > 0)
                        {
                            lock (SendQueueLocker)
                            {
                                if (_socket.Connected)
                                {
                                    // Peek rather than Dequeue: the message stays at the front
                                    // until Send reports success.
                                    Byte[] data = _sendQueue.Peek();

                                    bool hasSend = false;
                                    
                                    if (_socket.Send(data, data.Length))
                                    {
                                        hasSend = true;
                                    }
                                    if (hasSend)
                                    {
                                        _sendQueue.Dequeue();
                                    }
                                    else
                                    {
                                        // A failed send on a live socket is retried on the next
                                        // pass; only a dropped socket requests a reconnect.
                                        if (_socket.Connected == false)
                                        {
                                            ToReconnect(true);
                                        }
                                    
                                    }
                                }
                                else
                                {
                                    ToReconnect(true);
                                }
                            }
                        }
                    }

                    Thread.Sleep(ThreadSleepTime);
                }
            }
            catch (Exception)
            {
                // Any exception ends this loop and starts a replacement thread through
                // ResetSendThread.
                ResetSendThread();
            }

        }
        #endregion

        #region receive线程
        private void SocketReceiveThread()
        {
            while (_isReceiveRun)
            {
                try
                {
                    if (_socket != null)
                    {
                        //读取连接的缓存
                        lock (_socket)
                        {
                            if (this._socket.Connected)
                            {
                                // Receive gets the data array by ref, so it may hand back a
                                // different array, and its returned count becomes bufferLength.
                                _dataBuffer.bufferLength = this._socket.Receive(ref _dataBuffer.data);
                                lock (ReceiveQueueLocker)
                                {
                                    // Marks activity for the CheckNetConnect watchdog.
                                    _isReceivedMsg = true;
                                    ProcessReceiveBuffer();
                                }
                            }
                        }
                    }
                    Thread.Sleep(ThreadSleepTime);
                }
                catch (Exception)
                {
                    // The loop ends on the first exception; Update sees this flag and starts a new
                    // receive thread.
                    _receiveThreadExceptioning = true;
                    break;
                }
            }
        }

        /// <summary>
        /// 读取缓存数据
        /// </summary>
        private void ProcessReceiveBuffer()
        {
            // Consumes _dataBuffer recursively: each call reads part of a 4-byte length header or
            // part of a body, advances postion and calls itself until no unread bytes remain, so
            // one Receive can yield several messages and one message can span several Receives.
            try
            {
                //计算当前缓存区中可读数据长度
                int bodyViewableDataLen = _dataBuffer.bufferLength - _dataBuffer.postion;
                // Nothing left to read: the buffer is reset before the next Receive.
                if (bodyViewableDataLen <= 0)
                {
                    _dataBuffer.Reset();
                    return;
                }
                //判断是否是新数据包
                if (_socketDataPreReader.msgBody != null)
                {//继续读取
                    // Example: msgLength 40 with 25 bytes read and 10 unread copies 10, leaving 5
                    // for the next Receive; with 30 unread it copies 15 and the rest starts the
                    // next frame.
                    if (_socketDataPreReader.msgLength > _socketDataPreReader.readMsgLength)
                    {
                        int readLen = (int)_socketDataPreReader.msgLength - _socketDataPreReader.readMsgLength;
                        readLen = readLen > bodyViewableDataLen ? bodyViewableDataLen : readLen;
                        Array.Copy(_dataBuffer.data, _dataBuffer.postion, _socketDataPreReader.msgReceiveBodyBytes, _socketDataPreReader.readMsgLength, readLen);
                        _socketDataPreReader.readMsgLength += readLen;
                        _dataBuffer.postion += readLen;
                    }
                    if (_socketDataPreReader.msgLength == _socketDataPreReader.readMsgLength)
                    {
                        //读取完成
                        _socketDataPreReader.msgBody.Write(_socketDataPreReader.msgReceiveBodyBytes, 0, (int)_socketDataPreReader.msgLength);

                        MemoryStream body = _socketDataPreReader.msgBody;
                        
                        // The finished body is copied into _headMs so _headBr can read the fixed
                        // header fields from its start.
                        _headMs.Position = 0;
                        _headMs.SetLength(0);
                        body.WriteTo(_headMs);

                        _headMs.Seek(0, System.IO.SeekOrigin.Begin);

                        ReceiveQueueItem queueItem = new ReceiveQueueItem();
                        // OrderCounter grows with each completed message; ProcessNormalQueue uses
                        // this number to dispatch only in rising order.
                        queueItem.receiveOrder = ++ReceiveQueueItem.OrderCounter;
                        // len is the whole body length, header fields included.
                        queueItem.len = (uint)_headMs.Length;
                        // Four unsigned 32-bit fields, 16 bytes in all, read in the order seq,
                        // cmd, errorId, checkSum.
                        queueItem.seq = _headBr.ReadUInt32();
                        _seq = queueItem.seq;
                        queueItem.cmd = _headBr.ReadUInt32();
                        queueItem.errorId = _headBr.ReadUInt32();
                        queueItem.checkSum = _headBr.ReadUInt32();

                        CommandData commandData = CommandConfig.Instance.GetCommandData(queueItem.cmd);
                        // Unknown command: the message is dropped, the frame reader reset, and
                        // parsing goes on with the next bytes in the buffer.
                        if (commandData == null)
                        {
                            Debuger.LogError("找不到协议信息："+queueItem.cmd);
                            _socketDataPreReader.Reset();
                            ProcessReceiveBuffer();
                            return;
                        }
                        // Error replies aren't queued: they are stored in _errorData for
                        // TestErrorCode on the main thread, overwriting any error not yet handled.
                        if (queueItem.errorId != 0)//错误情景
                        {
                            _socketDataPreReader.Reset();

                            _errorData.errorId = queueItem.errorId;
                            _errorData.protocalName = commandData.nameSC;
                            _errorData.protocalId = queueItem.cmd;

                            // Parsing continues before the reconnect check below; the return after
                            // it skips all the queueing code.
                            ProcessReceiveBuffer();

                            if (queueItem.cmd == RE_COUNNECT_ID)
                            {//重连失效
                                this._needReLogin = true;
                            }
                            return;
                        }
                        else
                        {
                            queueItem.memoryStream = body;
                            queueItem.msgSubType = 1;// msgSubType == 1 为真实返回数据需要缓存
                            // Non-zero commands are pre-parsed and named from the config's nameSC.
                            if (queueItem.cmd != 0)
                            {//非流式协议才需要解据
                                _protoPreDeserialization.Reset();
                                _protoPreDeserialization.Deserialization(ref body);

                                queueItem.protoBuffName = commandData.nameSC;
                                // Example: a 40-byte body leaves 24 bytes of payload after the 16
                                // header bytes; the cast keeps only the low 16 bits of larger
                                // values.
                                queueItem.protoBuffBodyLength = (UInt16)(queueItem.len - 16);
                                if (_luaMessageListenerList.Contains(queueItem.protoBuffName))
                                {//lua只需要前置解据
                                    // Lua receives only the pre-parsed bytes, and only when it has
                                    // registered this name.
                                    queueItem.byteArray = _protoPreDeserialization.ToByteArray();
                                }
                            }
                            //消息体解析
                            _protoDeserialization.Reset();
                            _protoDeserialization.Deserialization(ref queueItem.memoryStream);
                            Type type;
                            // Only types registered through RegisterCSharpProtoMsg become objects;
                            // for other names protobufData stays unset.
                            if (_nameToType.TryGetValue(queueItem.protoBuffName, out type))
                            {
                                Object dataObj = _protoDeserialization.GetProtoMsg(type);
                                queueItem.protobufData = dataObj;
                            }

                            //============================== 将消息加入到队列 ==============================
                            if (queueItem.msgSubType == 0)//回调
                            {
                                if (!GameBackPause) _receiveNormalQueue.Enqueue(queueItem);//正常队列

                            }
                            else if (GameBackPause)
                            {
                                // While paused, commandData.type decides how the item is cached: 0
                                // and unknown values append, 1 replaces the earlier item with the
                                // same command, 2 replaces the earlier one whose typeKey property
                                // matches, 3 drops it.
                                lock (CacheListLocker)
                                {
                                    // The limit is read from the global settings table once, on
                                    // first use, and kept in a static field.
                                    if (MAX_RECEIVE_CACHE == 0)
                                    {
                                        MAX_RECEIVE_CACHE = Utils.StringUtil.StringToInt(TableManager.GetInstance().GetGlobalSetDataByKey(181u).name, string.Empty);
                                    }

                                    // Over the limit, NetConnection's disconnect callback is
                                    // invoked; the current item is still stored below.
                                    if (_receiveCacheList.Count > MAX_RECEIVE_CACHE)
                                    {
                                        UnityEngine.Debug.Log("缓存协议数超过最大值，主动断线让玩家重新登录:" + UnityEngine.Time.time);
                                        NetConnection.Instance.DisconnectedCallback();
                                    }
                                    if (commandData.type == 0)
                                    {
                                        _receiveCacheList.Add(queueItem);
                                    }
                                    else if (commandData.type == 1)
                                    {//用当前的直接替换之前同协议号的内容
                                        ReplaceReceiveCacheList(queueItem);
                                    }
                                    else if (commandData.type == 2)
                                    {
                                        DelEquipUidOrUserID(queueItem, commandData.typeKey);
                                    }
                                    else if (commandData.type == 3)
                                    {
                                        //不加入缓存
                                    }
                                    else
                                    {
                                        _receiveCacheList.Add(queueItem);
                                    }
                                }
                            }
                            else
                            {
                                _receiveNormalQueue.Enqueue(queueItem);
                            }
                            //============================== 将消息加入到队列 ==============================
                            //暂存/正常队列
                            lock (DispatchFrameOperQueueLocker)
                            {
                                // The whole staged batch moves under the lock ProcessNormalQueue
                                // also holds, so dispatch never sees a partly moved batch.
                                while (_receiveNormalQueue.Count > 0)
                                {
                                    ReceiveQueueItem normalItem = _receiveNormalQueue.Dequeue();
                                    _receiveQueueDispatch.Enqueue(normalItem);
                                }
                            }

                            // Clears the frame reader so the next bytes are read as a new length
                            // header.
                            _socketDataPreReader.Reset();
                        }

    

                    }
                }
                else
                {
                    // Example: if a Receive ends after 3 header bytes, those 3 are stored here and
                    // the 4th comes from the next Receive before the header is decoded.
                    if (_socketDataPreReader.readHeaderLength < 4)
                    {//读取header长度
                        int readLen = 4 - _socketDataPreReader.readHeaderLength;
                        readLen = readLen > bodyViewableDataLen ? bodyViewableDataLen : readLen;
                        _socketDataPreReader.dataHeader.Write(_dataBuffer.data, _dataBuffer.postion, readLen);
                        _socketDataPreReader.readHeaderLength += readLen;
                        _dataBuffer.postion += readLen;
                    }
                    if (_socketDataPreReader.readHeaderLength == 4)
                    {
                        //反序列化包头
                        _socketDataPreReader.DeserializeDataHeader();
                        // A non-null msgBody marks the header as done, so the next bytes are read
                        // as body.
                        _socketDataPreReader.msgBody = new MemoryStream();
                    }
                }
                // Recursion ends on a call that finds no unread bytes.
                ProcessReceiveBuffer();
            }
            catch (Exception e)
            {
                // Any parse error discards both the unread buffer and the partly read frame, so
                // reading restarts with the next bytes received.
                _dataBuffer.Reset();
                _socketDataPreReader.Reset();
                UnityEngine.Debug.LogError("读取接收Buffer时出错：" + e.Message);
            }
        }
        #endregion

        //每帧处理各种功能流程最多指令数量
        #region 正常消息队列
        private int _curFrameDispathMsgNumCommon = 0;
        /// <summary>
        /// Per-frame dispatch counters: _curFrameDispathMsgNumCommon for the cache list,
        /// _curFrameDispathMsgNumBattle for the normal queue.
        /// </summary>
        private int _curFrameDispathMsgNumBattle = 0;
        /// <summary>
        /// Highest receiveOrder dispatched so far; items at or below it are dropped, and Reset and
        /// Clear return it to 0.
        /// </summary>
        private ulong _lastDispatchMsgOrder = 0;

        /// <summary>
        /// 处理缓存逻辑
        /// </summary>
        private void ReplaceReceiveCacheList(ReceiveQueueItem rqi)
        {
            // Example: cache [A(cmd 5), B(cmd 7)] plus a new cmd 5 item gives [B, new]; only the
            // first match is removed and the new item always goes to the end.
            for (int i = _receiveCacheList.Count, j = 0; j < i; j++)
            {
                ReceiveQueueItem queueItem = _receiveCacheList[j];
                if (queueItem.cmd == rqi.cmd)
                {
                    _receiveCacheList.RemoveAt(j);
                    break;
                }
            }
            _receiveCacheList.Add(rqi);
        }
        private void DelEquipUidOrUserID(ReceiveQueueItem rqi, string keyType)
        {
            
            // The first cached item with the same command and an equal typeKey value is removed,
            // and the new item is appended either way. Example: cached keys 3 and 9 plus a new key
            // 9 leave [key 3, new key 9].
            for (int i = _receiveCacheList.Count, j = 0; j < i; j++)
            {
                ReceiveQueueItem queueItem = _receiveCacheList[j];
                if (queueItem.cmd == rqi.cmd)
                {
                    PropertyInfo pInfo = queueItem.protobufData.GetType().GetProperty(keyType);
                    if (pInfo != null)
                    {
                        // The property must hold a uint; any other type throws while unboxing, and
                        // the catch in ProcessReceiveBuffer then discards the buffered data.
                        uint oldBuffer = (uint)pInfo.GetValue(queueItem.protobufData, null);

                        PropertyInfo propCur = rqi.protobufData.GetType().GetProperty(keyType);
                        uint newBuffer = (uint)propCur.GetValue(rqi.protobufData, null);
                        if (oldBuffer == newBuffer)
                        {
                            _receiveCacheList.RemoveAt(j);
                            break;
                        }
                    }
                    else
                    {
                        Debuger.LogError("根据key保存一条协议出错：" + queueItem.cmd + "<<<" + keyType);
                    }
                }
            }
            _receiveCacheList.Add(rqi);
        }

        private void TestConnectState()
        {
            // Consumes a finished connect attempt on the main thread: success runs the success
            // callback and starts both worker threads, failure runs the failure callback, and each
            // callback is cleared after one use.
            if (_inConnecting)
            {
                if (_hasConnectSuccess)
                {
                    if (_onConnectSuccess != null)
                    {
                        _onConnectSuccess();
                        _onConnectSuccess = null;
                    }
                    InitAllThread();
                }
                else
                {
                    if (_onConnectFailed != null)
                    {
                        _onConnectFailed();
                        _onConnectFailed = null;
                    }
                }
                // Both flags are cleared so the same result isn't handled twice.
                this._inConnecting = false;
                this._hasConnectSuccess = false;
            }
        }

        public void Update(float delta)
        {
            // The receive thread can't restart itself after leaving its loop, so the restart
            // happens here on the next frame.
            if (_receiveThreadExceptioning)
            {
                _receiveThreadExceptioning = false;
                ResetReceiveThread();
            }

            //最前面，保证更新到最新的状态
            TestErrorCode();
            //连接状态
            TestConnectState();
            //重连
            TryReconnect();
            //重连登陆失败
            if (_needReLogin)
            {
                Util.ShowReLogin(AppConst.ReloginReason.Net);
                _needReLogin = false;
            }

            // Dispatch comes last, after this frame's error, connection and reconnect state have
            // been handled.
            ProcessReceiveQueue(true);
        }

        private void ProcessReceiveQueue(bool onNewFrame)
        {
            // The cache list is served before the lock is taken; ProcessCacheQueue checks the
            // block itself.
            ProcessCacheQueue(onNewFrame);
            lock (DispatchFrameOperQueueLocker)
            {
                if (_isBlockDispatchProtolcal)
                {
                    return;
                }
                ProcessNormalQueue(onNewFrame);
            }
        }

        /// <summary>
        /// 处理发送正常消息队列
        /// </summary>
        private void ProcessNormalQueue(bool onNewFrame)
        {
            // Each call dispatches at most one item and recurses with onNewFrame false; the
            // counter rises even when the queue is empty. Example: with 45 queued, one Update
            // dispatches 30 and leaves 15 for the next frame.
            if (onNewFrame)
            {
                _curFrameDispathMsgNumBattle = 0;
            }
            if (_curFrameDispathMsgNumBattle >= MAX_DISPATCH_MSG_NORMAL)
            {
                return;
            }
            _curFrameDispathMsgNumBattle++;

            ReceiveQueueItem revQueueItem = ReceiveQueueItem.NULL;
            // cmd 0 means nothing was dequeued, which ends the recursion.
            revQueueItem.cmd = 0;
            if (_receiveQueueDispatch.Count > 0)
            {
                revQueueItem = _receiveQueueDispatch.Dequeue();
            }

            if (revQueueItem.cmd > 0)
            {
                //阻塞分发消息
                if (revQueueItem.cmd == SWAP_SCENE_ID)
                {
                    // The block is set before dispatch, so this message is still delivered and
                    // everything after it waits until IsBlockDispatchProtolcal is written again.
                    _isBlockDispatchProtolcal = true;
                }
                // An item whose receiveOrder isn't above the last dispatched one is dropped
                // without dispatch.
                if (revQueueItem.receiveOrder > _lastDispatchMsgOrder)
                {
                    _lastDispatchMsgOrder = revQueueItem.receiveOrder;
                    DispatchMessage(revQueueItem);
                }

                //如果已经设置需要阻塞分发消息，中断循环
                if (_isBlockDispatchProtolcal)
                {
                    return;
                }

                ProcessNormalQueue(false);
            }
        }

        /// <summary>
        /// 处理缓存的协议信息
        /// </summary>
        private void ProcessCacheQueue(bool onNewFrame)
        {
            // Same one-item-per-call recursion as ProcessNormalQueue, with its own counter capped
            // at MAX_DISPATCH_MSG_CACHE per frame; items leave in stored order with no order
            // check.
            if (_isBlockDispatchProtolcal)
            {
                return;
            }
            if (onNewFrame)
            {
                _curFrameDispathMsgNumCommon = 0;
            }
            if (_curFrameDispathMsgNumCommon >= MAX_DISPATCH_MSG_CACHE)
            {//控制频率
                return;
            }
            _curFrameDispathMsgNumCommon++;

            ReceiveQueueItem revQueueItem = new ReceiveQueueItem();
            bool needToAnalysis = false;
            lock (CacheListLocker)
            {
                if (_receiveCacheList.Count > 0)
                {
                    revQueueItem = _receiveCacheList[0];
                    // Taken out under CacheListLocker but dispatched after the lock is released,
                    // so callbacks run without holding it.
                    _receiveCacheList.Remove(revQueueItem);
                    needToAnalysis = true;
                }
            }
            if (needToAnalysis)
            {
                DispatchMessage(revQueueItem);
                ProcessCacheQueue(false);
            }
        }

        /// <summary>
        /// 到了回调时间
        /// 
        /// 接收消息分发
        /// </summary>
        private void DispatchMessage(ReceiveQueueItem revQueueItem)
        {
            if (revQueueItem.cmd > 0)
            {
                // Any reply counts as the answer for the first pending resend entry with the same
                // command id.
                RemoveSendList(revQueueItem.cmd);

                // Stream items go only to the stream callback for their command; protobuf items
                // can reach both a C# callback and the Lua function.
                if (revQueueItem.streamMsgItem != null)//流格式数据回调
                {
                    StreamMsgCBData cbData = null;
                    if (_streamMsgCallbackDic.TryGetValue(revQueueItem.cmd, out cbData))
                    {
                        if (cbData != null)
                        {
                            cbData.Callback(revQueueItem.streamMsgItem);
                        }
                    }
                }
                else// protobuff格式消息回调
                {
                    Action<System.Object> action = null;
                    if (_cSharpMsgCallbackDict.TryGetValue(revQueueItem.protoBuffName, out action))
                    {
                        if (action != null)
                        {   
                            if (revQueueItem.protobufData != null)
                            {
                                action(revQueueItem.protobufData);
                            }
                            else
                            {
                                Debuger.LogError("C# 回调反序列化数据为null：" + revQueueItem.cmd + "<<<长度：" + revQueueItem.len);
                            }
                        }
                    }
                    if (_luaMessageListenerList.Contains(revQueueItem.protoBuffName))
                    {
                        byte[] bytes = revQueueItem.byteArray;
                        LuaByteBuffer buffer = new LuaByteBuffer(bytes); 
                        // Without a Lua manager the message is skipped for Lua; the C# callback
                        // above has already run.
                        if (Util.LuaMgr == null)
                        {
                            return;
                        }
                        if (_luaReceiveMsgFunction == null)
                        {
                            // Looked up once by this name and cached until Reset or Clear.
                            _luaReceiveMsgFunction = Util.LuaMgr.GetLuaFunction("NetworkManager.ReceiveProtoMsg");
                        }
                        _luaReceiveMsgFunction.Call<string, LuaByteBuffer>(revQueueItem.protoBuffName, buffer);
                    }
                }
            }
        }

        private void RemoveSendList(uint cmd)
        {
            // Removes only the first entry with this command, so two pending sends of one command
            // need two replies.
            for (int i = 0, count = _sendList.Count; i < count; i++)
            {
                SendData data = _sendList[i];
                if (data.cmd == cmd)
                {
                    _sendList.Remove(data);
                    break;
                }
            }
        }
        /// <summary>
        /// 到了回调时间
        /// </summary>
        private void DispatchErrorMessage(ErrorData errorData)
        {
            Action<uint> action = null;
            // Matched by protocol name: the C# error callback first, then the Lua error function
            // if the name is registered for Lua.
            if (_cShapMsgErrorCallbackDict.TryGetValue(errorData.protocalName, out action))
            {
                if (action != null)
                {
                    action(errorData.errorId);
                }
            }
            if (_luaErrorMessageListenerList.Contains(errorData.protocalName))
            {
                if (_luaReceiveErrorMsgFunction == null)
                {
                    _luaReceiveErrorMsgFunction = Util.LuaMgr.GetLuaFunction("NetworkManager.ReceiveErrorProtoMsg");
                }

                _luaReceiveErrorMsgFunction.Call<string, uint>(errorData.protocalName, errorData.errorId);
            }
        }
        #endregion

        #region 数据流池
        private ObjectPool<INetwork.IStreamProtocal> GetMsgByPool(uint id)
        {
            ObjectPool<INetwork.IStreamProtocal> pool = null;
            _streamMsgPool.TryGetValue(id, out pool);
            // With no pool stored for this id, one is requested from ObjectPoolManager under the
            // id's decimal string.
            if (pool == null)
            {
                pool = ObjectPoolManager.Instance.CreateAnObjectPool<INetwork.IStreamProtocal>(id.ToString(), new ProtocalPoolCreater(), true, 1, 100, 1);
            }
            return pool;
        }
        #endregion


        #region 其他状态协议相关
        /// <summary>
        /// 接收Header
        /// </summary>
        private MemoryStream _headMs = new MemoryStream(16);
        /// <summary>
        /// Reads the fixed header fields from _headMs; created in Init.
        /// </summary>
        private BinaryReader _headBr;

        /// <summary>
        /// The first parser pre-parses the bytes Lua receives, the second decodes the body into a
        /// typed object; both are reset for each message and by Reset and Clear.
        /// </summary>
        private ProtoProtocal _protoPreDeserialization = new ProtoProtocal();
        private ProtoProtocal _protoDeserialization = new ProtoProtocal();

        /// <summary>
        /// 重置
        /// </summary>
        public void Reset()
        {
            // Returns the manager to an unconnected state but keeps message registrations, the Lua
            // error function and the disconnected and connect callbacks.
            _cacheMsgSend = null;
            _isBlockDispatchProtolcal = false;
            _lastDispatchMsgOrder = 0;
            _needReconnect = false;
            _needReLogin = false;
            // Stops the worker threads, waiting up to 200 ms each, before the queues below are
            // cleared.
            DisposeConnection();
            _isSendRun = false;
            _isReceiveRun = false;
            _errorData.Reset();
            this._sendQueue.Clear();
            this._sendList.Clear();
            this._ipEndPoint = null;
            _luaReceiveMsgFunction = null;
            _receiveCacheList.Clear();
            _receiveNormalQueue.Clear();
            _receiveQueueDispatch.Clear();

            List<ObjectPool<INetwork.IStreamProtocal>> poolList = new List<ObjectPool<INetwork.IStreamProtocal>>(_streamMsgPool.Values);
            for (int i = poolList.Count, j = 0; j < i; j++)
            {
                ObjectPool<INetwork.IStreamProtocal> pool = poolList[j];
                if(pool != null)
                    pool.Clear(true);
            }

            _socketDataPreReader.Reset();
            _protoDeserialization.Reset();
            _protoPreDeserialization.Reset();
            _inConnecting = false;
            _hasConnectSuccess = false;
        }

        public void Clear()
        {
            // Same teardown as Reset, but it also drops the Lua error function, the disconnected
            // callback and the connect callbacks, and leaves _errorData as it is; registered
            // listeners survive.
            _cacheMsgSend = null;
            _isBlockDispatchProtolcal = false;
            _lastDispatchMsgOrder = 0;
            _needReconnect = false;
            _needReLogin = false;
            DisposeConnection();
            _isSendRun = false;
            _isReceiveRun = false;
            this._sendQueue.Clear();
            this._sendList.Clear();
            this._ipEndPoint = null;
            _luaReceiveMsgFunction = null;
            _luaReceiveErrorMsgFunction = null;
            _disconnectedCallback = null;
            _receiveCacheList.Clear();
            _receiveNormalQueue.Clear();
            _receiveQueueDispatch.Clear();

            foreach (var item in _streamMsgPool)
            {
                ObjectPool<INetwork.IStreamProtocal> pool = item.Value;
                if (pool != null)
                    pool.Clear(true);
            }
            _socketDataPreReader.Reset();
            _protoDeserialization.Reset();
            _protoPreDeserialization.Reset();

            _onConnectFailed = null;
            _onConnectSuccess = null;
            _inConnecting = false;
            _hasConnectSuccess = false;
        }

        private void DisposeConnection()
        {
            // Order: stop the worker threads, empty the receive queues, then dispose the socket
            // under SocketLocker.
            DisposeAllThread();
            ClearAllQueue();
            DisposeSocket();
        }
        #endregion
        #region 供其它脚本访问
        public Dictionary<uint, StreamMsgCBData> StreamMsgCallbackDic
        {
            get
            {
                // Returns the live dictionary, so changes made through it affect dispatch
                // directly.
                return _streamMsgCallbackDic;
            }
        }
        #endregion
    }
}
