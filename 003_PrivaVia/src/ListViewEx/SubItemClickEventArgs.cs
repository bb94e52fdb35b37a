namespace ListViewEx
{
    /// <summary>
    /// Arguments of SubItemClickEventHandler.
    /// </summary>
    public class SubItemClickEventArgs : System.EventArgs
    {
    }
}
