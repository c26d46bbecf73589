/*
 * Implements IResLoaderProxy by loading text and raw bytes through the shared resource manager
 * from Util. Only text has a fallback: with no manager, LoadTextData reads Util.DataPath plus the
 * asset name from disk, and logs an error and returns null if the file is missing. LoadByteData
 * returns null in that case.
 */
using UnityEngine;
using System.IO;
using ConstDefine;
using ResourceLoad;
using Utils;

namespace Proxy
{
    public class ResLoaderProxy : IResLoaderProxy
    {
        public ResLoaderProxy()
        {
        }

        string IResLoaderProxy.LoadTextData(string assetName)
        {
            string strSaveData = null;
            ResourceManager resourceMgr = Util.ResourceMgr;
            if (resourceMgr != null)
            {
                // Whenever a manager exists its result is returned as is, even when null, and the
                // disk is not tried.
                strSaveData = resourceMgr.LoadTextFileByPath(assetName);
            }
            else
            {
                string strSaveDataPath = Util.DataPath + assetName;      //配置文件目录全路径
                if (File.Exists(strSaveDataPath))
                {
                    strSaveData = File.ReadAllText(strSaveDataPath);    //已文本方式读取配置文件数据；
                }
                else
                {
                    Debug.LogError("Text Asset File not found!::>>>" + strSaveDataPath);
                }
            }

            return strSaveData;
        }

        byte[] IResLoaderProxy.LoadByteData(string assetName)
        {
            byte[] saveData = null;
            ResourceManager resourceMgr = Util.ResourceMgr;
            if (resourceMgr != null)
            {
                saveData = resourceMgr.LoadDataFile(assetName);
            }

            return saveData;
        }
    }
}
