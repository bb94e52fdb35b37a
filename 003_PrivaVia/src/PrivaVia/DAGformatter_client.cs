/*
 * Builds client call messages. Each starts with a 32-bit op word, followed by field references
 * from Encode_DAGfieldref and, for calls with arguments, argument markers that callers follow with
 * encoded values.
 */
namespace PrivaVia
{
using PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG;

class DAGformatter_client : DAGformatter
{
        public DAGformatter_client(DAGtranslator xlator)
                : base(xlator) { }

        public void Encode_constructor_start(int consID, int nargs)
        {
                WriteInt32(2);
                WriteInt32(m_translator.TypeXlateOut(consID));
                WriteInt32(nargs);
        }

        public void Encode_DAGfieldref(DAGfieldref reff, int adj)
        {
                // Writes the type, the object id, the link count plus adj, then the links; adj
                // counts extra links the caller writes next.
                WriteInt32(m_translator.TypeXlateOut(reff.m_tID));
                WriteInt32(reff.m_objID);
                WriteInt32(reff.m_chaincount + adj);
                for (int i = 0; i < reff.m_chaincount; i++) {
                        WriteInt32(reff.m_chain[i]);
                }
        }

        public void Encode_method_start(DAGproxy proxy, int methID, int nargs)
        {
                WriteInt32(8);
                // adj 1 makes room for the method id written after the chain as a negated
                // translated id, the form DAGfieldref uses for type links. A chain [3] thus goes
                // out as count 2, then links 3 and -id.
                Encode_DAGfieldref(proxy._self, 1);
                WriteInt32(-m_translator.TypeXlateOut(methID));
                WriteInt32(nargs);
        }

        public void Encode_assign(DAGproxy dest, DAGproxy src)
        {
                WriteInt32(3);
                // The source reference goes before the destination.
                Encode_DAGfieldref(src._self, 0);
                Encode_DAGfieldref(dest._self, 0);
        }

        public void Encode_count(DAGproxy proxy)
        {
                WriteInt32(4);
                Encode_DAGfieldref(proxy._self, 0);
        }

        public DAGformatter_client Encode_put_start(DAGproxy dest)
        {
                WriteInt32(5);
                Encode_DAGfieldref(dest._self, 0);
                // The value follows as argument 0; returning this lets the caller encode it by
                // chaining.
                Encode_valarg_start(0);
                return this;
        }

        public void Encode_get(DAGproxy src)
        {
                WriteInt32(6);
                Encode_DAGfieldref(src._self, 0);
        }

        public void Encode_refarg(DAGproxy proxy, int nth)
        {
                WriteInt32(10);
                WriteInt32(nth);
                Encode_DAGfieldref(proxy._self, 0);
        }

        public DAGformatter_client Encode_valarg_start(int nth)
        {
                WriteInt32(9);
                WriteInt32(nth);
                return this;
        }
}
}
