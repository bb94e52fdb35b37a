namespace PrivaVia
{
    /// <summary>
    /// WinRequestor.Request's state; anything but DAGkReqOK ends the request with a fault.
    /// </summary>
    public enum DAGeRequestorErrors
    {
        DAGkReqOK = 0,
        DAGkReqClosed,
        DAGkReqTooBig,
        DAGkReqUnknown
    }
}
