/*
 * Client-side proxies for a remote object model: each class stands for one remote object, placed
 * by a parent field reference and a link, and exposes typed properties plus methods that run on
 * the remote side. Every method follows one path: build a new DAGrequest from the proxy's client,
 * encode either an assignment or a method number with its arguments, then send with CallVoid when
 * nothing comes back or CallSync when a value or object reference must be decoded. Object results
 * are turned back into proxies through ResolveObjectRef, and arrays through DAGvalueArrays.
 * RVolume, RExecutionUnit and RExecutionHistory extend RObject, and RTreeFolder extends RTreeNode,
 * so constructors and properties stack through those bases.
 */
using PrivaVia;


namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG
{
/// <summary>
/// Base proxy for the object hierarchy that GetParent and GetChildren walk; three classes below
/// inherit its two properties and both navigation calls.
/// </summary>
internal class RObject: DAGproxy
{
    /// <summary>
    /// Property handles rather than plain values: each is bound in the constructor to _self and a
    /// fixed negative ID, and the public properties below read and write only through them.
    /// </summary>
    DAGproperty_DAG_integer _ChangeCounter;
    DAGproperty_DAG_string _Name;


    public DAG_integer ChangeCounter
    {
      // The getter turns the handle into a DAG_integer by a cast, while the setter hands the value
      // to the handle's _Set; neither touches any other field of this class.
      get { return (DAG_integer)(_ChangeCounter); }
      set { _ChangeCounter._Set(value); }    }

    public DAG_string Name
    {
      get { return (DAG_string)(_Name); }
      set { _Name._Set(value); }    }

    /// <summary>
    /// C# runs the base constructor first, so _self is already in place when the handles are built
    /// here; a handle left unassigned would stay null and its setter would throw
    /// NullReferenceException.
    /// </summary>
    public RObject(DAGfieldref _parRef, int _link, int _typeID): 
      base(_parRef, _link, _typeID)
    {
        _ChangeCounter = new DAGproperty_DAG_integer(_self, -1215);
        _Name = new DAGproperty_DAG_string(_self, -1216);
    }

    /// <summary>
    /// Supplies 1207 as the type ID, the same number GetChildren passes when it decodes its array
    /// of RObject.
    /// </summary>
    public RObject(DAGfieldref _parRef, int _link): this(_parRef,_link, 1207)
    {}

    /// <summary>
    /// Sends an assign request naming both proxies and waits with CallVoid; no field of this object
    /// is changed locally by this method.
    /// </summary>
    public void _Set(RObject _rhs)    // assignment
    {
      // A fresh request per call means calls share no state with one another beyond the client
      // reached through _self.
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_assign(this,_rhs);
      _call.CallVoid();
    }

    public RObject GetParent()    // possibly null
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      // The second argument picks the remote method and the third is the count of arguments
      // encoded after it; here it is 0 because nothing follows.
      _f.Encode_method_start(this,1211,0);
      DAGdeformatter_client _d = _call.CallSync();
      // The as cast yields null both when no reference comes back and when the resolved proxy is
      // not an RObject, so callers must check before use.
      RObject _rslt = _call.ResolveObjectRef(_d.Decode_refresult()) as RObject;
      return _rslt;
    }

    public RObject[] GetChildren()   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1213,0);
      DAGdeformatter_client _d = _call.CallSync();
      RObject[] _rslt;
      // Decodes the result as an array whose element type ID is 1207, matching RObject; the client
      // is passed so each element can be built as a proxy on the same connection.
      DAGvalueArrays._decode(_self.Client(), _d.Decode_valresult_start(1207), out _rslt);
      return _rslt;
    }
}

/// <summary>
/// Derives straight from DAGproxy, not from RObject, so it has no ChangeCounter, Name or parent and
/// child navigation; it carries only properties and assignment.
/// </summary>
internal class RClientInfo: DAGproxy
{
    /// <summary>
    /// Each field pairs with a lowercase public property of the same name; the handle type sets the
    /// value type returned, such as eClientPlatform for _platform and DAG_date for _lastConn.
    /// </summary>
    DAGproperty_DAG_boolean _valid;
    DAGproperty_eClientPlatform _platform;
    DAGproperty_DAG_integer _featuref;
    DAGproperty_DAG_integer _optionf;
    DAGproperty_DAG_integer _statusf;
    DAGproperty_DAG_integer _priority;
    DAGproperty_DAG_integer _speed;
    DAGproperty_DAG_integer _tzinfo;
    DAGproperty_DAG_integer _ckoffset;
    DAGproperty_DAG_integer _echoTime;
    DAGproperty_DAG_integer _connTime;
    DAGproperty_DAG_integer _idleTime;
    DAGproperty_DAG_integer _rsrv2;
    DAGproperty_DAG_date _lastConn;
    DAGproperty_DAG_string _serNo;
    DAGproperty_DAG_string _resAddr;
    DAGproperty_DAG_string _activity;
    DAGproperty_DAG_string _name;
    DAGproperty_DAG_string _reserver;
    DAGproperty_DAG_string _opname;
    DAGproperty_DAG_string _versname;
    DAGproperty_DAG_string _hardware;
    DAGproperty_DAG_string _software;

    public DAG_boolean valid
    {
      get { return (DAG_boolean)(_valid); }
      set { _valid._Set(value); }    }

    public eClientPlatform platform
    {
      // The enum-typed property follows the same cast-on-read and _Set-on-write pattern as the DAG
      // value properties.
      get { return (eClientPlatform)(_platform); }
      set { _platform._Set(value); }    }

    public DAG_integer featuref
    {
      get { return (DAG_integer)(_featuref); }
      set { _featuref._Set(value); }    }

    public DAG_integer optionf
    {
      get { return (DAG_integer)(_optionf); }
      set { _optionf._Set(value); }    }

    public DAG_integer statusf
    {
      get { return (DAG_integer)(_statusf); }
      set { _statusf._Set(value); }    }

    public DAG_integer priority
    {
      get { return (DAG_integer)(_priority); }
      set { _priority._Set(value); }    }

    public DAG_integer speed
    {
      get { return (DAG_integer)(_speed); }
      set { _speed._Set(value); }    }

    public DAG_integer tzinfo
    {
      get { return (DAG_integer)(_tzinfo); }
      set { _tzinfo._Set(value); }    }

    public DAG_integer ckoffset
    {
      get { return (DAG_integer)(_ckoffset); }
      set { _ckoffset._Set(value); }    }

    public DAG_integer echoTime
    {
      get { return (DAG_integer)(_echoTime); }
      set { _echoTime._Set(value); }    }

    public DAG_integer connTime
    {
      get { return (DAG_integer)(_connTime); }
      set { _connTime._Set(value); }    }

    public DAG_integer idleTime
    {
      get { return (DAG_integer)(_idleTime); }
      set { _idleTime._Set(value); }    }

    public DAG_integer rsrv2
    {
      get { return (DAG_integer)(_rsrv2); }
      set { _rsrv2._Set(value); }    }

    public DAG_date lastConn
    {
      get { return (DAG_date)(_lastConn); }
      set { _lastConn._Set(value); }    }

    public DAG_string serNo
    {
      get { return (DAG_string)(_serNo); }
      set { _serNo._Set(value); }    }

    public DAG_string resAddr
    {
      get { return (DAG_string)(_resAddr); }
      set { _resAddr._Set(value); }    }

    public DAG_string activity
    {
      get { return (DAG_string)(_activity); }
      set { _activity._Set(value); }    }

    public DAG_string name
    {
      get { return (DAG_string)(_name); }
      set { _name._Set(value); }    }

    public DAG_string reserver
    {
      get { return (DAG_string)(_reserver); }
      set { _reserver._Set(value); }    }

    public DAG_string opname
    {
      get { return (DAG_string)(_opname); }
      set { _opname._Set(value); }    }

    public DAG_string versname
    {
      get { return (DAG_string)(_versname); }
      set { _versname._Set(value); }    }

    public DAG_string hardware
    {
      get { return (DAG_string)(_hardware); }
      set { _hardware._Set(value); }    }

    public DAG_string software
    {
      get { return (DAG_string)(_software); }
      set { _software._Set(value); }    }

    public RClientInfo(DAGfieldref _parRef, int _link, int _typeID): 
      base(_parRef, _link, _typeID)
    {
        // IDs run from -1242 to -1264 in field order, one per handle; adding a property needs a
        // field, a public accessor and a line here, or the new setter meets a null handle.
        _valid = new DAGproperty_DAG_boolean(_self, -1242);
        _platform = new DAGproperty_eClientPlatform(_self, -1243);
        _featuref = new DAGproperty_DAG_integer(_self, -1244);
        _optionf = new DAGproperty_DAG_integer(_self, -1245);
        _statusf = new DAGproperty_DAG_integer(_self, -1246);
        _priority = new DAGproperty_DAG_integer(_self, -1247);
        _speed = new DAGproperty_DAG_integer(_self, -1248);
        _tzinfo = new DAGproperty_DAG_integer(_self, -1249);
        _ckoffset = new DAGproperty_DAG_integer(_self, -1250);
        _echoTime = new DAGproperty_DAG_integer(_self, -1251);
        _connTime = new DAGproperty_DAG_integer(_self, -1252);
        _idleTime = new DAGproperty_DAG_integer(_self, -1253);
        _rsrv2 = new DAGproperty_DAG_integer(_self, -1254);
        _lastConn = new DAGproperty_DAG_date(_self, -1255);
        _serNo = new DAGproperty_DAG_string(_self, -1256);
        _resAddr = new DAGproperty_DAG_string(_self, -1257);
        _activity = new DAGproperty_DAG_string(_self, -1258);
        _name = new DAGproperty_DAG_string(_self, -1259);
        _reserver = new DAGproperty_DAG_string(_self, -1260);
        _opname = new DAGproperty_DAG_string(_self, -1261);
        _versname = new DAGproperty_DAG_string(_self, -1262);
        _hardware = new DAGproperty_DAG_string(_self, -1263);
        _software = new DAGproperty_DAG_string(_self, -1264);
    }

    /// <summary>
    /// Supplies 1241 as the type ID when the caller does not pass one.
    /// </summary>
    public RClientInfo(DAGfieldref _parRef, int _link): this(_parRef,_link, 1241)
    {}

    /// <summary>
    /// Same remote assignment pattern as RObject._Set, typed to RClientInfo so only proxies of this
    /// class can be passed.
    /// </summary>
    public void _Set(RClientInfo _rhs)    // assignment
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_assign(this,_rhs);
      _call.CallVoid();
    }
}

/// <summary>
/// A volume proxy that adds size, state and identity properties to RObject, plus three remote
/// calls.
/// </summary>
internal class RVolume: RObject
{
    DAGproperty_DAG_integer _TotalSize;
    DAGproperty_DAG_integer _FreeSpace;
    DAGproperty_DAG_boolean _Removable;
    DAGproperty_DAG_integer _UsePercent;
    DAGproperty_DAG_string _DupePath;
    DAGproperty_DAG_boolean _SystemVolume;
    DAGproperty_DAG_boolean _Offline;
    DAGproperty_DAG_string _UniqueID;
    DAGproperty_DAG_boolean _Compress;
    DAGproperty_DAG_boolean _NetworkShare;
    /// <summary>
    /// Declares its own _Name beside the one inherited from RObject, so an RVolume holds two
    /// distinct name handles bound to different IDs.
    /// </summary>
    DAGproperty_DAG_string _Name;

    public DAG_integer TotalSize
    {
      get { return (DAG_integer)(_TotalSize); }
      set { _TotalSize._Set(value); }    }

    public DAG_integer FreeSpace
    {
      get { return (DAG_integer)(_FreeSpace); }
      set { _FreeSpace._Set(value); }    }

    public DAG_boolean Removable
    {
      get { return (DAG_boolean)(_Removable); }
      set { _Removable._Set(value); }    }

    public DAG_integer UsePercent
    {
      get { return (DAG_integer)(_UsePercent); }
      set { _UsePercent._Set(value); }    }

    public DAG_string DupePath
    {
      get { return (DAG_string)(_DupePath); }
      set { _DupePath._Set(value); }    }

    public DAG_boolean SystemVolume
    {
      get { return (DAG_boolean)(_SystemVolume); }
      set { _SystemVolume._Set(value); }    }

    public DAG_boolean Offline
    {
      get { return (DAG_boolean)(_Offline); }
      set { _Offline._Set(value); }    }

    public DAG_string UniqueID
    {
      get { return (DAG_string)(_UniqueID); }
      set { _UniqueID._Set(value); }    }

    public DAG_boolean Compress
    {
      get { return (DAG_boolean)(_Compress); }
      set { _Compress._Set(value); }    }

    public DAG_boolean NetworkShare
    {
      get { return (DAG_boolean)(_NetworkShare); }
      set { _NetworkShare._Set(value); }    }

    /// <summary>
    /// Hides RObject.Name: a reference typed as RVolume reaches the -1276 handle, while the same
    /// object seen as RObject reaches the inherited -1216 handle.
    /// </summary>
    public DAG_string Name
    {
      get { return (DAG_string)(_Name); }
      set { _Name._Set(value); }    }

    /// <summary>
    /// RObject's constructor runs first and builds ChangeCounter and the inherited Name before the
    /// eleven volume handles below are made.
    /// </summary>
    public RVolume(DAGfieldref _parRef, int _link, int _typeID): 
      base(_parRef, _link, _typeID)
    {
        _TotalSize = new DAGproperty_DAG_integer(_self, -1266);
        _FreeSpace = new DAGproperty_DAG_integer(_self, -1267);
        _Removable = new DAGproperty_DAG_boolean(_self, -1268);
        _UsePercent = new DAGproperty_DAG_integer(_self, -1269);
        _DupePath = new DAGproperty_DAG_string(_self, -1270);
        _SystemVolume = new DAGproperty_DAG_boolean(_self, -1271);
        _Offline = new DAGproperty_DAG_boolean(_self, -1272);
        _UniqueID = new DAGproperty_DAG_string(_self, -1273);
        _Compress = new DAGproperty_DAG_boolean(_self, -1274);
        _NetworkShare = new DAGproperty_DAG_boolean(_self, -1275);
        _Name = new DAGproperty_DAG_string(_self, -1276);
    }

    /// <summary>
    /// Supplies 1265 as the type ID, the element type that RTreeObject.GetSelectedVolumes decodes.
    /// </summary>
    public RVolume(DAGfieldref _parRef, int _link): this(_parRef,_link, 1265)
    {}

    public void _Set(RVolume _rhs)    // assignment
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_assign(this,_rhs);
      _call.CallVoid();
    }

    /// <summary>
    /// Takes no arguments and returns nothing, so the method is encoded with a count of 0 and sent
    /// with CallVoid.
    /// </summary>
    public void Recatalog() 
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1277,0);
      _call.CallVoid();
    }

    public void UpdateBackups(DAG_string name) 
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      // Count 1 matches the single argument encoded at index 0 on the next line.
      _f.Encode_method_start(this,1279,1);
      DAG_string._encode(_f.Encode_valarg_start(0),name);
      _call.CallVoid();
    }

    /// <summary>
    /// Both strings are encoded in parameter order at indices 0 and 1, then the call waits with
    /// CallSync for an integer result.
    /// </summary>
    public DAG_integer Access(DAG_string user, DAG_string password) 
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1282,2);
      DAG_string._encode(_f.Encode_valarg_start(0),user);
      DAG_string._encode(_f.Encode_valarg_start(1),password);
      DAGdeformatter_client _d = _call.CallSync();
      DAG_integer _rslt;
      // Integer results are decoded with 2 here and in SelectedCount, just as boolean results use
      // 1 elsewhere in this file.
      DAG_integer._decode(_d.Decode_valresult_start(2), out _rslt);
      return _rslt;
    }
}

/// <summary>
/// Proxy for a running unit of work that adds progress and location properties to RObject, with
/// calls to stop it and to read its kind.
/// </summary>
internal class RExecutionUnit: RObject
{
    DAGproperty_DAG_boolean _Executing;
    DAGproperty_DAG_duration _RemainingTime;
    DAGproperty_DAG_integer _PercentComplete;
    DAGproperty_DAG_integer _TotalFiles;
    DAGproperty_DAG_integer _RemainingFiles;
    DAGproperty_DAG_integer _TotalBytes;
    DAGproperty_DAG_integer _RemainingBytes;
    DAGproperty_DAG_string _CurrentFile;
    DAGproperty_DAG_string _CurrentTask;
    DAGproperty_DAG_boolean _Verifying;
    DAGproperty_DAG_string _Source;
    DAGproperty_DAG_string _Dest;
    DAGproperty_DAG_integer _HistId;

    public DAG_boolean Executing
    {
      get { return (DAG_boolean)(_Executing); }
      set { _Executing._Set(value); }    }

    public DAG_duration RemainingTime
    {
      get { return (DAG_duration)(_RemainingTime); }
      set { _RemainingTime._Set(value); }    }

    public DAG_integer PercentComplete
    {
      get { return (DAG_integer)(_PercentComplete); }
      set { _PercentComplete._Set(value); }    }

    public DAG_integer TotalFiles
    {
      get { return (DAG_integer)(_TotalFiles); }
      set { _TotalFiles._Set(value); }    }

    public DAG_integer RemainingFiles
    {
      get { return (DAG_integer)(_RemainingFiles); }
      set { _RemainingFiles._Set(value); }    }

    public DAG_integer TotalBytes
    {
      get { return (DAG_integer)(_TotalBytes); }
      set { _TotalBytes._Set(value); }    }

    public DAG_integer RemainingBytes
    {
      get { return (DAG_integer)(_RemainingBytes); }
      set { _RemainingBytes._Set(value); }    }

    public DAG_string CurrentFile
    {
      get { return (DAG_string)(_CurrentFile); }
      set { _CurrentFile._Set(value); }    }

    public DAG_string CurrentTask
    {
      get { return (DAG_string)(_CurrentTask); }
      set { _CurrentTask._Set(value); }    }

    public DAG_boolean Verifying
    {
      get { return (DAG_boolean)(_Verifying); }
      set { _Verifying._Set(value); }    }

    public DAG_string Source
    {
      get { return (DAG_string)(_Source); }
      set { _Source._Set(value); }    }

    public DAG_string Dest
    {
      get { return (DAG_string)(_Dest); }
      set { _Dest._Set(value); }    }

    public DAG_integer HistId
    {
      get { return (DAG_integer)(_HistId); }
      set { _HistId._Set(value); }    }

    public RExecutionUnit(DAGfieldref _parRef, int _link, int _typeID): 
      base(_parRef, _link, _typeID)
    {
        // The IDs skip from -1300 to -1305, so they cannot be worked out by counting fields; each
        // must be taken as written.
        _Executing = new DAGproperty_DAG_boolean(_self, -1292);
        _RemainingTime = new DAGproperty_DAG_duration(_self, -1293);
        _PercentComplete = new DAGproperty_DAG_integer(_self, -1294);
        _TotalFiles = new DAGproperty_DAG_integer(_self, -1295);
        _RemainingFiles = new DAGproperty_DAG_integer(_self, -1296);
        _TotalBytes = new DAGproperty_DAG_integer(_self, -1297);
        _RemainingBytes = new DAGproperty_DAG_integer(_self, -1298);
        _CurrentFile = new DAGproperty_DAG_string(_self, -1299);
        _CurrentTask = new DAGproperty_DAG_string(_self, -1300);
        _Verifying = new DAGproperty_DAG_boolean(_self, -1305);
        _Source = new DAGproperty_DAG_string(_self, -1306);
        _Dest = new DAGproperty_DAG_string(_self, -1307);
        _HistId = new DAGproperty_DAG_integer(_self, -1308);
    }

    public RExecutionUnit(DAGfieldref _parRef, int _link): this(_parRef,_link, 1291)
    {}

    public void _Set(RExecutionUnit _rhs)    // assignment
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_assign(this,_rhs);
      _call.CallVoid();
    }

    /// <summary>
    /// Encoded with no arguments and sent with CallVoid, so nothing comes back to show whether the
    /// remote side stopped.
    /// </summary>
    public void Stop() 
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1301,0);
      _call.CallVoid();
    }

    public ExecutionType GetExecutionType() 
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1303,0);
      DAGdeformatter_client _d = _call.CallSync();
      ExecutionType _rslt;
      // The ExecutionType result is read with its own _decode, passing 1286 to open the result
      // value.
      ExecutionType._decode(_d.Decode_valresult_start(1286), out _rslt);
      return _rslt;
    }
}

/// <summary>
/// Proxy for a past run that adds timing, count, log and disk state properties to RObject and no
/// calls of its own beyond assignment.
/// </summary>
internal class RExecutionHistory: RObject
{
    DAGproperty_DAG_date _ExecutionTime;
    DAGproperty_DAG_integer _NumErrors;
    DAGproperty_DAG_integer _NumWarnings;
    DAGproperty_DAG_string _OperationLog;
    DAGproperty_DAG_boolean _DiskFull;
    DAGproperty_DAG_boolean _DiskInUse;

    public DAG_date ExecutionTime
    {
      get { return (DAG_date)(_ExecutionTime); }
      set { _ExecutionTime._Set(value); }    }

    public DAG_integer NumErrors
    {
      get { return (DAG_integer)(_NumErrors); }
      set { _NumErrors._Set(value); }    }

    public DAG_integer NumWarnings
    {
      get { return (DAG_integer)(_NumWarnings); }
      set { _NumWarnings._Set(value); }    }

    public DAG_string OperationLog
    {
      get { return (DAG_string)(_OperationLog); }
      set { _OperationLog._Set(value); }    }

    public DAG_boolean DiskFull
    {
      get { return (DAG_boolean)(_DiskFull); }
      set { _DiskFull._Set(value); }    }

    public DAG_boolean DiskInUse
    {
      get { return (DAG_boolean)(_DiskInUse); }
      set { _DiskInUse._Set(value); }    }

    public RExecutionHistory(DAGfieldref _parRef, int _link, int _typeID): 
      base(_parRef, _link, _typeID)
    {
        // Built after RObject's handles, with IDs -1310 to -1315 in field order.
        _ExecutionTime = new DAGproperty_DAG_date(_self, -1310);
        _NumErrors = new DAGproperty_DAG_integer(_self, -1311);
        _NumWarnings = new DAGproperty_DAG_integer(_self, -1312);
        _OperationLog = new DAGproperty_DAG_string(_self, -1313);
        _DiskFull = new DAGproperty_DAG_boolean(_self, -1314);
        _DiskInUse = new DAGproperty_DAG_boolean(_self, -1315);
    }

    public RExecutionHistory(DAGfieldref _parRef, int _link): this(_parRef,_link, 1309)
    {}

    public void _Set(RExecutionHistory _rhs)    // assignment
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_assign(this,_rhs);
      _call.CallVoid();
    }
}

/// <summary>
/// Tree entry point with no properties of its own; the constructor body is empty and all work goes
/// through the remote calls below.
/// </summary>
internal class RTreeObject: DAGproxy
{
    public RTreeObject(DAGfieldref _parRef, int _link, int _typeID): 
      base(_parRef, _link, _typeID)
    {
    }

    public RTreeObject(DAGfieldref _parRef, int _link): this(_parRef,_link, 1337)
    {}

    public void _Set(RTreeObject _rhs)    // assignment
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_assign(this,_rhs);
      _call.CallVoid();
    }

    /// <summary>
    /// Returns null when the reference does not resolve to an RTreeFolder; the five other folder
    /// getters below share this exact shape and differ only in method number.
    /// </summary>
    public RTreeFolder GetRoot()   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1338,0);
      DAGdeformatter_client _d = _call.CallSync();
      RTreeFolder _rslt = _call.ResolveObjectRef(_d.Decode_refresult()) as RTreeFolder;
      return _rslt;
    }

    public RTreeFolder GetDesktop()   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1340,0);
      DAGdeformatter_client _d = _call.CallSync();
      RTreeFolder _rslt = _call.ResolveObjectRef(_d.Decode_refresult()) as RTreeFolder;
      return _rslt;
    }

    public RTreeFolder GetMyDocuments()   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1342,0);
      DAGdeformatter_client _d = _call.CallSync();
      RTreeFolder _rslt = _call.ResolveObjectRef(_d.Decode_refresult()) as RTreeFolder;
      return _rslt;
    }

    public RTreeFolder GetRealDesktop()   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1344,0);
      DAGdeformatter_client _d = _call.CallSync();
      RTreeFolder _rslt = _call.ResolveObjectRef(_d.Decode_refresult()) as RTreeFolder;
      return _rslt;
    }

    public RTreeFolder GetRealMyDocuments()   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1346,0);
      DAGdeformatter_client _d = _call.CallSync();
      RTreeFolder _rslt = _call.ResolveObjectRef(_d.Decode_refresult()) as RTreeFolder;
      return _rslt;
    }

    public RTreeFolder GetMyComputer()   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1348,0);
      DAGdeformatter_client _d = _call.CallSync();
      RTreeFolder _rslt = _call.ResolveObjectRef(_d.Decode_refresult()) as RTreeFolder;
      return _rslt;
    }

    /// <summary>
    /// Decodes an array whose element type ID is 1265, the same number RVolume's short constructor
    /// uses.
    /// </summary>
    public RVolume[] GetSelectedVolumes()   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1350,0);
      DAGdeformatter_client _d = _call.CallSync();
      RVolume[] _rslt;
      DAGvalueArrays._decode(_self.Client(), _d.Decode_valresult_start(1265), out _rslt);
      return _rslt;
    }

    /// <summary>
    /// The result is cast to RTreeNode, so a resolved RTreeFolder still comes back typed as its
    /// base; callers test with is or as to reach folder members.
    /// </summary>
    public RTreeNode Find(DAG_string search)   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1352,1);
      DAG_string._encode(_f.Encode_valarg_start(0),search);
      DAGdeformatter_client _d = _call.CallSync();
      RTreeNode _rslt = _call.ResolveObjectRef(_d.Decode_refresult()) as RTreeNode;
      return _rslt;
    }

    /// <summary>
    /// Two strings are encoded at indices 0 and 1 and nothing is returned; the count 2 in
    /// Encode_method_start must stay in step with them.
    /// </summary>
    public void Compare(DAG_string client, DAG_string destination) 
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1355,2);
      DAG_string._encode(_f.Encode_valarg_start(0),client);
      DAG_string._encode(_f.Encode_valarg_start(1),destination);
      _call.CallVoid();
    }

    public void ResetSelections(RScriptCategory category) 
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1359,1);
      // The category is encoded by RScriptCategory's own _encode into argument slot 0.
      RScriptCategory._encode(_f.Encode_valarg_start(0),category);
      _call.CallVoid();
    }

    public DAG_boolean GetSystemStateSelected()   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1362,0);
      DAGdeformatter_client _d = _call.CallSync();
      DAG_boolean _rslt;
      // Decodes with 1, the value used for every boolean result in this file.
      DAG_boolean._decode(_d.Decode_valresult_start(1), out _rslt);
      return _rslt;
    }

    /// <summary>
    /// No arguments and no result; nothing in this class tracks whether Release has been called, so
    /// later calls still build requests as usual.
    /// </summary>
    public void Release() 
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1364,0);
      _call.CallVoid();
    }

    public RTreeFolder[] CreateRTreeFolderArray()   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1366,0);
      DAGdeformatter_client _d = _call.CallSync();
      RTreeFolder[] _rslt;
      // The element type ID 1398 matches RTreeFolder's short constructor, so the decoded elements
      // are folder proxies.
      DAGvalueArrays._decode(_self.Client(), _d.Decode_valresult_start(1398), out _rslt);
      return _rslt;
    }

    public RTreeObject[] CreateTreeObjectArray()   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1368,0);
      DAGdeformatter_client _d = _call.CallSync();
      RTreeObject[] _rslt;
      // Uses 1337, RTreeObject's own type ID, for the elements of the returned array.
      DAGvalueArrays._decode(_self.Client(), _d.Decode_valresult_start(1337), out _rslt);
      return _rslt;
    }

    public DAG_integer SelectedCount()   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1370,0);
      DAGdeformatter_client _d = _call.CallSync();
      DAG_integer _rslt;
      // Integer count decoded with 2, as in RVolume.Access.
      DAG_integer._decode(_d.Decode_valresult_start(2), out _rslt);
      return _rslt;
    }

    public void SelectSysApps() 
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1372,0);
      _call.CallVoid();
    }

    /// <summary>
    /// Same shape as GetRoot, using method number 1374.
    /// </summary>
    public RTreeFolder GetMyNetworkPlaces()   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1374,0);
      DAGdeformatter_client _d = _call.CallSync();
      RTreeFolder _rslt = _call.ResolveObjectRef(_d.Decode_refresult()) as RTreeFolder;
      return _rslt;
    }
}

/// <summary>
/// Proxy for one entry in the tree that RTreeObject serves, with name, depth, selection, match and
/// path properties and calls to reach its tree and parent.
/// </summary>
internal class RTreeNode: DAGproxy
{
    DAGproperty_DAG_string _Name;
    DAGproperty_DAG_integer _Depth;
    DAGproperty_DAG_boolean _Selected;
    DAGproperty_DAG_boolean _Match;
    DAGproperty_DAG_string _Path;
    DAGproperty_DAG_string _VirtualPath;

    public DAG_string Name
    {
      get { return (DAG_string)(_Name); }
      set { _Name._Set(value); }    }

    public DAG_integer Depth
    {
      get { return (DAG_integer)(_Depth); }
      set { _Depth._Set(value); }    }

    public DAG_boolean Selected
    {
      get { return (DAG_boolean)(_Selected); }
      set { _Selected._Set(value); }    }

    public DAG_boolean Match
    {
      get { return (DAG_boolean)(_Match); }
      set { _Match._Set(value); }    }

    public DAG_string Path
    {
      get { return (DAG_string)(_Path); }
      set { _Path._Set(value); }    }

    public DAG_string VirtualPath
    {
      get { return (DAG_string)(_VirtualPath); }
      set { _VirtualPath._Set(value); }    }

    public RTreeNode(DAGfieldref _parRef, int _link, int _typeID): 
      base(_parRef, _link, _typeID)
    {
        // Handles use IDs -1381 to -1386 in field order; RTreeFolder's constructor adds its own
        // after these.
        _Name = new DAGproperty_DAG_string(_self, -1381);
        _Depth = new DAGproperty_DAG_integer(_self, -1382);
        _Selected = new DAGproperty_DAG_boolean(_self, -1383);
        _Match = new DAGproperty_DAG_boolean(_self, -1384);
        _Path = new DAGproperty_DAG_string(_self, -1385);
        _VirtualPath = new DAGproperty_DAG_string(_self, -1386);
    }

    /// <summary>
    /// Supplies 1376 as the type ID, the element type RTreeFolder.GetChildNodes decodes.
    /// </summary>
    public RTreeNode(DAGfieldref _parRef, int _link): this(_parRef,_link, 1376)
    {}

    public void _Set(RTreeNode _rhs)    // assignment
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_assign(this,_rhs);
      _call.CallVoid();
    }

    /// <summary>
    /// Resolves back to the owning RTreeObject; as gives null if the reference resolves to anything
    /// else.
    /// </summary>
    public RTreeObject GetTree()   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1377,0);
      DAGdeformatter_client _d = _call.CallSync();
      RTreeObject _rslt = _call.ResolveObjectRef(_d.Decode_refresult()) as RTreeObject;
      return _rslt;
    }

    public RTreeNode GetParent()    // possibly null
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1379,0);
      DAGdeformatter_client _d = _call.CallSync();
      // Beyond the null the remote side may send, as also yields null for a parent that does not
      // resolve to an RTreeNode.
      RTreeNode _rslt = _call.ResolveObjectRef(_d.Decode_refresult()) as RTreeNode;
      return _rslt;
    }
}

/// <summary>
/// Folder node that adds three flags to RTreeNode and calls to list children and test access.
/// </summary>
internal class RTreeFolder: RTreeNode
{
    DAGproperty_DAG_boolean _Partial;
    DAGproperty_DAG_boolean _System;
    DAGproperty_DAG_boolean _HasConflict;

    public DAG_boolean Partial
    {
      get { return (DAG_boolean)(_Partial); }
      set { _Partial._Set(value); }    }

    public DAG_boolean System
    {
      get { return (DAG_boolean)(_System); }
      set { _System._Set(value); }    }

    public DAG_boolean HasConflict
    {
      get { return (DAG_boolean)(_HasConflict); }
      set { _HasConflict._Set(value); }    }

    public RTreeFolder(DAGfieldref _parRef, int _link, int _typeID): 
      base(_parRef, _link, _typeID)
    {
        // Runs after RTreeNode's constructor; IDs -1399, -1402 and -1403 are not contiguous and
        // must be kept as written.
        _Partial = new DAGproperty_DAG_boolean(_self, -1399);
        _System = new DAGproperty_DAG_boolean(_self, -1402);
        _HasConflict = new DAGproperty_DAG_boolean(_self, -1403);
    }

    /// <summary>
    /// Supplies 1398 as the type ID, matching RTreeObject.CreateRTreeFolderArray.
    /// </summary>
    public RTreeFolder(DAGfieldref _parRef, int _link): this(_parRef,_link, 1398)
    {}

    public void _Set(RTreeFolder _rhs)    // assignment
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_assign(this,_rhs);
      _call.CallVoid();
    }

    public RTreeNode[] GetChildNodes() 
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1400,0);
      DAGdeformatter_client _d = _call.CallSync();
      RTreeNode[] _rslt;
      // Elements are decoded with type ID 1376 and typed as RTreeNode, so a child that is a folder
      // needs a cast to RTreeFolder for its folder members.
      DAGvalueArrays._decode(_self.Client(), _d.Decode_valresult_start(1376), out _rslt);
      return _rslt;
    }

    /// <summary>
    /// Username and password are encoded at indices 0 and 1 under count 2, and the boolean answer
    /// is decoded with 1 after CallSync returns.
    /// </summary>
    public DAG_boolean IsAccessible(DAG_string username, DAG_string password)   
    {
      DAGrequest _call = new DAGrequest(_self.Client());
      DAGformatter_client _f = _call.Formatter();
      _f.Encode_method_start(this,1404,2);
      DAG_string._encode(_f.Encode_valarg_start(0),username);
      DAG_string._encode(_f.Encode_valarg_start(1),password);
      DAGdeformatter_client _d = _call.CallSync();
      DAG_boolean _rslt;
      DAG_boolean._decode(_d.Decode_valresult_start(1), out _rslt);
      return _rslt;
    }
}
} // namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG
