/*
 * Represents a restore point held in the engine. Two field proxies give read-write access to its
 * name and arcID. The methods each send one synchronous request, either to return a date, count,
 * flag, text log, tree, archive or snapshot value, or to perform an action such as locking,
 * deleting or releasing the tree. Every call builds a fresh DAGrequest on _self.Client() and
 * nothing is cached, so each property read or method call is a round trip. Unlike RArchive it
 * derives from DAGproxy directly, and its default type id 0x589 is the one DAG_1d_RRestorePoint
 * uses for its elements.
 */
using PrivaVia.DAGns_rdagacc_api_client;
namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG
{
    #region Class RRestorePoint

    /// <summary>
    /// RRestorePoint proxy client implementation.
    /// </summary>
    class RRestorePoint : DAGproxy
    {
        #region Property Name

        /// <summary>
        /// Proxy for the Name field, created in the constructor with a negative link, while array
        /// elements elsewhere use positive links of index plus one.
        /// </summary>
        private DAGproperty_DAG_string _Name;

        /// <summary>
        /// Property Name.
        /// </summary>
        /// <value>Name.</value>
        public DAG_string Name
        {
            get
            {
                // The cast runs DAGproperty_DAG_string's implicit conversion, which fetches the
                // string from the engine unless that proxy holds a local value.
                return (DAG_string)_Name;
            }

            set
            {
                // Delegates to the field proxy's _Set, which puts the new value into the engine
                // object.
                _Name._Set(value);
            }
        }

        #endregion

        #region Property arcID

        /// <summary>
        /// Proxy for the arcID field, linked to _self the same way as _Name.
        /// </summary>
        private DAGproperty_DAG_integer _arcID;

        /// <summary>
        /// Property arcID.
        /// </summary>
        /// <value>arcID.</value>
        public DAG_integer arcID
        {
            get
            {
                // Each read converts through DAGproperty_DAG_integer and so is a separate get
                // request.
                return (DAG_integer)_arcID;
            }

            set
            {
                // Each assignment is its own put request, so setting Name and arcID costs two
                // round trips.
                _arcID._Set(value);
            }
        }

        #endregion

        /// <summary>
        /// Local constructor.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the interface in the parent node.</param>
        /// <param name="_typeID">Id of the primary type of the object.</param>
        public RRestorePoint(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID)
        {
            // Both field proxies are attached here, so every RRestorePoint has them, including
            // those made through the two-argument constructor, which DAG_1d_RRestorePoint's
            // indexer uses.
            _Name = new DAGproperty_DAG_string(_self, -0x58A);
            _arcID = new DAGproperty_DAG_integer(_self, -0x58B);
        }

        /// <summary>
        /// Constructor using the default type id.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the interface in the parent node.</param>
        public RRestorePoint(DAGfieldref _parRef, int _link) : this(_parRef, _link, 0x589) { }

        #region Operator RRestorePoint._Set

        /// <summary>
        /// Assignment is always forwarded to the engine as one assign request naming this object
        /// and the source.
        /// </summary>
        public void _Set(RRestorePoint _rhs)
        {
            DAGrequest _req = new DAGrequest(_self.Client());

            _req.Formatter().Encode_assign(this, _rhs);

            _req.CallVoid();
        }

        #endregion

        #region Method GetCreated

        public DAG_date GetCreated()
        {
            DAG_date _result;

            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            // No arguments follow, so the count is 0 and nothing else is encoded before the call.
            _arg.Encode_method_start(this, 0x58C, 0);

            DAGdeformatter_client _res = _req.CallSync();

            // The date result is decoded with code 6, the same code DAGproperty_DAG_date uses.
            DAG_date._decode(_res.Decode_valresult_start(6), out _result);

            return _result;
        }

        #endregion

        #region Method GetTree

        public RTreeObject GetTree()
        {
            RTreeObject _result;

            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x58E, 0);

            DAGdeformatter_client _res = _req.CallSync();

            // The tree is returned as an object reference that the request resolves; the as cast
            // gives null if it is not an RTreeObject.
            _result = _req.ResolveObjectRef(_res.Decode_refresult()) as RTreeObject;

            return _result;
        }

        #endregion

        #region Method GetLocked

        public DAG_boolean GetLocked()
        {
            DAG_boolean _result;

            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x590, 0);

            DAGdeformatter_client _res = _req.CallSync();

            DAG_boolean._decode(_res.Decode_valresult_start(1), out _result);

            return _result;
        }

        #endregion

        #region Method SetLocked

        public void SetLocked(DAG_boolean @lock)
        {
            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x592, 1);

            // @lock escapes the C# keyword lock so it can serve as the parameter name; the flag
            // goes out as argument 0 and no reply is decoded.
            DAG_boolean._encode(_arg.Encode_valarg_start(0), @lock);

            _req.CallVoid();
        }

        #endregion

        #region Method GetNumErrors

        public DAG_integer GetNumErrors()
        {
            DAG_integer _result;

            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x595, 0);

            DAGdeformatter_client _res = _req.CallSync();

            // Error and warning counts come back as integers decoded with code 2.
            DAG_integer._decode(_res.Decode_valresult_start(2), out _result);

            return _result;
        }

        #endregion

        #region Method GetNumWarnings

        public DAG_integer GetNumWarnings()
        {
            DAG_integer _result;

            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x597, 0);

            DAGdeformatter_client _res = _req.CallSync();

            DAG_integer._decode(_res.Decode_valresult_start(2), out _result);

            return _result;
        }

        #endregion

        #region Method GetOperationLog

        public DAG_string GetOperationLog()
        {
            DAG_string _result;

            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x599, 0);

            DAGdeformatter_client _res = _req.CallSync();

            // The operation log is returned as one string decoded with code 5.
            DAG_string._decode(_res.Decode_valresult_start(5), out _result);

            return _result;
        }

        #endregion

        #region Method Delete

        public void Delete()
        {
            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x59B, 0);

            // Delete sends the request through CallVoid and decodes nothing.
            _req.CallVoid();
        }

        #endregion

        #region Method GetArchive

        public RArchive GetArchive()
        {
            RArchive _result;

            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x59D, 0);

            DAGdeformatter_client _res = _req.CallSync();

            // The archive comes back as a reference; a resolved object of another type becomes
            // null through as.
            _result = _req.ResolveObjectRef(_res.Decode_refresult()) as RArchive;

            return _result;
        }

        #endregion

        #region Method GetSnapshotID

        public DAG_integer GetSnapshotID()
        {
            DAG_integer _result;

            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x59F, 0);

            DAGdeformatter_client _res = _req.CallSync();

            // The snapshot id is an integer result, code 2, returned without conversion.
            DAG_integer._decode(_res.Decode_valresult_start(2), out _result);

            return _result;
        }

        #endregion

        #region Method GetSystemState

        public DAG_boolean GetSystemState()
        {
            DAG_boolean _result;

            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x5A1, 0);

            DAGdeformatter_client _res = _req.CallSync();

            // The boolean results of GetSystemState, GetLocked and SysAppsBackedUp all decode with
            // code 1.
            DAG_boolean._decode(_res.Decode_valresult_start(1), out _result);

            return _result;
        }

        #endregion

        #region Method ReleaseTree

        public void ReleaseTree()
        {
            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x5A3, 0);

            // ReleaseTree, like Delete, carries no arguments and expects no result.
            _req.CallVoid();
        }

        #endregion

        #region Method SysAppsBackedUp

        public DAG_boolean SysAppsBackedUp()
        {
            DAG_boolean _result;

            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            _arg.Encode_method_start(this, 0x5A5, 0);

            DAGdeformatter_client _res = _req.CallSync();

            DAG_boolean._decode(_res.Decode_valresult_start(1), out _result);

            return _result;
        }

        #endregion
    }

    #endregion
}
