namespace DataManager
{
    /// <summary>
    /// 代码里按名字使用的GlobalSet表行id
    /// </summary>
    public enum GlobalSetDataID
    {
        /// <summary>
        /// 警觉动画：“spine资源名,动作名”
        /// </summary>
        alertSpine = 240,
    }
}
