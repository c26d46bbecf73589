/*
 * Plain data holders for the resource loader: reference-counted loaded assets and asset bundles,
 * asset file records, download entries, and a wrapper that carries a Lua callback. The types only
 * hold state, and their constructors set the starting values.
 */
using UnityEngine;
using System;
using ResourceLoad;

namespace ResourceLoad {
/// <summary>
/// Each new entry starts with refCount 1, counting the holder that created it.
/// </summary>
internal class ResAssetInfo {
    public uint refCount;
    public UnityEngine.Object assetObj;
    public ResAssetInfo(UnityEngine.Object assetObj) {
        refCount = 1;
        this.assetObj = assetObj;
    }
}

internal class AssetFileInfo {
    public uint          crcValue; //自定义的校验算法
    public string          assetFile;
    public string      fileName;
    public AssetPosType posType;
    public UInt32      m_FileSize;
}

internal class UpdateAssetInfo 
{
    public uint fileSize;
    public string fileUrl;
    public string localfile;

    /// <summary>
    /// Static, so one total is shared by every UpdateAssetInfo instance; the constructor does not
    /// add to it.
    /// </summary>
    public static uint totalByte = 0;

    public UpdateAssetInfo(string fileUrl, string localfile,uint size) {

        this.fileSize = size;
        this.fileUrl = fileUrl;
        this.localfile = localfile;
    }
}

//Resource object for Reference Counting
public class AssetBundleInfo {
    public bool  m_IsLoadNew;
    public int			    m_ReferencedCount;
    public UnityEngine.AssetBundle		m_AssetBundle;
    public bool             isLoadingAsset;
    public bool             isWillUnload;
    /// <summary>
    /// A new bundle entry starts with one reference, is marked as newly loaded, and is neither
    /// loading an asset nor pending unload.
    /// </summary>
    public AssetBundleInfo(UnityEngine.AssetBundle	assetBundle) {
        m_IsLoadNew = true;
        m_ReferencedCount = 1;
        m_AssetBundle = assetBundle;
        isLoadingAsset = false;
        isWillUnload = false;
    }
    
    }

}

namespace ResourceLoad
{
    /// <summary>
    /// Lua 资源加载委托
    /// </summary>
	public class LuaAssetDelegate
	{
		public LuaInterface.LuaFunction	 func;
		public LuaAssetDelegate(LuaInterface.LuaFunction func) {
			this.func = func;
		}
	}

	public class ResourceManagerInfo {

		public ResourceManagerInfo() {
		}
		
       
    }
}
