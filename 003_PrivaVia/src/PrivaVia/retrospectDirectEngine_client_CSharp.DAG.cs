/*
 * Lets enumerations, flag sets, string arrays, object-reference arrays and remote session objects
 * travel through DAGformatter and DAGdeformatter. Enumeration and set types each store a single
 * ulong, convert to and from it, and rebuild their own subclass after decoding. Array helpers wrap
 * each array between Encode_object_start and Encode_object_end with a type ID and the element
 * count, and the matching decoder must read the same ID before it allocates. Proxy classes such as
 * RMetaSession hold a DAGfieldref and turn each method call into a DAGrequest whose reply is
 * decoded and mapped back to a client-side object.
 */
using System;
namespace PrivaVia {
/// <summary>
/// Common base for the enumeration and set wrappers; it carries no state of its own.
/// </summary>
internal class DAGvalue {
public DAGvalue(){
}

} // class DAGvalue

/// <summary>
/// Wraps one ulong as an enumeration value; subclasses add named constants and an _encode/_decode
/// pair that keeps their own type.
/// </summary>
internal class DAG_enumeration : DAGvalue {
/// <summary>
/// The parameterless constructor leaves this at 0, and none of the named constants in the
/// subclasses below use 0.
/// </summary>
private ulong m_value;
public DAG_enumeration(){
}

public DAG_enumeration(ulong arg){
m_value = arg;
}

public static void _encode(DAGformatter dfout, DAG_enumeration obj){
dfout.Encode_enum((DAG_enumeration)obj);
}

/// <summary>
/// Replaces obj with whatever Decode_enum returns, so the caller's previous instance is swapped
/// out, not filled in.
/// </summary>
public static void _decode(DAGdeformatter ddin, ref DAG_enumeration obj){
obj = ddin.Decode_enum();
}

/// <summary>
/// Lets an enumeration stand wherever a ulong is expected; the subclass _decode methods use this
/// conversion to unwrap the decoded value.
/// </summary>
public static implicit operator ulong(DAG_enumeration _rhs){
return _rhs.m_value;
}

/// <summary>
/// Produces a base DAG_enumeration, not a subclass, which is why each subclass declares its own
/// explicit conversion for its constants.
/// </summary>
public static implicit operator DAG_enumeration(ulong _rhs){
return new DAG_enumeration( (ulong) _rhs );
}

/// <summary>
/// Prints the raw number, so kRestoreNoArc prints "6", not a name.
/// </summary>
public override System.String ToString(){
return m_value.ToString();
}

/// <summary>
/// Compares stored values, not references, so new eClientPlatform(2) == clientPlatWindows is true
/// although they are distinct objects; operands of different subclasses with equal values also
/// compare equal.
/// </summary>
public static bool operator==(DAG_enumeration enum1, DAG_enumeration enum2){
return enum1.m_value == enum2.m_value;}

public static bool operator!=(DAG_enumeration enum1, DAG_enumeration enum2){
return !(enum1==enum2);}

} // class DAG_enumeration

} // namespace PrivaVia

namespace PrivaVia {
/// <summary>
/// Same single-ulong wrapper as DAG_enumeration, but sent through Encode_set and Decode_set and
/// used for values built from bit flags.
/// </summary>
internal class DAG_set : DAGvalue {
private ulong m_value;
public DAG_set(){
}

public DAG_set(ulong arg){
m_value = arg;
}

public static void _encode(DAGformatter dfout, DAG_set obj){
dfout.Encode_set((DAG_set)obj);
}

public static void _decode(DAGdeformatter ddin, out DAG_set obj){
obj = ddin.Decode_set();
}

/// <summary>
/// Lets flag values be combined as numbers: kNetOnline | kNetKnown converts both operands to ulong
/// and yields 3.
/// </summary>
public static implicit operator ulong(DAG_set _rhs){
return _rhs.m_value;
}

public static implicit operator DAG_set(ulong _rhs){
return new DAG_set( (ulong) _rhs );
}

} // class DAG_set

} // namespace PrivaVia

namespace PrivaVia {
using PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG;
internal class DAGproxy {
internal DAGfieldref _self;
internal object _value;
/// <summary>
/// Only this constructor sets _self; methods that call _self.Client(), such as those in
/// RMetaSession, need a proxy built this way.
/// </summary>
public DAGproxy(DAGfieldref _parRef, int _link, int _tID){
_self = new DAGfieldref(_parRef, _link, _tID);
}

/// <summary>
/// Leaves _self null and only stores the value.
/// </summary>
public DAGproxy(object val){
_value = val;
}

} // class DAGproxy

} // namespace PrivaVia
namespace PrivaVia.DAGns_rdagacc_api_client {
 /// <summary>
 /// Wire helpers for arrays of DAG_string.
 /// </summary>
 internal class DAGbuiltinArrays {
/// <summary>
/// Writes type ID 5 and the array length, then each element in order; a null element is written as
/// DAG_string_1_default, so the element count on the wire still equals Length.
/// </summary>
static public void _encode(DAGformatter _dfout, DAG_string[] _obj){
_dfout.Encode_object_start(5, _obj.Length);
for(int _i=0; _i<_obj.Length; _i++){
DAG_string._encode(_dfout, _obj[_i]!=null ? _obj[_i] : DAG_string_1_default );
}
_dfout.Encode_object_end();
}

/// <summary>
/// Reads the count the encoder wrote, allocates exactly that many slots and decodes them in order;
/// a count of 0 gives an empty array. The ID here must match the one in _encode.
/// </summary>
static public void _decode(DAGdeformatter _ddin, out DAG_string[] _obj){
int Dynamic;
_ddin.Decode_object_start(5, out Dynamic);
_obj = new DAG_string[Dynamic];
for(int _i=0; _i<Dynamic; _i++){
DAG_string._decode(_ddin, out _obj[_i]);
}
_ddin.Decode_object_end();
}

public static DAG_string DAG_string_1_default = new DAG_string();
} // class DAGbuiltinArrays
} // namespace PrivaVia.DAGns_rdagacc_api_client
namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG {
using PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG;
 /// <summary>
 /// One encode/decode pair per remote object type; each pair uses its own type ID, which must be
 /// changed in both methods together.
 /// </summary>
 internal class DAGvalueArrays {
/// <summary>
/// Each element goes out as an object reference through DAG_object._encode, not as a copy of its
/// fields.
/// </summary>
static public void _encode(DAGformatter _dfout, RVolume[] _obj){
_dfout.Encode_object_start(1265, _obj.Length);
for(int _i=0; _i<_obj.Length; _i++){
DAG_object._encode(_dfout, _obj[_i]);
}
_dfout.Encode_object_end();
}

/// <summary>
/// Needs the DAGclient because every decoded reference is turned into a client-side object by
/// ResolveObjectRef; the explicit cast throws InvalidCastException if that object is not an
/// RVolume.
/// </summary>
static public void _decode(DAGclient _client, DAGdeformatter _ddin, out RVolume[] _obj){
int Dynamic;
_ddin.Decode_object_start(1265, out Dynamic);
_obj = new RVolume[Dynamic];
for(int _i=0; _i<Dynamic; _i++){
_obj[_i] = (RVolume) _client.ResolveObjectRef(_ddin.Decode_object());
}
_ddin.Decode_object_end();
}

/// <summary>
/// Same pattern as the RVolume pair, with ID 1376 on both sides.
/// </summary>
static public void _encode(DAGformatter _dfout, RTreeNode[] _obj){
_dfout.Encode_object_start(1376, _obj.Length);
for(int _i=0; _i<_obj.Length; _i++){
DAG_object._encode(_dfout, _obj[_i]);
}
_dfout.Encode_object_end();
}

/// <summary>
/// The element type decides the cast, so a reference resolving to anything but an RTreeNode throws.
/// </summary>
static public void _decode(DAGclient _client, DAGdeformatter _ddin, out RTreeNode[] _obj){
int Dynamic;
_ddin.Decode_object_start(1376, out Dynamic);
_obj = new RTreeNode[Dynamic];
for(int _i=0; _i<Dynamic; _i++){
_obj[_i] = (RTreeNode) _client.ResolveObjectRef(_ddin.Decode_object());
}
_ddin.Decode_object_end();
}

/// <summary>
/// Same pattern with ID 1207 for RObject elements.
/// </summary>
static public void _encode(DAGformatter _dfout, RObject[] _obj){
_dfout.Encode_object_start(1207, _obj.Length);
for(int _i=0; _i<_obj.Length; _i++){
DAG_object._encode(_dfout, _obj[_i]);
}
_dfout.Encode_object_end();
}

static public void _decode(DAGclient _client, DAGdeformatter _ddin, out RObject[] _obj){
int Dynamic;
_ddin.Decode_object_start(1207, out Dynamic);
_obj = new RObject[Dynamic];
for(int _i=0; _i<Dynamic; _i++){
_obj[_i] = (RObject) _client.ResolveObjectRef(_ddin.Decode_object());
}
_ddin.Decode_object_end();
}

/// <summary>
/// Same pattern with ID 1417 for RRestorePoint elements.
/// </summary>
static public void _encode(DAGformatter _dfout, RRestorePoint[] _obj){
_dfout.Encode_object_start(1417, _obj.Length);
for(int _i=0; _i<_obj.Length; _i++){
DAG_object._encode(_dfout, _obj[_i]);
}
_dfout.Encode_object_end();
}

static public void _decode(DAGclient _client, DAGdeformatter _ddin, out RRestorePoint[] _obj){
int Dynamic;
_ddin.Decode_object_start(1417, out Dynamic);
_obj = new RRestorePoint[Dynamic];
for(int _i=0; _i<Dynamic; _i++){
_obj[_i] = (RRestorePoint) _client.ResolveObjectRef(_ddin.Decode_object());
}
_ddin.Decode_object_end();
}

/// <summary>
/// Same pattern with ID 1309 for RExecutionHistory elements.
/// </summary>
static public void _encode(DAGformatter _dfout, RExecutionHistory[] _obj){
_dfout.Encode_object_start(1309, _obj.Length);
for(int _i=0; _i<_obj.Length; _i++){
DAG_object._encode(_dfout, _obj[_i]);
}
_dfout.Encode_object_end();
}

static public void _decode(DAGclient _client, DAGdeformatter _ddin, out RExecutionHistory[] _obj){
int Dynamic;
_ddin.Decode_object_start(1309, out Dynamic);
_obj = new RExecutionHistory[Dynamic];
for(int _i=0; _i<Dynamic; _i++){
_obj[_i] = (RExecutionHistory) _client.ResolveObjectRef(_ddin.Decode_object());
}
_ddin.Decode_object_end();
}

/// <summary>
/// Same pattern with ID 1398 for RTreeFolder elements.
/// </summary>
static public void _encode(DAGformatter _dfout, RTreeFolder[] _obj){
_dfout.Encode_object_start(1398, _obj.Length);
for(int _i=0; _i<_obj.Length; _i++){
DAG_object._encode(_dfout, _obj[_i]);
}
_dfout.Encode_object_end();
}

static public void _decode(DAGclient _client, DAGdeformatter _ddin, out RTreeFolder[] _obj){
int Dynamic;
_ddin.Decode_object_start(1398, out Dynamic);
_obj = new RTreeFolder[Dynamic];
for(int _i=0; _i<Dynamic; _i++){
_obj[_i] = (RTreeFolder) _client.ResolveObjectRef(_ddin.Decode_object());
}
_ddin.Decode_object_end();
}

/// <summary>
/// Same pattern with ID 1337 for RTreeObject elements.
/// </summary>
static public void _encode(DAGformatter _dfout, RTreeObject[] _obj){
_dfout.Encode_object_start(1337, _obj.Length);
for(int _i=0; _i<_obj.Length; _i++){
DAG_object._encode(_dfout, _obj[_i]);
}
_dfout.Encode_object_end();
}

static public void _decode(DAGclient _client, DAGdeformatter _ddin, out RTreeObject[] _obj){
int Dynamic;
_ddin.Decode_object_start(1337, out Dynamic);
_obj = new RTreeObject[Dynamic];
for(int _i=0; _i<Dynamic; _i++){
_obj[_i] = (RTreeObject) _client.ResolveObjectRef(_ddin.Decode_object());
}
_ddin.Decode_object_end();
}

} // class DAGvalueArrays
} // namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG
namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG {
/// <summary>
/// Enumeration with named values 1 to 4.
/// </summary>
internal class RScriptCategory : DAG_enumeration {
/// <summary>
/// Needed because the inherited implicit conversion returns a DAG_enumeration; this one gives the
/// constants below their subclass type.
/// </summary>
public static explicit operator RScriptCategory(ulong _rhs){ return new RScriptCategory((ulong) _rhs);}

public RScriptCategory(){
}
public RScriptCategory(ulong _arg) : base(_arg){
}

/// <summary>
/// Each constant is its own instance, so compare with the value-based ==, not by reference.
/// </summary>
public static RScriptCategory kScriptInvalid = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RScriptCategory)1;

public static RScriptCategory kScriptBackup = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RScriptCategory)2;

public static RScriptCategory kScriptCopy = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RScriptCategory)3;

public static RScriptCategory kScriptMozy = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RScriptCategory)4;


public static void _encode(DAGformatter dfout, RScriptCategory _obj){
dfout.Encode_enum((RScriptCategory)_obj);
}

/// <summary>
/// Decode_enum yields the base type; converting to ulong and wrapping again gives the caller an
/// RScriptCategory.
/// </summary>
public static void _decode(DAGdeformatter ddin, out RScriptCategory _obj){
_obj = new RScriptCategory((ulong) ddin.Decode_enum());
}
} // class RScriptCategory
} // namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG
namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG {
using PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG;
/// <summary>
/// Enumeration with named values 1 to 6, decoded the same way as RScriptCategory.
/// </summary>
internal class eClientPlatform : DAG_enumeration {
public static explicit operator eClientPlatform(ulong _rhs){ return new eClientPlatform((ulong) _rhs);}

public eClientPlatform(){
}
public eClientPlatform(ulong _arg) : base(_arg){
}

public static eClientPlatform clientPlatUnknown = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.eClientPlatform)1;

public static eClientPlatform clientPlatWindows = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.eClientPlatform)2;

public static eClientPlatform clientPlatMacOS9 = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.eClientPlatform)3;

public static eClientPlatform clientPlatUNIX = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.eClientPlatform)4;

public static eClientPlatform clientPlatMacOSX = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.eClientPlatform)5;

public static eClientPlatform clientPlatNetware = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.eClientPlatform)6;


public static void _encode(DAGformatter dfout, eClientPlatform _obj){
dfout.Encode_enum((eClientPlatform)_obj);
}

public static void _decode(DAGdeformatter ddin, out eClientPlatform _obj){
_obj = new eClientPlatform((ulong) ddin.Decode_enum());
}
} // class eClientPlatform

/// <summary>
/// Enumeration with named values 1 to 6; only value 1 is named as a success.
/// </summary>
internal class RRestoreResults : DAG_enumeration {
public static explicit operator RRestoreResults(ulong _rhs){ return new RRestoreResults((ulong) _rhs);}

public RRestoreResults(){
}
public RRestoreResults(ulong _arg) : base(_arg){
}

public static RRestoreResults kRestoreSuccess = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RRestoreResults)1;

public static RRestoreResults kRestoreDestinationUnavailable = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RRestoreResults)2;

public static RRestoreResults kRestoreNoCompare = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RRestoreResults)3;

public static RRestoreResults kRestoreNoExecutionUnit = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RRestoreResults)4;

public static RRestoreResults kRestoreNoScript = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RRestoreResults)5;

public static RRestoreResults kRestoreNoArc = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RRestoreResults)6;


public static void _encode(DAGformatter dfout, RRestoreResults _obj){
dfout.Encode_enum((RRestoreResults)_obj);
}

public static void _decode(DAGdeformatter ddin, out RRestoreResults _obj){
_obj = new RRestoreResults((ulong) ddin.Decode_enum());
}
} // class RRestoreResults

/// <summary>
/// Each constant is a distinct power of two from 1 to 32768, filling the low 16 bits, so several
/// can be OR-ed into one value and tested with AND.
/// </summary>
internal class RClientStatusFlags : DAG_set {
public static explicit operator RClientStatusFlags(ulong _rhs){ return new RClientStatusFlags((ulong) _rhs);}

public RClientStatusFlags(){
}
public RClientStatusFlags(ulong _arg) : base(_arg){
}

/// <summary>
/// Example: (RClientStatusFlags)(kNetOnline | kNetOpen) holds 1 + 64 = 65, and (value &amp;
/// kNetOpen) != 0 is then true.
/// </summary>
public static RClientStatusFlags kNetOnline = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)1;

public static RClientStatusFlags kNetKnown = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)2;

public static RClientStatusFlags kNetLocConflict = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)4;

public static RClientStatusFlags kNetSarPresent = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)8;

public static RClientStatusFlags kNetSarFixed = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)16;

public static RClientStatusFlags kNetPswdChanged = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)32;

public static RClientStatusFlags kNetOpen = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)64;

public static RClientStatusFlags kNetAuthentic = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)128;

public static RClientStatusFlags kNetShutdown = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)256;

public static RClientStatusFlags kNetReserved = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)512;

public static RClientStatusFlags kNetExclusive = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)1024;

public static RClientStatusFlags kNetOff = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)2048;

public static RClientStatusFlags kNetRO = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)4096;

public static RClientStatusFlags kNetRemConflict = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)8192;

public static RClientStatusFlags kNetUsesCertificate = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)16384;

public static RClientStatusFlags kNetNotLoggedIn = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RClientStatusFlags)32768;


public static void _encode(DAGformatter dfout, RClientStatusFlags _obj){
dfout.Encode_set((RClientStatusFlags)_obj);
}

/// <summary>
/// Decodes through Decode_set and rewraps as RClientStatusFlags, the same way the enumeration types
/// rewrap Decode_enum.
/// </summary>
public static void _decode(DAGdeformatter ddin, out RClientStatusFlags _obj){
_obj = new RClientStatusFlags((ulong) ddin.Decode_set());
}
} // class RClientStatusFlags

/// <summary>
/// Enumeration with named values 1 to 4.
/// </summary>
internal class ExecutionType : DAG_enumeration {
public static explicit operator ExecutionType(ulong _rhs){ return new ExecutionType((ulong) _rhs);}

public ExecutionType(){
}
public ExecutionType(ulong _arg) : base(_arg){
}

public static ExecutionType Backup = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.ExecutionType)1;

public static ExecutionType Duplicate = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.ExecutionType)2;

public static ExecutionType Grooming = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.ExecutionType)3;

public static ExecutionType Recatalog = (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.ExecutionType)4;


public static void _encode(DAGformatter dfout, ExecutionType _obj){
dfout.Encode_enum((ExecutionType)_obj);
}

public static void _decode(DAGdeformatter ddin, out ExecutionType _obj){
_obj = new ExecutionType((ulong) ddin.Decode_enum());
}
} // class ExecutionType

/// <summary>
/// Proxy whose methods build requests on the client reached through _self, so it must be built with
/// a field reference.
/// </summary>
internal class RMetaSession : DAGproxy {
public RMetaSession(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID){
}

/// <summary>
/// Uses type ID 1000 when the caller gives none.
/// </summary>
public RMetaSession(DAGfieldref _parRef, int _link) : this(_parRef, _link, 1000){
}

/// <summary>
/// Encodes an assignment of _rhs into the object this proxy refers to and sends it with CallVoid,
/// which returns nothing to the caller.
/// </summary>
public void _Set(RMetaSession _rhs){
DAGrequest _req = new DAGrequest(_self.Client());
_req.Formatter().Encode_assign( this, _rhs);
_req.CallVoid();
}

/// <summary>
/// Encodes a call with method ID 1003, writes sessID as argument 0, sends it with CallSync and
/// reads the reply as an object reference.
/// </summary>
public RSession GetSession(DAG_integer sessID){
DAGrequest _req = new DAGrequest(_self.Client());
DAGformatter_client _dfout = _req.Formatter();
_dfout.Encode_method_start( this, 1003, 1);
DAG_integer._encode(_dfout.Encode_valarg_start(0), sessID);
DAGdeformatter_client _ddin = _req.CallSync();
// Unlike the hard casts in DAGvalueArrays, as returns null instead of throwing when the resolved
// object is not an RSession.
RSession _result = _req.ResolveObjectRef(_ddin.Decode_refresult()) as RSession;
return _result;
}

} // class RMetaSession
} // namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG
