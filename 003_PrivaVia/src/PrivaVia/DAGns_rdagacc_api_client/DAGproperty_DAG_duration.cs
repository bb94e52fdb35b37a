/*
 * Proxies one DAG_duration under type code 7, kept locally in _value or fetched from and stored to
 * the engine through _self.Client(). Each remote get or put is a separate synchronous request,
 * while a local proxy never contacts the engine. Implicit operators let a DAG_duration become a
 * local proxy and a proxy be read as a DAG_duration or a long.
 */
using PrivaVia.DAGns_rdagacc_api_client;
namespace PrivaVia.DAGns_rdagacc_api_client
{
    #region Class DAGproperty_DAG_duration

    /// <summary>
    /// DAG_duration proxy property.
    /// </summary>
    class DAGproperty_DAG_duration : DAGproxy
    {
        /// <summary>
        /// Local constructor.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the value in the parent node.</param>
        public DAGproperty_DAG_duration(DAGfieldref _parRef, int _link) : base(_parRef, _link, 7) { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="_val">DAG value.</param>
        public DAGproperty_DAG_duration(DAG_duration _val) : base(_val)
        {
        }

        #region Operator (DAG_duration <- DAGproperty_DAG_duration)

        public static implicit operator DAG_duration(DAGproperty_DAG_duration _rhs)
        {
            if (_rhs._value != null)
            {
                // With a local value, no request is sent.
                return (DAG_duration)_rhs._value;
            }

            DAGrequest _req = new DAGrequest(_rhs._self.Client());

            _req.Formatter().Encode_get(_rhs);

            DAGdeformatter_client _res = _req.CallSync();

            DAG_duration _result;

            // The reply is decoded with code 7, the same code the constructor passes to the base.
            DAG_duration._decode(_res.Decode_valresult_start(7), out _result);

            return _result;
        }

        #endregion

        #region Operator DAGproperty_DAG_duration._Set

        public void _Set(DAG_duration _rhs)
        {
            if (_value != null)
            {
                // Only the local value is replaced.
                _value = _rhs;
                return;
            }

            DAGrequest _req = new DAGrequest(_self.Client());

            // A remote write encodes the duration after the put header and waits for a reply that
            // is not read.
            DAG_duration._encode(_req.Formatter().Encode_put_start(this), _rhs);

            _req.CallSync();
        }

        #endregion

        #region Converter (DAGproperty_DAG_duration <- DAG_duration)

        public static implicit operator DAGproperty_DAG_duration(DAG_duration _rhs)
        {
            // Produces a local proxy holding the duration.
            return new DAGproperty_DAG_duration(_rhs);
        }

        public static implicit operator long(DAGproperty_DAG_duration _rhs)
        {
            // Reads the DAG_duration first, fetching it if remote, then converts it to long.
            return (long)(DAG_duration)_rhs;
        }

        #endregion
    }

    #endregion
}
