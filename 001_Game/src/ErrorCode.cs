/// <summary>
/// Result codes of the nErrorCode fields of the server responses; 0 is success.
/// </summary>
public enum ErrorCode
{
    RET_SUCCESS = 0,
    RET_ItemNotEnough = 1,
    RET_RAFFLE_BUY_PRIZE_NOT_ALL_RESET_OR_GET = 2,
}
