/*
 * Serves as the central static access point for the game's managers and models. It also holds
 * shared helpers for paths, localized text, XML, renderer flashing, panels, map changes and
 * channel setup. Most manager properties just return that manager's singleton, but LuaMgr,
 * ResourceMgr and UIMgr fall back to components on the GameStart object during startup. The
 * helpers keep little state of their own: the last-shown time of each tip text, and flash timers
 * named per object. Many panel and map helpers dereference managers without null checks, so those
 * managers must exist when the helpers are called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Xml;
using ConstDefine;
using DataManager;
using Manager;
using Models;
using Models.Character;
using Nanager;
using Network;
using Pool;
using ResourceLoad;
using UI;
using UI.LoadingPanel;
using UI.LoginPanel;
using UnityEngine;

namespace Utils
{
    /// <summary>
    /// 全局工具类：各个管理器的入口，以及路径、文本、xml和界面的常用方法
    /// </summary>
    public static class Util
    {
        #region 管理器

        /// <summary>
        /// Cached once found and kept for the rest of the run.
        /// </summary>
        private static LuaManager _luaMgr;

        /// <summary>
        /// The Lua manager is a component that GameStart adds to its own object.
        /// </summary>
        public static LuaManager LuaMgr
        {
            get
            {
                // While GameStart does not exist yet this returns null, and the lookup is tried
                // again on the next access.
                if (_luaMgr == null && WPlan.GameStart.Instance != null)
                {
                    _luaMgr = WPlan.GameStart.Instance.gameObject.GetComponent<LuaManager>();
                }
                return _luaMgr;
            }
        }

        /// <summary>
        /// ResourceManager and UIManager set Instance in their Awake; the GameStart object holding
        /// them is asked only while that has not happened yet.
        /// </summary>
        public static ResourceManager ResourceMgr
        {
            get
            {
                if (ResourceManager.Instance == null && WPlan.GameStart.Instance != null)
                {
                    return WPlan.GameStart.Instance.gameObject.GetComponent<ResourceManager>();
                }
                return ResourceManager.Instance;
            }
        }

        public static UIManager UIMgr
        {
            get
            {
                if (UIManager.Instance == null && WPlan.GameStart.Instance != null)
                {
                    return WPlan.GameStart.Instance.gameObject.GetComponent<UIManager>();
                }
                return UIManager.Instance;
            }
        }

        /// <summary>
        /// These accessors add nothing to the singleton, so each returns null until its manager has
        /// been created.
        /// </summary>
        public static UICtrlManager UICtrlMgr { get { return UICtrlManager.Instance; } }

        public static PlayerManager PlayerMgr { get { return PlayerManager.Instance; } }

        public static MapManager MapMgr { get { return MapManager.Instance; } }

        public static TimerManager TimerMgr { get { return TimerManager.Instance; } }

        public static NetworkManager NetworkMgr { get { return NetworkManager.Instance; } }

        public static HomeManager HomeMgr { get { return HomeManager.Instance; } }

        public static PetManager PetMgr { get { return PetManager.Instance; } }

        public static SuitManager SuitMgr { get { return SuitManager.Instance; } }

        public static BitManager BitMgr { get { return BitManager.Instance; } }

        public static EggManager EggMgr { get { return EggManager.Instance; } }

        public static FriendManager FriendMgr { get { return FriendManager.Instance; } }

        public static NoNoManager NonoMgr { get { return NoNoManager.Instance; } }

        public static AutoWalkManager AutoWalkMgr { get { return AutoWalkManager.Instance; } }

        public static PirateIncomingManager PirateComeMgr { get { return PirateIncomingManager.Instance; } }

        public static LoadObjectPoolManager LoadObjectPoolMgr { get { return LoadObjectPoolManager.Instance; } }

        public static AudioManager AudioMgr { get { return AudioManager.Instance; } }

        public static Manager.SceneManager SceneMgr { get { return Manager.SceneManager.Instance; } }

        public static RedPointManager RedPointMgr { get { return RedPointManager.Instance; } }

        public static ServerTimeModel ServerTimeModel
        {
            // Fetched from ModelManager by name on every access; nothing is cached here.
            get { return ModelManager.Instance.GetModelByType<ServerTimeModel>(ModelNames.SERVER_TIME_MODEL); }
        }

        public static MainCharacterModel MainCharacterModel
        {
            get { return ModelManager.Instance.GetModelByType<MainCharacterModel>(ModelNames.MAIN_CHARACTER_DATA_MODEL); }
        }

        public static MainCharacterData MainCharacterData
        {
            get
            {
                MainCharacterModel model = MainCharacterModel;
                // No model means no character data, and PackageData below follows the same null
                // rule one level further.
                return model != null ? model.MainCharacterData : null;
            }
        }

        public static PackageData PackageData
        {
            get
            {
                MainCharacterData data = MainCharacterData;
                return data != null ? data.PackageData : null;
            }
        }

        #endregion

        #region 路径

        /// <summary>
        /// 数据目录：StreamingAssets解压后的可写目录，AppConst.DataPath非空时以它为准
        /// </summary>
        public static string DataPath
        {
            get
            {
                if (string.IsNullOrEmpty(AppConst.DataPath))
                {
                    // Filled once and stored back into AppConst; for example, AppName "Game" gives
                    // persistentDataPath + "/game/". A value set in AppConst beforehand is used
                    // unchanged.
                    AppConst.DataPath = Application.persistentDataPath + "/" + AppConst.AppName.ToLower() + "/";
                }
                return AppConst.DataPath;
            }
        }

        /// <summary>
        /// 安装包内容目录（StreamingAssets），按文件读取
        /// </summary>
        public static string AppContentPath
        {
            get { return Application.streamingAssetsPath + "/"; }
        }

        /// <summary>
        /// 安装包内容目录的下载地址（WWW读取）；Android上streamingAssetsPath本身已是地址
        /// </summary>
        public static string AppDownloadingURL
        {
            get
            {
                if (Application.platform == RuntimePlatform.Android)
                {
                    return Application.streamingAssetsPath + "/";
                }
                return "file://" + Application.streamingAssetsPath + "/";
            }
        }

        #endregion

        #region 文本

        public static string Concat(params object[] args)
        {
            // string.Concat treats null arguments as empty, so Concat("a", null, 1) gives "a1".
            return string.Concat(args);
        }

        public static bool EndWith(string str, string end)
        {
            // The comparison is ordinal and ignores culture; a null on either side gives false
            // rather than throwing.
            return str != null && end != null && str.EndsWith(end, StringComparison.Ordinal);
        }

        /// <summary>
        /// 多语言文本：按当前语言取Language0表的文本，args不为空时作为格式参数
        /// </summary>
        public static string GetLanguage(uint id, string[] args = null)
        {
            Language0Item item = TableManager.GetInstance().GetLanguage0DataByKey(id);
            if (item == null)
            {
                Debuger.LogWarning("Language id not found: " + id);
                return string.Empty;
            }
            // Any language other than simplified Chinese uses the traditional text.
            string text = AppConst.CURR_LANGUAGE == AppConst.Language.SimplifiedChinese ? item.simplifiedChinese : item.traditionalChinese;
            if (text == null)
            {
                return string.Empty;
            }
            if (args != null && args.Length > 0)
            {
                // string.Format throws FormatException when the text has a placeholder index
                // beyond the length of args.
                text = string.Format(text, args);
            }
            return text;
        }

        /// <summary>
        /// GlobalSet某行按渠道配置的值，格式为“渠道ID,值;渠道ID,值”，当前渠道没有配置时为空
        /// </summary>
        public static string GetGlobesetValueByChannelId(uint id)
        {
            GlobalSetItem item = TableManager.GetInstance().GetGlobalSetDataByKey(id);
            if (item == null || string.IsNullOrEmpty(item.name))
            {
                return string.Empty;
            }
            // The channel is compared as its enum number in decimal; for example, with name
            // "1,abc;5,def" and channel 5, the result is "def".
            string channel = ((int)AppConst.ChannelID).ToString();
            string[] entries = item.name.Split(';');
            for (int i = 0; i < entries.Length; i++)
            {
                string[] pair = entries[i].Split(',');
                // Entries without exactly one comma are ignored, and the first matching entry
                // wins.
                if (pair.Length == 2 && pair[0].Trim() == channel)
                {
                    return pair[1].Trim();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 场景对象的调试名后缀
        /// </summary>
        public static string GetSceneString(Data.Scene.CommonData data)
        {
            if (data == null)
            {
                return string.Empty;
            }
            // Example: name "tree", npcType 2 and tableID 15 give "_tree_2_15".
            return Concat("_", data.name, "_", data.npcType, "_", data.tableID);
        }

        /// <summary>
        /// Holds the last time each tip text was shown, keyed by the exact text.
        /// </summary>
        private static Dictionary<string, float> _scrollTips = new Dictionary<string, float>();
        private const float SCROLL_TIP_INTERVAL = 1f;

        /// <summary>
        /// 飘字提示：同一条提示在间隔内只显示一次，返回是否显示
        /// </summary>
        public static bool AddShowScollTipText(string tip)
        {
            if (string.IsNullOrEmpty(tip))
            {
                return false;
            }
            // Real time keeps the interval unaffected by Time.timeScale.
            float now = Time.realtimeSinceStartup;
            float last;
            // Example: a tip shown at 10.0 is refused at 10.4, but shown again at 11.0, because
            // 11.0 - 10.0 is not below 1.
            if (_scrollTips.TryGetValue(tip, out last) && now - last < SCROLL_TIP_INTERVAL)
            {
                return false;
            }
            // The time is updated only when the tip is shown, so refused calls do not push back
            // the next allowed moment.
            _scrollTips[tip] = now;
            return true;
        }

        #endregion

        #region xml

        /// <summary>
        /// 解析xml为SecurityElement树（标签、属性、文本、子节点），isTrimBom时去掉开头的BOM
        /// </summary>
        public static SecurityElement GetXmlByMonoXML(string xml, bool isTrimBom = false)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return null;
            }
            if (isTrimBom)
            {
                // Only BOM characters at the very start are removed.
                xml = xml.TrimStart('\uFEFF');
            }
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreProcessingInstructions = true;
            // Comments, processing instructions and DTD declarations are skipped rather than
            // copied into the tree.
            settings.DtdProcessing = DtdProcessing.Ignore;
            SecurityElement root = null;
            // Stack of open elements; new children and text go to the top one.
            Stack<SecurityElement> parents = new Stack<SecurityElement>();
            using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings))
            {
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            SecurityElement element = new SecurityElement(reader.Name);
                            // Read before moving onto the attributes, because on an attribute node
                            // the reader no longer reports whether the element is empty.
                            bool isEmpty = reader.IsEmptyElement;
                            if (reader.MoveToFirstAttribute())
                            {
                                do
                                {
                                    // Values are escaped because SecurityElement rejects attribute
                                    // values that contain characters such as < or &.
                                    element.AddAttribute(reader.Name, SecurityElement.Escape(reader.Value));
                                }
                                while (reader.MoveToNextAttribute());
                                // Moves the reader back to the element node so the next Read
                                // continues after it.
                                reader.MoveToElement();
                            }
                            if (parents.Count > 0)
                            {
                                parents.Peek().AddChild(element);
                            }
                            else
                            {
                                // The first element with no open parent becomes the root.
                                root = element;
                            }
                            if (!isEmpty)
                            {
                                // A self-closing element produces no EndElement node; pushing it
                                // would leave it on the stack and attach later siblings under it.
                                parents.Push(element);
                            }
                            break;
                        case XmlNodeType.Text:
                        case XmlNodeType.CDATA:
                            if (parents.Count > 0)
                            {
                                SecurityElement parent = parents.Peek();
                                // Consecutive text and CDATA nodes are appended to the parent's
                                // text; whitespace-only runs arrive as a different node type and
                                // are dropped.
                                parent.Text = SecurityElement.Escape((parent.Text ?? string.Empty) + reader.Value);
                            }
                            break;
                        case XmlNodeType.EndElement:
                            // Each EndElement closes the element that its start tag pushed.
                            parents.Pop();
                            break;
                    }
                }
            }
            // Malformed XML is not caught here, so XmlReader's exception reaches the caller.
            return root;
        }

        #endregion

        #region 对象

        /// <summary>
        /// 用protobuf序列化复制一份协议数据
        /// </summary>
        public static T DeepCopy<T>(T obj)
        {
            if (obj == null)
            {
                return obj;
            }
            // DeepClone serializes and then deserializes, so T must be a type that protobuf-net
            // can serialize.
            return ProtoBuf.Serializer.DeepClone(obj);
        }

        /// <summary>
        /// 取整数的第index位（0或1）
        /// </summary>
        public static int GetBit(int value, int index)
        {
            // Example: value 6 (binary 110) gives 1 at index 1 and 0 at index 0.
            return (value >> index) & 1;
        }

        public static void SafeDestroy(UnityEngine.Object obj)
        {
            // Unity's null check also treats already destroyed objects as null, so calling this
            // again on the same object does nothing.
            if (obj != null)
            {
                UnityEngine.Object.Destroy(obj);
            }
        }

        /// <summary>
        /// 销毁所有子节点
        /// </summary>
        public static void ClearChild(Transform parent)
        {
            if (parent == null)
            {
                return;
            }
            // Counting down from the end keeps each index valid while the children are visited;
            // Destroy takes effect at the end of the frame, so the children stay in the hierarchy
            // until then.
            for (int i = parent.childCount - 1; i >= 0; i--)
            {
                UnityEngine.Object.Destroy(parent.GetChild(i).gameObject);
            }
        }

        public static void SafeDestroyChildren(GameObject go)
        {
            if (go != null)
            {
                ClearChild(go.transform);
            }
        }

        public static Vector3 setTranFormLocalPos(Transform trans, float x, float y, float z)
        {
            Vector3 pos = new Vector3(x, y, z);
            if (trans != null)
            {
                trans.localPosition = pos;
            }
            // The vector is returned even when trans is null.
            return pos;
        }

        /// <summary>
        /// 移动是否已到达目标点（MoveTowards会正好走到目标点）
        /// </summary>
        public static bool HasArrived(Vector2 pos, Vector2 target)
        {
            // A squared distance below 0.0001 means the points are less than 0.01 units apart.
            return (pos - target).sqrMagnitude < 0.0001f;
        }

        /// <summary>
        /// 世界坐标是否在场景相机的视野内
        /// </summary>
        public static bool IsInView(Vector2 worldPos)
        {
            Camera camera = MapMgr.MapCamera;
            if (camera == null)
            {
                return false;
            }
            Vector3 screenPos = camera.WorldToScreenPoint(worldPos);
            // Both edges count as inside, and screen coordinates run from 0 to Screen.width and
            // Screen.height.
            return screenPos.x >= 0 && screenPos.x <= Screen.width && screenPos.y >= 0 && screenPos.y <= Screen.height;
        }

        /// <summary>
        /// NPC是否播放待机动作：表里循环播放（isProhibit为1），且玩家没有在设置里屏蔽
        /// </summary>
        public static bool GetIsPlayAwate(uint isProhibit)
        {
            // The player's setting wins: value 1 turns idle animation off for every NPC, whatever
            // the table says.
            if (LocalStorage.GetInstallValue(LocalStorage.InstallField.ShieldSpine) == 1)
            {
                return false;
            }
            return isProhibit == AppConst.TABLE_TRUE;
        }

        /// <summary>
        /// 变异光效：对象下所有渲染器的颜色按lightVariant加亮，
        /// 先闪烁blinkCount次（每次interval秒），最后保持高亮
        /// </summary>
        public static void SetObjHighLight(GameObject go, Color color, int lightVariant, int blinkCount, float interval)
        {
            // Example: lightVariant 2 gives k = 1.5, turning (0.6, 0.4, 0.2) into (0.9, 0.6, 0.3)
            // with alpha unchanged; lightVariant 0 keeps the color as is.
            float k = 1f + 0.25f * lightVariant;
            Color light = new Color(color.r * k, color.g * k, color.b * k, color.a);
            Flash(go, light, blinkCount, interval, true);
        }

        /// <summary>
        /// 新放置物体的效果：用color闪一下，time秒后恢复原色
        /// </summary>
        public static void MakeNewobjResult(GameObject go, Color color, float time)
        {
            Flash(go, color, 1, time, false);
        }

        private static void Flash(GameObject go, Color color, int count, float interval, bool keepLight)
        {
            if (go == null)
            {
                return;
            }
            // Collects active renderers on go and anywhere below it; inactive children are left
            // out.
            Renderer[] renderers = go.GetComponentsInChildren<Renderer>();
            if (renderers == null || renderers.Length == 0)
            {
                return;
            }
            Color[] origin = new Color[renderers.Length];
            for (int i = 0; i < renderers.Length; i++)
            {
                // The original color of each renderer is saved so the timer can switch back to it.
                origin[i] = renderers[i].material.color;
                renderers[i].material.color = color;
            }
            string timerName = Concat("flash_", System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(go));
            // The timer name comes from go's identity hash, so a new flash on the same object
            // first removes any timer already running under that name.
            TimerMgr.RemoveTimer(timerName);
            int ms = (int)(interval * 1000);
            int phase = 0;
            // If the interval or the count is not positive, the renderers keep color and no timer
            // is set.
            if (ms <= 0 || count <= 0)
            {
                return;
            }
            // Each tick flips the renderers: odd phases show the original colors and even phases
            // show color. The final callback sets color when keepLight is true and the originals
            // otherwise. The last argument is ms * count * 2 when keepLight is true and ms * count
            // otherwise; for example, interval 0.2 and blinkCount 3 give 1200.
            TimerMgr.SetInterval(timerName, ms, delegate (object data)
            {
                phase++;
                for (int i = 0; i < renderers.Length; i++)
                {
                    if (renderers[i] != null)
                    {
                        // Renderers destroyed in the meantime are skipped.
                        renderers[i].material.color = phase % 2 == 1 ? origin[i] : color;
                    }
                }
            }, delegate (object data)
            {
                for (int i = 0; i < renderers.Length; i++)
                {
                    if (renderers[i] != null)
                    {
                        renderers[i].material.color = keepLight ? color : origin[i];
                    }
                }
            }, keepLight ? ms * count * 2 : ms * count);
        }

        #endregion

        #region 界面

        public static Action ConfirmPanelYesCallBack;

        public static void ShowSimpleLoadingPanel()
        {
            // Shown on the Top layer so it covers the other panels.
            UIMgr.ShowPanel(UICtrlNames.SIMPLE_LOADING_PANEL_CTRL, UILayerType.Top);
        }

        public static void CloseSimpleLoadingPanel()
        {
            // Tolerates being called before the UI manager exists.
            if (UIMgr != null)
            {
                UIMgr.DestroyPanel(UICtrlNames.SIMPLE_LOADING_PANEL_CTRL);
            }
        }

        public static void HideLoadingPanel()
        {
            UIMgr.HidePanel(UICtrlNames.LOADING_PANEL_CTRL);
        }

        public static void CloseLoadingPanel()
        {
            if (UIMgr != null)
            {
                UIMgr.DestroyPanel(UICtrlNames.LOADING_PANEL_CTRL);
            }
        }

        private static LoadingPanelCtrl LoadingCtrl
        {
            // Looked up on every use, so the loading setters below need the loading panel's
            // controller to be registered.
            get { return UICtrlMgr.GetCtrlByType<LoadingPanelCtrl>(UICtrlNames.LOADING_PANEL_CTRL); }
        }

        /// <summary>
        /// 加载界面在seconds秒内自动走完，结束时回调
        /// </summary>
        public static void SetLoadingAuto(float seconds, Action callback)
        {
            LoadingCtrl.AutoDoLoading(seconds, callback);
        }

        public static void SetLoadingProgress(int current, int total)
        {
            LoadingCtrl.SetProgress(current, total);
        }

        public static void SetLoadingProgress(int current, int target, int total, float time)
        {
            LoadingCtrl.SetProgress(current, target, total, time);
        }

        public static void SetLoadingContent(string content)
        {
            LoadingCtrl.SetContent(content);
        }

        /// <summary>
        /// 锁屏：显示或关闭锁屏界面，挡住所有操作。from说明是谁加锁或解锁，isLog时打印出来
        /// </summary>
        public static void LockScreen(bool isLock, string from, bool isLog = false)
        {
            if (isLog)
            {
                Debuger.Log(Concat("LockScreen ", isLock, " ", from));
            }
            if (isLock)
            {
                // Locks are not counted: one unlock call removes the lock screen however many lock
                // calls came before.
                UIMgr.ShowPanel(UICtrlNames.LOCK_SCREEN_PANEL_CTRL, UILayerType.Top);
            }
            else
            {
                UIMgr.DestroyPanel(UICtrlNames.LOCK_SCREEN_PANEL_CTRL);
            }
        }

        /// <summary>
        /// 重新登录：注销游戏并以重登录方式打开登录界面
        /// </summary>
        public static void ShowReLogin(AppConst.ReloginReason reason)
        {
            Debuger.LogWarning("ShowReLogin:" + reason);
            // Any existing login panel is closed first, then the game logs out, and only then is a
            // fresh LoginPanelCtrl added to the GameStart object.
            if (LoginPanelCtrl.Instance != null)
            {
                LoginPanelCtrl.Instance.Close();
            }
            WPlan.GameStart.Instance.Logout();
            LoginPanelCtrl loginPanel = WPlan.GameStart.Instance.gameObject.AddComponent<LoginPanelCtrl>();
            loginPanel.Show(true);
        }

        /// <summary>
        /// 播放动画：加载同名预制体放到最上层界面
        /// </summary>
        public static void PlayMovie(string movieName)
        {
            // The same name is passed as both arguments of LoadPrefab; a missing result is logged
            // and nothing is shown.
            ResourceMgr.LoadPrefab(movieName, movieName, delegate (UnityEngine.Object[] objs)
            {
                if (objs == null || objs.Length == 0 || objs[0] == null)
                {
                    Debuger.LogError("PlayMovie not found:" + movieName);
                    return;
                }
                GameObject go = UnityEngine.Object.Instantiate(objs[0]) as GameObject;
                go.name = movieName;
                // worldPositionStays false keeps the prefab's local layout under the Top layer.
                go.transform.SetParent(UIMgr.GetLayerByType(UILayerType.Top).transform, false);
            });
        }

        /// <summary>
        /// 是否是刘海屏（长宽比大于2的iPhone）
        /// </summary>
        public static void CheckIphone()
        {
            // Example: a 2436 by 1125 screen gives 2436 / 1125 ≈ 2.17, so an iPhone player with
            // that screen is marked; Max(1, …) avoids dividing by zero.
            float ratio = (float)Mathf.Max(Screen.width, Screen.height) / Mathf.Max(1, Mathf.Min(Screen.width, Screen.height));
            AppConst.Is_IphoneX = Application.platform == RuntimePlatform.IPhonePlayer && ratio > 2f;
        }

        /// <summary>
        /// 刘海屏适配：按安全区让出刘海一侧（1刘海在右，2刘海在左）
        /// </summary>
        public static void IphoneXShiPei(int side)
        {
            Rect safe = Screen.safeArea;
            float scale = AppConst.SCREEN_SCALE > 0 ? AppConst.SCREEN_SCALE : 1f;
            // Example: with scale 2, side 2 and a safe area starting at x 88, the left edge moves
            // in by 44. Only the given side gets an inset; any other side value gives 0 on both
            // edges.
            float left = side == 2 ? safe.xMin / scale : 0f;
            float right = side == 1 ? (Screen.width - safe.xMax) / scale : 0f;
            UILayerType[] layers = { UILayerType.Common, UILayerType.Fixed, UILayerType.Top };
            for (int i = 0; i < layers.Length; i++)
            {
                GameObject layer = UIMgr.GetLayerByType(layers[i]);
                RectTransform rt = layer != null ? layer.transform as RectTransform : null;
                if (rt != null)
                {
                    rt.offsetMin = new Vector2(left, rt.offsetMin.y);
                    // offsetMax is measured from the right anchor, so the inset is negated to pull
                    // the right edge inward.
                    rt.offsetMax = new Vector2(-right, rt.offsetMax.y);
                }
            }
        }

        #endregion

        #region 场景切换

        public static void ChangeMap(uint raidId, uint serverId, uint sceneUid, uint mapId, uint sceneId, uint directEnter)
        {
            // Passed straight through to MapManager.
            MapMgr.ChangeMap(raidId, serverId, sceneUid, mapId, sceneId, directEnter);
        }

        /// <summary>
        /// 主城的星球id
        /// </summary>
        private const uint MAIN_CITY_RAID_ID = 9999;

        /// <summary>
        /// 回主城；从家园出来时场景id未变，所以重复发送
        /// </summary>
        public static void EnterMainCity()
        {
            // Only the raid id is given; the server, scene uid, map and scene ids are all 0.
            MapMgr.ChangeMap(MAIN_CITY_RAID_ID, 0, 0, 0, 0, 0, true);
        }

        /// <summary>
        /// 进家园失败，离开家园回主城
        /// </summary>
        public static void ComeOutHome()
        {
            // Delegates to PlayerManager.
            PlayerMgr.HeroLeaveHome();
        }

        /// <summary>
        /// 主角死亡确认后坐飞船离开
        /// </summary>
        public static void AddHeroShipOut()
        {
            // Hands the hero to ShipInOutManager in the leave state.
            ShipInOutManager.Instance.AddShip(PlayerMgr.Hero, shipState.LEAVESTATE);
        }

        #endregion

        #region 资源

        public static void ClearMemory(bool isUnloadAssets)
        {
            if (isUnloadAssets)
            {
                // UnloadUnusedAssets only starts an asynchronous unload, so the collection that
                // follows does not wait for it.
                Resources.UnloadUnusedAssets();
            }
            GC.Collect();
        }

        public static void UnZipDir(string zipFile, string outPath)
        {
            // Extracts the archive at zipFile into outPath using SharpZipLib's FastZip.
            new ICSharpCode.SharpZipLib.Zip.FastZip().ExtractZip(zipFile, outPath, null);
        }

        #endregion

        #region 渠道和SDK

        /// <summary>
        /// 按包名确定渠道：渠道包名带上version.xml里的渠道号，其它包名查server配置里的packageName；
        /// 然后开始登录界面的初始化
        /// </summary>
        public static void SetChannelID(string packageName)
        {
            AppConst.CustomChannelID channelID = AppConst.CustomChannelID.Normal;
            if (packageName == AppConst.Garvobex_channel_packageName)
            {
                // The dedicated channel package takes its channel number from the local version
                // info.
                channelID = (AppConst.CustomChannelID)ConfigData.Config.Instance.LocalVerionInfo.channelID;
            }
            else
            {
                foreach (KeyValuePair<int, ConfigData.UpdateApkChannelInfo> kv in ConfigData.Config.Instance.ServerConfig.ServerChannelInfo)
                {
                    // The first server entry whose packageName equals the given name wins; an
                    // empty name matches none, so the channel stays Normal.
                    if (!string.IsNullOrEmpty(packageName) && kv.Value.packageName == packageName)
                    {
                        channelID = (AppConst.CustomChannelID)kv.Key;
                        break;
                    }
                }
            }
            AppConst.ChannelID = channelID;
            // The channel and the flag are both stored before any login panel Init call.
            AppConst.IsSetedChannelID = true;
            if (LoginPanelCtrl.Instance != null)
            {
                LoginPanelCtrl.Instance.Init();
            }
        }

        /// <summary>
        /// 安卓自有SDK渠道（101起的一段）
        /// </summary>
        public static bool IsGarvobexSDK()
        {
            int id = (int)AppConst.ChannelID;
            // Half-open range: from the first channel value up to, but not including, the iOS one.
            return id >= (int)AppConst.CustomChannelID.Garvobex && id < (int)AppConst.CustomChannelID.Garvobex_IOS;
        }

        /// <summary>
        /// 向服务器要订单号，回来后在GarvobexOrderSucc里支付
        /// </summary>
        public static void GetGarvobexSDKOrderID(string tableId)
        {
            onlineproto.cs_get_order_id req = new onlineproto.cs_get_order_id();
            // A non-numeric tableId becomes pay id 0, and StringToUint logs it.
            req.pay_id = StringUtil.StringToUint(tableId);
            NetworkMgr.SendCSharpProtoProtocal(req);
        }

        public static void GarvobexOrderSucc(string orderId)
        {
            // orderId is passed unchanged to the Android payment call.
            AndroidCall.GarvobexPay(orderId);
        }

        /// <summary>
        /// GPS打开时取一次定位并存到服务器
        /// </summary>
        public static void ConnectGps()
        {
            // Nothing is sent while GPS is off.
            if (!AndroidUtil.GPSIsOpen())
            {
                return;
            }
            // The request is built inside the location callback, so it is sent only once
            // coordinates arrive.
            AndroidCall.GetGaoDeLocation(delegate (double longitude, double latitude)
            {
                onlineproto.cs_save_location req = new onlineproto.cs_save_location();
                req.longitude = longitude;
                req.latitude = latitude;
                NetworkMgr.SendCSharpProtoProtocal(req);
            });
        }

        #endregion
    }
}
