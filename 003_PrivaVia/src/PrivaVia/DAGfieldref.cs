/*
 * Names a value on the server as an object id plus a chain of up to two links. Type ids are stored
 * already translated for sending.
 */
namespace PrivaVia
{
class DAGfieldref
{
	internal DAGproxyTable m_root;
	internal int m_objID;
	internal int m_tID;
	internal int m_chaincount = 0;
	internal int[] m_chain = new int[2];

	public DAGfieldref(DAGproxyTable _req, int _objID, int _tID)
	{
		m_root = _req;
		m_objID = _objID;
		m_chaincount = 0;
		m_tID = m_root.Client().Translator().TypeXlateOut(_tID);
	}

	public DAGfieldref(DAGfieldref _parent, int _link, int _tID)
	{
		m_root = _parent.m_root;
		m_objID = _parent.m_objID;
		m_chaincount = _parent.m_chaincount;
		for (int i = 0; i < m_chaincount; i++) {
			m_chain[i] = _parent.m_chain[i];
		}
		// A positive link is kept as is. A negative one is a type id, translated and then negated
		// again. A link of 0 adds nothing.
		if (_link > 0) {
			m_chain[m_chaincount++] = _link;
		} else if (_link < 0) {
			m_chain[m_chaincount++] = -m_root.Client().Translator().TypeXlateOut(-_link);
		}
		m_tID = m_root.Client().Translator().TypeXlateOut(_tID);
	}

	public DAGclient Client()
	{
		return m_root.Client();
	}

	public int ObjectID()
	{
		return m_objID;
	}

	public int TypeID()
	{
		return m_tID;
	}

	public int ChainCount()
	{
		return m_chaincount;
	}

	public int ChainLink(int ndex)
	{
		// Out-of-range indexes give 0.
		if (ndex < 0 || ndex >= m_chaincount)
			return 0;
		return m_chain[ndex];
	}
}
}
