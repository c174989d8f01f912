namespace Zalvotia.Ics.MixingValveAuth.Enums
{
    /// <summary>
    /// 记录行为类型
    /// </summary>
    public enum MixingValueAuthRecordType : byte
    {
        /// <summary>
        /// 读卡行为
        /// </summary>
        Card = 0,

        /// <summary>
        /// 命令行为
        /// </summary>
        Command = 1,

        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0xff
    }
}
