/*
 * Exposes an archive object in the engine as an RObject proxy. Each method builds one DAGrequest
 * on _self.Client() and opens it with Encode_method_start, naming this object, a method id and an
 * argument count. It then encodes the arguments in order and either waits for a typed result or
 * sends without one. Object results come back as references that the request resolves and casts to
 * the expected proxy type.
 */
using PrivaVia.DAGns_rdagacc_api_client;
namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG
{
    #region Class RArchive

    /// <summary>
    /// RArchive proxy client implementation.
    /// </summary>
    class RArchive : RObject
    {
        /// <summary>
        /// Local constructor.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the interface in the parent node.</param>
        /// <param name="_typeID">Id of the primary type of the object.</param>
        public RArchive(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID)
        {
        }

        /// <summary>
        /// Constructor using the default type id.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the interface in the parent node.</param>
        public RArchive(DAGfieldref _parRef, int _link) : this(_parRef, _link, 0x5AF) { }
        
        #region Operator RArchive._Set

        /// <summary>
        /// Assignment between archive proxies always goes to the engine; unlike the value proxies,
        /// there is no local-value branch.
        /// </summary>
        public void _Set(RArchive _rhs)
        {
            DAGrequest _req = new DAGrequest(_self.Client());

            _req.Formatter().Encode_assign(this, _rhs);

            _req.CallVoid();
        }

        #endregion

        #region Method DeleteRestorePoint

        public void DeleteRestorePoint(DAG_integer tid)
        {
            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            // The last argument of Encode_method_start is the argument count and must match the
            // arguments encoded after it, here one at position 0.
            _arg.Encode_method_start(this, 0x5B0, 1);

            DAG_integer._encode(_arg.Encode_valarg_start(0), tid);

            // CallVoid is used because no result is decoded.
            _req.CallVoid();
        }

        #endregion

        #region Method GetTree

        public RTreeObject GetTree(RRestorePoint rpt)
        {
            RTreeObject _result;

            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x5B3, 1);

            // The restore point is passed by reference at position 0, not encoded as a value.
            _arg.Encode_refarg(rpt, 0);

            DAGdeformatter_client _res = _req.CallSync();

            // The as cast yields null when the resolved object is not an RTreeObject.
            _result = _req.ResolveObjectRef(_res.Decode_refresult()) as RTreeObject;

            return _result;
        }

        #endregion

        #region Method GetNumRestorePoints

        public DAG_integer GetNumRestorePoints()
        {
            DAG_integer _result;

            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x5B6, 0);

            DAGdeformatter_client _res = _req.CallSync();

            // Integer results are decoded with type code 2, as in DAGproperty_DAG_integer.
            DAG_integer._decode(_res.Decode_valresult_start(2), out _result);

            return _result;
        }

        #endregion

        #region Method SetLock

        public DAG_boolean SetLock(DAG_boolean enable)
        {
            DAG_boolean _result;

            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x5B8, 1);

            DAG_boolean._encode(_arg.Encode_valarg_start(0), enable);

            DAGdeformatter_client _res = _req.CallSync();

            // SetLock sends a boolean and reads a boolean back, both with code 1.
            DAG_boolean._decode(_res.Decode_valresult_start(1), out _result);

            return _result;
        }

        #endregion
    }

    #endregion
}
