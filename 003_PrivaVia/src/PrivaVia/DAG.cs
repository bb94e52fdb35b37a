 /*
  * Holds the value wrappers that the formatter and deformatter encode, a runtime model of a type
  * tree, and a TCP transport for request and reply streams. DAGtypeDeformatter reads a name table
  * and then a type-tree record from its own stream. It builds namespaces whose children are
  * primitives, enums, sets, structures and classes, with items, values, properties, methods and
  * parameters beneath them. Each node constructor that takes a parent appends the node to that
  * parent's child array, whose size comes from the count read from the stream, and the Find
  * methods scan those arrays with DagDynaEnumerator. WinRequestor sends requests over a
  * WinTCPconnection and lets several threads wait at once: they share one reply header under a
  * mutex, and the thread whose request ID matches reads the reply body.
  */
 namespace PrivaVia
 {
 using System;
 using System.IO;
 using System.Collections;
 
 //**********************************************************
 // Base value classes
internal class DAG_duration : DAGvalue
{
	/// <summary>
	/// Duration held as a raw long; the implicit conversions let callers pass a long where a
	/// DAG_duration is expected and read it back without a cast.
	/// </summary>
	private long m_value;
	public DAG_duration() { }
	public DAG_duration( long val ) { m_value = val; }
	public static void _encode ( DAGformatter dfout, DAG_duration obj ) { dfout.Encode_duration(obj); }
	public static void     _decode ( DAGdeformatter ddin, out DAG_duration obj ) { obj = ddin.Decode_duration(); }
	public static implicit operator long ( DAG_duration _rhs ) { return _rhs.m_value; }
	public static implicit operator DAG_duration ( long _rhs ) { return new DAG_duration(_rhs); }
	public	override string ToString() { return m_value.ToString(); }
}
/// <summary>
/// Wraps a byte array; the constructor and the conversion from byte[] store the same array
/// reference, not a copy.
/// </summary>
internal class DAG_data : DAGvalue
{
	private byte[] m_value;
	public DAG_data() { }
	public DAG_data( byte[] val ) { m_value = val; }
	public static void _encode ( DAGformatter dfout, DAG_data obj ) { dfout.Encode_data(obj); }
	public static void     _decode ( DAGdeformatter ddin, out DAG_data obj ) { obj = ddin.Decode_data(); }
	public static implicit operator byte[] ( DAG_data _rhs ) { return _rhs.m_value; }
	public static implicit operator DAG_data ( byte[] _rhs ) { return new DAG_data(_rhs); }
}
/// <summary>
/// Carries a message and a numeric id; the one-argument constructor leaves the id at 0.
/// </summary>
internal class DAG_exception : System.Exception
{
	private string m_description;
	private int m_xid;
	public DAG_exception() { }
	
	public DAG_exception( string str, int id ) : base(str) { m_description = str; m_xid = id; }
	public DAG_exception( string str )	: base(str) { m_description = str; }
	
	public String Description() { return m_description; }
	public int    id()	      { return m_xid; }
}
internal class DAG_object : DAGvalue
{
	private int	m_oid;
	private int     m_tid;
        
	public DAG_object() { }
	public DAG_object( int oID, int tID) { m_oid = oID; m_tid = tID; }
	public int oID	    { get { return m_oid; } }
	public int tID     { get { return m_tid; } }
	/// <summary>
	/// Encodes a proxy as its object ID and type ID; a null proxy goes on the wire as the pair 0,
	/// 0.
	/// </summary>
	public static void _encode ( DAGformatter dfout, DAGproxy obj ) { if ( obj != null ) dfout.Encode_object (obj._self.ObjectID(), obj._self.TypeID()); else dfout.Encode_object (0, 0 ); }
	public static void     _decode ( DAGdeformatter ddin, out DAG_object obj ) { obj = ddin.Decode_object(); }
}

//**********************************************************
// TypeDefinition classes
internal class DAGmetaparam
{
	/// <summary>
	/// Type ID and array dimensions of one parameter; FindMethod compares only these two fields
	/// against a method's parameter children.
	/// </summary>
	internal int m_tid;
	internal int m_nte;
	internal int m_tflags;
	internal int m_dimensions;
	public DAGmetaparam( int tid, int nte, int tfg, int dimens ) { m_tid = tid; m_nte = nte; m_tflags = tfg; m_dimensions = dimens; }
	/// <summary>
	/// The short form sets the name index to -1 and the flags to 0.
	/// </summary>
	public DAGmetaparam( int tid, int dimens ) { m_tid = tid; m_nte = -1; m_tflags = 0; m_dimensions = dimens; }
	public int _TypeID() { return m_tid; }
	public int _Dimensions() { return m_dimensions; }
	public int _Flags() { return m_tflags; }
}
internal class DAGmetafield
{
	internal bool _exists;
	public bool _Exists() { return _exists; }
}

//**********************************************************
// Type Implementation
internal class DAGdynabase
{
	/// <summary>
	/// Top-level holder of a read type tree: the name table filled by readNames and the namespace
	/// slots filled by addns.
	/// </summary>
	internal string[] m_nametable;
	internal DAGdynatype[] m_list; internal int m_addex;
	
	/// <summary>
	/// Must run before addns: it allocates exactly nscount slots and restarts the fill index,
	/// dropping any namespaces added before.
	/// </summary>
	internal void resetns (int nscount) 
	{
		m_list = new DAGdynatype[nscount];
		for ( int i = 0; i < nscount; i++ ) m_list[i] = null;
		m_addex = 0;
	}
	/// <summary>
	/// Fills slots in call order; the assertion fires once more namespaces are added than resetns
	/// allowed.
	/// </summary>
	internal void addns (DAGdynatype nextns) 
	{
		DAGlib.DAGAssert( m_addex < m_list.Length );
		m_list[m_addex++] = nextns;
	}
	
	public DagDynaEnumerator Namespaces() { return new DagDynaEnumerator(m_list); }
	/// <summary>
	/// Slot 0 is taken as the global namespace; an empty table, or a slot-0 node that is not a
	/// namespace, gives null.
	/// </summary>
	public DAGdyn_namespace GlobalNamespace()
	{ 
		return m_list.Length > 0 ? m_list[0] as DAGdyn_namespace : null; 
	}
	/// <summary>
	/// Searches from slot 1, so the global namespace is never returned here; the first namespace
	/// whose name-table index equals ntex wins, else null.
	/// </summary>
	public DAGdyn_namespace FindNamespace( int ntex )
	{ 
		for ( int i = 1 ; i < m_list.Length; i++ ) if ( m_list[i].NTE() == ntex ) return m_list[i] as DAGdyn_namespace;
		return null; 
	}
}
/// <summary>
/// Base node of the type tree. m_list is sized once by kidcount and filled by child constructors in
/// creation order, so children enumerate in the order they were read.
/// </summary>
internal abstract class DAGdynatype
{
	private   DAGdynabase  m_base;
	private   DAGdynatype m_parent;
	private   int         m_typeid;
	private   int         m_namedex;
	private   DAGdynatype[] m_list; private int m_addex;
	protected int         m_flags;
	protected int 	      m_dimensions;

	public   abstract DAGkWkt Kind();

	private void setflags (int flags) { m_flags = flags; }
	private void addkid (DAGdynatype nextns) 
	{
		DAGlib.DAGAssert( m_addex < m_list.Length );
		m_list[m_addex++] = nextns;
	}
	/// <summary>
	/// Root constructor used for namespaces: no parent, type ID 0, and the base is the given
	/// DAGdynabase.
	/// </summary>
	public DAGdynatype( DAGdynabase tybase, int namedex, int kidcount ) 
		{ m_list = new DAGdynatype[kidcount]; m_base = tybase; m_namedex = namedex; }
	/// <summary>
	/// Child constructor: inherits the parent's base and appends this node to the parent's
	/// children, so the parent must have been built with room for it or the assertion in addkid
	/// fires.
	/// </summary>
	public DAGdynatype( DAGdynatype parent, int typeID, int namedex, int kidcount ) 
		{ m_list = new DAGdynatype[kidcount]; m_base = parent.m_base; m_parent = parent; m_typeid = typeID; m_namedex = namedex; parent.addkid(this); }
	public int TypeID() { return m_typeid; }
	public int Flags() { return m_flags; }
	public DAGdynatype Parent() { return m_parent; }
	public int NTE() { return m_namedex; }
	public int Dimensions() { return m_dimensions; }
	public DagDynaEnumerator Children() { return new DagDynaEnumerator(m_list); }
}
internal class DAGdyn_namespace : DAGdynatype
{
	public DAGdyn_namespace( DAGdynabase tybase, int namedex, int kidcount ) : base(tybase,namedex,kidcount) { }
	/// <summary>
	/// Matches on type ID alone across all children; the first child with tid is returned, or null
	/// if that child is not a primitive.
	/// </summary>
	public DAGdyn_primitive FindPrimitive( int tid )
	{
		DagDynaEnumerator t = Children();
		for ( ; !t.Done() ; t.Next() ) 
		{ 
			if ( t.Now().TypeID() == tid ) return t.Now() as DAGdyn_primitive;
		}
		return null; 
	}
		
	/// <summary>
	/// A linear scan, like the other Find methods, returning the first child of the wanted kind
	/// whose name-table index is ntex.
	/// </summary>
	public DAGdyn_enum FindEnum ( int ntex )
	{
		DagDynaEnumerator t = Children();
		for ( ; !t.Done() ; t.Next() ) 
		{ 
			if ( t.Now().Kind() == DAGkWkt.DAGkWireWkt_enumeration && t.Now().NTE() == ntex ) return t.Now() as DAGdyn_enum;
		}
		return null;
	}
	public DAGdyn_set FindSet ( int ntex )
	{
		DagDynaEnumerator t = Children();
		for ( ; !t.Done() ; t.Next() ) 
		{ 
			if ( t.Now().Kind() == DAGkWkt.DAGkWireWkt_set && t.Now().NTE() == ntex ) return t.Now() as DAGdyn_set;
		}
		return null;
	}
	public DAGdyn_structure FindStructure ( int ntex )
	{
		DagDynaEnumerator t = Children();
		for ( ; !t.Done() ; t.Next() ) 
		{ 
			if ( t.Now().Kind() == DAGkWkt.DAGkWireWkt_structure && t.Now().NTE() == ntex ) return t.Now() as DAGdyn_structure;
		}
		return null;
	}
	public DAGdyn_class FindClass ( int ntex )
	{
		DagDynaEnumerator t = Children();
		for ( ; !t.Done() ; t.Next() ) 
		{ 
			if ( t.Now().Kind() == DAGkWkt.DAGkWireWkt_class && t.Now().NTE() == ntex ) return t.Now() as DAGdyn_class;
		}
		return null;
	}
	public   override DAGkWkt Kind() { return DAGkWkt.DAGkWireWkt_namespace; }
}
internal class DAGdyn_primitive : DAGdynatype
{
	private DAGkWkt m_kind;
	/// <summary>
	/// The base gets name index 0 and no children; typeID is stored as given, so readPrimitive's
	/// second integer becomes this node's TypeID.
	/// </summary>
	public DAGdyn_primitive( DAGdyn_namespace parent, DAGkWkt typeKind, int typeID, int dimensions ) 
		: base(parent,typeID,0,0) { m_dimensions = dimensions; m_kind = typeKind; }
	public   override DAGkWkt Kind() { return m_kind; }
}
internal abstract class DAGdyn_enumset : DAGdynatype
{
	public DAGdyn_enumset( DAGdyn_namespace parent, int typeID, int namedex, int dimensions, int kidcount ) 
		: base(parent,typeID,namedex,kidcount) { m_dimensions = dimensions; }
	/// <summary>
	/// Returns the first child whose name-table index equals ntex and asserts that it is an item.
	/// </summary>
	public DAGdyn_item FindItem ( int ntex, long ivalue )
	{
		DagDynaEnumerator t = Children();
		for ( ; !t.Done() ; t.Next() ) 
		{
			if ( t.Now().NTE() == ntex ) 
			{
				DAGlib.DAGAssert( t.Now().Kind() == DAGkWkt.DAGkWireWkt_item );
				return t.Now() as DAGdyn_item;
			}
		}
		return null;
	}
}
internal class DAGdyn_enum : DAGdyn_enumset
{
	public DAGdyn_enum( DAGdyn_namespace parent, int typeID, int namedex, int dimensions, int kidcount ) 
		: base(parent,typeID,namedex,dimensions,kidcount) { }
	public   override DAGkWkt Kind() { return DAGkWkt.DAGkWireWkt_enumeration; }
}
internal class DAGdyn_set : DAGdyn_enumset
{
	public DAGdyn_set( DAGdyn_namespace parent, int typeID, int namedex, int dimensions, int kidcount ) 
		: base(parent,typeID,namedex,dimensions,kidcount) { }
	public   override DAGkWkt Kind() { return DAGkWkt.DAGkWireWkt_set; }
}
internal class DAGdyn_item : DAGdynatype
{
	/// <summary>
	/// Enum or set member carrying its numeric value; it has no children.
	/// </summary>
	private long m_value;
	public DAGdyn_item( DAGdyn_enumset parent, int typeID, int namedex, long ivalue ) 
		: base(parent,typeID,namedex,0) { m_value = ivalue; }
	public   override DAGkWkt Kind() { return DAGkWkt.DAGkWireWkt_item; }
	public long Value() { return m_value; }
}
internal class DAGdyn_structure : DAGdynatype
{
	public DAGdyn_structure( DAGdyn_namespace parent, int typeID, int namedex, int dimensions, int kidcount ) 
		: base(parent,typeID,namedex,kidcount) { m_dimensions = dimensions; }
	public   override DAGkWkt Kind() { return DAGkWkt.DAGkWireWkt_structure; }
	/// <summary>
	/// Matching is by kind and name-table index; the first value field with index ntex is returned.
	/// </summary>
	public DAGdyn_value FindValue ( int ntex, int typeTID, int typeDimen )
	{
		DagDynaEnumerator t = Children();
		for ( ; !t.Done() ; t.Next() )
		{
			if ( t.Now().Kind() == DAGkWkt.DAGkWireWkt_value && t.Now().NTE() == ntex ) return t.Now() as DAGdyn_value;
		}
		return null;
	}
}
internal class DAGdyn_value : DAGdynatype
{
	private int m_fieldTID;
	public DAGdyn_value( DAGdyn_structure parent, int typeID, int namedex, int flags, int fieldTypeID, int dimensions ) 
		: base(parent,typeID,namedex,0) { m_flags = flags; m_dimensions = dimensions; m_fieldTID = fieldTypeID; }
	public   override DAGkWkt Kind() { return DAGkWkt.DAGkWireWkt_value; }
}
internal class DAGdyn_class : DAGdynatype
{
		public DAGdyn_class( DAGdyn_namespace parent, int typeID, int namedex, int dimensions, int kidcount ) 
		: base(parent,typeID,namedex,kidcount) { m_dimensions = dimensions; }
	public   override DAGkWkt Kind() { return DAGkWkt.DAGkWireWkt_class; }
	public DAGdyn_property FindProperty ( int ntex, int typeTID, int typeDimen )
	{
		DagDynaEnumerator t = Children();
		for ( ; !t.Done() ; t.Next() )
		{
			if ( t.Now().Kind() == DAGkWkt.DAGkWireWkt_property && t.Now().NTE() == ntex ) return t.Now() as DAGdyn_property;
		}
		return null;
	}
	/// <summary>
	/// Finds an overload. Among method children named ntex, it returns the first whose parameter
	/// children equal parmCount in number and match parms in order on type ID and dimensions.
	/// Example: parms (tid 5, dims 0) and (tid 7, dims 1) match only a method whose first parameter
	/// is 5/0 and second is 7/1; a method with that name and three parameters is passed over.
	/// </summary>
	public DAGdyn_method FindMethod ( int ntex, int retTID, int retDimen, int parmCount, DAGmetaparam[] parms )
	{
		DagDynaEnumerator t = Children();
			for ( ; !t.Done() ; t.Next() )
			{
				if ( t.Now().Kind() == DAGkWkt.DAGkWireWkt_method && t.Now().NTE() == ntex ) 
				{
					DAGdyn_method retval = t.Now() as DAGdyn_method;
					DagDynaEnumerator u = t.Now().Children();
					// The parameter count is the size of the method's child array, as set from
					// kidcount when the method was read.
					if ( u.Count() == parmCount )
					{
					bool matched = true;
					for ( int i = 0; i < parmCount; i++ )
					{
						// Stops at the first parameter that differs and moves on to the next
						// method with that name.
						if ( u.Now().TypeID() != parms[i]._TypeID() || u.Now().Dimensions() != parms[i]._Dimensions() ) { matched = false; break; }
						u.Next();
					}

				    if ( matched ) return retval;
					}
				}
			}
			return null;
	}
}
internal class DAGdyn_property : DAGdynatype
{
        private int m_fieldTID;
	public DAGdyn_property( DAGdyn_class parent, int typeID, int namedex, int flags, int fieldTypeID, int dimensions ) 
		: base(parent,typeID,namedex,0) { m_flags = flags; m_dimensions = dimensions; m_fieldTID = fieldTypeID; }
        public   override DAGkWkt Kind() { return DAGkWkt.DAGkWireWkt_property; }
}
internal class DAGdyn_method : DAGdynatype
{
	private int m_returnTID;
	private int m_returnDimensions;
	public DAGdyn_method ( DAGdyn_class parent, int typeID, int namedex, int flags, int kidcount, int returnTypeID, int returnDimensions ) 
		: base(parent,typeID,namedex,kidcount) { m_flags = flags; m_returnTID = returnTypeID; m_returnDimensions = returnDimensions; }
	public   override DAGkWkt Kind() { return DAGkWkt.DAGkWireWkt_method; }
}
internal class DAGdyn_parameter : DAGdynatype
{
	public DAGdyn_parameter( DAGdyn_method parent, int typeID, int namedex, int flags, int dimensions ) 
		: base(parent,typeID,namedex,0) { m_flags = flags; m_dimensions = dimensions; }
	public   override DAGkWkt Kind() { return DAGkWkt.DAGkWireWkt_parameter; }
}
/// <summary>
/// Forward cursor over a node's child array; Done becomes true once the index reaches the array
/// length.
/// </summary>
internal class DagDynaEnumerator
{
	private DAGdynatype[] list;
	private int kdex;
	private int kcount;
	
	/// <summary>
	/// A null array is treated as empty, so Done is true from the start.
	/// </summary>
	public DagDynaEnumerator( DAGdynatype[] lst ) { list = lst; kcount = lst != null ? lst.Length : 0; Start(); }
	public DAGdynatype Start() {kdex = 0; return kcount!=0 && list != null ? list[0] : null; }
	public   bool  AtFirst() { return list != null ? kdex == 0 : false; }
	public   bool  AtLast() { return list != null ? kdex == kcount-1 : false; }
	public   bool  Done() { return kdex == kcount; }
	public   DAGdynatype Now() { return !Done() ? list[kdex] : null; }
	/// <summary>
	/// Returns the current element and then advances; when the current slot is null the index stays
	/// put and null comes back.
	/// </summary>
	public   DAGdynatype Next() { DAGdynatype retval = Now(); if ( retval != null ) kdex++; return retval; }
	public   int   Count() { return kcount; }
}
internal class DAGtypeDeformatter : DAGstream
{
	/// <summary>
	/// Every count in the stream passes through here: a negative value, or one above the bytes in
	/// use, faults through DAGFaultf before it can size an array. For example, a count of 5000 with
	/// 1200 bytes in use faults.
	/// </summary>
	private int readCount ()
	{
		int count = ReadInt32();
		if ( count < 0 || count > Used() ) DAGlib.DAGFaultf("DAGtypeDeformatter: count {0} exceeds stream size {1}",count,Used());
		return count;
	}
	/// <summary>
	/// Record layout after kind and size: one integer that is skipped, then two integers passed as
	/// the constructor's typeID and dimensions; the node attaches itself to nsp.
	/// </summary>
	protected void readPrimitive ( DAGdyn_namespace nsp, DAGkWkt typeKind )
	{
		ReadInt32();
		int namedex = ReadInt32();
		int dimensions = ReadInt32();
		new DAGdyn_primitive(nsp,typeKind,namedex,dimensions);
	}
	/// <summary>
	/// Reads four header integers after a skipped one, plus a checked child count. These are passed
	/// positionally to the enum or set constructor so it can allocate that many child slots.
	/// </summary>
	protected void readEnumOrSet ( DAGdyn_namespace nsp, bool doEnum )
	{
		ReadInt32();
		int namedex = ReadInt32();
		int dimensions = ReadInt32();
		int flags = ReadInt32();
		int kickid = readCount();
		DAGdyn_enumset ty = doEnum ? (DAGdyn_enumset) new DAGdyn_enum(nsp,namedex,dimensions,flags,kickid) : new DAGdyn_set(nsp,namedex,dimensions,flags,kickid);
		// Each child record starts with its kind and a size value that Position later uses to
		// continue past the record, so fields not read here are stepped over.
		for ( int j = 0; j < kickid; j++ )
		{
			DAGkWkt kickKind = (DAGkWkt) ReadInt32();
			int kickSize = ReadSizeNext();
			// A child that is not an item ends the loop; the caller's Position then moves past the
			// rest of the enum record.
			if ( kickKind != DAGkWkt.DAGkWireWkt_item ) { ty = null; break; }
			ReadInt32();
			int typeTID = ReadInt32();
			int dimens = ReadInt32();
			long ivalue = ReadInt64();
			new DAGdyn_item(ty,typeTID,dimens,ivalue);
			Position(kickSize);
		}
	}
	/// <summary>
	/// Same header as an enum; each child must be a value record with five integers after a skipped
	/// one.
	/// </summary>
	protected void readStructure ( DAGdyn_namespace nsp )
	{
		ReadInt32();
		int namedex = ReadInt32();
		int dimensions = ReadInt32();
		int flags = ReadInt32();
		int kickid = readCount();
		DAGdyn_structure ty = new DAGdyn_structure(nsp,namedex,dimensions,flags,kickid);
		for ( int j = 0; j < kickid; j++ )
		{
			DAGkWkt kickKind = (DAGkWkt) ReadInt32();
			int kickSize = ReadSizeNext();
			if ( kickKind != DAGkWkt.DAGkWireWkt_value ) { ty = null; break; }
			ReadInt32();
			int typeTID = ReadInt32();
			int typeNTE = ReadInt32();
			int fflags = ReadInt32();
			int fTID = ReadInt32();
			int dimens = ReadInt32();
			new DAGdyn_value(ty,typeTID,typeNTE,fflags,fTID,dimens);
			Position(kickSize);
		}
	}
	/// <summary>
	/// Children may be properties or methods. A method record nests its own counted parameter
	/// records, each with its own size, so two levels of Position keep the reader aligned.
	/// </summary>
	protected void readClass ( DAGdyn_namespace nsp )
	{
		ReadInt32();
		int namedex = ReadInt32();
		int dimensions = ReadInt32();
		int flags = ReadInt32();
		int kickid = readCount();
		DAGdyn_class ty = new DAGdyn_class(nsp,namedex,dimensions,flags,kickid);
		for ( int j = 0; j < kickid; j++ )
		{
			DAGkWkt kickKind = (DAGkWkt) ReadInt32();
			int kickSize = ReadSizeNext();
			if ( kickKind != DAGkWkt.DAGkWireWkt_property && kickKind != DAGkWkt.DAGkWireWkt_method ) { ty = null; break; }
			ReadInt32();
			int typeTID = ReadInt32();
			int kickNTE = ReadInt32();
			int kickFlags = ReadInt32();
			switch ( kickKind )
			{
				case DAGkWkt.DAGkWireWkt_property:
				{
					int fTID = ReadInt32();
					int dimens = ReadInt32();
					new DAGdyn_property(ty,typeTID,kickNTE,kickFlags,fTID,dimens);
				}
				break;
				case DAGkWkt.DAGkWireWkt_method:
				{
					int kidid = readCount();
					int retTID = ReadInt32();
					int retDimens = ReadInt32();
					DAGdyn_method md = new DAGdyn_method(ty,typeTID,kickNTE,kickFlags,kidid,retTID,retDimens);
					for ( int k = 0; k < kidid; k++ )
					{
						DAGkWkt kidKind = (DAGkWkt) ReadInt32();
						int kidSize = ReadSizeNext();
						// A non-parameter record stops the parameter loop; Position(kickSize)
						// below still moves to the end of the method record.
						if ( kidKind != DAGkWkt.DAGkWireWkt_parameter ) { md = null; break; }
						ReadInt32();
						int parmTID = ReadInt32();
						int parmNTE = ReadInt32();
						int parmFlags = ReadInt32();
						int parmDimens = ReadInt32();
						new DAGdyn_parameter(md,parmTID,parmNTE,parmFlags,parmDimens);
						Position(kidSize);
					}
				}
				break;
			}
			// Runs for both properties and methods, so each child record ends exactly where its
			// size value said.
			Position(kickSize);
		}
	}
	/// <summary>
	/// Expects a name-table operation and skips two integers. It then reads a count of strings,
	/// each as a checked length followed by that many single bytes widened one-to-one to chars, so
	/// no multi-byte decoding happens.
	/// </summary>
	protected void readNames ( out string[] table )
	{
		DAGeOperation oper = (DAGeOperation) ReadInt32();
		if ( oper != DAGeOperation.DAGkOpNameTable ) DAGlib.DAGFaultf("DAGtypeDeformatter::names: expected DAGkOpNameTable but got {0}",oper);
		ReadInt32();
		ReadInt32();
		int tablen = readCount();
		table = new String[tablen];
		for ( int i = 0; i < tablen; i++ )
		{
			int strLen = readCount();
			char[] cstr = new char[strLen];
			for ( int j = 0; j < strLen; j++ ) cstr[j] = (char) ReadInt8();
			table[i] = new string(cstr,0,strLen);
		}
	}

	// Public members
	public DAGtypeDeformatter () {}
	/// <summary>
	/// Reads the initialize record: typeinp comes from the string-bytes bit and typeoutp from the
	/// string-words bit of the coder word, and both can be true. Position then moves to the record
	/// end, skipping any further fields.
	/// </summary>
	public void ReadInit ( out bool typeinp, out bool typeoutp )
	{
		DAGeOperation oper = (DAGeOperation) ReadInt32();
		if ( oper != DAGeOperation.DAGkOpInitialize ) DAGlib.DAGFaultf("DAGtypeDeformatter::ReadInit: expected kWireOpInitialize but got {0}",oper);
		int myEnd = ReadSizeNext();
		DAGeCoderConstants coderwords = (DAGeCoderConstants) ReadInt32();
		typeinp = (coderwords & DAGeCoderConstants.DAGkCoderStringBytes) != 0;
		typeoutp = (coderwords & DAGeCoderConstants.DAGkCoderStringWords) != 0;
		Position(myEnd);
	}
	/// <summary>
	/// The name table comes first in the stream, then the type-tree record. resetns sizes the
	/// namespace slots from the count read, and only records of namespace kind are added; other
	/// top-level records are stepped over by Position(nextEnd).
	/// </summary>
	public void ReadTypes ( DAGdynabase tybase )
	{
		readNames(out tybase.m_nametable);
		DAGeOperation oper = (DAGeOperation) ReadInt32();
		if ( oper != DAGeOperation.DAGkOpTypeTree ) DAGlib.DAGFaultf("DAGtypeDeformatter::ReadTypes: expected DAGkOpTypeTree but got {0}",oper);
		int myEnd = ReadSizeNext();
		ReadInt32();
		int numns = readCount();
		tybase.resetns(numns);
		for ( int i = 0; i < numns; i ++ )
		{
			DAGkWkt kind = (DAGkWkt) ReadInt32();
			int nextEnd = ReadSizeNext();
			if ( kind == DAGkWkt.DAGkWireWkt_namespace )
			{
				ReadInt32();
				int namedex = ReadInt32();
				int kickid = readCount();
				DAGdyn_namespace nsp = new DAGdyn_namespace(tybase,namedex,kickid);
				tybase.addns(nsp);
				for ( int j = 0; j < kickid; j++ ) 
				{
					DAGkWkt kickKind = (DAGkWkt) ReadInt32();
					int kickSize = ReadSizeNext();
					// Kinds not listed read nothing and are skipped by Position(kickSize).
					// Enumeration and set are read here as primitive references, while
					// anenumeration and aset carry item lists.
					switch ( kickKind )
					{
					case DAGkWkt.DAGkWireWkt_undefined:
					case DAGkWkt.DAGkWireWkt_boolean:
					case DAGkWkt.DAGkWireWkt_integer:
					case DAGkWkt.DAGkWireWkt_float:
					case DAGkWkt.DAGkWireWkt_character:
					case DAGkWkt.DAGkWireWkt_string:
					case DAGkWkt.DAGkWireWkt_date:
					case DAGkWkt.DAGkWireWkt_duration:
					case DAGkWkt.DAGkWireWkt_data:
					case DAGkWkt.DAGkWireWkt_enumeration:
					case DAGkWkt.DAGkWireWkt_set:
						readPrimitive(nsp,kickKind);
						break;
					case DAGkWkt.DAGkWireWkt_anenumeration:
						readEnumOrSet(nsp,true);
						break;
					case DAGkWkt.DAGkWireWkt_aset:
						readEnumOrSet(nsp,false);
						break;
					case DAGkWkt.DAGkWireWkt_structure:
						readStructure(nsp);
						break;
					case DAGkWkt.DAGkWireWkt_class:
						readClass(nsp);
						break;
					}
					Position(kickSize);
				}
			}
			Position(nextEnd);
		}
		Position(myEnd);
	}

}
/// <summary>
/// IPaddress parses the text on each call, so invalid text surfaces as an exception from
/// IPAddress.Parse at that point, not at construction; the one-argument form uses port 0.
/// </summary>
internal class DAGaddress
{
	private string m_text;
	private int m_port;
	
	public	DAGaddress( string addr, int port ) { m_text = addr; m_port = port; }
	public	DAGaddress( string addr ) { m_text = addr; m_port = 0; }

	private	string Text(){ return m_text; }
	private	int    Port(){ return m_port; }
	
	public System.Net.IPAddress IPaddress()	{ return System.Net.IPAddress.Parse(m_text); }
	public int    IPport()	{ return m_port; }
}
/// <summary>
/// Measures elapsed wall-clock time from DateTime.Now ticks, so changes to the system clock shift
/// the result.
/// </summary>
internal class DAGTimer
{
    	public long m_start;				
    
	public DAGTimer() { Reset(); }
	
	public void Reset() { m_start = DateTime.Now.Ticks; }
	/// <summary>
	/// Ticks are 100 ns, so dividing by 10,000 gives milliseconds: 25,000,000 ticks give 2500 ms,
	/// and Seconds then gives 2. The int result covers elapsed times up to about 24.8 days.
	/// </summary>
	public int Milliseconds() { return (int)((DateTime.Now.Ticks-m_start)/10000); }
	public int Seconds() { return Milliseconds()/1000; }
};
/// <summary>
/// Owns one TCP stream; the NetworkStream is created with ownsSocket true, so closing it also
/// closes the socket.
/// </summary>
internal class WinTCPconnection
{
	private System.Net.Sockets.Socket m_socket;
	private System.Net.Sockets.NetworkStream m_stream;
	
	public WinTCPconnection () { }
										      
	public WinTCPconnection ( System.Net.Sockets.Socket skt ) 
	    { 
		setSocketOptions(skt);
		m_stream = new System.Net.Sockets.NetworkStream(skt,true); 
		m_socket = skt;
	    }
	/// <summary>
	/// Returns the previous timeout so a caller can restore it; needs a connected stream.
	/// </summary>
	public int SetReadTimeout ( int millseconds )
	{ 
		int prior = m_stream.ReadTimeout; 
		m_stream.ReadTimeout = millseconds;
		return prior;
	}
	/// <summary>
	/// Drops any current connection first, then opens an IPv4 TCP socket to the given address and
	/// port.
	/// </summary>
	public void Connect( DAGaddress address )
	{
		Disconnect();
		
		System.Net.Sockets.Socket skt = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
		setSocketOptions(skt);
		System.Net.IPEndPoint ep = new System.Net.IPEndPoint(address.IPaddress(),address.IPport());
		skt.Connect(ep);
		m_stream = new System.Net.Sockets.NetworkStream(skt,true);
		m_socket = skt;
	}
	public void Disconnect()
	{
		m_socket = null;
		if ( m_stream != null ) m_stream.Close();
		m_stream = null;
	}
	public void Write( BufPointer bptr, int byteCount ) 
	{
		m_stream.Write(bptr.buffer,bptr.offset,byteCount);
	}
	/// <summary>
	/// Loops until exactly byteCount bytes are stored from bptr.offset onward, and returns 0 then;
	/// it returns -1 if the stream ends first. Example: asking for 8 bytes and receiving 3, then 5,
	/// returns 0; receiving 3 and then end of stream returns -1.
	/// </summary>
	public int  Read( BufPointer bptr, int byteCount )
	{
		int bp = bptr.offset;
		for (;;) // While we have data to read
		{
			int riz = m_stream.Read(bptr.buffer,bp,byteCount);
			if ( riz < 0 ) continue;
			if ( riz == 0 ) break;
			if ( riz > byteCount ) DAGlib.DAGFaultf("WinTCPconnection.read: m_stream.Read() size too big; received {0} of {1}\n",riz,byteCount);
			byteCount -= riz;
			bp += riz;
			if ( byteCount == 0 ) return 0;
		}
		return -1;
	}

	/// <summary>
	/// Turns the TCP-level Debug option on when it reads as 0; applied to both accepted and newly
	/// connected sockets.
	/// </summary>
	private static void setSocketOptions( System.Net.Sockets.Socket socket )
    {
        if ( (int) socket.GetSocketOption(System.Net.Sockets.SocketOptionLevel.Tcp,System.Net.Sockets.SocketOptionName.Debug) == 0 ) 
        	socket.SetSocketOption ( System.Net.Sockets.SocketOptionLevel.Tcp, System.Net.Sockets.SocketOptionName.Debug, 1 );
    }
}
/// <summary>
/// Lets several threads call Request on one connection. m_monitor guards the shared header state,
/// and whichever waiting thread finds no pending header reads the next 8-byte header. If that reply
/// belongs to another request, the thread signals m_activity and waits, so the owner can read the
/// body.
/// </summary>
internal class WinRequestor : DAGrequestor
{
	private WinTCPconnection m_comm;
	private DAGstream m_reqstr;
	private DAGstream m_ignstr;
	private System.Threading.Mutex m_monitor;
	private System.Threading.ManualResetEvent m_activity;
	/// <summary>
	/// Pending request IDs; a reply whose ID is absent gives the unknown-reply error. Hashtable.Add
	/// throws on an ID that is already pending.
	/// </summary>
	private System.Collections.Hashtable m_requests;
	/// <summary>
	/// Once set to an error, m_error is not cleared in this class, so later Requests skip the read
	/// loop and report the same error.
	/// </summary>
	private int m_error;
	private int m_replyLength;
	/// <summary>
	/// ID from the last header read, or 0 when no header is waiting; the thread owning that ID
	/// reads the body and resets it to 0.
	/// </summary>
	private int m_foundReplyID;
	
	public WinRequestor(DAGclient clp) : base(clp) 
	{ 
		m_reqstr = new DAGstream();
		m_ignstr = new DAGstream();
		m_comm = new WinTCPconnection();
		m_monitor = new System.Threading.Mutex();
		m_activity = new System.Threading.ManualResetEvent(false);
		m_requests = new System.Collections.Hashtable();
	}
    
	// Public members
	public   override void Connect( DAGaddress address ) { m_comm.Connect(address); }
	public   override void Disconnect() { m_comm.Disconnect(); }
	public   override int SetReadTimeout ( int millseconds ) { return m_comm.SetReadTimeout(millseconds); }
	public   override void Request ( int reqID, DAGstream request, DAGstream reply ) 
	{ 
		try {

			request.UpdateSize(0); // Prepare the request buffer
			m_monitor.WaitOne();
			// The ID is registered before the request is written, so a reply read by any thread is
			// already known.
			m_requests.Add(reqID,1);
			m_monitor.ReleaseMutex();

			// Writing happens outside the monitor; only reading from the shared connection is
			// serialized.
			m_comm.Write(request.Buffer(),request.Used());
			m_monitor.WaitOne();
			while ( m_error == (int) DAGeRequestorErrors.DAGkReqOK )
			{
				if ( m_foundReplyID == 0 )
				{
					m_reqstr.Reset();
					// The header is two integers: a length that includes the 4-byte ID, then the
					// reply ID. A length of 104 leaves a body of 100 bytes.
					if ( m_comm.Read(m_reqstr.WritePtr(8),8) < 0 )
					{
						// An error that is already set is kept rather than overwritten.
						if ( m_error != (int) DAGeRequestorErrors.DAGkReqOK ) break;
						m_error = (int) DAGeRequestorErrors.DAGkReqClosed;
						break;
					}
					m_reqstr.Rewind();
					m_replyLength = m_reqstr.ReadInt32() - 4;
					m_foundReplyID = m_reqstr.ReadInt32();
					if ( m_replyLength > (int) DAGeCoderConstants.DAGkCoderStreamMaxSize )
					{
						if ( m_error != (int) DAGeRequestorErrors.DAGkReqOK ) break;
						m_error = (int) DAGeRequestorErrors.DAGkReqTooBig; break;
					}
					if ( !m_requests.ContainsKey(m_foundReplyID) )
					{
						if ( m_error != (int) DAGeRequestorErrors.DAGkReqOK ) break;
						m_error = (int) DAGeRequestorErrors.DAGkReqUnknown; break;
					}
					// Wakes all waiting threads so the one whose ID matches can read the body.
					m_activity.Set();
				}
				if ( m_foundReplyID == reqID )
				{
					if ( m_replyLength != 0 )
					{
						// With a null reply stream the body is still read, into m_ignstr, so the
						// connection stays aligned on the next header.
						if ( reply == null ) reply = m_ignstr;
						reply.Reset();
						if ( m_comm.Read(reply.WritePtr(m_replyLength),m_replyLength) < 0 )
						{
							if ( m_error != (int) DAGeRequestorErrors.DAGkReqOK ) break;
							m_error = (int) DAGeRequestorErrors.DAGkReqClosed;
							break;
						}
						reply.Rewind();
					}
					// Clearing the ID lets the next thread read the following header.
					m_foundReplyID = 0;
					break;
				}
				// The event is reset while the mutex is still held, so a Set issued after
				// ReleaseMutex is not lost before WaitOne.
				m_activity.Reset();
				m_monitor.ReleaseMutex();
				m_activity.WaitOne();
				m_monitor.WaitOne();
			}
			// Removing the ID and setting the event let other waiters recheck the shared state,
			// for example to read the next header.
			m_requests.Remove(reqID);
			m_activity.Set();
			m_monitor.ReleaseMutex();
			// The error is reported only after the mutex has been released.
			switch ( m_error )
			{
			case (int) DAGeRequestorErrors.DAGkReqOK: break;
			case (int) DAGeRequestorErrors.DAGkReqClosed:
				DAGlib.DAGFaultf("WinRequestor.Request: connection closed by remote endpoint");
				break;
			case (int) DAGeRequestorErrors.DAGkReqTooBig:
				DAGlib.DAGFaultf("WinRequestor.Request: reply length {0} exceeds maximum of {1}",m_replyLength,DAGeCoderConstants.DAGkCoderStreamMaxSize);
				break;
			case (int) DAGeRequestorErrors.DAGkReqUnknown:
				DAGlib.DAGFaultf("WinRequestor::Request: reply ID {0} not known",m_foundReplyID);
				break;
			}
		}
		catch ( Exception ex )
		{
			string trace = ex.StackTrace;
			// A fault while the monitor is held releases it, so other requests do not wait
			// forever; the fault then reaches the caller.
			try { m_monitor.ReleaseMutex(); } catch ( ApplicationException ) { }
			throw;
		}
	}
	/// <summary>
	/// Sends a handshake carrying connguid directly and reads back a fixed 64-byte reply. If the
	/// connection ends first it returns 0; otherwise ReadHandshake supplies the coder flags and
	/// overwrites connguid.
	/// </summary>
	public   override DAGeCoderConstants Handshake ( ref long connguid )
	{ 
		// The handshake needs to bypass the normal request mechanism 
		
		DAGformatter enc = new DAGformatter();
		DAGdeformatter dec = new DAGdeformatter();
		enc.WriteHandshake(connguid,DAGeCoderConstants.DAGkCoderStringBytes);
		m_comm.Write(enc.Buffer(),enc.Used());
		if ( m_comm.Read(dec.WritePtr(64),64) < 0 ) 
			return (DAGeCoderConstants) 0;
		dec.Rewind();
		return dec.ReadHandshake(out connguid);
	}
}
} // PrivaVia
