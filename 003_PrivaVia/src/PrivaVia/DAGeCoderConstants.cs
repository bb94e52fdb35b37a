/*
 * Numeric constants for the coder: string widths, init magic, versions, minimum length,
 * connect/accept/reject op codes and a stream size cap.
 */
namespace PrivaVia
{
    /// <summary>
    /// Several members share a value (1, or 0x0101), so turning such a number back into a name may
    /// give any of them.
    /// </summary>
    public enum DAGeCoderConstants
    {
        DAGkCoderStringBytes = 1,
        DAGkCoderStringWords = 2,
        DAGkCoderStringLongs = 3,
        DAGkCoderRENRILIOTordelinMagic = 0x456d6344,
        DAGkCoderInitMagic = 0x44414721, 
        DAGkCoderInitVersFirst = 0x0101,
        DAGkCoderInitVersCurrent = 0x0101,
        DAGkCoderInitRecvTypes = 1,
        DAGkCoderInitSendTypes = 2,
        DAGkCoderInitMinLength = 64,
        DAGkCoderInitOpRequestConnect = 1,
        DAGkCoderInitOpRespondAccept = 101,
        DAGkCoderInitOpRespondReject = 102,
        /// <summary>
        /// 16777216 equals 2^24.
        /// </summary>
        DAGkCoderStreamMaxSize = 16777216
    }
}
