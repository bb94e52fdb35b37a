/*
 * Translates name-table indices and type IDs between this side's type metadata and another
 * dynabase's. An ImportTypes implementation first calls importNames to pair the two name tables.
 * It then calls one update method per metatype. Each of these marks the local metatype or field as
 * existing where the other side has it and records the local↔remote type-ID pair in both
 * hashtables. The public Xlate methods then convert in either direction, with 0 serving as "no
 * mapping" throughout.
 */
using System;
using System.Collections;
namespace PrivaVia
{
/// <summary>
/// Foundation for translating QUAVANIAObject and QUAVANIAPortal messages between different QUAVANIAType meta-data.
/// A translator "owns" its local name table (strs), but doesn't own namespaces.
/// </summary>
internal abstract class DAGtranslator
{
private string[] nameTable;
/// <summary>
/// Index maps filled by importNames; an entry left at 0 means the name has no counterpart.
/// </summary>
private int[] nteXlateIn, nteXlateOut;
private Hashtable typeDictIn, typeDictOut;
private int nteXlateInCount, nteXlateOutCount;
/// <summary>
/// Imports the types of another dynabase.
/// </summary>
public abstract void ImportTypes(DAGdynabase other);
/// <summary>
/// Resets a metatype to "absent" so it reads as missing until an update method sets it again.
/// </summary>
protected void invalidate(DAGmetatype mty)
	{ mty._exists = false; mty._dimensions = 0; }
protected void invalidate(DAGmetafield mfd)
	{ mfd._exists = false; }
/// <summary>
/// Records the pair in both directions; a later call with the same ID overwrites the earlier pair.
/// </summary>
protected void addTypeMapping(int localTID, int remoteTID) {
	typeDictIn[remoteTID] = localTID;
	typeDictOut[localTID] = remoteTID;
}
/// <summary>
/// Rewrites the first parmcount entries in place, from local to remote type IDs.
/// </summary>
protected void paramsTypeXlateOut(int parmcount, DAGmetaparam[] parmlist) {
	for (int j = 0; j < parmcount; ++j) parmlist[j].m_tid = TypeXlateOut(parmlist[j].m_tid);
}

	// This utility routine is used in implementing ImportTypes() --
	// to map name table indices to/from those of the other dynabase.
protected void importNames(DAGdynabase other)
	{
	// Merge walk that needs both name tables sorted ascending by CompareTo. Example: local [a,b,d]
	// against remote [a,c,d,e] pairs a→0/0 and d→2/2, skips b and c, and stops with rm=3.
	int m = 0, rm = 0;
	for (nteXlateIn = new int[other.m_nametable.Length], nteXlateOut = new int[nameTable.Length];
		m < nameTable.Length && rm < other.m_nametable.Length;)
		{
		int i = nameTable[m].CompareTo(other.m_nametable[rm]);
		if (i < 0) m++;
		else if (i > 0) rm++;
		else
			{
			nteXlateIn[rm] = m;
			nteXlateOut[m] = rm;
			m++; rm++;
			}
		}
	// Remote indices at or past rm were never compared, so NteXlateIn rejects them; in the
	// example, "e" is unknown.
	nteXlateInCount = rm;
	nteXlateOutCount = nameTable.Length;
	}

	// This utility update routine is used by ImportTypes() implementations to register each
	// metatype (as are, similarly, the other protected update methods listed below).
protected void updateNamespace(DAGmetatype nmspace, DAGdyn_namespace ns) {
		nmspace._exists = true; nmspace._dimensions = 0;
		nmspace._name = NameXlateIn(ns.NTE());
		}
/// <summary>
/// The name is set even when the primitive is missing; _exists then keeps its earlier value.
/// </summary>
protected void updateBuiltin(DAGmetatype builtin, DAGdyn_namespace ns, int tid, string name) {
		DAGdyn_primitive pr = ns.FindPrimitive(tid);
		if (pr != null) { builtin._exists = true; builtin._dimensions = pr.Dimensions();
			addTypeMapping(tid, pr.TypeID()); }
		builtin._name = name;
		}
protected void updateEnumeration(DAGmetatype theenum, DAGdyn_enum en, int tid) {
	theenum._exists = true; theenum._dimensions = en.Dimensions();
	theenum._name = NameXlateIn(en.NTE());
	addTypeMapping(tid, en.TypeID());
	}
protected void updateSet(DAGmetatype theset, DAGdyn_set dyset, int tid) {
	theset._exists = true; theset._dimensions = dyset.Dimensions();
	theset._name = NameXlateIn(dyset.NTE());
	addTypeMapping(tid, dyset.TypeID());
	}
protected void updateItem(DAGmetafield theitem, DAGdyn_enumset enset, int tid, int nte, long ivalue) {
	// The local name index is converted to the remote one because the lookup runs against the
	// other dynabase's item set.
	DAGdyn_item it = enset.FindItem(NteXlateOut(nte), ivalue);
	if (it != null) { theitem._exists = true;
		addTypeMapping(tid, it.TypeID()); }
	}
protected void updateStructure(DAGmetatype thestruct, DAGdyn_structure stu, int tid) {
	thestruct._exists = true; thestruct._dimensions = stu.Dimensions();
	thestruct._name = NameXlateIn(stu.NTE());
	addTypeMapping(tid, stu.TypeID());
	}
protected void updateValue(DAGmetafield ivalue, DAGdyn_structure stu, int tid,
		int nte, int tfg, int typeTID, int typeDimen) {
	DAGdyn_value va = stu.FindValue(NteXlateOut(nte), typeTID, typeDimen);
	if (va != null) { ivalue._exists = true;
		addTypeMapping(tid, va.TypeID()); }
	}
protected void updateClass(DAGmetatype theclass, DAGdyn_class cls, int tid) {
	theclass._exists = true; theclass._dimensions = cls.Dimensions();
	theclass._name = NameXlateIn(cls.NTE());
	addTypeMapping(tid, cls.TypeID());
	}
protected void updateProperty(DAGmetafield property, DAGdyn_class cls, int tid,
		int nte, int tfg, int typeTID, int typeDimen) {
	DAGdyn_property p = cls.FindProperty(NteXlateOut(nte), typeTID, typeDimen);
	if (p != null) { property._exists = true;
		addTypeMapping(tid, p.TypeID()); }
	}
protected void updateMethod(DAGmetafield method, DAGdyn_class cls, int tid,
		int nte, int tfg, int retTID, int retDimen, int parmCount, DAGmetaparam[] parms) {
	DAGdyn_method m = cls.FindMethod(NteXlateOut(nte), retTID, retDimen, parmCount, parms);
	if (m != null) { method._exists = true;
		addTypeMapping(tid, m.TypeID()); }
	}
protected void updateMethod(DAGmetafield method, DAGdyn_class cls, int tid,
		int nte, int tfg, int retTID, int retDimen)
	{ updateMethod(method, cls, tid, nte, tfg, retTID, retDimen, 0, null); }

	/// <summary>
	/// Constructor.
	/// </summary>
public DAGtranslator(string[] strs)
	{
	// Until importNames runs, both counts are 0, so every name translation fails the range check
	// and faults.
	nameTable = strs;	typeDictIn = new Hashtable();	typeDictOut = new Hashtable();
	}
	/// <summary>
	/// Name table index conversion between the remote and the local name table.
	/// </summary>
	public int NteXlateIn(int remoteNameDex)
		{ int y = 0; if ( remoteNameDex < 0 || remoteNameDex >= nteXlateInCount
				|| (y = nteXlateIn[remoteNameDex]) == 0 )
		DAGlib.DAGFaultf("DAGtranslator.NteXlateIn: remote name {0} is unknown locally", remoteNameDex); return y; }
	/// <summary>
	/// The remote index goes through NteXlateIn, and the result indexes the local table.
	/// </summary>
	public string NameXlateIn(int remoteNameDex) { return nameTable[NteXlateIn(remoteNameDex)]; }
	public int NteXlateOut(int localNameDex)
		{ int x = 0; if ( localNameDex < 0 || localNameDex >= nteXlateOutCount
				|| (x = nteXlateOut[localNameDex]) == 0 )
		DAGlib.DAGFaultf("DAGtranslator.NteXlateOut: local name {0} is unknown remotely", localNameDex); return x; }
	/// <summary>
	/// Type ID conversion between the local and the remote type meta-data.
	/// </summary>
public int TypeXlateIn(int remoteTID)
	{
	// Type ID 0 passes through unchanged in both directions.
	if ( remoteTID == 0 ) return 0;
	object o = typeDictIn[remoteTID];
	// A missing key and a stored 0 both end in the fault, and 0 is returned.
	int i = o == null ? 0 : (int)o;
	if ( i == 0 )
		DAGlib.DAGFaultf("DAGtranslator.TypeXlateIn: remote type {0} is unknown locally", remoteTID);
	return i;
	}
public int TypeXlateOut(int localTID)
	{
	if ( localTID == 0 ) return 0;
	object o = typeDictOut[localTID];
	int j = o == null ? 0 : (int)o;
	if ( j == 0 )
		DAGlib.DAGFaultf("DAGtranslator.TypeXlateOut: local type {0} is unknown remotely", localTID);
	return j;
	}
} // class DAGtranslator
} // namespace PrivaVia
