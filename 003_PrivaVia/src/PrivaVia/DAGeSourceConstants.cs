namespace PrivaVia
{
public enum DAGeSourceConstants										/* constants used by RENRILIOSource */
{
	/// <summary>
	/// Counts references across the wire, so 2 allows one hop beyond the direct reference.
	/// </summary>
	DAGkScMaxChainDepth = 2											/* max chain depth - references across the wire */
}

}
