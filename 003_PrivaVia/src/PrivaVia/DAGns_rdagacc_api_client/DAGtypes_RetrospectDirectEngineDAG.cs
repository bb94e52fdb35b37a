/*
 * Defines the type schema that this client uses to talk to a peer through a DAGclient. The schema
 * has three parts: a fixed table of member names, one metatype object per peer type, and a set of
 * builtin value metatypes. Each peer metatype holds one metafield per member name. The outer
 * constructor builds both namespace objects and hands the same client to every peer metatype. Four
 * of those metatypes use the client in Create: they build a request, encode a constructor id and
 * its arguments, send it synchronously, and resolve the returned reference into a typed proxy. The
 * DAGeName enum and the name table share one index space, so each enum value converts to the
 * position of its string.
 */
namespace PrivaVia.DAGns_rdagacc_api_client
{
    /// <summary>
    /// Adds two public namespace objects to DAGtypes, the builtin one and the peer one, along with
    /// the name enum, the name table and the name count. Because the only declared constructor
    /// takes a client, no parameterless construction is possible. Every instance therefore goes
    /// through the wiring step that gives the peer metatypes their client.
    /// </summary>
    internal class DAGtypes_RetrospectDirectEngineDAG : DAGtypes
    {
        /// <summary>
        /// Holds one value per string in the name table. Values start at 0 and rise by one in
        /// declaration order, so casting a member to int gives the index of its string. For
        /// example, DAGkName_Access is 1 and the table holds "Access" at index 1. Inserting,
        /// removing or reordering a member shifts every later value, so the table and the count
        /// must change in exactly the same way.
        /// </summary>
        public enum DAGeName : int
        {
            /// <summary>
            /// Value 0 pairs with the empty string that opens the table. It is also
            /// default(DAGeName), so an unassigned DAGeName field or array slot holds this member.
            /// </summary>
            DAGkName_,
            DAGkName_Access,
            DAGkName_AddNetworkShare,
            DAGkName_AutomaticScheduled,
            DAGkName_Backup,
            DAGkName_BackupScheduleDays,
            DAGkName_BackupScheduleTime,
            DAGkName_BackupSelectors,
            DAGkName_ChangeCounter,
            DAGkName_Changes,
            DAGkName_Check,
            DAGkName_CheckAdminPassword,
            DAGkName_CheckForUpdates,
            DAGkName_CheckStatus,
            DAGkName_ClearUpdates,
            DAGkName_Compare,
            /// <summary>
            /// The order compares character codes, not alphabet position. "DOWFriday" comes before
            /// "Deferred" because capital O (79) sorts ahead of lower-case e (101). The seven DOW
            /// names then order among themselves by their day part: Friday, Monday, Saturday,
            /// Sunday, Thursday, Tuesday, Wednesday.
            /// </summary>
            DAGkName_Compress,
            DAGkName_Conflict,
            DAGkName_ConflictModified,
            DAGkName_ConflictSize,
            DAGkName_CreateRTreeFolderArray,
            DAGkName_CreateTreeObjectArray,
            DAGkName_CurrentFile,
            DAGkName_CurrentTask,
            DAGkName_DOWFriday,
            DAGkName_DOWMonday,
            DAGkName_DOWSaturday,
            DAGkName_DOWSunday,
            DAGkName_DOWThursday,
            DAGkName_DOWTuesday,
            DAGkName_DOWWednesday,
            DAGkName_Deferred,
            DAGkName_DefineBackup,
            DAGkName_DefineDupe,
            DAGkName_DefineMozy,
            DAGkName_Delete,
            DAGkName_DeleteRestorePoint,
            DAGkName_DeleteRestorePoints,
            DAGkName_Depth,
            DAGkName_Desktop,
            DAGkName_Dest,
            DAGkName_DiskFull,
            DAGkName_DiskInUse,
            DAGkName_DoMozyCommand,
            DAGkName_DupePath,
            DAGkName_DupeScheduleDays,
            DAGkName_DupeScheduleTime,
            DAGkName_DupeSelectors,
            DAGkName_Duplicate,
            DAGkName_End,
            DAGkName_Execute,
            DAGkName_Executing,
            DAGkName_ExecutionTime,
            DAGkName_ExecutionType,
            DAGkName_Find,
            DAGkName_FreeSpace,
            DAGkName_GetArchive,
            DAGkName_GetBackupDestinations,
            DAGkName_GetBackupHistory,
            DAGkName_GetBackupSources,
            DAGkName_GetChildNodes,
            DAGkName_GetChildren,
            DAGkName_GetClientBootPath,
            DAGkName_GetClients,
            DAGkName_GetCreated,
            DAGkName_GetDesktop,
            DAGkName_GetDupeDestinations,
            DAGkName_GetDupeSources,
            DAGkName_GetExecutionHistory,
            DAGkName_GetExecutionType,
            DAGkName_GetExecutionUnit,
            DAGkName_GetLastRestore,
            DAGkName_GetLiveTree,
            DAGkName_GetLocked,
            DAGkName_GetMozySources,
            DAGkName_GetMyComputer,
            DAGkName_GetMyDocuments,
            DAGkName_GetMyNetworkPlaces,
            DAGkName_GetNumErrors,
            DAGkName_GetNumRestorePoints,
            DAGkName_GetNumWarnings,
            DAGkName_GetOperationLog,
            DAGkName_GetParent,
            DAGkName_GetProgOptTxt,
            DAGkName_GetProgOptVal,
            DAGkName_GetRealDesktop,
            DAGkName_GetRealMyDocuments,
            DAGkName_GetRestorePoints,
            DAGkName_GetRoot,
            DAGkName_GetSelectedVolumes,
            DAGkName_GetSessToken,
            DAGkName_GetSession,
            DAGkName_GetSingleRestorePoint,
            DAGkName_GetSnapshotID,
            DAGkName_GetSystemRoot,
            DAGkName_GetSystemState,
            DAGkName_GetSystemStateSelected,
            DAGkName_GetTree,
            DAGkName_GroomLowWater,
            DAGkName_Grooming,
            DAGkName_HasConflict,
            DAGkName_HistId,
            DAGkName_IsAccessible,
            DAGkName_IsRegistered,
            DAGkName_KeepAlive,
            DAGkName_LastBackup,
            DAGkName_LastBackupCheck,
            DAGkName_LastRegisterCheck,
            DAGkName_LicenseCode,
            DAGkName_LicenseExpiresCheck,
            DAGkName_LicenseExpiresOn,
            DAGkName_LicenseViolated,
            DAGkName_Match,
            DAGkName_Modified,
            DAGkName_MozyEnabled,
            DAGkName_MozySelectors,
            DAGkName_Name,
            DAGkName_NetworkShare,
            DAGkName_NextBackup,
            DAGkName_NumErrors,
            DAGkName_NumRestorePoints,
            DAGkName_NumWarnings,
            DAGkName_Offline,
            DAGkName_OperationLog,
            DAGkName_Owner,
            DAGkName_Partial,
            DAGkName_Path,
            DAGkName_PercentComplete,
            /// <summary>
            /// The names that start with capital R followed by another capital come before
            /// "Recatalog" and the other R-then-lower-case names, because capitals precede
            /// lower-case letters. These entries match the metatype names created in the namespace
            /// constructor.
            /// </summary>
            DAGkName_RArchive,
            DAGkName_RClientInfo,
            DAGkName_RClientStatusFlags,
            DAGkName_RExecutionHistory,
            DAGkName_RExecutionUnit,
            DAGkName_RMetaSession,
            DAGkName_RObject,
            DAGkName_RRestorePoint,
            DAGkName_RRestoreResults,
            DAGkName_RScript,
            DAGkName_RScriptCategory,
            DAGkName_RSession,
            DAGkName_RTreeFile,
            DAGkName_RTreeFolder,
            DAGkName_RTreeNode,
            DAGkName_RTreeObject,
            DAGkName_RVolume,
            DAGkName_Recatalog,
            DAGkName_Register,
            DAGkName_Release,
            DAGkName_ReleaseRestorePoints,
            DAGkName_ReleaseTree,
            DAGkName_RemainingBytes,
            DAGkName_RemainingFiles,
            DAGkName_RemainingTime,
            DAGkName_Removable,
            DAGkName_RemoveMember,
            DAGkName_Rename,
            DAGkName_ResetSelections,
            DAGkName_RestoreClient,
            DAGkName_RetrospectDirectEngineDAG,
            DAGkName_Run,
            DAGkName_SelAllFiles,
            DAGkName_SelAllOtherFiles,
            DAGkName_SelMovies,
            DAGkName_SelMusic,
            DAGkName_SelOfficeDocuments,
            DAGkName_SelPictures,
            DAGkName_SelSystemAndApplications,
            /// <summary>
            /// "SelectSysApps" precedes "Selected" because, after the shared "Select", capital S
            /// (83) sorts ahead of lower-case e (101). Any new name must be slotted in by the same
            /// character-code rule, in both the enum and the table.
            /// </summary>
            DAGkName_SelectSysApps,
            DAGkName_Selected,
            DAGkName_SelectedCount,
            DAGkName_SessionID,
            DAGkName_SetLock,
            DAGkName_SetLocked,
            DAGkName_SetMyDocuments,
            DAGkName_SetPassword,
            DAGkName_SetUNCPath,
            DAGkName_Size,
            DAGkName_Source,
            DAGkName_Stop,
            DAGkName_SysAppsBackedUp,
            DAGkName_System,
            DAGkName_SystemVolume,
            DAGkName_TotalBytes,
            DAGkName_TotalFiles,
            DAGkName_TotalSize,
            DAGkName_UniqueID,
            DAGkName_UpdateBackups,
            DAGkName_UsePercent,
            DAGkName_VerifySessToken,
            DAGkName_Verifying,
            DAGkName_VirtualPath,
            /// <summary>
            /// Every name from here on starts with a lower-case letter, and all of them come after
            /// every capitalised name. Case matters, so "name" and "Name" are separate members with
            /// separate values and table entries.
            /// </summary>
            DAGkName_activity,
            DAGkName_arcID,
            DAGkName_argument,
            DAGkName_availSize,
            DAGkName_bMozyTree,
            DAGkName_boolean,
            DAGkName_category,
            DAGkName_checkNow,
            DAGkName_ckoffset,
            DAGkName_client,
            DAGkName_clientName,
            DAGkName_clientPlatMacOS9,
            DAGkName_clientPlatMacOSX,
            DAGkName_clientPlatNetware,
            DAGkName_clientPlatUNIX,
            DAGkName_clientPlatUnknown,
            DAGkName_clientPlatWindows,
            DAGkName_connTime,
            DAGkName_copyToNewFolder,
            DAGkName_customFolder,
            DAGkName_date,
            DAGkName_destination,
            DAGkName_destinations,
            DAGkName_eClientPlatform,
            DAGkName_echoTime,
            DAGkName_enable,
            DAGkName_execHistId,
            DAGkName_featuref,
            DAGkName_folderPath,
            DAGkName_hardware,
            DAGkName_hash,
            DAGkName_idleTime,
            DAGkName_integer,
            DAGkName_ipAddress,
            /// <summary>
            /// The k-prefixed names sort under lower-case k, not with the capitals. The kNet,
            /// kRestore and kScript groups hold the names of the metafields in RClientStatusFlags,
            /// RRestoreResults and RScriptCategory.
            /// </summary>
            DAGkName_kNetAuthentic,
            DAGkName_kNetExclusive,
            DAGkName_kNetKnown,
            DAGkName_kNetLocConflict,
            DAGkName_kNetNotLoggedIn,
            DAGkName_kNetOff,
            DAGkName_kNetOnline,
            DAGkName_kNetOpen,
            DAGkName_kNetPswdChanged,
            DAGkName_kNetRO,
            DAGkName_kNetRemConflict,
            DAGkName_kNetReserved,
            DAGkName_kNetSarFixed,
            DAGkName_kNetSarPresent,
            DAGkName_kNetShutdown,
            DAGkName_kNetUsesCertificate,
            DAGkName_kRestoreDestinationUnavailable,
            DAGkName_kRestoreNoArc,
            DAGkName_kRestoreNoCompare,
            DAGkName_kRestoreNoExecutionUnit,
            DAGkName_kRestoreNoScript,
            DAGkName_kRestoreSuccess,
            DAGkName_kScriptBackup,
            DAGkName_kScriptCopy,
            DAGkName_kScriptInvalid,
            DAGkName_kScriptMozy,
            DAGkName_lastConn,
            DAGkName_lock,
            DAGkName_name,
            DAGkName_networkShare,
            DAGkName_newPassword,
            DAGkName_newname,
            DAGkName_numDays,
            DAGkName_opname,
            DAGkName_optionf,
            DAGkName_owner,
            DAGkName_parent,
            DAGkName_password,
            DAGkName_platform,
            DAGkName_priority,
            DAGkName_regText,
            DAGkName_resAddr,
            DAGkName_reserver,
            DAGkName_reset,
            DAGkName_restoreEntire,
            DAGkName_restoreSysApps,
            DAGkName_rpt,
            DAGkName_rpts,
            DAGkName_rsrv2,
            DAGkName_saBackup,
            DAGkName_scheduleDays,
            DAGkName_scheduleTime,
            DAGkName_search,
            DAGkName_selectors,
            DAGkName_serNo,
            DAGkName_sessID,
            DAGkName_sig,
            DAGkName_snapID,
            DAGkName_software,
            DAGkName_source,
            DAGkName_sources,
            DAGkName_speed,
            DAGkName_statusf,
            DAGkName_string,
            DAGkName_tid,
            DAGkName_token,
            DAGkName_totalSize,
            DAGkName_tree,
            DAGkName_tzinfo,
            DAGkName_user,
            DAGkName_username,
            DAGkName_valid,
            /// <summary>
            /// This is the last member, with value 297. The count constant is 298, one more than
            /// this value, because it includes the empty name at 0.
            /// </summary>
            DAGkName_versname
        }

        /// <summary>
        /// Builds the builtin namespace and the peer namespace, then stores the given client in the
        /// _client field of all nineteen peer metatypes. The Create methods of RMetaSession,
        /// RSession, RObject and RScript hand _client to DAGrequest and ResolveObjectRef. A
        /// metatype that did not receive the client here would have nothing to send through. The
        /// client is stored exactly as passed, with no check.
        /// </summary>
        public DAGtypes_RetrospectDirectEngineDAG(DAGclient_RetrospectDirectEngineDAG client)
        {
            DAGbuiltin = new DAGnamespace_DAGbuiltin();
            // This assignment must come before the lines that follow. They reach each metatype
            // through this field, which holds null until it is assigned, and would throw
            // NullReferenceException. The metatypes themselves are created inside the namespace
            // constructor called here.
            RetrospectDirectEngineDAG = new DAGnamespace_RetrospectDirectEngineDAG();
            // Every metatype receives the same client instance, so all requests made through this
            // DAGtypes object share one client. The nineteen assignments match the nineteen
            // metatypes created in the namespace constructor. A metatype added there needs a
            // matching line here.
            RetrospectDirectEngineDAG.RMetaSession._client = client;
            RetrospectDirectEngineDAG.RRestoreResults._client = client;
            RetrospectDirectEngineDAG.RScriptCategory._client = client;
            RetrospectDirectEngineDAG.RSession._client = client;
            RetrospectDirectEngineDAG.RObject._client = client;
            RetrospectDirectEngineDAG.eClientPlatform._client = client;
            RetrospectDirectEngineDAG.RClientStatusFlags._client = client;
            RetrospectDirectEngineDAG.RClientInfo._client = client;
            RetrospectDirectEngineDAG.RVolume._client = client;
            RetrospectDirectEngineDAG.ExecutionType._client = client;
            RetrospectDirectEngineDAG.RExecutionUnit._client = client;
            RetrospectDirectEngineDAG.RExecutionHistory._client = client;
            RetrospectDirectEngineDAG.RTreeObject._client = client;
            RetrospectDirectEngineDAG.RTreeNode._client = client;
            RetrospectDirectEngineDAG.RTreeFolder._client = client;
            RetrospectDirectEngineDAG.RTreeFile._client = client;
            RetrospectDirectEngineDAG.RRestorePoint._client = client;
            RetrospectDirectEngineDAG.RScript._client = client;
            RetrospectDirectEngineDAG.RArchive._client = client;
        }

        /// <summary>
        /// Holds ten plain DAGmetatype objects, one per builtin value kind. These have no _client
        /// and no Create, and they issue no requests. The class derives from DAGmetatype, as the
        /// peer namespace class does, so either can be passed where a DAGmetatype is expected. Of
        /// its ten names, only boolean, integer, string and date have entries in the name table.
        /// </summary>
        public class DAGnamespace_DAGbuiltin : DAGmetatype
        {
            /// <summary>
            /// The constructor is internal, so only this assembly can build the namespace. Each
            /// field gets its own new instance, so no two builtin fields are the same object and
            /// none is null after construction.
            /// </summary>
            internal DAGnamespace_DAGbuiltin()
            {
                DAG_boolean = new DAGmetatype();
                DAG_integer = new DAGmetatype();
                DAG_float = new DAGmetatype();
                DAG_character = new DAGmetatype();
                DAG_string = new DAGmetatype();
                DAG_date = new DAGmetatype();
                DAG_duration = new DAGmetatype();
                DAG_data = new DAGmetatype();
                DAG_enumeration = new DAGmetatype();
                DAG_set = new DAGmetatype();
            }

            /// <summary>
            /// These are public writable fields, not properties. Assigning a new object to one
            /// changes what every later reader of this namespace sees.
            /// </summary>
            public DAGmetatype DAG_boolean;
            public DAGmetatype DAG_integer;
            public DAGmetatype DAG_float;
            public DAGmetatype DAG_character;
            public DAGmetatype DAG_string;
            public DAGmetatype DAG_date;
            public DAGmetatype DAG_duration;
            public DAGmetatype DAG_data;
            public DAGmetatype DAG_enumeration;
            public DAGmetatype DAG_set;
        }
        /// <summary>
        /// Set once by the constructor and never given a client, because the builtin metatypes send
        /// nothing.
        /// </summary>
        public DAGnamespace_DAGbuiltin DAGbuiltin;

        /// <summary>
        /// Groups one metatype object per peer type. Each is a nested class deriving from
        /// DAGmetatype, with one public DAGmetafield per member name. A member name that appears in
        /// several types, such as Name or GetTree, is a separate DAGmetafield object in each type.
        /// Comparing those fields by reference across types therefore never matches, even though
        /// they share one entry in the name table.
        /// </summary>
        public class DAGnamespace_RetrospectDirectEngineDAG : DAGmetatype
        {
            /// <summary>
            /// Creates all nineteen metatypes, and each metatype's own constructor creates its
            /// metafields. Every _client is still null when this constructor returns. The outer
            /// DAGtypes constructor fills them in afterwards, so Create must not be called on a
            /// namespace that skipped that step.
            /// </summary>
            internal DAGnamespace_RetrospectDirectEngineDAG()
            {
                RMetaSession = new DAGmetatype_RMetaSession();
                RRestoreResults = new DAGmetatype_RRestoreResults();
                RScriptCategory = new DAGmetatype_RScriptCategory();
                RSession = new DAGmetatype_RSession();
                RObject = new DAGmetatype_RObject();
                eClientPlatform = new DAGmetatype_eClientPlatform();
                RClientStatusFlags = new DAGmetatype_RClientStatusFlags();
                RClientInfo = new DAGmetatype_RClientInfo();
                RVolume = new DAGmetatype_RVolume();
                ExecutionType = new DAGmetatype_ExecutionType();
                RExecutionUnit = new DAGmetatype_RExecutionUnit();
                RExecutionHistory = new DAGmetatype_RExecutionHistory();
                RTreeObject = new DAGmetatype_RTreeObject();
                RTreeNode = new DAGmetatype_RTreeNode();
                RTreeFolder = new DAGmetatype_RTreeFolder();
                RTreeFile = new DAGmetatype_RTreeFile();
                RRestorePoint = new DAGmetatype_RRestorePoint();
                RScript = new DAGmetatype_RScript();
                RArchive = new DAGmetatype_RArchive();
            }

            /// <summary>
            /// Holds two metafields and a Create that takes no arguments. Inside this class the
            /// plain name RMetaSession binds to the metafield, not to the proxy type. That is why
            /// Create spells out the proxy's full namespace path.
            /// </summary>
            public class DAGmetatype_RMetaSession : DAGmetatype
            {
                /// <summary>
                /// Both metafields get fresh instances. The field named RMetaSession is unrelated
                /// to the enclosing namespace's field of the same name, which holds this metatype
                /// object.
                /// </summary>
                internal DAGmetatype_RMetaSession()
                {
                    RMetaSession = new DAGmetafield();
                    GetSession = new DAGmetafield();
                }

                /// <summary>
                /// Builds a new RMetaSession through the client and returns its proxy, blocking
                /// until the reply arrives. The request carries constructor id 1001 and an argument
                /// count of 0, and nothing else is encoded before the call is sent.
                /// </summary>
                public PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RMetaSession Create()
                {
                    // Each call makes a fresh request bound to the client wired in by the outer
                    // constructor. In every Create here, all encoding goes into this request's
                    // formatter before CallSync runs.
                    DAGrequest request = new DAGrequest(_client);
                    DAGformatter_client formatter = request.Formatter();
                    // The second value equals the number of arguments encoded after it. It is 0
                    // here, and 1 in the RSession, RObject and RScript versions, each of which
                    // encodes exactly one argument at slot 0. Keep the count and the encoded slots
                    // in step whenever arguments change.
                    formatter.Encode_constructor_start(1001, 0);
                    // Sends the request, waits for the reply, and returns a deformatter over it.
                    // Decode_refresult then reads the reply's result as an object reference.
                    DAGdeformatter_client deformatter = request.CallSync();
                    // ResolveObjectRef turns the decoded reference into a client-side object. The
                    // explicit cast throws InvalidCastException if that object is not an
                    // RMetaSession, and passes a null result through as null.
                    return (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RMetaSession)_client.ResolveObjectRef(deformatter.Decode_refresult());
                }

                /// <summary>
                /// Assigned by the outer DAGtypes constructor, not by this class. Create reads it
                /// twice: once to build the request and once to resolve the result.
                /// </summary>
                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield RMetaSession;
                public DAGmetafield GetSession;
            }
            /// <summary>
            /// Created in the namespace constructor. The outer constructor reaches the metatype
            /// through this field when it assigns _client.
            /// </summary>
            public DAGmetatype_RMetaSession RMetaSession;

            /// <summary>
            /// Holds six metafields whose names begin with kRestore, and offers no Create. As in
            /// every metatype here, the constructor fills each field with its own new instance.
            /// </summary>
            public class DAGmetatype_RRestoreResults : DAGmetatype
            {
                internal DAGmetatype_RRestoreResults()
                {
                    kRestoreSuccess = new DAGmetafield();
                    kRestoreDestinationUnavailable = new DAGmetafield();
                    kRestoreNoCompare = new DAGmetafield();
                    kRestoreNoExecutionUnit = new DAGmetafield();
                    kRestoreNoScript = new DAGmetafield();
                    kRestoreNoArc = new DAGmetafield();
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield kRestoreSuccess;
                public DAGmetafield kRestoreDestinationUnavailable;
                public DAGmetafield kRestoreNoCompare;
                public DAGmetafield kRestoreNoExecutionUnit;
                public DAGmetafield kRestoreNoScript;
                public DAGmetafield kRestoreNoArc;
            }
            public DAGmetatype_RRestoreResults RRestoreResults;

            /// <summary>
            /// Has the same shape as RRestoreResults: four kScript metafields, a constructor that
            /// fills every one, and a _client set from outside. There is no Create.
            /// </summary>
            public class DAGmetatype_RScriptCategory : DAGmetatype
            {
                internal DAGmetatype_RScriptCategory()
                {
                    kScriptInvalid = new DAGmetafield();
                    kScriptBackup = new DAGmetafield();
                    kScriptCopy = new DAGmetafield();
                    kScriptMozy = new DAGmetafield();
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield kScriptInvalid;
                public DAGmetafield kScriptBackup;
                public DAGmetafield kScriptCopy;
                public DAGmetafield kScriptMozy;
            }
            public DAGmetatype_RScriptCategory RScriptCategory;

            /// <summary>
            /// The largest metatype, with eighty-three metafields. Its Create is the only one here
            /// that passes a value argument; the other Create methods pass an object reference.
            /// Several names here, such as GetMyDocuments, GetMyComputer, GetMyNetworkPlaces and
            /// Backup, reappear in other metatypes as separate objects.
            /// </summary>
            public class DAGmetatype_RSession : DAGmetatype
            {
                /// <summary>
                /// All 83 declared metafields are set here. A field added to the declarations below
                /// without a matching line here stays null.
                /// </summary>
                internal DAGmetatype_RSession()
                {
                    RSession = new DAGmetafield();
                    SessionID = new DAGmetafield();
                    Owner = new DAGmetafield();
                    End = new DAGmetafield();
                    KeepAlive = new DAGmetafield();
                    DOWSunday = new DAGmetafield();
                    DOWMonday = new DAGmetafield();
                    DOWTuesday = new DAGmetafield();
                    DOWWednesday = new DAGmetafield();
                    DOWThursday = new DAGmetafield();
                    DOWFriday = new DAGmetafield();
                    DOWSaturday = new DAGmetafield();
                    SelSystemAndApplications = new DAGmetafield();
                    SelPictures = new DAGmetafield();
                    SelMusic = new DAGmetafield();
                    SelMovies = new DAGmetafield();
                    SelOfficeDocuments = new DAGmetafield();
                    SelAllOtherFiles = new DAGmetafield();
                    SelAllFiles = new DAGmetafield();
                    GetMyComputer = new DAGmetafield();
                    Changes = new DAGmetafield();
                    GetMyDocuments = new DAGmetafield();
                    SetMyDocuments = new DAGmetafield();
                    Desktop = new DAGmetafield();
                    Backup = new DAGmetafield();
                    MozyEnabled = new DAGmetafield();
                    GetBackupSources = new DAGmetafield();
                    GetBackupDestinations = new DAGmetafield();
                    BackupSelectors = new DAGmetafield();
                    BackupScheduleDays = new DAGmetafield();
                    BackupScheduleTime = new DAGmetafield();
                    GetDupeSources = new DAGmetafield();
                    GetDupeDestinations = new DAGmetafield();
                    DupeSelectors = new DAGmetafield();
                    DupeScheduleDays = new DAGmetafield();
                    DupeScheduleTime = new DAGmetafield();
                    GetMozySources = new DAGmetafield();
                    MozySelectors = new DAGmetafield();
                    DefineBackup = new DAGmetafield();
                    DefineDupe = new DAGmetafield();
                    DefineMozy = new DAGmetafield();
                    AutomaticScheduled = new DAGmetafield();
                    LastBackup = new DAGmetafield();
                    GetExecutionUnit = new DAGmetafield();
                    Deferred = new DAGmetafield();
                    Run = new DAGmetafield();
                    DoMozyCommand = new DAGmetafield();
                    GetLiveTree = new DAGmetafield();
                    NumRestorePoints = new DAGmetafield();
                    GetRestorePoints = new DAGmetafield();
                    GetSingleRestorePoint = new DAGmetafield();
                    DeleteRestorePoints = new DAGmetafield();
                    ReleaseRestorePoints = new DAGmetafield();
                    RestoreClient = new DAGmetafield();
                    NextBackup = new DAGmetafield();
                    GetBackupHistory = new DAGmetafield();
                    LastBackupCheck = new DAGmetafield();
                    GetLastRestore = new DAGmetafield();
                    GroomLowWater = new DAGmetafield();
                    IsRegistered = new DAGmetafield();
                    LastRegisterCheck = new DAGmetafield();
                    Register = new DAGmetafield();
                    LicenseCode = new DAGmetafield();
                    LicenseExpiresOn = new DAGmetafield();
                    CheckStatus = new DAGmetafield();
                    GetClientBootPath = new DAGmetafield();
                    GetClients = new DAGmetafield();
                    GetProgOptVal = new DAGmetafield();
                    GetProgOptTxt = new DAGmetafield();
                    GetSessToken = new DAGmetafield();
                    VerifySessToken = new DAGmetafield();
                    SetPassword = new DAGmetafield();
                    CheckAdminPassword = new DAGmetafield();
                    GetExecutionHistory = new DAGmetafield();
                    GetMyNetworkPlaces = new DAGmetafield();
                    GetSystemRoot = new DAGmetafield();
                    AddNetworkShare = new DAGmetafield();
                    SetUNCPath = new DAGmetafield();
                    RemoveMember = new DAGmetafield();
                    CheckForUpdates = new DAGmetafield();
                    ClearUpdates = new DAGmetafield();
                    LicenseViolated = new DAGmetafield();
                    LicenseExpiresCheck = new DAGmetafield();
                }

                /// <summary>
                /// Builds a new RSession through the client from an owner string and returns its
                /// proxy. The owner is encoded as a value by DAG_string._encode. The return type is
                /// spelled out in full because, inside this class, RSession names the metafield.
                /// </summary>
                public PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RSession Create(
                    DAG_string owner)
                {
                    DAGrequest request = new DAGrequest(_client);
                    DAGformatter_client formatter = request.Formatter();
                    formatter.Encode_constructor_start(1019, 1);
                    // Encode_valarg_start(0) opens argument slot 0, and the string encoder writes
                    // owner into it. Slot 0 is the only slot, which matches the count of 1 given
                    // to Encode_constructor_start.
                    DAG_string._encode(formatter.Encode_valarg_start(0), owner);
                    DAGdeformatter_client deformatter = request.CallSync();
                    return (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RSession)_client.ResolveObjectRef(deformatter.Decode_refresult());
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield RSession;
                public DAGmetafield SessionID;
                public DAGmetafield Owner;
                public DAGmetafield End;
                public DAGmetafield KeepAlive;
                public DAGmetafield DOWSunday;
                public DAGmetafield DOWMonday;
                public DAGmetafield DOWTuesday;
                public DAGmetafield DOWWednesday;
                public DAGmetafield DOWThursday;
                public DAGmetafield DOWFriday;
                public DAGmetafield DOWSaturday;
                public DAGmetafield SelSystemAndApplications;
                public DAGmetafield SelPictures;
                public DAGmetafield SelMusic;
                public DAGmetafield SelMovies;
                public DAGmetafield SelOfficeDocuments;
                public DAGmetafield SelAllOtherFiles;
                public DAGmetafield SelAllFiles;
                public DAGmetafield GetMyComputer;
                public DAGmetafield Changes;
                public DAGmetafield GetMyDocuments;
                public DAGmetafield SetMyDocuments;
                public DAGmetafield Desktop;
                public DAGmetafield Backup;
                public DAGmetafield MozyEnabled;
                public DAGmetafield GetBackupSources;
                public DAGmetafield GetBackupDestinations;
                public DAGmetafield BackupSelectors;
                public DAGmetafield BackupScheduleDays;
                public DAGmetafield BackupScheduleTime;
                public DAGmetafield GetDupeSources;
                public DAGmetafield GetDupeDestinations;
                public DAGmetafield DupeSelectors;
                public DAGmetafield DupeScheduleDays;
                public DAGmetafield DupeScheduleTime;
                public DAGmetafield GetMozySources;
                public DAGmetafield MozySelectors;
                public DAGmetafield DefineBackup;
                public DAGmetafield DefineDupe;
                public DAGmetafield DefineMozy;
                public DAGmetafield AutomaticScheduled;
                public DAGmetafield LastBackup;
                public DAGmetafield GetExecutionUnit;
                public DAGmetafield Deferred;
                public DAGmetafield Run;
                public DAGmetafield DoMozyCommand;
                public DAGmetafield GetLiveTree;
                public DAGmetafield NumRestorePoints;
                public DAGmetafield GetRestorePoints;
                public DAGmetafield GetSingleRestorePoint;
                public DAGmetafield DeleteRestorePoints;
                public DAGmetafield ReleaseRestorePoints;
                public DAGmetafield RestoreClient;
                public DAGmetafield NextBackup;
                public DAGmetafield GetBackupHistory;
                public DAGmetafield LastBackupCheck;
                public DAGmetafield GetLastRestore;
                public DAGmetafield GroomLowWater;
                public DAGmetafield IsRegistered;
                public DAGmetafield LastRegisterCheck;
                public DAGmetafield Register;
                public DAGmetafield LicenseCode;
                public DAGmetafield LicenseExpiresOn;
                public DAGmetafield CheckStatus;
                public DAGmetafield GetClientBootPath;
                public DAGmetafield GetClients;
                public DAGmetafield GetProgOptVal;
                public DAGmetafield GetProgOptTxt;
                public DAGmetafield GetSessToken;
                public DAGmetafield VerifySessToken;
                public DAGmetafield SetPassword;
                public DAGmetafield CheckAdminPassword;
                public DAGmetafield GetExecutionHistory;
                public DAGmetafield GetMyNetworkPlaces;
                public DAGmetafield GetSystemRoot;
                public DAGmetafield AddNetworkShare;
                public DAGmetafield SetUNCPath;
                public DAGmetafield RemoveMember;
                public DAGmetafield CheckForUpdates;
                public DAGmetafield ClearUpdates;
                public DAGmetafield LicenseViolated;
                public DAGmetafield LicenseExpiresCheck;
            }
            public DAGmetatype_RSession RSession;

            /// <summary>
            /// Holds five metafields and a Create that places a new object under an existing one.
            /// Its GetParent and Name fields are different objects from the same-named fields of
            /// RTreeNode and the other metatypes.
            /// </summary>
            public class DAGmetatype_RObject : DAGmetatype
            {
                internal DAGmetatype_RObject()
                {
                    RObject = new DAGmetafield();
                    GetParent = new DAGmetafield();
                    GetChildren = new DAGmetafield();
                    ChangeCounter = new DAGmetafield();
                    Name = new DAGmetafield();
                }

                /// <summary>
                /// Builds a new RObject through the client under parent and returns its proxy.
                /// Encode_refarg writes parent into slot 0 as an object reference, not as a value,
                /// with constructor id 1208 and a count of 1.
                /// </summary>
                public PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RObject Create(
                    PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RObject parent)
                {
                    DAGrequest request = new DAGrequest(_client);
                    DAGformatter_client formatter = request.Formatter();
                    formatter.Encode_constructor_start(1208, 1);
                    formatter.Encode_refarg(parent, 0);
                    DAGdeformatter_client deformatter = request.CallSync();
                    return (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RObject)_client.ResolveObjectRef(deformatter.Decode_refresult());
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield RObject;
                public DAGmetafield GetParent;
                public DAGmetafield GetChildren;
                public DAGmetafield ChangeCounter;
                public DAGmetafield Name;
            }
            public DAGmetatype_RObject RObject;

            /// <summary>
            /// Holds six metafields, one per clientPlat name, and no Create. The declaration order
            /// here differs from the table order, which is Windows last, MacOS9 before MacOSX, and
            /// UNIX before Unknown because N (78) sorts before n (110). Nothing in this file ties
            /// the two orders together.
            /// </summary>
            public class DAGmetatype_eClientPlatform : DAGmetatype
            {
                internal DAGmetatype_eClientPlatform()
                {
                    clientPlatUnknown = new DAGmetafield();
                    clientPlatWindows = new DAGmetafield();
                    clientPlatMacOS9 = new DAGmetafield();
                    clientPlatUNIX = new DAGmetafield();
                    clientPlatMacOSX = new DAGmetafield();
                    clientPlatNetware = new DAGmetafield();
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield clientPlatUnknown;
                public DAGmetafield clientPlatWindows;
                public DAGmetafield clientPlatMacOS9;
                public DAGmetafield clientPlatUNIX;
                public DAGmetafield clientPlatMacOSX;
                public DAGmetafield clientPlatNetware;
            }
            public DAGmetatype_eClientPlatform eClientPlatform;

            /// <summary>
            /// Holds sixteen kNet metafields and no Create. The declaration order again differs
            /// from the sorted table, where kNetAuthentic is first and kNetUsesCertificate is last.
            /// </summary>
            public class DAGmetatype_RClientStatusFlags : DAGmetatype
            {
                internal DAGmetatype_RClientStatusFlags()
                {
                    kNetOnline = new DAGmetafield();
                    kNetKnown = new DAGmetafield();
                    kNetLocConflict = new DAGmetafield();
                    kNetSarPresent = new DAGmetafield();
                    kNetSarFixed = new DAGmetafield();
                    kNetPswdChanged = new DAGmetafield();
                    kNetOpen = new DAGmetafield();
                    kNetAuthentic = new DAGmetafield();
                    kNetShutdown = new DAGmetafield();
                    kNetReserved = new DAGmetafield();
                    kNetExclusive = new DAGmetafield();
                    kNetOff = new DAGmetafield();
                    kNetRO = new DAGmetafield();
                    kNetRemConflict = new DAGmetafield();
                    kNetUsesCertificate = new DAGmetafield();
                    kNetNotLoggedIn = new DAGmetafield();
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield kNetOnline;
                public DAGmetafield kNetKnown;
                public DAGmetafield kNetLocConflict;
                public DAGmetafield kNetSarPresent;
                public DAGmetafield kNetSarFixed;
                public DAGmetafield kNetPswdChanged;
                public DAGmetafield kNetOpen;
                public DAGmetafield kNetAuthentic;
                public DAGmetafield kNetShutdown;
                public DAGmetafield kNetReserved;
                public DAGmetafield kNetExclusive;
                public DAGmetafield kNetOff;
                public DAGmetafield kNetRO;
                public DAGmetafield kNetRemConflict;
                public DAGmetafield kNetUsesCertificate;
                public DAGmetafield kNetNotLoggedIn;
            }
            public DAGmetatype_RClientStatusFlags RClientStatusFlags;

            /// <summary>
            /// Holds twenty-three metafields, all with lower-case names. Its name field maps to the
            /// table entry "name", which is a different entry from the "Name" used by RObject,
            /// RVolume, RTreeNode and RRestorePoint, since the lookup order is case-sensitive.
            /// </summary>
            public class DAGmetatype_RClientInfo : DAGmetatype
            {
                internal DAGmetatype_RClientInfo()
                {
                    valid = new DAGmetafield();
                    platform = new DAGmetafield();
                    featuref = new DAGmetafield();
                    optionf = new DAGmetafield();
                    statusf = new DAGmetafield();
                    priority = new DAGmetafield();
                    speed = new DAGmetafield();
                    tzinfo = new DAGmetafield();
                    ckoffset = new DAGmetafield();
                    echoTime = new DAGmetafield();
                    connTime = new DAGmetafield();
                    idleTime = new DAGmetafield();
                    rsrv2 = new DAGmetafield();
                    lastConn = new DAGmetafield();
                    serNo = new DAGmetafield();
                    resAddr = new DAGmetafield();
                    activity = new DAGmetafield();
                    name = new DAGmetafield();
                    reserver = new DAGmetafield();
                    opname = new DAGmetafield();
                    versname = new DAGmetafield();
                    hardware = new DAGmetafield();
                    software = new DAGmetafield();
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield valid;
                public DAGmetafield platform;
                public DAGmetafield featuref;
                public DAGmetafield optionf;
                public DAGmetafield statusf;
                public DAGmetafield priority;
                public DAGmetafield speed;
                public DAGmetafield tzinfo;
                public DAGmetafield ckoffset;
                public DAGmetafield echoTime;
                public DAGmetafield connTime;
                public DAGmetafield idleTime;
                public DAGmetafield rsrv2;
                public DAGmetafield lastConn;
                public DAGmetafield serNo;
                public DAGmetafield resAddr;
                public DAGmetafield activity;
                public DAGmetafield name;
                public DAGmetafield reserver;
                public DAGmetafield opname;
                public DAGmetafield versname;
                public DAGmetafield hardware;
                public DAGmetafield software;
            }
            public DAGmetatype_RClientInfo RClientInfo;

            /// <summary>
            /// Holds fourteen metafields. Recatalog here and Recatalog in ExecutionType are
            /// separate objects that share one table entry, and the same is true of Name here and
            /// Name in RObject.
            /// </summary>
            public class DAGmetatype_RVolume : DAGmetatype
            {
                internal DAGmetatype_RVolume()
                {
                    TotalSize = new DAGmetafield();
                    FreeSpace = new DAGmetafield();
                    Removable = new DAGmetafield();
                    UsePercent = new DAGmetafield();
                    DupePath = new DAGmetafield();
                    SystemVolume = new DAGmetafield();
                    Offline = new DAGmetafield();
                    UniqueID = new DAGmetafield();
                    Compress = new DAGmetafield();
                    NetworkShare = new DAGmetafield();
                    Name = new DAGmetafield();
                    Recatalog = new DAGmetafield();
                    UpdateBackups = new DAGmetafield();
                    Access = new DAGmetafield();
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield TotalSize;
                public DAGmetafield FreeSpace;
                public DAGmetafield Removable;
                public DAGmetafield UsePercent;
                public DAGmetafield DupePath;
                public DAGmetafield SystemVolume;
                public DAGmetafield Offline;
                public DAGmetafield UniqueID;
                public DAGmetafield Compress;
                public DAGmetafield NetworkShare;
                public DAGmetafield Name;
                public DAGmetafield Recatalog;
                public DAGmetafield UpdateBackups;
                public DAGmetafield Access;
            }
            public DAGmetatype_RVolume RVolume;

            /// <summary>
            /// Holds four metafields. Its Backup and Recatalog are not the same objects as
            /// RSession.Backup and RVolume.Recatalog. The namespace stores this metatype in a field
            /// that is also named ExecutionType.
            /// </summary>
            public class DAGmetatype_ExecutionType : DAGmetatype
            {
                internal DAGmetatype_ExecutionType()
                {
                    Backup = new DAGmetafield();
                    Duplicate = new DAGmetafield();
                    Grooming = new DAGmetafield();
                    Recatalog = new DAGmetafield();
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield Backup;
                public DAGmetafield Duplicate;
                public DAGmetafield Grooming;
                public DAGmetafield Recatalog;
            }
            public DAGmetatype_ExecutionType ExecutionType;

            /// <summary>
            /// Holds fifteen metafields and no Create. The constructor gives each one a fresh
            /// instance, so every field is non-null as soon as the namespace is built.
            /// </summary>
            public class DAGmetatype_RExecutionUnit : DAGmetatype
            {
                internal DAGmetatype_RExecutionUnit()
                {
                    Executing = new DAGmetafield();
                    RemainingTime = new DAGmetafield();
                    PercentComplete = new DAGmetafield();
                    TotalFiles = new DAGmetafield();
                    RemainingFiles = new DAGmetafield();
                    TotalBytes = new DAGmetafield();
                    RemainingBytes = new DAGmetafield();
                    CurrentFile = new DAGmetafield();
                    CurrentTask = new DAGmetafield();
                    Stop = new DAGmetafield();
                    GetExecutionType = new DAGmetafield();
                    Verifying = new DAGmetafield();
                    Source = new DAGmetafield();
                    Dest = new DAGmetafield();
                    HistId = new DAGmetafield();
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield Executing;
                public DAGmetafield RemainingTime;
                public DAGmetafield PercentComplete;
                public DAGmetafield TotalFiles;
                public DAGmetafield RemainingFiles;
                public DAGmetafield TotalBytes;
                public DAGmetafield RemainingBytes;
                public DAGmetafield CurrentFile;
                public DAGmetafield CurrentTask;
                public DAGmetafield Stop;
                public DAGmetafield GetExecutionType;
                public DAGmetafield Verifying;
                public DAGmetafield Source;
                public DAGmetafield Dest;
                public DAGmetafield HistId;
            }
            public DAGmetatype_RExecutionUnit RExecutionUnit;

            /// <summary>
            /// Holds six metafields. NumErrors and NumWarnings here are different names, with
            /// different table entries, from the GetNumErrors and GetNumWarnings of RRestorePoint.
            /// </summary>
            public class DAGmetatype_RExecutionHistory : DAGmetatype
            {
                internal DAGmetatype_RExecutionHistory()
                {
                    ExecutionTime = new DAGmetafield();
                    NumErrors = new DAGmetafield();
                    NumWarnings = new DAGmetafield();
                    OperationLog = new DAGmetafield();
                    DiskFull = new DAGmetafield();
                    DiskInUse = new DAGmetafield();
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield ExecutionTime;
                public DAGmetafield NumErrors;
                public DAGmetafield NumWarnings;
                public DAGmetafield OperationLog;
                public DAGmetafield DiskFull;
                public DAGmetafield DiskInUse;
            }
            public DAGmetatype_RExecutionHistory RExecutionHistory;

            /// <summary>
            /// Holds seventeen metafields. GetMyDocuments, GetMyComputer and GetMyNetworkPlaces
            /// also exist in RSession as separate objects under the same table entries.
            /// </summary>
            public class DAGmetatype_RTreeObject : DAGmetatype
            {
                internal DAGmetatype_RTreeObject()
                {
                    GetRoot = new DAGmetafield();
                    GetDesktop = new DAGmetafield();
                    GetMyDocuments = new DAGmetafield();
                    GetRealDesktop = new DAGmetafield();
                    GetRealMyDocuments = new DAGmetafield();
                    GetMyComputer = new DAGmetafield();
                    GetSelectedVolumes = new DAGmetafield();
                    Find = new DAGmetafield();
                    Compare = new DAGmetafield();
                    ResetSelections = new DAGmetafield();
                    GetSystemStateSelected = new DAGmetafield();
                    Release = new DAGmetafield();
                    CreateRTreeFolderArray = new DAGmetafield();
                    CreateTreeObjectArray = new DAGmetafield();
                    SelectedCount = new DAGmetafield();
                    SelectSysApps = new DAGmetafield();
                    GetMyNetworkPlaces = new DAGmetafield();
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield GetRoot;
                public DAGmetafield GetDesktop;
                public DAGmetafield GetMyDocuments;
                public DAGmetafield GetRealDesktop;
                public DAGmetafield GetRealMyDocuments;
                public DAGmetafield GetMyComputer;
                public DAGmetafield GetSelectedVolumes;
                public DAGmetafield Find;
                public DAGmetafield Compare;
                public DAGmetafield ResetSelections;
                public DAGmetafield GetSystemStateSelected;
                public DAGmetafield Release;
                public DAGmetafield CreateRTreeFolderArray;
                public DAGmetafield CreateTreeObjectArray;
                public DAGmetafield SelectedCount;
                public DAGmetafield SelectSysApps;
                public DAGmetafield GetMyNetworkPlaces;
            }
            public DAGmetatype_RTreeObject RTreeObject;

            /// <summary>
            /// Holds eight metafields. Its GetTree is one of three same-named fields, alongside
            /// those in RRestorePoint and RArchive, each a separate object.
            /// </summary>
            public class DAGmetatype_RTreeNode : DAGmetatype
            {
                internal DAGmetatype_RTreeNode()
                {
                    GetTree = new DAGmetafield();
                    GetParent = new DAGmetafield();
                    Name = new DAGmetafield();
                    Depth = new DAGmetafield();
                    Selected = new DAGmetafield();
                    Match = new DAGmetafield();
                    Path = new DAGmetafield();
                    VirtualPath = new DAGmetafield();
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield GetTree;
                public DAGmetafield GetParent;
                public DAGmetafield Name;
                public DAGmetafield Depth;
                public DAGmetafield Selected;
                public DAGmetafield Match;
                public DAGmetafield Path;
                public DAGmetafield VirtualPath;
            }
            public DAGmetatype_RTreeNode RTreeNode;

            /// <summary>
            /// Holds five metafields. One of them is named System, which needs care inside this
            /// class.
            /// </summary>
            public class DAGmetatype_RTreeFolder : DAGmetatype
            {
                internal DAGmetatype_RTreeFolder()
                {
                    Partial = new DAGmetafield();
                    GetChildNodes = new DAGmetafield();
                    // Inside this class a member named System hides the root System namespace, so
                    // the simple name System binds to the field. The this. prefix states the
                    // target explicitly. Any code in this class that needs the framework namespace
                    // must write global::System.
                    this.System = new DAGmetafield();
                    HasConflict = new DAGmetafield();
                    IsAccessible = new DAGmetafield();
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield Partial;
                public DAGmetafield GetChildNodes;
                public DAGmetafield System;
                public DAGmetafield HasConflict;
                public DAGmetafield IsAccessible;
            }
            public DAGmetatype_RTreeFolder RTreeFolder;

            /// <summary>
            /// Holds six metafields, and the constructor fills each one. Size here is a separate
            /// table entry from TotalSize and from the lower-case totalSize.
            /// </summary>
            public class DAGmetatype_RTreeFile : DAGmetatype
            {
                internal DAGmetatype_RTreeFile()
                {
                    Size = new DAGmetafield();
                    Modified = new DAGmetafield();
                    Conflict = new DAGmetafield();
                    ConflictSize = new DAGmetafield();
                    ConflictModified = new DAGmetafield();
                    Rename = new DAGmetafield();
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield Size;
                public DAGmetafield Modified;
                public DAGmetafield Conflict;
                public DAGmetafield ConflictSize;
                public DAGmetafield ConflictModified;
                public DAGmetafield Rename;
            }
            public DAGmetatype_RTreeFile RTreeFile;

            /// <summary>
            /// Holds fifteen metafields. GetLocked and SetLocked here are different names from
            /// SetLock in RArchive, and each has its own table entry.
            /// </summary>
            public class DAGmetatype_RRestorePoint : DAGmetatype
            {
                internal DAGmetatype_RRestorePoint()
                {
                    Name = new DAGmetafield();
                    arcID = new DAGmetafield();
                    GetCreated = new DAGmetafield();
                    GetTree = new DAGmetafield();
                    GetLocked = new DAGmetafield();
                    SetLocked = new DAGmetafield();
                    GetNumErrors = new DAGmetafield();
                    GetNumWarnings = new DAGmetafield();
                    GetOperationLog = new DAGmetafield();
                    Delete = new DAGmetafield();
                    GetArchive = new DAGmetafield();
                    GetSnapshotID = new DAGmetafield();
                    GetSystemState = new DAGmetafield();
                    ReleaseTree = new DAGmetafield();
                    SysAppsBackedUp = new DAGmetafield();
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield Name;
                public DAGmetafield arcID;
                public DAGmetafield GetCreated;
                public DAGmetafield GetTree;
                public DAGmetafield GetLocked;
                public DAGmetafield SetLocked;
                public DAGmetafield GetNumErrors;
                public DAGmetafield GetNumWarnings;
                public DAGmetafield GetOperationLog;
                public DAGmetafield Delete;
                public DAGmetafield GetArchive;
                public DAGmetafield GetSnapshotID;
                public DAGmetafield GetSystemState;
                public DAGmetafield ReleaseTree;
                public DAGmetafield SysAppsBackedUp;
            }
            public DAGmetatype_RRestorePoint RRestorePoint;

            /// <summary>
            /// Holds three metafields and a Create. As in RMetaSession, the RScript field shares
            /// the proxy type's name, so Create writes the proxy type in full.
            /// </summary>
            public class DAGmetatype_RScript : DAGmetatype
            {
                internal DAGmetatype_RScript()
                {
                    RScript = new DAGmetafield();
                    Check = new DAGmetafield();
                    Execute = new DAGmetafield();
                }

                /// <summary>
                /// Builds a new RScript through the client under an existing RObject and returns
                /// the RScript proxy. The parent is typed as RObject, not RScript. It is passed by
                /// reference in slot 0, as in RObject.Create, with constructor id 1448 and a count
                /// of 1.
                /// </summary>
                public PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RScript Create(
                    PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RObject parent)
                {
                    DAGrequest request = new DAGrequest(_client);
                    DAGformatter_client formatter = request.Formatter();
                    formatter.Encode_constructor_start(1448, 1);
                    formatter.Encode_refarg(parent, 0);
                    DAGdeformatter_client deformatter = request.CallSync();
                    return (PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG.RScript)_client.ResolveObjectRef(deformatter.Decode_refresult());
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield RScript;
                public DAGmetafield Check;
                public DAGmetafield Execute;
            }
            public DAGmetatype_RScript RScript;

            /// <summary>
            /// Holds four metafields and no Create. Its GetTree and DeleteRestorePoint are separate
            /// from RRestorePoint's GetTree and from RSession's DeleteRestorePoints, which is a
            /// different, plural name.
            /// </summary>
            public class DAGmetatype_RArchive : DAGmetatype
            {
                internal DAGmetatype_RArchive()
                {
                    DeleteRestorePoint = new DAGmetafield();
                    GetTree = new DAGmetafield();
                    GetNumRestorePoints = new DAGmetafield();
                    SetLock = new DAGmetafield();
                }

                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield DeleteRestorePoint;
                public DAGmetafield GetTree;
                public DAGmetafield GetNumRestorePoints;
                public DAGmetafield SetLock;
            }
            public DAGmetatype_RArchive RArchive;
        }
        /// <summary>
        /// Assigned in the outer constructor before the client is handed to the metatypes.
        /// </summary>
        public DAGnamespace_RetrospectDirectEngineDAG RetrospectDirectEngineDAG;

        /// <summary>
        /// The table's 298 strings are laid out as thirty-seven rows of eight plus a final row of
        /// two. That equals the number of DAGeName members, so the largest enum value, 297, is the
        /// count minus one. Changing the table size means changing this literal as well.
        /// </summary>
        public const int DAGNameTableCount_RetrospectDirectEngineDAG = 298;
        /// <summary>
        /// Each string sits at the index equal to the DAGeName value with the same name minus its
        /// DAGkName_ prefix: index 0 holds "", index 1 holds "Access", and index 297 holds
        /// "versname". Strings are ordered by character code, capitals first, and each name appears
        /// once. A name used by several metatypes, such as "GetTree", therefore has a single index.
        /// The enum is fixed when compiled, so every change here must be mirrored there.
        /// </summary>
        public static string[] DAGNameTable_RetrospectDirectEngineDAG = new string[]
        {
            "", "Access", "AddNetworkShare", "AutomaticScheduled", "Backup", "BackupScheduleDays", "BackupScheduleTime", "BackupSelectors",
            "ChangeCounter", "Changes", "Check", "CheckAdminPassword", "CheckForUpdates", "CheckStatus", "ClearUpdates", "Compare",
            "Compress", "Conflict", "ConflictModified", "ConflictSize", "CreateRTreeFolderArray", "CreateTreeObjectArray", "CurrentFile", "CurrentTask",
            "DOWFriday", "DOWMonday", "DOWSaturday", "DOWSunday", "DOWThursday", "DOWTuesday", "DOWWednesday", "Deferred",
            "DefineBackup", "DefineDupe", "DefineMozy", "Delete", "DeleteRestorePoint", "DeleteRestorePoints", "Depth", "Desktop",
            "Dest", "DiskFull", "DiskInUse", "DoMozyCommand", "DupePath", "DupeScheduleDays", "DupeScheduleTime", "DupeSelectors",
            "Duplicate", "End", "Execute", "Executing", "ExecutionTime", "ExecutionType", "Find", "FreeSpace",
            "GetArchive", "GetBackupDestinations", "GetBackupHistory", "GetBackupSources", "GetChildNodes", "GetChildren", "GetClientBootPath", "GetClients",
            "GetCreated", "GetDesktop", "GetDupeDestinations", "GetDupeSources", "GetExecutionHistory", "GetExecutionType", "GetExecutionUnit", "GetLastRestore",
            "GetLiveTree", "GetLocked", "GetMozySources", "GetMyComputer", "GetMyDocuments", "GetMyNetworkPlaces", "GetNumErrors", "GetNumRestorePoints",
            "GetNumWarnings", "GetOperationLog", "GetParent", "GetProgOptTxt", "GetProgOptVal", "GetRealDesktop", "GetRealMyDocuments", "GetRestorePoints",
            "GetRoot", "GetSelectedVolumes", "GetSessToken", "GetSession", "GetSingleRestorePoint", "GetSnapshotID", "GetSystemRoot", "GetSystemState",
            "GetSystemStateSelected", "GetTree", "GroomLowWater", "Grooming", "HasConflict", "HistId", "IsAccessible", "IsRegistered",
            "KeepAlive", "LastBackup", "LastBackupCheck", "LastRegisterCheck", "LicenseCode", "LicenseExpiresCheck", "LicenseExpiresOn", "LicenseViolated",
            "Match", "Modified", "MozyEnabled", "MozySelectors", "Name", "NetworkShare", "NextBackup", "NumErrors",
            "NumRestorePoints", "NumWarnings", "Offline", "OperationLog", "Owner", "Partial", "Path", "PercentComplete",
            "RArchive", "RClientInfo", "RClientStatusFlags", "RExecutionHistory", "RExecutionUnit", "RMetaSession", "RObject", "RRestorePoint",
            "RRestoreResults", "RScript", "RScriptCategory", "RSession", "RTreeFile", "RTreeFolder", "RTreeNode", "RTreeObject",
            "RVolume", "Recatalog", "Register", "Release", "ReleaseRestorePoints", "ReleaseTree", "RemainingBytes", "RemainingFiles",
            "RemainingTime", "Removable", "RemoveMember", "Rename", "ResetSelections", "RestoreClient", "RetrospectDirectEngineDAG", "Run",
            "SelAllFiles", "SelAllOtherFiles", "SelMovies", "SelMusic", "SelOfficeDocuments", "SelPictures", "SelSystemAndApplications", "SelectSysApps",
            "Selected", "SelectedCount", "SessionID", "SetLock", "SetLocked", "SetMyDocuments", "SetPassword", "SetUNCPath",
            "Size", "Source", "Stop", "SysAppsBackedUp", "System", "SystemVolume", "TotalBytes", "TotalFiles",
            "TotalSize", "UniqueID", "UpdateBackups", "UsePercent", "VerifySessToken", "Verifying", "VirtualPath", "activity",
            "arcID", "argument", "availSize", "bMozyTree", "boolean", "category", "checkNow", "ckoffset",
            "client", "clientName", "clientPlatMacOS9", "clientPlatMacOSX", "clientPlatNetware", "clientPlatUNIX", "clientPlatUnknown", "clientPlatWindows",
            "connTime", "copyToNewFolder", "customFolder", "date", "destination", "destinations", "eClientPlatform", "echoTime",
            "enable", "execHistId", "featuref", "folderPath", "hardware", "hash", "idleTime", "integer",
            "ipAddress", "kNetAuthentic", "kNetExclusive", "kNetKnown", "kNetLocConflict", "kNetNotLoggedIn", "kNetOff", "kNetOnline",
            "kNetOpen", "kNetPswdChanged", "kNetRO", "kNetRemConflict", "kNetReserved", "kNetSarFixed", "kNetSarPresent", "kNetShutdown",
            "kNetUsesCertificate", "kRestoreDestinationUnavailable", "kRestoreNoArc", "kRestoreNoCompare", "kRestoreNoExecutionUnit", "kRestoreNoScript", "kRestoreSuccess", "kScriptBackup",
            "kScriptCopy", "kScriptInvalid", "kScriptMozy", "lastConn", "lock", "name", "networkShare", "newPassword",
            "newname", "numDays", "opname", "optionf", "owner", "parent", "password", "platform",
            "priority", "regText", "resAddr", "reserver", "reset", "restoreEntire", "restoreSysApps", "rpt",
            "rpts", "rsrv2", "saBackup", "scheduleDays", "scheduleTime", "search", "selectors", "serNo",
            "sessID", "sig", "snapID", "software", "source", "sources", "speed", "statusf",
            "string", "tid", "token", "totalSize", "tree", "tzinfo", "user", "username",
            "valid", "versname"
        };
    }
}
