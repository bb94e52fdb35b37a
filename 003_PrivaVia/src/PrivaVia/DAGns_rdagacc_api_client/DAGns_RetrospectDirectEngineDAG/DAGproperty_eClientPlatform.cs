/*
 * Gives a single eClientPlatform value proxy behaviour. With a non-null _value, it reads and
 * writes locally. Otherwise it gets or puts the value through a synchronous request on
 * _self.Client(), using the eClientPlatform decode and encode helpers with type id 0x4C1. Implicit
 * conversions turn a plain value into a local proxy and a proxy into its value or a ulong.
 */
using PrivaVia.DAGns_rdagacc_api_client;
namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG
{
    #region Class DAGproperty_eClientPlatform

    /// <summary>
    /// eClientPlatform proxy property.
    /// </summary>
    class DAGproperty_eClientPlatform : DAGproxy
    {
        /// <summary>
        /// Local constructor.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the value in the parent node.</param>
        public DAGproperty_eClientPlatform(DAGfieldref _parRef, int _link) : base(_parRef, _link, 0x4C1) { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="_val">DAG value.</param>
        public DAGproperty_eClientPlatform(eClientPlatform _val) : base(_val)
        {
        }

        #region Operator (eClientPlatform <- DAGproperty_eClientPlatform)

        public static implicit operator eClientPlatform(DAGproperty_eClientPlatform _rhs)
        {
            // A locally held value is returned by cast, with no request.
            if (_rhs._value != null)
            {
                return (eClientPlatform)_rhs._value;
            }

            DAGrequest _req = new DAGrequest(_rhs._self.Client());

            _req.Formatter().Encode_get(_rhs);

            DAGdeformatter_client _res = _req.CallSync();

            eClientPlatform _result;

            // The reply is decoded with the same id 0x4C1 that the constructor passes to the base.
            eClientPlatform._decode(_res.Decode_valresult_start(0x4C1), out _result);

            return _result;
        }

        #endregion

        #region Operator DAGproperty_eClientPlatform._Set

        public void _Set(eClientPlatform _rhs)
        {
            if (_value != null)
            {
                // A local proxy only replaces the held value, and nothing is sent.
                _value = _rhs;
                return;
            }

            DAGrequest _req = new DAGrequest(_self.Client());

            // A remote write encodes the value after the put header and waits for the reply, which
            // is not read.
            eClientPlatform._encode(_req.Formatter().Encode_put_start(this), _rhs);

            _req.CallSync();
        }

        #endregion

        #region Converter (DAGproperty_eClientPlatform <- eClientPlatform)

        public static implicit operator DAGproperty_eClientPlatform(eClientPlatform _rhs)
        {
            return new DAGproperty_eClientPlatform(_rhs);
        }

        public static implicit operator ulong(DAGproperty_eClientPlatform _rhs)
        {
            // Chains two conversions: first to eClientPlatform, which fetches the value from the
            // engine when the proxy is remote, then through DAG_enumeration to ulong.
            return (ulong)(DAG_enumeration)(eClientPlatform)_rhs;
        }

        #endregion
    }

    #endregion
}
