/*
 * Proxies one DAG_integer under type code 2, the code that every integer result in these proxies
 * decodes with. A local proxy reads and writes _value. A remote one sends a get request when
 * converted and a put request in _Set, each synchronous on _self.Client(). Implicit operators
 * build a local proxy from a DAG_integer and read a proxy as a DAG_integer or a long, which
 * RRestorePoint.arcID and RTreeFile.Size rely on for their getters.
 */
using PrivaVia.DAGns_rdagacc_api_client;
namespace PrivaVia.DAGns_rdagacc_api_client
{
    #region Class DAGproperty_DAG_integer

    /// <summary>
    /// DAG_integer proxy property.
    /// </summary>
    class DAGproperty_DAG_integer : DAGproxy
    {
        /// <summary>
        /// Local constructor.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the value in the parent node.</param>
        public DAGproperty_DAG_integer(DAGfieldref _parRef, int _link) : base(_parRef, _link, 2) { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="_val">DAG value.</param>
        public DAGproperty_DAG_integer(DAG_integer _val) : base(_val)
        {
        }

        #region Operator (DAG_integer <- DAGproperty_DAG_integer)

        public static implicit operator DAG_integer(DAGproperty_DAG_integer _rhs)
        {
            if (_rhs._value != null)
            {
                // A local value is returned without a request.
                return (DAG_integer)_rhs._value;
            }

            DAGrequest _req = new DAGrequest(_rhs._self.Client());

            _req.Formatter().Encode_get(_rhs);

            DAGdeformatter_client _res = _req.CallSync();

            DAG_integer _result;

            // The remote integer is decoded with code 2.
            DAG_integer._decode(_res.Decode_valresult_start(2), out _result);

            return _result;
        }

        #endregion

        #region Operator DAGproperty_DAG_integer._Set

        public void _Set(DAG_integer _rhs)
        {
            if (_value != null)
            {
                // A local proxy just takes the new value.
                _value = _rhs;
                return;
            }

            DAGrequest _req = new DAGrequest(_self.Client());

            // The value is encoded after the put header, and the call waits but ignores the reply.
            DAG_integer._encode(_req.Formatter().Encode_put_start(this), _rhs);

            _req.CallSync();
        }

        #endregion

        #region Converter (DAGproperty_DAG_integer <- DAG_integer)

        public static implicit operator DAGproperty_DAG_integer(DAG_integer _rhs)
        {
            // Wraps the integer as a local proxy.
            return new DAGproperty_DAG_integer(_rhs);
        }

        public static implicit operator long(DAGproperty_DAG_integer _rhs)
        {
            // Converts through DAG_integer first, so a remote proxy costs one get request before
            // the cast to long.
            return (long)(DAG_integer)_rhs;
        }

        #endregion
    }

    #endregion
}
