/*
 * Adds checks for the reply header of a client call before its value is decoded.
 */
namespace PrivaVia
{
using PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG;

class DAGdeformatter_client : DAGdeformatter
{
        public DAGdeformatter_client(DAGtranslator xlator)
                : base(xlator) { }

        public DAGdeformatter_client Decode_valresult_start(int tID)
        {
                // A value reply must start with DAGkOpReturnValue and the expected translated
                // type, or DAGFaultf throws. Returning this lets callers chain straight into a
                // _decode.
                DAGeOperation op = (DAGeOperation)ReadInt32();
                if (op != DAGeOperation.DAGkOpReturnValue) {
                        DAGlib.DAGFaultf("DAGdeformatter_client.Decode_vresult: expected DAGkOpReturnValue but got {0}", op);
                }
                int rawTID = m_translator.TypeXlateIn(ReadInt32());
                if (rawTID != tID) {
                        DAGlib.DAGFaultf("DAGdeformatter_client.Decode_vresult: expected type {0} but got {1}", tID, rawTID);
                }
                return this;
        }

        public DAG_object Decode_refresult()
        {
                // An object reply is DAGkOpReturnObject followed by a type and an object id.
                DAGeOperation op = (DAGeOperation)ReadInt32();
                if (op != DAGeOperation.DAGkOpReturnObject) {
                        DAGlib.DAGFaultf("DAGdeformatter_client.Decode_vresult: expected DAGkOpReturnObject but got {0}", op);
                }
                return Decode_object();
        }
}
}
