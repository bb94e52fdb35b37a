/*
 * Extends the RTreeNode proxy with five file fields: size, modified date, a conflict flag, and the
 * conflict's size and date. Each field is backed by a property proxy that reads and writes the
 * engine value on every access. A Rename method sends a new name and returns a boolean. The field
 * proxies are built in the three-argument constructor after the base constructor has run, and the
 * two-argument constructor chains to it with the default type id 0x580.
 */
using PrivaVia.DAGns_rdagacc_api_client;
namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG
{
    #region Class RTreeFile

    /// <summary>
    /// RTreeFile proxy client implementation.
    /// </summary>
    class RTreeFile : RTreeNode
    {
        #region Property Size

        /// <summary>
        /// Backing proxy for Size; like the other four field proxies, it is assigned only in the
        /// constructor.
        /// </summary>
        private DAGproperty_DAG_integer _Size;

        /// <summary>
        /// Property Size.
        /// </summary>
        /// <value>Size.</value>
        public DAG_integer Size
        {
            get
            {
                // Each read goes through DAGproperty_DAG_integer's conversion, so it is one get
                // request unless that proxy holds a local value.
                return (DAG_integer)_Size;
            }

            set
            {
                _Size._Set(value);
            }
        }

        #endregion

        #region Property Modified

        private DAGproperty_DAG_date _Modified;

        /// <summary>
        /// Property Modified.
        /// </summary>
        /// <value>Modified.</value>
        public DAG_date Modified
        {
            get
            {
                // The modified date is fetched fresh on each read, through DAGproperty_DAG_date.
                return (DAG_date)_Modified;
            }

            set
            {
                // Setting a field puts the value straight into the engine; the fields are written
                // one request at a time, not as a batch.
                _Modified._Set(value);
            }
        }

        #endregion

        #region Property Conflict

        private DAGproperty_DAG_boolean _Conflict;

        /// <summary>
        /// Property Conflict.
        /// </summary>
        /// <value>Conflict.</value>
        public DAG_boolean Conflict
        {
            get
            {
                // Conflict is read separately from ConflictSize and ConflictModified, so reading
                // all three takes three requests.
                return (DAG_boolean)_Conflict;
            }

            set
            {
                _Conflict._Set(value);
            }
        }

        #endregion

        #region Property ConflictSize

        private DAGproperty_DAG_integer _ConflictSize;

        /// <summary>
        /// Property ConflictSize.
        /// </summary>
        /// <value>ConflictSize.</value>
        public DAG_integer ConflictSize
        {
            get
            {
                return (DAG_integer)_ConflictSize;
            }

            set
            {
                _ConflictSize._Set(value);
            }
        }

        #endregion

        #region Property ConflictModified

        private DAGproperty_DAG_date _ConflictModified;

        /// <summary>
        /// Property ConflictModified.
        /// </summary>
        /// <value>ConflictModified.</value>
        public DAG_date ConflictModified
        {
            get
            {
                return (DAG_date)_ConflictModified;
            }

            set
            {
                _ConflictModified._Set(value);
            }
        }

        #endregion

        /// <summary>
        /// Local constructor.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the interface in the parent node.</param>
        /// <param name="_typeID">Id of the primary type of the object.</param>
        public RTreeFile(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID)
        {
            // Negative links address this object's fields, -0x581 through -0x585 in the order of
            // the properties above.
            _Size = new DAGproperty_DAG_integer(_self, -0x581);
            _Modified = new DAGproperty_DAG_date(_self, -0x582);
            _Conflict = new DAGproperty_DAG_boolean(_self, -0x583);
            _ConflictSize = new DAGproperty_DAG_integer(_self, -0x584);
            _ConflictModified = new DAGproperty_DAG_date(_self, -0x585);
        }

        /// <summary>
        /// Constructor using the default type id.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the interface in the parent node.</param>
        public RTreeFile(DAGfieldref _parRef, int _link) : this(_parRef, _link, 0x580) { }
        
        #region Operator RTreeFile._Set

        public void _Set(RTreeFile _rhs)
        {
            DAGrequest _req = new DAGrequest(_self.Client());

            // Always handled as an engine-side assign, with no local branch.
            _req.Formatter().Encode_assign(this, _rhs);

            _req.CallVoid();
        }

        #endregion

        #region Method Rename

        public DAG_boolean Rename(DAG_string newname)
        {
            DAG_boolean _result;

            DAGrequest _req = new DAGrequest(_self.Client());
            DAGformatter_client _arg = _req.Formatter();

            // One argument, the new name, is encoded as a string at position 0.
            _arg.Encode_method_start(this, 0x586, 1);

            DAG_string._encode(_arg.Encode_valarg_start(0), newname);

            DAGdeformatter_client _res = _req.CallSync();

            // The boolean reply is decoded with code 1 and returned as is.
            DAG_boolean._decode(_res.Decode_valresult_start(1), out _result);

            return _result;
        }

        #endregion
    }

    #endregion
}
