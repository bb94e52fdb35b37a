/*
 * Wraps one DAG_boolean that is either held locally in _value or stored in the engine under type
 * code 1. It fetches the value with a get request when converted and stores it with a put request
 * in _Set; a local proxy skips the engine in both directions. Implicit conversions also turn a
 * plain DAG_boolean into a local proxy and a proxy into a bool.
 */
using PrivaVia.DAGns_rdagacc_api_client;
namespace PrivaVia.DAGns_rdagacc_api_client
{
    #region Class DAGproperty_DAG_boolean

    /// <summary>
    /// DAG_boolean proxy property.
    /// </summary>
    class DAGproperty_DAG_boolean : DAGproxy
    {
        /// <summary>
        /// Local constructor.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the value in the parent node.</param>
        public DAGproperty_DAG_boolean(DAGfieldref _parRef, int _link) : base(_parRef, _link, 1) { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="_val">DAG value.</param>
        public DAGproperty_DAG_boolean(DAG_boolean _val) : base(_val)
        {
        }

        #region Operator (DAG_boolean <- DAGproperty_DAG_boolean)

        public static implicit operator DAG_boolean(DAGproperty_DAG_boolean _rhs)
        {
            if (_rhs._value != null)
            {
                // No request is made when the value is local.
                return (DAG_boolean)_rhs._value;
            }

            DAGrequest _req = new DAGrequest(_rhs._self.Client());

            _req.Formatter().Encode_get(_rhs);

            DAGdeformatter_client _res = _req.CallSync();

            DAG_boolean _result;

            // Decoded with code 1, the same code given to the base constructor.
            DAG_boolean._decode(_res.Decode_valresult_start(1), out _result);

            return _result;
        }

        #endregion

        #region Operator DAGproperty_DAG_boolean._Set

        public void _Set(DAG_boolean _rhs)
        {
            if (_value != null)
            {
                // Local write: only _value changes.
                _value = _rhs;
                return;
            }

            DAGrequest _req = new DAGrequest(_self.Client());

            // Remote write: the value follows the put header and the call waits, though its reply
            // is unused.
            DAG_boolean._encode(_req.Formatter().Encode_put_start(this), _rhs);

            _req.CallSync();
        }

        #endregion

        #region Converter (DAGproperty_DAG_boolean <- DAG_boolean)

        public static implicit operator DAGproperty_DAG_boolean(DAG_boolean _rhs)
        {
            // Returns a new local proxy; assigning it to a field replaces that proxy instead of
            // writing to the engine.
            return new DAGproperty_DAG_boolean(_rhs);
        }

        public static implicit operator bool(DAGproperty_DAG_boolean _rhs)
        {
            // Goes through the DAG_boolean conversion first, so reading a remote proxy as bool
            // costs one get request.
            return (bool)(DAG_boolean)_rhs;
        }

        #endregion
    }

    #endregion
}
