/*
 * Maps object ids to proxies in a synchronized Hashtable and links back to the client. GetProxy
 * gives null for unknown ids, and AddProxy throws on duplicates.
 */
namespace PrivaVia
{
using System.Collections;

class DAGproxyTable
{
	private DAGclient m_client = null;
	private Hashtable m_dict;

	public DAGproxyTable()
	{
		m_dict = Hashtable.Synchronized(new Hashtable());
	}

	internal void SetClient(DAGclient _req)
	{
		m_client = _req;
	}

	public DAGproxy GetProxy(int objid)
	{
		return m_dict[objid] as DAGproxy;
	}

	public void AddProxy(int objid, DAGproxy obj)
	{
		m_dict.Add(objid, obj);
	}

	public DAGclient Client()
	{
		return m_client;
	}
}
}
