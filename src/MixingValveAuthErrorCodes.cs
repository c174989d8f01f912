/*
 * Each error code is the prefix, a colon and a number, e.g. Ics.Mva:10001.
 */
namespace Zalvotia.Ics.MixingValveAuth
{
    public static class MixingValveAuthErrorCodes
    {
        public const string Prefix = "Ics.Mva";

        public const string ClientOffline = $"{Prefix}:10001";

        public const string ClientCodeOccupied = $"{Prefix}:10002";
    }
}
