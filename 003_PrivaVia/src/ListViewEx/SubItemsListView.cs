/*
 * Signature that sub-item click handlers must match, taking the sender and a
 * SubItemClickEventArgs.
 */
namespace ListViewEx
{
    public delegate void SubItemClickEventHandler(object sender, SubItemClickEventArgs e);
}
