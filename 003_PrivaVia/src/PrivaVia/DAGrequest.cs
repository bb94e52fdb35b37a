/*
 * Holds one client call. The constructor takes a fresh request id and writes the 0 and id header,
 * and callers encode through Formatter. CallVoid then sends without reading a reply, while
 * CallSync sends and returns the reply deformatter.
 */
namespace PrivaVia
{
class DAGrequest
{
	private DAGclient m_req;
	private DAGformatter_client m_formatter;
	private DAGdeformatter_client m_deformatter;
	private DAGtranslator m_translator;
	private DAGproxyTable m_proxies;
	private int m_reqid;

	public DAGrequest(DAGclient req)
	{
		m_req = req;
		m_translator = req.Translator();
		m_proxies = req.m_proxyTable;
		m_reqid = req.nextTid();
		m_formatter = new DAGformatter_client(m_translator);
		m_deformatter = new DAGdeformatter_client(m_translator);
		m_formatter.WriteInt32(0);
		m_formatter.WriteInt32(m_reqid);
	}

	public DAGclient Client()
	{
		return m_req;
	}

	public void CallVoid()
	{
		m_req.m_channel.Request(m_reqid, m_formatter, null);
	}

	public DAGdeformatter_client CallSync()
	{
		m_req.m_channel.Request(m_reqid, m_formatter, m_deformatter);
		DAG_exception _exc;
		// A reply that starts with an exception op is written to the console and thrown as the
		// DAG_exception; other replies are left for the caller to decode.
		if (m_deformatter.Decode_exception(out _exc)) {
			DAGlib.DAGDebugf("DAG server exception: [{0}]\n", _exc.Description());
			throw _exc;
		} else {
			return m_deformatter;
		}
	}

	public DAGproxy ResolveObjectRef(DAG_object otid)
	{
		return m_req.CreateProxy(otid.oID, otid.tID);
	}

	public DAGformatter_client Formatter()
	{
		return m_formatter;
	}

	public DAGdeformatter_client Deformatter()
	{
		return m_deformatter;
	}
}
}
