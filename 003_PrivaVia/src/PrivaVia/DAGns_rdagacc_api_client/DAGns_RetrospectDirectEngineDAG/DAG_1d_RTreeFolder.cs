/*
 * Array proxy for RTreeFolder. It is local when _value holds a CLR array; otherwise it is remote
 * through _self, and each read or write sends one request: count, get, put or assign.
 */
namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG
{
using PrivaVia;

class DAG_1d_RTreeFolder : DAGproxy
{
        public DAG_1d_RTreeFolder(DAGfieldref _parRef, int _link)
                : base(_parRef, _link, 1398) { }

        public DAG_1d_RTreeFolder(RTreeFolder[] _val)
                : base(_val) { }

        public int Length {
                get {
                        // Length sends a count request and expects an integer reply tagged with
                        // type id 2.
                        DAGrequest _req = new DAGrequest(_self.Client());
                        _req.Formatter().Encode_count(this);
                        DAGdeformatter_client _resp = _req.CallSync();
                        DAG_integer _count;
                        DAG_integer._decode(_resp.Decode_valresult_start(2), out _count);
                        return (int)((long)_count);
                }
        }

        public RTreeFolder this[int _index] {
                get {
                        // Sends no request: the element proxy extends this reference by link
                        // _index + 1, so index 0 goes out as 1.
                        return new RTreeFolder(_self, _index + 1);
                }
                set {
                        new RTreeFolder(_self, _index + 1)._Set(value);
                }
        }

        public static implicit operator RTreeFolder[](DAG_1d_RTreeFolder _rhs)
        {
                // A local array is returned as stored; otherwise the whole array is fetched and
                // decoded with element type 1398.
                if (_rhs._value != null)
                        return (RTreeFolder[])_rhs._value;
                DAGrequest _req = new DAGrequest(_rhs._self.Client());
                _req.Formatter().Encode_get(_rhs);
                DAGdeformatter_client _resp = _req.CallSync();
                RTreeFolder[] _val;
                DAGvalueArrays._decode(_rhs._self.Client(),
                                _resp.Decode_valresult_start(1398), out _val);
                return _val;
        }

        public void _Set(RTreeFolder[] _rhs)
        {
                // A local proxy just swaps its array. A remote one sends a put and waits, so
                // server exceptions surface.
                if (_value != null) {
                        _value = _rhs;
                        return;
                }
                DAGrequest _req = new DAGrequest(_self.Client());
                DAGvalueArrays._encode(_req.Formatter().Encode_put_start(this), _rhs);
                _req.CallSync();
        }

        public static implicit operator DAG_1d_RTreeFolder(RTreeFolder[] _rhs)
        {
                return new DAG_1d_RTreeFolder(_rhs);
        }

        public void _Set(DAG_1d_RTreeFolder _rhs)
        {
                // For a local target, converting _rhs fetches it if it is remote. For a remote
                // target, a local source goes out as a put and a remote one as a server-side
                // assign whose reply is not read.
                if (_value != null) {
                        _value = (RTreeFolder[])_rhs;
                        return;
                }
                if (_rhs._value != null) {
                        _Set((RTreeFolder[])_rhs._value);
                        return;
                }
                DAGrequest _req = new DAGrequest(_self.Client());
                _req.Formatter().Encode_assign(this, _rhs);
                _req.CallVoid();
        }
}
}
