using PrivaVia.DAGns_rdagacc_api_client;
namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG
{
    #region Class RScript

    /// <summary>
    /// RScript proxy client implementation.
    /// </summary>
    class RScript : RObject
    {
        /// <summary>
        /// Local constructor.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the interface in the parent node.</param>
        /// <param name="_typeID">Id of the primary type of the object.</param>
        public RScript(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID)
        {
        }

        /// <summary>
        /// Constructor using the default type id.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the interface in the parent node.</param>
        public RScript(DAGfieldref _parRef, int _link) : this(_parRef, _link, 0x5A7) { }
        
        #region Operator RScript._Set

        /// <summary>
        /// Asks the engine to assign the whole remote script from _rhs in one request.
        /// </summary>
        public void _Set(RScript _rhs)
        {
            DAGrequest _req = new DAGrequest(_self.Client());

            _req.Formatter().Encode_assign(this, _rhs);

            _req.CallVoid();
        }

        #endregion

        #region Method Check

        /// <summary>
        /// Returns the engine's string reply to method 0x5AB, decoded as type id 5.
        /// </summary>
        public DAG_string Check()
        {
            DAG_string _result;

            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x5AB, 0);

            DAGdeformatter_client _res = _req.CallSync();

            DAG_string._decode(_res.Decode_valresult_start(5), out _result);

            return _result;
        }

        #endregion

        #region Method Execute

        /// <summary>
        /// Fire-and-wait call: CallVoid sends method 0x5AD and decodes no result.
        /// </summary>
        public void Execute()
        {
            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x5AD, 0);

            _req.CallVoid();
        }

        #endregion
    }

    #endregion
}
