/*
 * Supplies this client's factories: the type formatter, a translator built from Types, and
 * CreateProxy. CreateProxy maps a type id to its proxy class and caches one proxy per object id in
 * the proxy table.
 */
namespace PrivaVia.DAGns_rdagacc_api_client
{
using PrivaVia;
using PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG;

class DAGclient_RetrospectDirectEngineDAG : DAGclient
{
        public DAGtypes_RetrospectDirectEngineDAG Types;

        protected override DAGtypeFormatter newTypeFormatter()
        {
                return new DAGtypeFormatter_RetrospectDirectEngineDAG();
        }

        protected override DAGtranslator newTypeTranslator()
        {
                return new DAGtranslator_RetrospectDirectEngineDAG(Types);
        }

        public DAGclient_RetrospectDirectEngineDAG()
        {
                // Types is made here with this client. newTypeTranslator reads it, so it must
                // exist before Connect runs the type exchange.
                Types = new DAGtypes_RetrospectDirectEngineDAG(this);
        }

        public override DAGproxy CreateProxy(int _objid, int _wantTID)
        {
                // Object id 0 gives null without touching the cache.
                if (_objid == 0)
                        return null;
                DAGproxy _obj;
                // The cache is keyed by object id alone, so a later call with another type id
                // returns the first proxy.
                if ((_obj = m_proxyTable.GetProxy(_objid)) != null)
                        return _obj;
                // The reference holds the object id and the requested type, translated for
                // sending.
                DAGfieldref _dar = new DAGfieldref(m_proxyTable, _objid, _wantTID);
                switch (_wantTID) {
                case 1000:
                        _obj = new RMetaSession(_dar, 0);
                        break;
                case 1018:
                        _obj = new RSession(_dar, 0);
                        break;
                case 1207:
                        _obj = new RObject(_dar, 0);
                        break;
                case 1241:
                        _obj = new RClientInfo(_dar, 0);
                        break;
                case 1265:
                        _obj = new RVolume(_dar, 0);
                        break;
                case 1291:
                        _obj = new RExecutionUnit(_dar, 0);
                        break;
                case 1309:
                        _obj = new RExecutionHistory(_dar, 0);
                        break;
                case 1337:
                        _obj = new RTreeObject(_dar, 0);
                        break;
                case 1376:
                        _obj = new RTreeNode(_dar, 0);
                        break;
                case 1398:
                        _obj = new RTreeFolder(_dar, 0);
                        break;
                case 1408:
                        _obj = new RTreeFile(_dar, 0);
                        break;
                case 1417:
                        _obj = new RRestorePoint(_dar, 0);
                        break;
                case 1447:
                        _obj = new RScript(_dar, 0);
                        break;
                case 1455:
                        _obj = new RArchive(_dar, 0);
                        break;
                default:
                        // An unlisted type id throws here, so nothing is added to the table.
                        DAGlib.DAGFaultf("unknown type {0} received when {1} expected", _objid, _wantTID);
                        break;
                }
                // Stored so later references to the same object reuse this proxy.
                m_proxyTable.AddProxy(_objid, _obj);
                return _obj;
        }
}
}
