/*
 * Exposes one remote session as a typed proxy, where every property and method becomes a request
 * sent through the client reached from _self. Properties are backed by holder fields that the
 * constructor binds to this proxy, each with a fixed negative ID. Reads cast the holder to its
 * value type, and writes go through the holder's _Set. Each method builds a fresh DAGrequest,
 * writes a method-start header carrying a method ID and an argument count, and encodes each
 * argument at its position index. It then either sends with CallVoid, or sends with CallSync and
 * decodes exactly one result. Results are either values decoded in place, or references that the
 * request resolves into proxy objects. The methods keep no state between calls beyond the client
 * and this proxy's own reference, and none of them depends on another being called first.
 */
using PrivaVia.DAGns_rdagacc_api_client;
using PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG;

namespace PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG
{
    /// <summary>
    /// Proxy for a single remote session; _self and the client link come from DAGproxy, which the
    /// constructors fill through base before any holder is bound.
    /// </summary>
    class RSession : DAGproxy
    {
        /// <summary>
        /// Seven day-name string holders, bound in the constructor to IDs -1030 through -1036 in
        /// Sunday-to-Saturday order.
        /// </summary>
        private DAGproperty_DAG_string _DOWSunday;
        private DAGproperty_DAG_string _DOWMonday;
        private DAGproperty_DAG_string _DOWTuesday;
        private DAGproperty_DAG_string _DOWWednesday;
        private DAGproperty_DAG_string _DOWThursday;
        private DAGproperty_DAG_string _DOWFriday;
        private DAGproperty_DAG_string _DOWSaturday;
        /// <summary>
        /// Seven selector string holders, bound to the consecutive IDs -1037 through -1043.
        /// </summary>
        private DAGproperty_DAG_string _SelSystemAndApplications;
        private DAGproperty_DAG_string _SelPictures;
        private DAGproperty_DAG_string _SelMusic;
        private DAGproperty_DAG_string _SelMovies;
        private DAGproperty_DAG_string _SelOfficeDocuments;
        private DAGproperty_DAG_string _SelAllOtherFiles;
        private DAGproperty_DAG_string _SelAllFiles;
        private DAGproperty_DAG_string _Desktop;
        /// <summary>
        /// Boolean holders; their properties read by casting to DAG_boolean, like the string ones.
        /// </summary>
        private DAGproperty_DAG_boolean _Backup;
        private DAGproperty_DAG_boolean _MozyEnabled;
        /// <summary>
        /// Array-valued holders; unlike the scalar holders, their public properties hand out the
        /// holder object itself rather than a converted value.
        /// </summary>
        private DAGproperty_1d_DAG_string _BackupSelectors;
        private DAGproperty_1d_DAG_string _BackupScheduleDays;
        /// <summary>
        /// Date holders pair with the day lists above; for example, BackupScheduleDays and
        /// BackupScheduleTime are separate properties with IDs -1061 and -1062.
        /// </summary>
        private DAGproperty_DAG_date _BackupScheduleTime;
        private DAGproperty_1d_DAG_string _DupeSelectors;
        private DAGproperty_1d_DAG_string _DupeScheduleDays;
        private DAGproperty_DAG_date _DupeScheduleTime;
        private DAGproperty_1d_DAG_string _MozySelectors;
        private DAGproperty_DAG_boolean _AutomaticScheduled;
        private DAGproperty_DAG_date _LastBackup;
        private DAGproperty_DAG_boolean _Deferred;
        /// <summary>
        /// The only integer-valued holder in this class, bound to ID -1107.
        /// </summary>
        private DAGproperty_DAG_integer _NumRestorePoints;
        private DAGproperty_DAG_date _NextBackup;
        private DAGproperty_DAG_date _LastBackupCheck;
        /// <summary>
        /// Registration and licence holders; their IDs run from -1139 to -1145, then jump to -1205
        /// and -1206 for the last two.
        /// </summary>
        private DAGproperty_DAG_boolean _IsRegistered;
        private DAGproperty_DAG_date _LastRegisterCheck;
        private DAGproperty_DAG_string _LicenseCode;
        private DAGproperty_DAG_date _LicenseExpiresOn;
        private DAGproperty_DAG_boolean _LicenseViolated;
        private DAGproperty_DAG_date _LicenseExpiresCheck;

        /// <summary>
        /// Reading casts the holder to DAG_string, which yields the value it carries. Writing
        /// passes the new value to the holder's _Set, so the field keeps the same holder and only
        /// its content changes. Every scalar property below follows this pattern with its own value
        /// type.
        /// </summary>
        public DAG_string DOWSunday {get{return (DAG_string)_DOWSunday;} set{_DOWSunday._Set(value);} }
        public DAG_string DOWMonday {get{return (DAG_string)_DOWMonday;} set{_DOWMonday._Set(value);} }
        public DAG_string DOWTuesday {get{return (DAG_string)_DOWTuesday;} set{_DOWTuesday._Set(value);} }
        public DAG_string DOWWednesday {get{return (DAG_string)_DOWWednesday;} set{_DOWWednesday._Set(value);} }
        public DAG_string DOWThursday {get{return (DAG_string)_DOWThursday;} set{_DOWThursday._Set(value);} }
        public DAG_string DOWFriday {get{return (DAG_string)_DOWFriday;} set{_DOWFriday._Set(value);} }
        public DAG_string DOWSaturday {get{return (DAG_string)_DOWSaturday;} set{_DOWSaturday._Set(value);} }
        public DAG_string SelSystemAndApplications {get{return (DAG_string)_SelSystemAndApplications;} set{_SelSystemAndApplications._Set(value);} }
        public DAG_string SelPictures {get{return (DAG_string)_SelPictures;} set{_SelPictures._Set(value);} }
        public DAG_string SelMusic {get{return (DAG_string)_SelMusic;} set{_SelMusic._Set(value);} }
        public DAG_string SelMovies {get{return (DAG_string)_SelMovies;} set{_SelMovies._Set(value);} }
        public DAG_string SelOfficeDocuments {get{return (DAG_string)_SelOfficeDocuments;} set{_SelOfficeDocuments._Set(value);} }
        public DAG_string SelAllOtherFiles {get{return (DAG_string)_SelAllOtherFiles;} set{_SelAllOtherFiles._Set(value);} }
        public DAG_string SelAllFiles {get{return (DAG_string)_SelAllFiles;} set{_SelAllFiles._Set(value);} }
        public DAG_string Desktop {get{return (DAG_string)_Desktop;} set{_Desktop._Set(value);} }
        /// <summary>
        /// Boolean property with the same cast-on-read and _Set-on-write shape as the string ones.
        /// </summary>
        public DAG_boolean Backup {get{return (DAG_boolean)_Backup;} set{_Backup._Set(value);} }
        public DAG_boolean MozyEnabled {get{return (DAG_boolean)_MozyEnabled;} set{_MozyEnabled._Set(value);} }
        /// <summary>
        /// A read returns the DAGproperty_1d_DAG_string holder, not a DAG_string[]. A write casts
        /// the assigned holder to DAG_string[] before calling _Set, so callers deal in holders on
        /// both the get and the set side.
        /// </summary>
        public DAGproperty_1d_DAG_string BackupSelectors {get{return _BackupSelectors;} set{_BackupSelectors._Set((DAG_string[])value);} }
        public DAGproperty_1d_DAG_string BackupScheduleDays {get{return _BackupScheduleDays;} set{_BackupScheduleDays._Set((DAG_string[])value);} }
        /// <summary>
        /// Date property; the value is read by casting the holder to DAG_date.
        /// </summary>
        public DAG_date BackupScheduleTime {get{return (DAG_date)_BackupScheduleTime;} set{_BackupScheduleTime._Set(value);} }
        /// <summary>
        /// Same holder-in, holder-out shape as BackupSelectors, applied to the duplication selector
        /// list.
        /// </summary>
        public DAGproperty_1d_DAG_string DupeSelectors {get{return _DupeSelectors;} set{_DupeSelectors._Set((DAG_string[])value);} }
        public DAGproperty_1d_DAG_string DupeScheduleDays {get{return _DupeScheduleDays;} set{_DupeScheduleDays._Set((DAG_string[])value);} }
        public DAG_date DupeScheduleTime {get{return (DAG_date)_DupeScheduleTime;} set{_DupeScheduleTime._Set(value);} }
        public DAGproperty_1d_DAG_string MozySelectors {get{return _MozySelectors;} set{_MozySelectors._Set((DAG_string[])value);} }
        public DAG_boolean AutomaticScheduled {get{return (DAG_boolean)_AutomaticScheduled;} set{_AutomaticScheduled._Set(value);} }
        public DAG_date LastBackup {get{return (DAG_date)_LastBackup;} set{_LastBackup._Set(value);} }
        public DAG_boolean Deferred {get{return (DAG_boolean)_Deferred;} set{_Deferred._Set(value);} }
        /// <summary>
        /// Integer property; the read casts the holder to DAG_integer and the write calls its _Set.
        /// </summary>
        public DAG_integer NumRestorePoints {get{return (DAG_integer)_NumRestorePoints;} set{_NumRestorePoints._Set(value);} }
        public DAG_date NextBackup {get{return (DAG_date)_NextBackup;} set{_NextBackup._Set(value);} }
        public DAG_date LastBackupCheck {get{return (DAG_date)_LastBackupCheck;} set{_LastBackupCheck._Set(value);} }
        public DAG_boolean IsRegistered {get{return (DAG_boolean)_IsRegistered;} set{_IsRegistered._Set(value);} }
        public DAG_date LastRegisterCheck {get{return (DAG_date)_LastRegisterCheck;} set{_LastRegisterCheck._Set(value);} }
        public DAG_string LicenseCode {get{return (DAG_string)_LicenseCode;} set{_LicenseCode._Set(value);} }
        public DAG_date LicenseExpiresOn {get{return (DAG_date)_LicenseExpiresOn;} set{_LicenseExpiresOn._Set(value);} }
        public DAG_boolean LicenseViolated {get{return (DAG_boolean)_LicenseViolated;} set{_LicenseViolated._Set(value);} }
        public DAG_date LicenseExpiresCheck {get{return (DAG_date)_LicenseExpiresCheck;} set{_LicenseExpiresCheck._Set(value);} }
        /// <summary>
        /// Hands the parent reference, link and type ID to DAGproxy, then binds every holder to
        /// _self with its fixed ID. The holders depend on _self being ready, so they can only be
        /// created after the base constructor has run. Each field gets a distinct ID, so a new
        /// property needs an ID not already used in this list.
        /// </summary>
        public RSession(DAGfieldref _parRef,int _link,int _typeID):base(_parRef,_link,_typeID)
        {
            _DOWSunday=new DAGproperty_DAG_string(_self,-1030);
            _DOWMonday=new DAGproperty_DAG_string(_self,-1031);
            _DOWTuesday=new DAGproperty_DAG_string(_self,-1032);
            _DOWWednesday=new DAGproperty_DAG_string(_self,-1033);
            _DOWThursday=new DAGproperty_DAG_string(_self,-1034);
            _DOWFriday=new DAGproperty_DAG_string(_self,-1035);
            _DOWSaturday=new DAGproperty_DAG_string(_self,-1036);
            _SelSystemAndApplications=new DAGproperty_DAG_string(_self,-1037);
            _SelPictures=new DAGproperty_DAG_string(_self,-1038);
            _SelMusic=new DAGproperty_DAG_string(_self,-1039);
            _SelMovies=new DAGproperty_DAG_string(_self,-1040);
            _SelOfficeDocuments=new DAGproperty_DAG_string(_self,-1041);
            _SelAllOtherFiles=new DAGproperty_DAG_string(_self,-1042);
            _SelAllFiles=new DAGproperty_DAG_string(_self,-1043);
            // The IDs skip from -1043 to -1053 here; each holder simply takes the number it is
            // given, and no ordering is derived from them.
            _Desktop=new DAGproperty_DAG_string(_self,-1053);
            _Backup=new DAGproperty_DAG_boolean(_self,-1054);
            _MozyEnabled=new DAGproperty_DAG_boolean(_self,-1055);
            // Array holders use DAGproperty_1d_DAG_string, which is why their public properties
            // differ in shape from the scalar ones.
            _BackupSelectors=new DAGproperty_1d_DAG_string(_self,-1060);
            _BackupScheduleDays=new DAGproperty_1d_DAG_string(_self,-1061);
            _BackupScheduleTime=new DAGproperty_DAG_date(_self,-1062);
            _DupeSelectors=new DAGproperty_1d_DAG_string(_self,-1067);
            _DupeScheduleDays=new DAGproperty_1d_DAG_string(_self,-1068);
            _DupeScheduleTime=new DAGproperty_DAG_date(_self,-1069);
            _MozySelectors=new DAGproperty_1d_DAG_string(_self,-1072);
            _AutomaticScheduled=new DAGproperty_DAG_boolean(_self,-1092);
            _LastBackup=new DAGproperty_DAG_date(_self,-1093);
            _Deferred=new DAGproperty_DAG_boolean(_self,-1096);
            _NumRestorePoints=new DAGproperty_DAG_integer(_self,-1107);
            _NextBackup=new DAGproperty_DAG_date(_self,-1129);
            _LastBackupCheck=new DAGproperty_DAG_date(_self,-1133);
            _IsRegistered=new DAGproperty_DAG_boolean(_self,-1139);
            _LastRegisterCheck=new DAGproperty_DAG_date(_self,-1140);
            _LicenseCode=new DAGproperty_DAG_string(_self,-1144);
            _LicenseExpiresOn=new DAGproperty_DAG_date(_self,-1145);
            _LicenseViolated=new DAGproperty_DAG_boolean(_self,-1205);
            _LicenseExpiresCheck=new DAGproperty_DAG_date(_self,-1206);
        }
        /// <summary>
        /// Shorthand constructor that supplies the fixed type ID 1018, so callers give only the
        /// parent reference and the link.
        /// </summary>
        public RSession(DAGfieldref _parRef,int _link):this(_parRef,_link,1018)
        {

        }
        /// <summary>
        /// Assigns another session proxy to this one in a single request. The formatter encodes an
        /// assignment of _rhs onto this, and CallVoid sends it without reading any reply.
        /// </summary>
        public void _Set(RSession _rhs)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAG_r.Formatter().Encode_assign(this,_rhs);
            DAG_r.CallVoid();
        }
        /// <summary>
        /// Sends method 1022 with an argument count of 0, then decodes one integer from the reply.
        /// The 2 given to Decode_valresult_start is the tag that every integer result in this class
        /// uses, just as 5 marks string results and 1 marks booleans. A new method returning one of
        /// these types keeps its tag in step with its decoder in the same way.
        /// </summary>
        public DAG_integer SessionID()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1022,0);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_integer DAG_result;
            DAG_integer._decode(DAG_a.Decode_valresult_start(2),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Same shape as SessionID, but it sends method 1024 and decodes a string using tag 5.
        /// </summary>
        public DAG_string Owner()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1024,0);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_string DAG_result;
            DAG_string._decode(DAG_a.Decode_valresult_start(5),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// No result is wanted, so CallVoid takes the place of CallSync and nothing is decoded.
        /// </summary>
        public void End()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1026,0);
            DAG_r.CallVoid();
        }
        /// <summary>
        /// Built like End, differing only in method ID 1028; it sends no arguments and reads
        /// nothing back.
        /// </summary>
        public void KeepAlive()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1028,0);
            DAG_r.CallVoid();
        }
        /// <summary>
        /// Object results are read with Decode_refresult and turned into a proxy by
        /// ResolveObjectRef. The `as` cast yields null instead of throwing when the resolved object
        /// is not an RVolume, so callers need to handle a null return.
        /// </summary>
        public RVolume GetMyComputer()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1044,0);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RVolume DAG_result=DAG_r.ResolveObjectRef(
                   DAG_a.Decode_refresult())
              as RVolume;
            return (DAG_result);
        }
        /// <summary>
        /// Decodes an array of object proxies. Unlike the scalar decoders, which take only a tag,
        /// DAGvalueArrays is given both the client and the result tag 1207.
        /// </summary>
        public RObject[] Changes()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1046,0);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RObject[] DAG_result;
            DAGvalueArrays._decode(_self.Client(),
DAG_a.Decode_valresult_start(1207),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Sends method 1048 and decodes a single string using the string tag 5.
        /// </summary>
        public DAG_string GetMyDocuments()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1048,0);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_string DAG_result;
            DAG_string._decode(DAG_a.Decode_valresult_start(5),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// With one argument, the method start carries a count of 1 and the path is written at
        /// index 0. CallVoid sends the request and no reply is decoded.
        /// </summary>
        public void SetMyDocuments(DAG_string folderPath)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1050,1);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),folderPath);
            DAG_r.CallVoid();
        }
        /// <summary>
        /// The five volume-list getters that follow all decode with tag 1265 into an RVolume array;
        /// only their method IDs differ: 1056, 1058, 1063, 1065 and 1070.
        /// </summary>
        public RVolume[] GetBackupSources()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1056,0);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RVolume[] DAG_result;
            DAGvalueArrays._decode(_self.Client(),
DAG_a.Decode_valresult_start(1265),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Same as GetBackupSources apart from method ID 1058.
        /// </summary>
        public RVolume[] GetBackupDestinations()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1058,0);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RVolume[] DAG_result;
            DAGvalueArrays._decode(_self.Client(),
DAG_a.Decode_valresult_start(1265),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Same pattern, with method ID 1063.
        /// </summary>
        public RVolume[] GetDupeSources()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1063,0);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RVolume[] DAG_result;
            DAGvalueArrays._decode(_self.Client(),
DAG_a.Decode_valresult_start(1265),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Same pattern, with method ID 1065.
        /// </summary>
        public RVolume[] GetDupeDestinations()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1065,0);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RVolume[] DAG_result;
            DAGvalueArrays._decode(_self.Client(),
DAG_a.Decode_valresult_start(1265),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Same pattern, with method ID 1070.
        /// </summary>
        public RVolume[] GetMozySources()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1070,0);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RVolume[] DAG_result;
            DAGvalueArrays._decode(_self.Client(),
DAG_a.Decode_valresult_start(1265),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Writes five arguments at indexes 0 to 4, matching the count of 5 given to
        /// Encode_method_start, then decodes a boolean reply with tag 1. The two volume lists are
        /// sent by value or by reference, depending on what the wrapper holds. The selector and day
        /// lists go through DAGbuiltinArrays as plain string arrays.
        /// </summary>
        public DAG_boolean DefineBackup(DAG_1d_RVolume sources,
              DAG_1d_RVolume destinations,DAG_string[] selectors,
              DAG_string[] scheduleDays,DAG_date scheduleTime)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1073,5);
            // When the wrapper holds an array, it is rewrapped in a new DAG_1d_RVolume and cast
            // back to RVolume[] for value encoding. When _value is null, the wrapper itself is
            // sent as a reference argument at the same index 0. So a null _value goes out as a
            // reference, not as an empty list.
            if(sources._value!=null)
                DAGvalueArrays._encode(
DAG_w.Encode_valarg_start(0),
                       (RVolume[])new DAG_1d_RVolume(
                          (RVolume[])sources._value));
            else
                DAG_w.Encode_refarg(sources,0);
            // The same value-or-reference choice applies to destinations, always at index 1.
            if(destinations._value!=null)
                DAGvalueArrays._encode(
DAG_w.Encode_valarg_start(1),
                       (RVolume[])new DAG_1d_RVolume(
                          (RVolume[])destinations._value));
            else
                DAG_w.Encode_refarg(destinations,1);
            // Selectors and schedule days are written at indexes 2 and 3. The schedule time
            // follows at index 4, the last slot of the five.
            DAGbuiltinArrays._encode(
DAG_w.Encode_valarg_start(2),selectors);
            DAGbuiltinArrays._encode(
DAG_w.Encode_valarg_start(3),scheduleDays);
            DAG_date._encode(
DAG_w.Encode_valarg_start(4),scheduleTime);
            // The request is sent only after all five arguments have been written, because
            // CallSync returns the reply reader.
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_boolean DAG_result;
            DAG_boolean._decode(DAG_a.Decode_valresult_start(1),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Works like DefineBackup, but with an extra boolean at index 2. That shifts selectors,
        /// days and time to indexes 3 to 5, for a total count of 6. It returns nothing, so it ends
        /// with CallVoid.
        /// </summary>
        public void DefineDupe(DAG_1d_RVolume sources,
              DAG_1d_RVolume destinations,DAG_boolean copyToNewFolder,
              DAG_string[] selectors,DAG_string[] scheduleDays,
              DAG_date scheduleTime)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1080,6);
            if(sources._value!=null)
                DAGvalueArrays._encode(
DAG_w.Encode_valarg_start(0),
                       (RVolume[])new DAG_1d_RVolume(
                          (RVolume[])sources._value));
            else
                DAG_w.Encode_refarg(sources,0);
            if(destinations._value!=null)
                DAGvalueArrays._encode(
DAG_w.Encode_valarg_start(1),
                       (RVolume[])new DAG_1d_RVolume(
                          (RVolume[])destinations._value));
            else
                DAG_w.Encode_refarg(destinations,1);
            // Sits between the volume lists and the selector list; moving it would change the
            // index of every later argument.
            DAG_boolean._encode(
DAG_w.Encode_valarg_start(2),copyToNewFolder);
            DAGbuiltinArrays._encode(
DAG_w.Encode_valarg_start(3),selectors);
            DAGbuiltinArrays._encode(
DAG_w.Encode_valarg_start(4),scheduleDays);
            DAG_date._encode(
DAG_w.Encode_valarg_start(5),scheduleTime);
            DAG_r.CallVoid();
        }
        /// <summary>
        /// Takes only a source list and a selector list, written at indexes 0 and 1 with a count of
        /// 2. It uses the same value-or-reference rule for the volumes and decodes a boolean reply.
        /// </summary>
        public DAG_boolean DefineMozy(DAG_1d_RVolume sources,
              DAG_string[] selectors)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1088,2);
            if(sources._value!=null)
                DAGvalueArrays._encode(
DAG_w.Encode_valarg_start(0),
                       (RVolume[])new DAG_1d_RVolume(
                          (RVolume[])sources._value));
            else
                DAG_w.Encode_refarg(sources,0);
            DAGbuiltinArrays._encode(
DAG_w.Encode_valarg_start(1),selectors);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_boolean DAG_result;
            DAG_boolean._decode(DAG_a.Decode_valresult_start(1),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Resolves the returned reference into an RExecutionUnit, which is null if the resolved
        /// object has a different type.
        /// </summary>
        public RExecutionUnit GetExecutionUnit()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1094,0);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RExecutionUnit DAG_result=
                   DAG_r.ResolveObjectRef(DAG_a.Decode_refresult())
              as RExecutionUnit;
            return (DAG_result);
        }
        /// <summary>
        /// Sends two value arguments, a string at index 0 and a boolean at index 1, and reads no
        /// result.
        /// </summary>
        public void Run(DAG_string destination,DAG_boolean saBackup)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1097,2);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),destination);
            DAG_boolean._encode(
DAG_w.Encode_valarg_start(1),saBackup);
            DAG_r.CallVoid();
        }
	    /// <summary>
	    /// Sends one string argument and decodes an integer result with tag 2, like SessionID.
	    /// </summary>
	    public DAG_integer DoMozyCommand(DAG_string argument)
	    {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1101,1);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),argument);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_integer DAG_result;
            DAG_integer._decode(DAG_a.Decode_valresult_start(2),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Writes the boolean flag at index 0. The reply is a reference, resolved into an
        /// RTreeObject, or null if the object has a different type.
        /// </summary>
        public RTreeObject GetLiveTree(DAG_boolean bMozyTree)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1104,1);
            DAG_boolean._encode(
DAG_w.Encode_valarg_start(0),bMozyTree);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RTreeObject DAG_result=DAG_r.ResolveObjectRef(
                   DAG_a.Decode_refresult())
              as RTreeObject;
            return (DAG_result);
        }
        /// <summary>
        /// Sends the client string and decodes an RRestorePoint array with tag 1417, passing the
        /// client to DAGvalueArrays as the other object-array decoders do.
        /// </summary>
        public RRestorePoint[] GetRestorePoints(DAG_string client)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1108,1);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),client);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RRestorePoint[] DAG_result;
            DAGvalueArrays._decode(_self.Client(),
DAG_a.Decode_valresult_start(1417),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Writes two integers, hash at index 0 and snapID at index 1, then resolves the returned
        /// reference into a single RRestorePoint.
        /// </summary>
        public RRestorePoint GetSingleRestorePoint(
              DAG_integer hash,DAG_integer snapID)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1111,2);
            DAG_integer._encode(
DAG_w.Encode_valarg_start(0),hash);
            DAG_integer._encode(
DAG_w.Encode_valarg_start(1),snapID);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RRestorePoint DAG_result=DAG_r.ResolveObjectRef(
                   DAG_a.Decode_refresult())
              as RRestorePoint;
            return (DAG_result);
        }
        /// <summary>
        /// Uses the same value-or-reference rule as the volume lists. A wrapper with a non-null
        /// _value is rewrapped as DAG_1d_RRestorePoint and sent by value at index 0; otherwise the
        /// wrapper goes as a reference.
        /// </summary>
        public void DeleteRestorePoints(DAG_1d_RRestorePoint rpts)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1115,1);
            if(rpts._value!=null)
                DAGvalueArrays._encode(
DAG_w.Encode_valarg_start(0),
                       (RRestorePoint[])
                          new DAG_1d_RRestorePoint(
                             (RRestorePoint[])rpts._value));
            else
                DAG_w.Encode_refarg(rpts,0);
            DAG_r.CallVoid();
        }
        /// <summary>
        /// Sends no arguments and gets no reply; only method ID 1118 sets it apart from End and
        /// KeepAlive.
        /// </summary>
        public void ReleaseRestorePoints()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1118,0);
            DAG_r.CallVoid();
        }
        /// <summary>
        /// Takes seven arguments. The source and the tree go as references at indexes 0 and 1,
        /// followed by three strings and two booleans by value at indexes 2 to 6. Unlike the other
        /// object results here, RRestoreResults is decoded as a value with tag 1006, through its
        /// own _decode, rather than resolved from a reference.
        /// </summary>
        public RRestoreResults RestoreClient(RRestorePoint source,
              RTreeObject tree,DAG_string client,DAG_string destination, DAG_string customFolder,
	            DAG_boolean restoreEntire, DAG_boolean restoreSysApps )
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1120,7);
            // These two are always sent with Encode_refarg, with no value branch, unlike the array
            // wrappers above.
            DAG_w.Encode_refarg(source,0);
            DAG_w.Encode_refarg(tree,1);
            DAG_string._encode(
DAG_w.Encode_valarg_start(2),client);
            DAG_string._encode(
DAG_w.Encode_valarg_start(3),destination);
            DAG_string._encode(
DAG_w.Encode_valarg_start(4),customFolder);
            DAG_boolean._encode(
DAG_w.Encode_valarg_start(5),restoreEntire);
            DAG_boolean._encode(
DAG_w.Encode_valarg_start(6),restoreSysApps);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RRestoreResults DAG_result;
            RRestoreResults._decode(
DAG_a.Decode_valresult_start(1006),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Writes the day count at index 0 and decodes an RExecutionHistory array with tag 1309.
        /// </summary>
        public RExecutionHistory[] GetBackupHistory(DAG_integer numDays)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1130,1);
            DAG_integer._encode(
DAG_w.Encode_valarg_start(0),numDays);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RExecutionHistory[] DAG_result;
            DAGvalueArrays._decode(_self.Client(),
DAG_a.Decode_valresult_start(1309),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Sends no arguments and resolves the returned reference into one RExecutionHistory, which
        /// is null on a type mismatch.
        /// </summary>
        public RExecutionHistory GetLastRestore()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1134,0);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RExecutionHistory DAG_result=DAG_r.ResolveObjectRef(
                   DAG_a.Decode_refresult())
              as RExecutionHistory;
            return (DAG_result);
        }
        /// <summary>
        /// Sends one boolean at index 0 and decodes a boolean reply; both the argument and the
        /// result use the boolean encoder and decoder.
        /// </summary>
        public DAG_boolean GroomLowWater(DAG_boolean reset)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1136,1);
            DAG_boolean._encode(
DAG_w.Encode_valarg_start(0),reset);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_boolean DAG_result;
            DAG_boolean._decode(DAG_a.Decode_valresult_start(1),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Sends the registration text as a single string and returns the boolean decoded with tag
        /// 1.
        /// </summary>
        public DAG_boolean Register(DAG_string regText)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1141,1);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),regText);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_boolean DAG_result;
            DAG_boolean._decode(DAG_a.Decode_valresult_start(1),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Sends one string and resolves the returned reference into an RClientInfo, which is null
        /// when the object has a different type.
        /// </summary>
        public RClientInfo CheckStatus(DAG_string ipAddress)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1146,1);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),ipAddress);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RClientInfo DAG_result=DAG_r.ResolveObjectRef(
                   DAG_a.Decode_refresult())
              as RClientInfo;
            return (DAG_result);
        }
        /// <summary>
        /// Sends the client string at index 0 and decodes a string reply with tag 5.
        /// </summary>
        public DAG_string GetClientBootPath(DAG_string client)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1149,1);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),client);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_string DAG_result;
            DAG_string._decode(DAG_a.Decode_valresult_start(5),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// A string array comes back through DAGbuiltinArrays with the string tag 5. Unlike the
        /// object-array decoder, it is not given the client.
        /// </summary>
        public DAG_string[] GetClients()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1152,0);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_string[] DAG_result;
            DAGbuiltinArrays._decode(
DAG_a.Decode_valresult_start(5),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Sends the sig string and decodes an integer reply. GetProgOptTxt sends the same argument
        /// but uses method 1157 and returns a string instead.
        /// </summary>
        public DAG_integer GetProgOptVal(DAG_string sig)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1154,1);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),sig);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_integer DAG_result;
            DAG_integer._decode(DAG_a.Decode_valresult_start(2),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// The text counterpart of GetProgOptVal; the result is decoded with the string tag 5.
        /// </summary>
        public DAG_string GetProgOptTxt(DAG_string sig)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1157,1);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),sig);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_string DAG_result;
            DAG_string._decode(DAG_a.Decode_valresult_start(5),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Writes the client name and the password as string value arguments at indexes 0 and 1,
        /// then returns the string decoded from the reply.
        /// </summary>
        public DAG_string GetSessToken(
              DAG_string clientName,DAG_string password)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1160,2);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),clientName);
            DAG_string._encode(
DAG_w.Encode_valarg_start(1),password);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_string DAG_result;
            DAG_string._decode(DAG_a.Decode_valresult_start(5),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Sends the client name and the token, in that order, and decodes a boolean reply.
        /// </summary>
        public DAG_boolean VerifySessToken(
              DAG_string clientName,DAG_string token)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1164,2);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),clientName);
            DAG_string._encode(
DAG_w.Encode_valarg_start(1),token);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_boolean DAG_result;
            DAG_boolean._decode(DAG_a.Decode_valresult_start(1),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Writes three strings at indexes 0 to 2, matching the count of 3, and returns the decoded
        /// boolean.
        /// </summary>
        public DAG_boolean SetPassword(DAG_string clientName,
              DAG_string token,DAG_string newPassword)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1168,3);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),clientName);
            DAG_string._encode(
DAG_w.Encode_valarg_start(1),token);
            DAG_string._encode(
DAG_w.Encode_valarg_start(2),newPassword);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_boolean DAG_result;
            DAG_boolean._decode(DAG_a.Decode_valresult_start(1),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Sends a single string argument and returns a boolean decoded with tag 1.
        /// </summary>
        public DAG_boolean CheckAdminPassword(DAG_string password)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1173,1);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),password);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_boolean DAG_result;
            DAG_boolean._decode(DAG_a.Decode_valresult_start(1),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Looks up one history entry by its integer ID and resolves the returned reference into an
        /// RExecutionHistory.
        /// </summary>
        public RExecutionHistory GetExecutionHistory(DAG_integer execHistId)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1176,1);
            DAG_integer._encode(
DAG_w.Encode_valarg_start(0),execHistId);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RExecutionHistory DAG_result=DAG_r.ResolveObjectRef(
                   DAG_a.Decode_refresult())
              as RExecutionHistory;
            return (DAG_result);
        }
        /// <summary>
        /// Same reference-result shape as GetMyComputer, using method ID 1179.
        /// </summary>
        public RVolume GetMyNetworkPlaces()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1179,0);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            RVolume DAG_result=DAG_r.ResolveObjectRef(
                   DAG_a.Decode_refresult())
              as RVolume;
            return (DAG_result);
        }
        /// <summary>
        /// Sends no arguments and decodes a string reply with tag 5.
        /// </summary>
        public DAG_string GetSystemRoot()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1181,0);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_string DAG_result;
            DAG_string._decode(DAG_a.Decode_valresult_start(5),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Writes five arguments in a fixed order, string, integer, integer, string, string, at
        /// indexes 0 to 4, and decodes a boolean reply.
        /// </summary>
        public DAG_boolean AddNetworkShare(DAG_string networkShare,
              DAG_integer totalSize,DAG_integer availSize,
              DAG_string username,DAG_string password)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1183,5);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),networkShare);
            DAG_integer._encode(
DAG_w.Encode_valarg_start(1),totalSize);
            DAG_integer._encode(
DAG_w.Encode_valarg_start(2),availSize);
            DAG_string._encode(
DAG_w.Encode_valarg_start(3),username);
            DAG_string._encode(
DAG_w.Encode_valarg_start(4),password);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_boolean DAG_result;
            DAG_boolean._decode(DAG_a.Decode_valresult_start(1),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Takes the same five arguments in the same order as AddNetworkShare; only the method ID,
        /// 1190, tells the two requests apart.
        /// </summary>
        public DAG_boolean SetUNCPath(DAG_string networkShare,
              DAG_integer totalSize,DAG_integer availSize,
              DAG_string username,DAG_string password)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1190,5);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),networkShare);
            DAG_integer._encode(
DAG_w.Encode_valarg_start(1),totalSize);
            DAG_integer._encode(
DAG_w.Encode_valarg_start(2),availSize);
            DAG_string._encode(
DAG_w.Encode_valarg_start(3),username);
            DAG_string._encode(
DAG_w.Encode_valarg_start(4),password);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_boolean DAG_result;
            DAG_boolean._decode(DAG_a.Decode_valresult_start(1),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Sends the share string at index 0 and returns the decoded boolean.
        /// </summary>
        public DAG_boolean RemoveMember(DAG_string networkShare)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1197,1);
            DAG_string._encode(
DAG_w.Encode_valarg_start(0),networkShare);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_boolean DAG_result;
            DAG_boolean._decode(DAG_a.Decode_valresult_start(1),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Sends one boolean flag and decodes the reply as a string with tag 5.
        /// </summary>
        public DAG_string CheckForUpdates(DAG_boolean checkNow)
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1200,1);
            DAG_boolean._encode(
DAG_w.Encode_valarg_start(0),checkNow);
            DAGdeformatter_client DAG_a=DAG_r.CallSync();
            DAG_string DAG_result;
            DAG_string._decode(DAG_a.Decode_valresult_start(5),
                   out DAG_result);
            return (DAG_result);
        }
        /// <summary>
        /// Sends method 1203 with no arguments and gets no reply; it is the last of the
        /// fire-and-forget calls that use CallVoid.
        /// </summary>
        public void ClearUpdates()
        {
            DAGrequest DAG_r=new DAGrequest(_self.Client());
            DAGformatter_client DAG_w=DAG_r.Formatter();
            DAG_w.Encode_method_start(this,1203,0);
            DAG_r.CallVoid();
        }
    }
}
