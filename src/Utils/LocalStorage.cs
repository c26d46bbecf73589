/*
 * Persists small values in Unity PlayerPrefs in two key spaces. Ordinary string keys get a
 * per-user prefix, which InitLocalStoreParam sets and ResetParam clears, so reads and writes meant
 * for one user must come after InitLocalStoreParam. Install settings use a fixed prefix plus the
 * field number, so every user on the device shares them.
 */
using ConstDefine;
using UnityEngine;

namespace Utils
{
    /// <summary>
    /// 本地存储，存在PlayerPrefs里。普通键值带上InitLocalStoreParam给的应用名和用户id作前缀；
    /// 设置项（音乐、音效、屏蔽等）按AppConst.INSTALL_PLAYERPREFS_PREFIX加设置编号存
    /// </summary>
    public class LocalStorage
    {
        /// <summary>
        /// 设置项编号，与AppConst.Install_PlayerPrefs_Suffix一致
        /// </summary>
        public enum InstallField
        {
            Music = (int)AppConst.Install_PlayerPrefs_Suffix.Music,
            SoundEffect = (int)AppConst.Install_PlayerPrefs_Suffix.SoundEffect,
            NormalPlayerIsShow = (int)AppConst.Install_PlayerPrefs_Suffix.HidePlayers,
            ShieldSpine = (int)AppConst.Install_PlayerPrefs_Suffix.ShieldSpine,
        }

        /// <summary>
        /// 音量类设置的默认值（满音量100），其它设置默认0（不屏蔽）
        /// </summary>
        private const int DEFAULT_VOLUME = 100;
        private const string AUTO_COLLECTION_KEY = "AutoCollection_";

        private static string _prefix = string.Empty;

        public static void InitLocalStoreParam(string appName, uint userId)
        {
            // Example: appName "app" and userId 42 give the prefix "app_42_", so key "name" is
            // stored as "app_42_name".
            _prefix = appName + "_" + userId + "_";
        }

        public static void ResetParam()
        {
            // Once the prefix is empty again, later GetString and SetString calls use the bare
            // key; Save flushes pending writes to disk.
            _prefix = string.Empty;
            PlayerPrefs.Save();
        }

        public static string GetString(string key)
        {
            // A missing key yields an empty string.
            return PlayerPrefs.GetString(_prefix + key, string.Empty);
        }

        public static void SetString(string key, string value)
        {
            PlayerPrefs.SetString(_prefix + key, value);
            // Saving after every write keeps the value even if the app is killed right afterwards.
            PlayerPrefs.Save();
        }

        public static int GetInstallValue(InstallField field)
        {
            return GetInstallValue((int)field);
        }

        public static int GetInstallValue(int field)
        {
            int defaultValue = 0;
            // Only the two volume fields default to 100 when never set; every other number,
            // including values outside the enum, defaults to 0.
            if (field == (int)InstallField.Music || field == (int)InstallField.SoundEffect)
            {
                defaultValue = DEFAULT_VOLUME;
            }
            return PlayerPrefs.GetInt(AppConst.INSTALL_PLAYERPREFS_PREFIX + field, defaultValue);
        }

        /// <summary>
        /// 自动采集是否选中了该条（1选中）
        /// </summary>
        public static int GetAutoCollectionValue(int id)
        {
            // Stored per user: with prefix "app_42_", id 7 reads "app_42_AutoCollection_7"; an id
            // never set reads 0.
            return PlayerPrefs.GetInt(_prefix + AUTO_COLLECTION_KEY + id, 0);
        }
    }
}
