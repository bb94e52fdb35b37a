namespace PrivaVia
{
/// <summary>
/// Base of meta-type classes -- i.e. DAGmetaclass, DAGmetaenum, DAGmetastructure, etcetera.
/// </summary>
internal class DAGmetatype
{
/// <summary>
/// Set by the translator's update routines when the other side has this type.
/// </summary>
internal bool _exists;
/// <summary>
/// Set to 0 when the type is invalidated or registered as a namespace.
/// </summary>
internal int _dimensions;
internal string _name;
	// Constructor.
public DAGmetatype() { }
public bool _Exists() { return _exists; }
public int _Dimensions() { return _dimensions; }
} // class DAGmetatype
} // namespace PrivaVia
