/*
 * Proxies an array of RRestorePoint objects, holding it locally in _value or reaching it in the
 * engine through _self.Client(). Local proxies read and replace their array without any request.
 * Remote ones send one synchronous count, get, put or assign request per operation. The indexer
 * returns RRestorePoint proxies at link index + 1. The array id 0x589 is the same as
 * RRestorePoint's default type id, and the get path decodes with it.
 */
using PrivaVia.DAGns_rdagacc_api_client;
namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG
{
    #region Class DAG_1d_RRestorePoint

    /// <summary>
    /// 1-dimensional array of RRestorePoint DAG value.
    /// </summary>
    class DAG_1d_RRestorePoint : DAGproxy
    {
        /// <summary>
        /// Local constructor.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the value in the parent node.</param>
        public DAG_1d_RRestorePoint(DAGfieldref _parRef, int _link) : base(_parRef, _link, 0x589) { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="_val">DAG value.</param>
        public DAG_1d_RRestorePoint(RRestorePoint[] _val) : base(_val)
        {
        }

        #region Property Length

        /// <summary>
        /// Property Length.
        /// </summary>
        /// <value>Length.</value>
        public int Length
        {
            get
            {
                // Every read of Length costs one count request and a synchronous wait, so it is
                // better read once and kept.
                DAGrequest _req = new DAGrequest(_self.Client());

                _req.Formatter().Encode_count(this);

                DAGdeformatter_client _res = _req.CallSync();

                DAG_integer _result;

                // The integer count is decoded with code 2, as in DAGproperty_DAG_integer, and
                // narrowed through long to int.
                DAG_integer._decode(_res.Decode_valresult_start(0x2), out _result);

                return (int)(long)_result;
            }
        }

        #endregion

        /// <summary>
        /// Property [].
        /// </summary>
        /// <param name="_index">Array index, 0-based</param>
        /// <value>Element with specified index.</value>
        public RRestorePoint this[int _index]
        {
            get
            {
                // The proxy is made by RRestorePoint's two-argument constructor, which attaches
                // its Name and arcID field proxies; index 0 maps to link 1.
                return new RRestorePoint(_self, _index + 1);
            }

            set
            {
                // Assigning an element writes through a proxy for just that link, so the rest of
                // the array is not resent.
                new RRestorePoint(_self, _index + 1)._Set(value);
            }
        }

        #region Operator (RRestorePoint[] <- DAG_1d_RRestorePoint)

        public static implicit operator RRestorePoint[](DAG_1d_RRestorePoint _rhs)
        {
            if (_rhs._value != null)
            {
                // When the array is local, the cast returns the held instance itself and no
                // request is made.
                return (RRestorePoint[])_rhs._value;
            }

            DAGrequest _req = new DAGrequest(_rhs._self.Client());

            _req.Formatter().Encode_get(_rhs);

            DAGdeformatter_client _res = _req.CallSync();

            RRestorePoint[] _result;

            // The fetched array is decoded by DAGvalueArrays at type id 0x589, with the client
            // passed along.
            DAGvalueArrays._decode(_rhs._self.Client(), (DAGdeformatter)_res.Decode_valresult_start(0x589), out _result);

            return _result;
        }

        #endregion

        #region Operator DAG_1d_RRestorePoint._Set

        public void _Set(RRestorePoint[] _rhs)
        {
            if (_value != null)
            {
                // Local write: only _value changes, and null makes this proxy use the request
                // branches afterwards.
                _value = _rhs;
                return;
            }

            DAGrequest _req = new DAGrequest(_self.Client());

            // Remote write: the whole array is encoded after the put header and sent, and the
            // reply is ignored.
            DAGvalueArrays._encode((DAGformatter)_req.Formatter().Encode_put_start(this), _rhs);

            _req.CallSync();
        }

        #endregion

        #region Converter (DAG_1d_RRestorePoint <- RRestorePoint[])

        public static implicit operator DAG_1d_RRestorePoint(RRestorePoint[] _rhs)
        {
            // Produces a local proxy holding the array; engine writes go through _Set instead.
            return new DAG_1d_RRestorePoint(_rhs);
        }

        #endregion

        #region Operator DAG_1d_RRestorePoint._Set

        public void _Set(DAG_1d_RRestorePoint _rhs)
        {
            // A local target is checked before the source, so a local target always ends with a
            // local array even when the source is remote.
            if (_value != null)
            {
                // The target is local, so it takes the source's elements, fetched from the engine
                // when the source is remote.
                _value = (RRestorePoint[])_rhs;
                return;
            }

            if (_rhs._value != null)
            {
                // A local source on a remote target is sent as a put by the array overload.
                _Set((RRestorePoint[])_rhs._value);
                return;
            }

            DAGrequest _req = new DAGrequest(_self.Client());

            // Both remote: a single assign request makes the engine copy the array, with no
            // decoding on the client.
            _req.Formatter().Encode_assign(this, _rhs);

            _req.CallVoid();
        }

        #endregion
    }

    #endregion
}
