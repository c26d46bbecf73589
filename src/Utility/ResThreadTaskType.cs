namespace Utility
{
    /// <summary>
    /// 资源后台任务类型
    /// </summary>
    public enum ResThreadTaskType
    {
        /// <summary>
        /// 读取资源清单 files.txt，回调 (AssetFileInfo[], null, null)
        /// </summary>
        Index,
        /// <summary>
        /// 解压 "zip|输出目录|不解压的文件名(逗号分隔)"，每解出一个文件回调 (false, 文件名, 已解个数)，全部完成回调 (true, zip, 个数)
        /// </summary>
        Unzip,
        /// <summary>
        /// 资源包名到完整路径的映射，每个包回调 (包文件名, 包路径, 是否最后一个)
        /// </summary>
        Init
    }
}
