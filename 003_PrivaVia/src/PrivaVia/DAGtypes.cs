/*
 * Abstract base whose instances start valid; Valid() reports the assembly-settable flag.
 */
using PrivaVia;

namespace PrivaVia {
    abstract class DAGtypes {
        internal bool m_valid;

        public DAGtypes() {
            m_valid = true;
        }

        public bool Valid() {

            return m_valid;
        }
    }
}
