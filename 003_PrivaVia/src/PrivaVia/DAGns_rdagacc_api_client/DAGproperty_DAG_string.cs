/*
 * Proxies one DAG_string under type code 5, the code DAGproperty_1d_DAG_string also uses for its
 * elements. When _value is set, reads and writes use it directly. Otherwise a conversion sends a
 * get request and _Set sends a put request, synchronously on _self.Client(). Implicit operators
 * wrap a DAG_string as a local proxy and read a proxy as a DAG_string or a string.
 */
using PrivaVia.DAGns_rdagacc_api_client;
namespace PrivaVia.DAGns_rdagacc_api_client
{
    #region Class DAGproperty_DAG_string

    /// <summary>
    /// DAG_string proxy property.
    /// </summary>
    class DAGproperty_DAG_string : DAGproxy
    {
        /// <summary>
        /// Local constructor.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the value in the parent node.</param>
        public DAGproperty_DAG_string(DAGfieldref _parRef, int _link) : base(_parRef, _link, 5) { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="_val">DAG value.</param>
        public DAGproperty_DAG_string(DAG_string _val) : base(_val)
        {
        }

        #region Operator (DAG_string <- DAGproperty_DAG_string)

        public static implicit operator DAG_string(DAGproperty_DAG_string _rhs)
        {
            if (_rhs._value != null)
            {
                // A local string is returned with no request.
                return (DAG_string)_rhs._value;
            }

            DAGrequest _req = new DAGrequest(_rhs._self.Client());

            _req.Formatter().Encode_get(_rhs);

            DAGdeformatter_client _res = _req.CallSync();

            DAG_string _result;

            // The remote string is decoded with code 5, as in the constructor.
            DAG_string._decode(_res.Decode_valresult_start(5), out _result);

            return _result;
        }

        #endregion

        #region Operator DAGproperty_DAG_string._Set

        public void _Set(DAG_string _rhs)
        {
            if (_value != null)
            {
                // A local proxy replaces its value only.
                _value = _rhs;
                return;
            }

            DAGrequest _req = new DAGrequest(_self.Client());

            // The string is encoded after the put header and sent, and the reply is not read.
            DAG_string._encode(_req.Formatter().Encode_put_start(this), _rhs);

            _req.CallSync();
        }

        #endregion

        #region Converter (DAGproperty_DAG_string <- DAG_string)

        public static implicit operator DAGproperty_DAG_string(DAG_string _rhs)
        {
            // Makes a local proxy around the string.
            return new DAGproperty_DAG_string(_rhs);
        }

        public static implicit operator string(DAGproperty_DAG_string _rhs)
        {
            // Fetches or reads the DAG_string first, then converts it to string.
            return (string)(DAG_string)_rhs;
        }

        #endregion
    }

    #endregion
}
