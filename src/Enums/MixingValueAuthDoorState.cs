namespace Zalvotia.Ics.MixingValveAuth.Enums
{
    /// <summary>
    /// 关闸机门状态
    /// </summary>
    public enum MixingValueAuthDoorState : byte
    {
        /// <summary>
        /// 关门
        /// </summary>
        Closed = 0,

        /// <summary>
        /// 开门中
        /// </summary>
        Openning = 1,

        /// <summary>
        /// 关门中
        /// </summary>
        Closing = 2,

        /// <summary>
        /// 门开状态
        /// </summary>
        Opened = 3
    }
}
