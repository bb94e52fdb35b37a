/*
 * Operation codes with implicit values 0 to 17, so inserting or reordering members renumbers every
 * later one.
 */
namespace PrivaVia
{
    public enum DAGeOperation
    {
        DAGkOpNothing,
        DAGkOpReference,
        DAGkOpCreate,
        DAGkOpAssign,
        /// <summary>
        /// An ordinary member with value 4, not a count of the members.
        /// </summary>
        DAGkOpCount,
        DAGkOpPutProperty,
        DAGkOpGetProperty,
        DAGkOpDereference,
        DAGkOpMethod,
        DAGkOpArgValue,
        DAGkOpArgReference,
        DAGkOpReturnValue,
        DAGkOpReturnObject,
        DAGkOpReturnVoid,
        DAGkOpException,
        DAGkOpNameTable,
        DAGkOpTypeTree,
        DAGkOpInitialize
    }
}
