/*
 * Base for connections: subclasses set m_connected, which IsConnected reports unless it is
 * overridden.
 */
namespace PrivaVia
{
abstract class DAGchannel
{
	protected bool m_connected = false;

	protected DAGchannel() {}

	public abstract void Disconnect();

	public virtual bool IsConnected()
	{
		return m_connected;
	}
}
}
