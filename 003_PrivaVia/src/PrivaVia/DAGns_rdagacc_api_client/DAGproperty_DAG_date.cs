/*
 * Holds a single DAG_date either locally in _value or in the engine under type code 6, the same
 * code RRestorePoint.GetCreated decodes with. A conversion to DAG_date returns the local value or
 * sends a get request. _Set either replaces the local value or sends a put request. Further
 * implicit operators build a local proxy from a DAG_date and yield a DateTime from a proxy, which
 * is why System is imported.
 */
using System;
using PrivaVia.DAGns_rdagacc_api_client;
namespace PrivaVia.DAGns_rdagacc_api_client
{
    #region Class DAGproperty_DAG_date

    /// <summary>
    /// DAG_date proxy property.
    /// </summary>
    class DAGproperty_DAG_date : DAGproxy
    {
        /// <summary>
        /// Local constructor.
        /// </summary>
        /// <param name="_parRef">Parent reference.</param>
        /// <param name="_link">Index of the value in the parent node.</param>
        public DAGproperty_DAG_date(DAGfieldref _parRef, int _link) : base(_parRef, _link, 6) { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="_val">DAG value.</param>
        public DAGproperty_DAG_date(DAG_date _val) : base(_val)
        {
        }

        #region Operator (DAG_date <- DAGproperty_DAG_date)

        public static implicit operator DAG_date(DAGproperty_DAG_date _rhs)
        {
            if (_rhs._value != null)
            {
                // A local value is returned directly.
                return (DAG_date)_rhs._value;
            }

            DAGrequest _req = new DAGrequest(_rhs._self.Client());

            _req.Formatter().Encode_get(_rhs);

            DAGdeformatter_client _res = _req.CallSync();

            DAG_date _result;

            // The remote date is decoded with code 6, matching the constructor.
            DAG_date._decode(_res.Decode_valresult_start(6), out _result);

            return _result;
        }

        #endregion

        #region Operator DAGproperty_DAG_date._Set

        public void _Set(DAG_date _rhs)
        {
            if (_value != null)
            {
                // A local proxy just replaces its value.
                _value = _rhs;
                return;
            }

            DAGrequest _req = new DAGrequest(_self.Client());

            // The date is encoded after the put header and sent synchronously, and the reply is
            // ignored.
            DAG_date._encode(_req.Formatter().Encode_put_start(this), _rhs);

            _req.CallSync();
        }

        #endregion

        #region Converter (DAGproperty_DAG_date <- DAG_date)

        public static implicit operator DAGproperty_DAG_date(DAG_date _rhs)
        {
            // Wraps the date in a local proxy.
            return new DAGproperty_DAG_date(_rhs);
        }

        public static implicit operator DateTime(DAGproperty_DAG_date _rhs)
        {
            // Converts through DAG_date first, which may fetch the value, then to DateTime.
            return (DateTime)(DAG_date)_rhs;
        }

        #endregion
    }

    #endregion
}
