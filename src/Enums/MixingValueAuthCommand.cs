namespace Zalvotia.Ics.MixingValveAuth.Enums
{
    /// <summary>
    /// 控制车辆出入命令
    /// </summary>
    public enum MixingValueAuthCommand:byte
    {
        /// <summary>
        /// 关门（取消放行）
        /// </summary>
        Closed = 0,

        /// <summary>
        /// 强制开门授权
        /// </summary>
        Opened = 1,
    }
}
