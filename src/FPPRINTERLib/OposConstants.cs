#pragma warning disable CS1591

namespace FPPRINTERLib
{
    
    /// <summary>
    /// OPOS result codes, as returned by the methods of _DPrinter and read back from ResultCode.
    /// </summary>
    public enum ErrorCode
    {
        Success = 0,
        Closed = 101,
        NotClaimed = 103,
        Disabled = 105,
        Illegal = 106,
        NoExist = 109,
        Timeout = 112,
    }
    
    /// <summary>
    /// OPOS POS printer station numbers.
    /// </summary>
    public enum FPTRConst
    {
        FPTR_S_RECEIPT = 2,
    }
}
