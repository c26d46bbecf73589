/*
 * Central store of application-wide constants and shared static settings. The const members are
 * fixed at compile time and copied into the code that uses them, so changing one requires
 * rebuilding that code. The public static fields are process-wide and writable at runtime. Other
 * code reads some of them: PreLoadResConfig.Init checks IS_EXECUTE_PRELOAD, and ServerConfig keys
 * channel info by ChannelID. The file also defines channel, PlayerPrefs-suffix, relogin and
 * language enums, plus AttrConst and MapLayerConst.
 */
using System;
using UnityEngine;
using Utils;

namespace ConstDefine
{
    public class AppConst
    {
        /// <summary>
        /// Package_Name starts null and Screen_Orientation starts at its enum's zero value until
        /// assigned at runtime.
        /// </summary>
        public static string Package_Name;
        public static ScreenOrientation Screen_Orientation;
        public const string BgSoundPlayKey = "WPlan_BgSound_Key";
        public const string SoundEffectPlayKey = "WPlan_SoundEffect_Key";

        /// <summary>
        /// 框架名字
        /// </summary>
        public const string AppName = "WPlan";
             
        /// <summary>
        /// 资源后缀
        /// </summary>
        public const string AssetExtName = "_asset";
        /// <summary>
        /// lua临时目录
        /// </summary>
        public const string LuaTempDir = "Lua/";
        /// <summary>
        /// 资源后缀
        /// </summary>
        public const string ExtName = ".unity3d";

        /// <summary>
        /// 框架应用程序根目录
        /// </summary>
        public const string AssetDir = "StreamingAssets";
        /// <summary>
        /// web测试服地址
        /// </summary>
        public const string WebUrl = "http://localhost:6688/";
        /// <summary>
        /// SCREEN_SCALE starts at 0 until assigned, so reading it before then gives zero.
        /// </summary>
        public static float SCREEN_SCALE;

        public static bool DebugMode = false;

        /// <summary>
        /// debug 模式显示log
        /// </summary>
        public static bool ShowLog = false;
        /// <summary>
        /// 网格高度
        /// </summary>
        public const int GRID_SIZE = 32;
        /// <summary>
        /// 通过100比值缩小
        /// Unity世界坐标 32 像素对应Unity左边 0.32米
        /// </summary>
        public const float GRID_SIZE_UNITY = 0.32f;
        /// <summary>
        /// 网格高度/2
        /// </summary>
        public const int GRID_SIZE_HALF = 16;
        /// <summary>
        /// UI层
        /// </summary>
        public const string UILayer = "UI";
		/// <summary>
		/// 遮罩UI层
		/// </summary>
		public const string MASK_UI = "MaskUI";
        /// <summary>
        /// 字体大小
        /// </summary>
        public const int FONT_COMMON_SIZE = 24;
        public const int FONT_QUEST_SIZE = 20;
        public const int PL_OBJECT_MIN = 1;
        public const int PL_OBJECT_MAX = 150;
        public const int PL_MAIN_ROLE_NUM = 20;
        public const int PL_MAIN_ROLE_NUM_MAX = 100;
        public const int PL_MAP_Geometry = 5000;
        /// <summary>
        /// 背包格子上限
        /// </summary>
        public const int PL_PACKBAG_CELL_MAX = 500;
        public const int PL_MAP_TRANSPARENT = 2000;

        /// <summary>
        /// 超出同步距离阀值
        /// </summary>
        public const float SYNC_POSITION_DISTANCE = 0.16f;
        /// <summary>
        /// 最小服务器uid
        /// </summary>
        public const uint MIN_SERVER_UID = 1000000;

        /// <summary>
        /// 表里true
        /// </summary>
        public const uint TABLE_TRUE = 1;

        public static bool Res_Loaded = false;

        /// <summary>
        /// 表里false
        /// </summary>
        public const uint TABLE_FALSE = 0;

        /// <summary>
        /// 玩家名字后缀
        /// </summary>
        public const string PLAYER_NAME_SUFFIX = "_player";
        /// <summary>
        /// 跟随宠名字后缀
        /// </summary>
        public const string PET_FOLLOW_NAME_SUFFIX = "_pet_follow";
        /// <summary>
        /// 最大检测范围
        /// </summary>
        public const float MAX_DISTANCE_CHECK = 5f;
        /// <summary>
        /// 默认距离
        /// </summary>
        public const float DEFAULT_DISTANCE_HERO = 10000f;
        /// <summary>
        /// 默认距离是否行走
        /// </summary>
        public const uint DEFAULT_CAN_NOT_WALK = 99999;
        //默认距离是否行走
        public const uint DEFAULT_CAN_WALK = 0;

        /// <summary>
        /// iphone x 检测
        /// </summary>
        public static bool Is_IphoneX = false;

        /// <summary>
        /// These readiness flags all start false and must be set by the code that completes each
        /// stage.
        /// </summary>
        public static bool IsInitedTableData = false;
        public static bool IsInitedLuaManager = false;

        public static bool MAINPANEL_COMPLETE = false;

        /// <summary>
        /// 是否执行预加载
        /// </summary>
        public static bool IS_EXECUTE_PRELOAD = true;

        /// <summary>
        /// 摄像头放大比
        /// </summary>
        public const float CAMERA_SCALE = 3.2f;

        /// <summary>
        /// MAX_PLAYER_NUM starts at 0 until assigned.
        /// </summary>
        public static uint MAX_PLAYER_NUM;

        /// <summary>
        ///  单次解压最大数
        /// </summary>
        public static int UnZIP_MAX_COUNT = 700;

        public static bool isTW = false;
        public static bool isAndroid = true;
        public static bool isMyCardPay = false;
        public static string CURRENCY = String.Empty;

        /// <summary>
        /// Normal and Inner share the value 0, so converting 0 back to a name cannot tell them
        /// apart. The values are not contiguous, and the last declared member has a lower value
        /// than several before it. ServerConfig casts ChannelID to int to find the matching
        /// channelId in its XML.
        /// </summary>
        public enum CustomChannelID
        {
           Normal = 0,
           Inner = 0,
           Tencent = 1,
           Mi = 2,
           Uc = 3,
           QiHoo360 = 4,
           BaiDu = 5,
           M4399 = 6,
           Oppo = 7 ,
           Vivo = 8,
           HuaWei = 9,
           Lenovo = 10,
           Coolpad = 11,
           JinLi = 12,
           MeiZu = 13,
           IQiYi = 14,
           MeiTu = 15,
           BiliBili = 16,
           Samsung = 17,

           Garvobex = 101,
           Garvobex_HaoYou = 102,
           Garvobex_TapTap = 103,
           Garvobex_4399 = 104,

           Garvobex_IOS = 201,

            Garvobex_TW_Google = 51,
        }
        public static string Garvobex_channel_packageName = "com.garvobex.wplan";
        public static bool IsSetedChannelID = false;
        /// <summary>
        /// ServerConfig.CurrServerChannelInfo caches the entry for whatever ChannelID holds at its
        /// first successful read, so the channel must be set before that read.
        /// </summary>
        public static CustomChannelID ChannelID = CustomChannelID.Normal;
        public static string ChannelUserID = string.Empty;
        public static string DataPath = string.Empty;
        public static int GameFrameRate = 30;
        public static string MapDataUrl = "Data/Map/Map";
        public static string MapPathDataUrl = "Data/MapPath/Map";

        /// <summary>
        /// 渲染顺序倍数，之所以*1000是为了留出空间进行手工调整,0.32单位固定为sortingOrder+5000，方向上另算
        /// </summary>
        public static int SORTINGORDER_MULTIPLE = 1000;
        /// <summary>
        /// 渲染顺序最大值
        /// </summary>
        public static int SORTINGORDER_MAX = 32766;
        /// <summary>
        /// 屏幕尺寸
        /// </summary>
        public static int SCREEN_WIDTH = 1136;
        public static int SCREEN_HEIGHT = 640;

        /// <summary>
        /// 设计分辨率大小
        /// </summary>
        public static int DESIGN_SCREEN_WIDTH = 1136;
        public static int DESIGN_SCREEN_HEIGHT = 640;


        /// <summary>
        /// 输出的分辨率大小
        /// </summary>
        public static int RESOLUTION_WIDTH = 1136;
        public static int RESOLUTION_HEIGHT = 640;

        /// <summary>
        /// Unity世界坐标 1米对应屏幕坐标 100像素
        /// </summary>
        public static int UNITY_TO_PIXELS = 100;

        /// <summary>
        /// 角色每秒移动距离
        /// </summary>
        public static float PLAYER_SPEED = 2.0f;
        /// <summary>
        /// 角色朝向
        /// </summary>
        public static Vector3 GAMEOBJECT_FLIPX = new Vector3(0.0f, 180, 0.0f);
        public static Vector3 GAMEOBJECT_FLIPX_DEFAULT = new Vector3(0.0f, 0, 0.0f);


	    //hud范围--层级min--max
	    public static Vector2 NAME_HUD_LIMITSIBLING = new Vector2(0, 50);
	    public static Vector2 HP_HUD_LIMITSIBLING = new Vector2(51, 100);
	    public static Vector2 STATUS_HUD_LIMITSIBLING = new Vector2(101, 150);
	    public static Vector2 BUBBLE_HUD_LIMITSIBLING = new Vector2(151, 200);

        /// <summary>
        /// 背包容量上限
        /// </summary>
        public static uint PACK_STORAGE_COUNT = 160;

        /// <summary>
        /// 完成新手标识
        /// </summary>
        public static bool FINISH_NOVICE = true;

        /// <summary>
        /// 高亮材质名字
        /// </summary>
        public static string HIGHT_LIGHT_SHADER_NAME = "Particle Alpha Blend";

        public static float CHECK_INTERSCET_MIN_DISTANCE = 8f;

        public static int PHONE_LEVEL = 1;

        public static string INSTALL_PLAYERPREFS_PREFIX = "Install_Assets_";
        /// <summary>
        /// Suffix values start at 1, and each value is distinct.
        /// </summary>
        public enum Install_PlayerPrefs_Suffix
        {
            Music = 1,
            SoundEffect = 2,
            HidePlayers = 3,
            ShieldJoystic = 4,
            ShieldSpine = 5,
            ShieldNotice = 6,
            ShieldFight = 7,
            ShieldVoice = 8,
        }

        /// <summary>
        /// 为防止跟随宠溜走加的速度
        /// </summary>
        public static float PET_FOLLOE_ADD_SPEED = 0.5f;
        public enum ReloginReason
        {
            Net = 0,
            Loading = 1,
        }
        public enum Language
        {
            SimplifiedChinese = 0,//简体
            TraditionalChinese = 1,//繁体
        }
        /// <summary>
        /// The current language defaults to TraditionalChinese (1) until changed at runtime.
        /// </summary>
        public static Language CURR_LANGUAGE = Language.TraditionalChinese;
        public const uint LANGUAGE_COUNT = 10000;
        public const string LANGUAGE_FILENAMA_PREFIX = "Language";
    }

	/// <summary>
	/// The three currency IDs are consts, but their display names are static fields filled by
	/// Util.GetLanguage. Those lookups run once, no later than the first read of a name field, so
	/// the language data must be loaded by then; a later language change does not refresh them.
	/// </summary>
	public class AttrConst{
		public const uint DIAMOND = 0;
		public const uint BEAN = 1;
		public const uint SILVER_DIAMOND = 2;

        public static string DIAMOND_NAME = Util.GetLanguage(162u);
        public static string BEAN_NAME = Util.GetLanguage(459u);
        public static string SILVER_DIAMOND_NAME = Util.GetLanguage(2226u);
	}

    /// <summary>
    /// String names for the map's drawing layers.
    /// </summary>
    public class MapLayerConst{
        public const string MapLayer = "MapLayer";
        public const string MapTopLayer = "MapTopLayer";
        public const string ActiveLayer = "ActiveLayer";
        public const string UpperLayer = "UpperLayer";
        public const string TopLayer = "TopLayer";
    }
}
