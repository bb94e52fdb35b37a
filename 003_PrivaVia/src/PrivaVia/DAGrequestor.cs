/*
 * Transport contract: Handshake exchanges the scope id, Request sends a stream and fills the
 * reply, and SetReadTimeout returns the old timeout for restoring.
 */
namespace PrivaVia
{
abstract class DAGrequestor : DAGchannel
{
	protected DAGclient m_client;

	public DAGrequestor(DAGclient clp) : base()
	{
		this.m_connected = false;
		this.m_client = clp;
	}

	public abstract void Connect(DAGaddress address);

	public abstract override void Disconnect();

	public abstract void Request(int reqID, DAGstream request, DAGstream reply);

	public abstract DAGeCoderConstants Handshake(ref long connguid);

	public abstract int SetReadTimeout(int millseconds);
}
}
