/*
 * Proxies an array of DAG_string that is either held locally in _value or stored in the engine,
 * using type code 5, the same one DAGproperty_DAG_string uses. Length, remote reads and remote
 * writes each send one synchronous request on _self.Client(), and arrays are decoded and encoded
 * by DAGbuiltinArrays. Unlike the DAG_1d_ classes, its indexer returns element values rather than
 * element proxies, and it offers no proxy-to-proxy _Set.
 */
using PrivaVia.DAGns_rdagacc_api_client;
namespace PrivaVia.DAGns_rdagacc_api_client
{
    #region Class DAGproperty_1d_DAG_string

    /// <summary>
    /// 1-dimensional array of DAG_string proxy property.
    /// </summary>
    class DAGproperty_1d_DAG_string : DAGproxy
    {
        /// <summary>
        /// Local constructor.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the value in the parent node.</param>
        public DAGproperty_1d_DAG_string(DAGfieldref _parRef, int _link) : base(_parRef, _link, 5) { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="_val">DAG value.</param>
        public DAGproperty_1d_DAG_string(DAG_string[] _val) : base(_val)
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
                DAGrequest _req = new DAGrequest(_self.Client());

                // Length always asks the engine for the count, one request per read.
                _req.Formatter().Encode_count(this);

                DAGdeformatter_client _res = _req.CallSync();

                DAG_integer _result;

                DAG_integer._decode(_res.Decode_valresult_start(0x2), out _result);

                // The integer result, decoded with code 2, is narrowed through long to int.
                return (int)(long)_result;
            }
        }

        #endregion

        /// <summary>
        /// Property [].
        /// </summary>
        /// <param name="_index">Array index, 0-based</param>
        /// <value>Element with specified index.</value>
        public DAG_string this[int _index]
        {
            get
            {
                // Builds a DAGproperty_DAG_string for link index + 1 (index 0 is link 1) and
                // converts it at once, so the caller gets a DAG_string value that is fetched on
                // every call.
                return (DAG_string)new DAGproperty_DAG_string(_self, _index + 1);
            }

            set
            {
                // Writes one element by putting it at the same link.
                new DAGproperty_DAG_string(_self, _index + 1)._Set(value);
            }
        }

        #region Operator (DAG_string[] <- DAGproperty_1d_DAG_string)

        public static implicit operator DAG_string[](DAGproperty_1d_DAG_string _rhs)
        {
            if (_rhs._value != null)
            {
                // A local array comes back as the same instance held in _value.
                return (DAG_string[])_rhs._value;
            }

            DAGrequest _req = new DAGrequest(_rhs._self.Client());

            _req.Formatter().Encode_get(_rhs);

            DAGdeformatter_client _res = _req.CallSync();

            DAG_string[] _result;

            // DAGbuiltinArrays decodes the reply with code 5; no client is passed, unlike the
            // arrays of element proxies.
            DAGbuiltinArrays._decode(_res.Decode_valresult_start(5), out _result);

            return _result;
        }

        #endregion

        #region Operator DAGproperty_1d_DAG_string._Set

        public void _Set(DAG_string[] _rhs)
        {
            if (_value != null)
            {
                // A local proxy only swaps its array.
                _value = _rhs;
                return;
            }

            DAGrequest _req = new DAGrequest(_self.Client());

            // The whole array is encoded in one put request, and the reply is not read.
            DAGbuiltinArrays._encode(_req.Formatter().Encode_put_start(this), _rhs);

            _req.CallSync();
        }

        #endregion

        #region Converter (DAGproperty_1d_DAG_string <- DAG_string[])

        public static implicit operator DAGproperty_1d_DAG_string(DAG_string[] _rhs)
        {
            // Wraps the array as a new local proxy; engine writes need _Set.
            return new DAGproperty_1d_DAG_string(_rhs);
        }

        #endregion
    }

    #endregion
}
