/*
 * Drives a client session. Connect opens a channel and handshakes for a scope id, and a first
 * connection also exchanges types to fill the type base and build the translator. nextTid supplies
 * request ids to that exchange and to each DAGrequest. Subclasses supply the formatter, translator
 * and proxy factories.
 */
namespace PrivaVia
{
abstract class DAGclient
{
	private DAGdynabase m_base = null;
	private DAGtranslator m_translator = null;
	/// <summary>
	/// Scope id from the first handshake; once it is nonzero, a later Connect must get the same id
	/// back.
	/// </summary>
	private long m_scopeid = 0;
	private bool m_connected = false;
	private int m_lastreqid = 0;

	internal DAGproxyTable m_proxyTable = null;
	internal DAGrequestor m_channel = null;

	protected abstract DAGtypeFormatter newTypeFormatter();
	protected abstract DAGtranslator newTypeTranslator();
	public  abstract DAGproxy CreateProxy(int objid, int wantTID);

	protected void typeinit()
	{
		bool connflagsp, typesexportedp;
		DAGtypeFormatter initsout = newTypeFormatter();
		DAGtypeDeformatter initsin = new DAGtypeDeformatter();
		int sent_tid = nextTid();
		initsout.WriteInt32(0);
		initsout.WriteInt32(sent_tid);
		initsout.WriteInit(true, true);
		initsout.ExportTypes();
		// The init reply gets a 5000 ms read timeout, and the previous value is put back right
		// after.
		int _OldTimeout = m_channel.SetReadTimeout(5000);
		m_channel.Request(sent_tid, initsout, initsin);
		m_channel.SetReadTimeout(_OldTimeout);
		initsin.ReadInit(out connflagsp, out typesexportedp);
		// Without exported types the translator is not built and stays null.
		if (typesexportedp) {
			initsin.ReadTypes(m_base);
			m_translator = newTypeTranslator();
			m_translator.ImportTypes(m_base);
		}
	}

	/// <summary>
	/// Wraps to 1 before the counter would overflow, so request ids stay positive.
	/// </summary>
	internal int nextTid()
	{
		// At int.MaxValue the counter resets to 0, so the next id is 1.
		lock (this) {
			if (m_lastreqid < 0 || m_lastreqid == int.MaxValue)
				m_lastreqid = 0;
			return ++m_lastreqid;
		}
	}

	public DAGclient()
	{
		m_proxyTable = new DAGproxyTable();
		m_proxyTable.SetClient(this);
		m_base = new DAGdynabase();
	}

	public DAGtranslator Translator()
	{
		return m_translator;
	}

	public DAGproxy ResolveObjectRef(DAG_object otid)
	{
		return CreateProxy(otid.oID, otid.tID);
	}

	public void Connect(DAGaddress addr)
	{
		DAGrequestor conn = new WinRequestor(this);
		conn.Connect(addr);
		Connect(conn);
	}

	private void Connect(DAGrequestor chan)
	{
		// Disconnect clears m_connected, so each new channel is handshaken below.
		Disconnect();
		m_channel = chan;
		if(!m_connected) {
			if (m_scopeid != 0) {
				long scope = m_scopeid;
				// DAGFaultf throws, so a rejected reconnect or a changed scope id ends Connect
				// here.
				if (m_channel.Handshake(ref scope) != DAGeCoderConstants.DAGkCoderInitOpRespondAccept
					|| m_scopeid != scope) {
					DAGlib.DAGFaultf("Reconnection failure");
				}
			} else {
				// Handshake stores the server's scope id in m_scopeid through ref.
				DAGeCoderConstants rc = m_channel.Handshake(ref m_scopeid);
				switch (rc) {
				case DAGeCoderConstants.DAGkCoderInitOpRespondAccept:
					typeinit();
					break;
				case DAGeCoderConstants.DAGkCoderInitOpRespondReject:
					DAGlib.DAGFaultf("Incompatible DAG version");
					break;
				default:
					DAGlib.DAGFaultf("Not a DAG connection");
					break;
				}
			}
			m_connected = true;
		}
	}

	private void Disconnect()
	{
		if (m_channel != null) {
			m_channel.Disconnect();
			m_channel = null;
		}
		// A new channel is handshaken again: a reconnect brings back the scope id.
		m_connected = false;
	}

	private bool IsConnected()
	{
		return m_channel != null && m_channel.IsConnected();
	}
}
}
