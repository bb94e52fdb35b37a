/*
 * Matches a statically declared model of the RetrospectDirectEngineDAG namespace, held in a
 * DAGtypes object, against a dynamic description read from a DAGdynabase, then prunes whatever
 * that description cannot support. ImportTypes imports names and updates the ten builtins of the
 * global namespace. It then updates each class, enumeration and set of namespace 158 with its
 * properties or items, and on a second walk of that namespace registers every method with its
 * return and parameter types. A type id handed to an update call is the same number later used as
 * a property, return or parameter type. A final repeat-until-stable loop invalidates members whose
 * types are gone and classes that lack any required part.
 */
using PrivaVia;

namespace PrivaVia.DAGns_rdagacc_api_client
{
	/// <summary>
	/// The only state is m_types. The calls made on this (importNames, the update methods,
	/// paramsTypeXlateOut and invalidate) are members reached through the DAGtranslator base, and
	/// ImportTypes overrides a base member. All of the class's work happens in that one method,
	/// driven by the DAGdynabase it receives.
	/// </summary>
	internal class DAGtranslator_RetrospectDirectEngineDAG : DAGtranslator
	{
		/// <summary>
		/// The model that ImportTypes writes into. Every update call hands one of its members to
		/// the base translator together with a piece of the dynamic description. The pruning loop
		/// then reads _Exists() and _Dimensions() back from those same members, and it clears
		/// m_types.m_valid whenever a class is dropped.
		/// </summary>
		private DAGtypes_RetrospectDirectEngineDAG m_types;

		/// <summary>
		/// Passes the static name table of DAGtypes_RetrospectDirectEngineDAG to the base and keeps
		/// the types object it will fill. The numeric name ids used later recur for members that
		/// share a name: 116 for every Name, 97 for every GetTree and 75 for both GetMyComputer
		/// methods. So they are keys shared across classes, not positions within one class. The
		/// types argument is stored without a null check, and a null value would first be
		/// dereferenced inside ImportTypes.
		/// </summary>
		public DAGtranslator_RetrospectDirectEngineDAG(DAGtypes_RetrospectDirectEngineDAG types)
			: base(DAGtypes_RetrospectDirectEngineDAG.DAGNameTable_RetrospectDirectEngineDAG)
		{
			this.m_types = types;
		}

		/// <summary>
		/// Works in three phases, in this order: name import and lookups, then one update call per
		/// declared item, then the pruning loop. The loop has to run last, because it decides what
		/// to invalidate only from the _Exists() and _Dimensions() results that the update calls
		/// leave behind. Run any earlier, it would judge items that had not been updated yet.
		/// Calling ImportTypes twice repeats every update call, because nothing here resets earlier
		/// state first.
		/// </summary>
		public override void ImportTypes(DAGdynabase other)
		{
			// The four lookup results are reused for every lookup. Each if assigns and tests in
			// one expression, so a null result skips only that one block. The static items of that
			// block then get no update call, and the pruning loop judges them as they stand.
			DAGdyn_namespace dynNamespace;
			DAGdyn_class dynClass;
			DAGdyn_enum dynEnum;
			DAGdyn_set dynSet;
			// A scratch reference. Each method that takes parameters gets a freshly allocated
			// array through it, which is then kept under a per-method name. Because every array is
			// new, reusing buffer never makes two methods share one parameter list.
			DAGmetaparam[] buffer;
			// There is one local per method that takes parameters. Each is written once and passed
			// once to paramsTypeXlateOut and once to updateMethod, so in effect it only labels the
			// array that belongs to that method.
			DAGmetaparam[] getSessionParams;
			DAGmetaparam[] sessionCtorParams;
			DAGmetaparam[] setMyDocumentsParams;
			DAGmetaparam[] defineBackupParams;
			DAGmetaparam[] defineDupeParams;
			DAGmetaparam[] defineMozyParams;
			DAGmetaparam[] runParams;
			DAGmetaparam[] doMozyCommandParams;
			DAGmetaparam[] getLiveTreeParams;
			DAGmetaparam[] getRestorePointsParams;
			DAGmetaparam[] getSingleRestorePointParams;
			DAGmetaparam[] deleteRestorePointsParams;
			DAGmetaparam[] restoreClientParams;
			DAGmetaparam[] getBackupHistoryParams;
			DAGmetaparam[] groomLowWaterParams;
			DAGmetaparam[] registerParams;
			DAGmetaparam[] checkStatusParams;
			DAGmetaparam[] getClientBootPathParams;
			DAGmetaparam[] getProgOptValParams;
			DAGmetaparam[] getProgOptTxtParams;
			DAGmetaparam[] getSessTokenParams;
			DAGmetaparam[] verifySessTokenParams;
			DAGmetaparam[] setPasswordParams;
			DAGmetaparam[] checkAdminPasswordParams;
			DAGmetaparam[] getExecutionHistoryParams;
			DAGmetaparam[] addNetworkShareParams;
			DAGmetaparam[] setUNCPathParams;
			DAGmetaparam[] removeMemberParams;
			DAGmetaparam[] checkForUpdatesParams;
			DAGmetaparam[] objectCtorParams;
			DAGmetaparam[] updateBackupsParams;
			DAGmetaparam[] accessParams;
			DAGmetaparam[] findParams;
			DAGmetaparam[] compareParams;
			DAGmetaparam[] resetSelectionsParams;
			DAGmetaparam[] isAccessibleParams;
			DAGmetaparam[] renameParams;
			DAGmetaparam[] setLockedParams;
			DAGmetaparam[] scriptCtorParams;
			DAGmetaparam[] deleteRestorePointParams;
			DAGmetaparam[] archiveGetTreeParams;
			DAGmetaparam[] setLockParams;
			// The flag of the final pruning loop. It is set to true just before the loop, so that
			// the first pass always runs.
			bool invalidated;
			// Runs before any FindNamespace, FindClass, FindEnum or FindSet call, all of which
			// address the description by numeric id rather than by text.
			this.importNames(other);
			// The ids 1 to 10 given to the builtins here become the builtin type ids used
			// everywhere below. For example, a property declared with type 5 is later checked
			// against DAG_string, and one with type 6 against DAG_date.
			if ((dynNamespace = other.GlobalNamespace()) != null)
			{
				// The arguments are the static builtin, the namespace it belongs to, its type id
				// and its name as text. DAG_boolean takes 1, so a DAGmetaparam(1, 0) or a return
				// type of 1 anywhere below depends on DAG_boolean. Likewise integer is 2, string
				// 5, date 6 and duration 7.
				this.updateBuiltin(this.m_types.DAGbuiltin.DAG_boolean, dynNamespace, 1, "DAG_boolean");
				this.updateBuiltin(this.m_types.DAGbuiltin.DAG_integer, dynNamespace, 2, "DAG_integer");
				this.updateBuiltin(this.m_types.DAGbuiltin.DAG_float, dynNamespace, 3, "DAG_float");
				this.updateBuiltin(this.m_types.DAGbuiltin.DAG_character, dynNamespace, 4, "DAG_character");
				this.updateBuiltin(this.m_types.DAGbuiltin.DAG_string, dynNamespace, 5, "DAG_string");
				this.updateBuiltin(this.m_types.DAGbuiltin.DAG_date, dynNamespace, 6, "DAG_date");
				this.updateBuiltin(this.m_types.DAGbuiltin.DAG_duration, dynNamespace, 7, "DAG_duration");
				this.updateBuiltin(this.m_types.DAGbuiltin.DAG_data, dynNamespace, 8, "DAG_data");
				this.updateBuiltin(this.m_types.DAGbuiltin.DAG_enumeration, dynNamespace, 9, "DAG_enumeration");
				this.updateBuiltin(this.m_types.DAGbuiltin.DAG_set, dynNamespace, 10, "DAG_set");
			}
			// Namespace 158 is looked up here for types, and again further down for methods.
			// Class, enumeration and set lookups share their ids with member names. 133, the id
			// RMetaSession is found under, is also the name id of its constructor in the method
			// pass. 144, the id of RVolume, reappears as the second argument of each DAGmetaparam
			// that carries an RVolume.
			if ((dynNamespace = other.FindNamespace(158)) != null)
			{
				// The namespace object is updated before its members. It is also the object that
				// the pruning loop invalidates whenever any single class in it fails its
				// completeness check.
				this.updateNamespace(this.m_types.RetrospectDirectEngineDAG, dynNamespace);
				if ((dynClass = dynNamespace.FindClass(133)) != null)
				{
					// RMetaSession gets local type id 1000 and has no properties. Its constructor,
					// registered in the method pass, declares 1000 as its own return type.
					this.updateClass(this.m_types.RetrospectDirectEngineDAG.RMetaSession, dynClass, 1000);
				}
				if ((dynEnum = dynNamespace.FindEnum(136)) != null)
				{
					// updateEnumeration gives the enumeration type id 1006. Each updateItem then
					// adds one member with its own local id, name id and long value, and the
					// values run 1 to 6 in the order listed. RestoreClient declares 1006 as its
					// return type. So if any of these six items is missing, the loop drops the
					// enumeration, then RestoreClient, then RSession itself.
					this.updateEnumeration(this.m_types.RetrospectDirectEngineDAG.RRestoreResults, dynEnum, 1006);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RRestoreResults.kRestoreSuccess, dynEnum, 1007, 246, (long)1);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RRestoreResults.kRestoreDestinationUnavailable, dynEnum, 1008, 241, (long)2);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RRestoreResults.kRestoreNoCompare, dynEnum, 1009, 243, (long)3);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RRestoreResults.kRestoreNoExecutionUnit, dynEnum, 1010, 244, (long)4);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RRestoreResults.kRestoreNoScript, dynEnum, 1011, 245, (long)5);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RRestoreResults.kRestoreNoArc, dynEnum, 1012, 242, (long)6);
				}
				if ((dynEnum = dynNamespace.FindEnum(138)) != null)
				{
					// Type id 1013 is the parameter type of RTreeObject.ResetSelections, built
					// there as DAGmetaparam(1013, 138, 0, 0), where 138 is the id this enumeration
					// is found under. The four values run 1 to 4 in the order listed.
					this.updateEnumeration(this.m_types.RetrospectDirectEngineDAG.RScriptCategory, dynEnum, 1013);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RScriptCategory.kScriptInvalid, dynEnum, 1014, 249, (long)1);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RScriptCategory.kScriptBackup, dynEnum, 1015, 247, (long)2);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RScriptCategory.kScriptCopy, dynEnum, 1016, 248, (long)3);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RScriptCategory.kScriptMozy, dynEnum, 1017, 250, (long)4);
				}
				if ((dynClass = dynNamespace.FindClass(139)) != null)
				{
					// RSession gets type id 1018, the return type of RMetaSession.GetSession.
					// updateProperty takes the member, the class, a local id, a name id, a further
					// 0 or 1, a type id and a dimension count. The day-of-week and Sel members are
					// all type 5 with 0 dimensions, so each one is dropped only when DAG_string is
					// gone.
					this.updateClass(this.m_types.RetrospectDirectEngineDAG.RSession, dynClass, 1018);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.DOWSunday, dynClass, 1030, 27, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.DOWMonday, dynClass, 1031, 25, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.DOWTuesday, dynClass, 1032, 29, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.DOWWednesday, dynClass, 1033, 30, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.DOWThursday, dynClass, 1034, 28, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.DOWFriday, dynClass, 1035, 24, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.DOWSaturday, dynClass, 1036, 26, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.SelSystemAndApplications, dynClass, 1037, 166, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.SelPictures, dynClass, 1038, 165, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.SelMusic, dynClass, 1039, 163, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.SelMovies, dynClass, 1040, 162, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.SelOfficeDocuments, dynClass, 1041, 164, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.SelAllOtherFiles, dynClass, 1042, 161, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.SelAllFiles, dynClass, 1043, 160, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.Desktop, dynClass, 1053, 39, 0, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.Backup, dynClass, 1054, 4, 1, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.MozyEnabled, dynClass, 1055, 114, 1, 1, 0);
					// The final 1 marks an array-valued property. BackupSelectors,
					// BackupScheduleDays and their Dupe and Mozy counterparts are string arrays,
					// so the loop tests them with DAG_string._Dimensions() < 1 instead of
					// DAG_string._Exists().
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.BackupSelectors, dynClass, 1060, 7, 1, 5, 1);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.BackupScheduleDays, dynClass, 1061, 5, 1, 5, 1);
					// Type 6 ties BackupScheduleTime, and DupeScheduleTime further on, to
					// DAG_date. The loop drops each one on its own when DAG_date is gone.
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.BackupScheduleTime, dynClass, 1062, 6, 1, 6, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.DupeSelectors, dynClass, 1067, 47, 1, 5, 1);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.DupeScheduleDays, dynClass, 1068, 45, 1, 5, 1);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.DupeScheduleTime, dynClass, 1069, 46, 1, 6, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.MozySelectors, dynClass, 1072, 115, 1, 5, 1);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.AutomaticScheduled, dynClass, 1092, 3, 0, 1, 0);
					// LastBackup, NextBackup, LastBackupCheck, LastRegisterCheck, LicenseExpiresOn
					// and LicenseExpiresCheck are type 6 and fall with DAG_date. NumRestorePoints
					// is the only RSession property of type 2, so it alone depends on DAG_integer.
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.LastBackup, dynClass, 1093, 105, 1, 6, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.Deferred, dynClass, 1096, 31, 0, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.NumRestorePoints, dynClass, 1107, 120, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.NextBackup, dynClass, 1129, 118, 1, 6, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.LastBackupCheck, dynClass, 1133, 106, 0, 6, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.IsRegistered, dynClass, 1139, 103, 0, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.LastRegisterCheck, dynClass, 1140, 107, 0, 6, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.LicenseCode, dynClass, 1144, 108, 0, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.LicenseExpiresOn, dynClass, 1145, 110, 1, 6, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.LicenseViolated, dynClass, 1205, 111, 1, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RSession.LicenseExpiresCheck, dynClass, 1206, 109, 0, 6, 0);
				}
				if ((dynClass = dynNamespace.FindClass(134)) != null)
				{
					// RObject's type id 1207 is returned as an array by RSession.Changes and
					// RObject.GetChildren, and as a single value by RObject.GetParent. It is also
					// the parameter type of both the RObject and the RScript constructors.
					this.updateClass(this.m_types.RetrospectDirectEngineDAG.RObject, dynClass, 1207);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RObject.ChangeCounter, dynClass, 1215, 8, 1, 2, 0);
					// Name uses name id 116, the same id passed for the Name of RVolume, RTreeNode
					// and RRestorePoint. Name ids identify the name, not the class that declares
					// it.
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RObject.Name, dynClass, 1216, 116, 1, 5, 0);
				}
				if ((dynEnum = dynNamespace.FindEnum(214)) != null)
				{
					// eClientPlatform gets type id 1217, which RClientInfo.platform uses as its
					// property type further down. Its six values run 1 to 6 in the order listed.
					this.updateEnumeration(this.m_types.RetrospectDirectEngineDAG.eClientPlatform, dynEnum, 1217);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.eClientPlatform.clientPlatUnknown, dynEnum, 1218, 206, (long)1);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.eClientPlatform.clientPlatWindows, dynEnum, 1219, 207, (long)2);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.eClientPlatform.clientPlatMacOS9, dynEnum, 1220, 202, (long)3);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.eClientPlatform.clientPlatUNIX, dynEnum, 1221, 205, (long)4);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.eClientPlatform.clientPlatMacOSX, dynEnum, 1222, 203, (long)5);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.eClientPlatform.clientPlatNetware, dynEnum, 1223, 204, (long)6);
				}
				if ((dynSet = dynNamespace.FindSet(130)) != null)
				{
					// Set items carry bit values, each double the one before: 1 for kNetOnline up
					// to 32768 (2 to the 15th) for kNetNotLoggedIn. So the sixteen items occupy
					// distinct bits, and for example kNetOnline together with kNetKnown is 1 + 2 =
					// 3. updateSet gives the set type id 1224.
					this.updateSet(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags, dynSet, 1224);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetOnline, dynSet, 1225, 231, (long)1);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetKnown, dynSet, 1226, 227, (long)2);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetLocConflict, dynSet, 1227, 228, (long)4);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetSarPresent, dynSet, 1228, 238, (long)8);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetSarFixed, dynSet, 1229, 237, (long)16);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetPswdChanged, dynSet, 1230, 233, (long)32);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetOpen, dynSet, 1231, 232, (long)64);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetAuthentic, dynSet, 1232, 225, (long)128);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetShutdown, dynSet, 1233, 239, (long)256);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetReserved, dynSet, 1234, 236, (long)512);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetExclusive, dynSet, 1235, 226, (long)1024);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetOff, dynSet, 1236, 230, (long)2048);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetRO, dynSet, 1237, 234, (long)4096);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetRemConflict, dynSet, 1238, 235, (long)8192);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetUsesCertificate, dynSet, 1239, 240, (long)16384);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetNotLoggedIn, dynSet, 1240, 229, (long)32768);
				}
				if ((dynClass = dynNamespace.FindClass(129)) != null)
				{
					// RClientInfo gets type id 1241, the return type of RSession.CheckStatus. Its
					// properties use only integer, string, date, boolean and eClientPlatform,
					// which are exactly the five types its completeness check in the loop
					// requires.
					this.updateClass(this.m_types.RetrospectDirectEngineDAG.RClientInfo, dynClass, 1241);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.valid, dynClass, 1242, 296, 1, 1, 0);
					// Type 1217 is the id just given to eClientPlatform, so this property depends
					// on an enumeration, not a builtin. The loop drops it when eClientPlatform is
					// gone, and in the same pass drops RClientInfo as a whole.
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.platform, dynClass, 1243, 263, 1, 1217, 0);
					// featuref through rsrv2 are all type 2. Each is dropped on its own when
					// DAG_integer is gone, and that same loss also fails RClientInfo, because its
					// check lists DAG_integer.
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.featuref, dynClass, 1244, 218, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.optionf, dynClass, 1245, 259, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.statusf, dynClass, 1246, 287, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.priority, dynClass, 1247, 264, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.speed, dynClass, 1248, 286, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.tzinfo, dynClass, 1249, 293, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.ckoffset, dynClass, 1250, 199, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.echoTime, dynClass, 1251, 215, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.connTime, dynClass, 1252, 208, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.idleTime, dynClass, 1253, 222, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.rsrv2, dynClass, 1254, 273, 1, 2, 0);
					// lastConn is the only RClientInfo property of type 6. The remaining members,
					// serNo through software, are type 5 strings.
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.lastConn, dynClass, 1255, 251, 1, 6, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.serNo, dynClass, 1256, 279, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.resAddr, dynClass, 1257, 266, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.activity, dynClass, 1258, 191, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.name, dynClass, 1259, 253, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.reserver, dynClass, 1260, 267, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.opname, dynClass, 1261, 258, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.versname, dynClass, 1262, 297, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.hardware, dynClass, 1263, 220, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RClientInfo.software, dynClass, 1264, 283, 1, 5, 0);
				}
				if ((dynClass = dynNamespace.FindClass(144)) != null)
				{
					// RVolume's type id 1265 is the most widely used: as a single return value by
					// GetMyComputer and GetMyNetworkPlaces, as an array by the five source and
					// destination getters and GetSelectedVolumes, and as an array parameter of
					// DefineBackup, DefineDupe and DefineMozy.
					this.updateClass(this.m_types.RetrospectDirectEngineDAG.RVolume, dynClass, 1265);
					// TotalSize, FreeSpace and UsePercent are integers. Removable, SystemVolume,
					// Offline, Compress and NetworkShare are booleans. DupePath, UniqueID and Name
					// are strings. Each property is checked against its own builtin, and all three
					// builtins are also listed in RVolume's completeness check.
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RVolume.TotalSize, dynClass, 1266, 184, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RVolume.FreeSpace, dynClass, 1267, 55, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RVolume.Removable, dynClass, 1268, 153, 1, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RVolume.UsePercent, dynClass, 1269, 187, 0, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RVolume.DupePath, dynClass, 1270, 44, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RVolume.SystemVolume, dynClass, 1271, 181, 1, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RVolume.Offline, dynClass, 1272, 122, 1, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RVolume.UniqueID, dynClass, 1273, 185, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RVolume.Compress, dynClass, 1274, 16, 0, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RVolume.NetworkShare, dynClass, 1275, 117, 0, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RVolume.Name, dynClass, 1276, 116, 1, 5, 0);
				}
				if ((dynEnum = dynNamespace.FindEnum(53)) != null)
				{
					// ExecutionType gets type id 1286, the return type of
					// RExecutionUnit.GetExecutionType. Its four values run 1 to 4 in the order
					// listed.
					this.updateEnumeration(this.m_types.RetrospectDirectEngineDAG.ExecutionType, dynEnum, 1286);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.ExecutionType.Backup, dynEnum, 1287, 4, (long)1);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.ExecutionType.Duplicate, dynEnum, 1288, 48, (long)2);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.ExecutionType.Grooming, dynEnum, 1289, 99, (long)3);
					this.updateItem(this.m_types.RetrospectDirectEngineDAG.ExecutionType.Recatalog, dynEnum, 1290, 145, (long)4);
				}
				if ((dynClass = dynNamespace.FindClass(132)) != null)
				{
					// RExecutionUnit gets type id 1291, which RSession.GetExecutionUnit returns.
					// Its properties use boolean, duration, integer and string, the four builtins
					// its completeness check requires.
					this.updateClass(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit, dynClass, 1291);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.Executing, dynClass, 1292, 51, 1, 1, 0);
					// Type 7 is DAG_duration, and RemainingTime is the only property in the
					// namespace that uses it. The loop drops it, and RExecutionUnit, when
					// DAG_duration is gone.
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.RemainingTime, dynClass, 1293, 152, 1, 7, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.PercentComplete, dynClass, 1294, 127, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.TotalFiles, dynClass, 1295, 183, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.RemainingFiles, dynClass, 1296, 151, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.TotalBytes, dynClass, 1297, 182, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.RemainingBytes, dynClass, 1298, 150, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.CurrentFile, dynClass, 1299, 22, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.CurrentTask, dynClass, 1300, 23, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.Verifying, dynClass, 1305, 189, 1, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.Source, dynClass, 1306, 177, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.Dest, dynClass, 1307, 40, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.HistId, dynClass, 1308, 101, 1, 2, 0);
				}
				if ((dynClass = dynNamespace.FindClass(131)) != null)
				{
					// RExecutionHistory gets type id 1309. GetBackupHistory returns it as an
					// array, and GetLastRestore and GetExecutionHistory return it as a single
					// value. It has no methods, so only the four builtins its properties use
					// decide whether it stays.
					this.updateClass(this.m_types.RetrospectDirectEngineDAG.RExecutionHistory, dynClass, 1309);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.ExecutionTime, dynClass, 1310, 52, 1, 6, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.NumErrors, dynClass, 1311, 119, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.NumWarnings, dynClass, 1312, 121, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.OperationLog, dynClass, 1313, 123, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.DiskFull, dynClass, 1314, 41, 1, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.DiskInUse, dynClass, 1315, 42, 1, 1, 0);
				}
				if ((dynClass = dynNamespace.FindClass(143)) != null)
				{
					// RTreeObject gets type id 1337 and has no properties. It is returned by
					// GetLiveTree, RTreeNode.GetTree, RRestorePoint.GetTree and RArchive.GetTree,
					// returned as an array by CreateTreeObjectArray, and taken as the second
					// parameter of RestoreClient.
					this.updateClass(this.m_types.RetrospectDirectEngineDAG.RTreeObject, dynClass, 1337);
				}
				if ((dynClass = dynNamespace.FindClass(142)) != null)
				{
					// RTreeNode gets type id 1376. It is returned by RTreeObject.Find and
					// RTreeNode.GetParent, and as an array by RTreeFolder.GetChildNodes.
					this.updateClass(this.m_types.RetrospectDirectEngineDAG.RTreeNode, dynClass, 1376);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RTreeNode.Name, dynClass, 1381, 116, 0, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RTreeNode.Depth, dynClass, 1382, 38, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RTreeNode.Selected, dynClass, 1383, 168, 0, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RTreeNode.Match, dynClass, 1384, 112, 1, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RTreeNode.Path, dynClass, 1385, 126, 1, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RTreeNode.VirtualPath, dynClass, 1386, 190, 1, 5, 0);
				}
				if ((dynClass = dynNamespace.FindClass(141)) != null)
				{
					// RTreeFolder gets type id 1398. This is the return type of the seven
					// RTreeObject folder getters and, as an array, of CreateRTreeFolderArray.
					this.updateClass(this.m_types.RetrospectDirectEngineDAG.RTreeFolder, dynClass, 1398);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RTreeFolder.Partial, dynClass, 1399, 125, 1, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RTreeFolder.System, dynClass, 1402, 180, 1, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RTreeFolder.HasConflict, dynClass, 1403, 100, 1, 1, 0);
				}
				if ((dynClass = dynNamespace.FindClass(140)) != null)
				{
					// RTreeFile's properties use integer (Size, ConflictSize), date (Modified,
					// ConflictModified) and boolean (Conflict). Those are the three builtins its
					// completeness check requires, together with its Rename method.
					this.updateClass(this.m_types.RetrospectDirectEngineDAG.RTreeFile, dynClass, 1408);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RTreeFile.Size, dynClass, 1409, 176, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RTreeFile.Modified, dynClass, 1410, 113, 1, 6, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RTreeFile.Conflict, dynClass, 1411, 17, 1, 1, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RTreeFile.ConflictSize, dynClass, 1412, 19, 1, 2, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RTreeFile.ConflictModified, dynClass, 1413, 18, 1, 6, 0);
				}
				if ((dynClass = dynNamespace.FindClass(135)) != null)
				{
					// RRestorePoint gets type id 1417. It is returned by GetSingleRestorePoint,
					// and as an array by GetRestorePoints. It is a parameter of
					// DeleteRestorePoints (as an array), RestoreClient and RArchive.GetTree. Its
					// two properties are a string Name and an integer arcID.
					this.updateClass(this.m_types.RetrospectDirectEngineDAG.RRestorePoint, dynClass, 1417);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.Name, dynClass, 1418, 116, 0, 5, 0);
					this.updateProperty(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.arcID, dynClass, 1419, 192, 0, 2, 0);
				}
				if ((dynClass = dynNamespace.FindClass(137)) != null)
				{
					// RScript gets type id 1447, which its constructor declares as its return
					// type. It has no properties.
					this.updateClass(this.m_types.RetrospectDirectEngineDAG.RScript, dynClass, 1447);
				}
				if ((dynClass = dynNamespace.FindClass(128)) != null)
				{
					// RArchive gets type id 1455, the return type of RRestorePoint.GetArchive. It
					// has no properties.
					this.updateClass(this.m_types.RetrospectDirectEngineDAG.RArchive, dynClass, 1455);
				}
			}
			// Methods are registered on this second walk, after every class, enumeration and set
			// above has had its update call. So every type id a signature names has already been
			// assigned, including ids of types updated after the method's own class, such as 1265
			// for RVolume in RSession's signatures.
			if ((dynNamespace = other.FindNamespace(158)) != null)
			{
				if ((dynClass = dynNamespace.FindClass(133)) != null)
				{
					// The method arguments are the member, the class, a local id, a name id, a
					// further value, the return type id and the return dimension count, then
					// optionally a parameter count and array. The constructor reuses the class id
					// 133 as its name id and returns 1000. The value 16 appears only on the
					// methods named like their class: RMetaSession, RSession, RObject and RScript.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RMetaSession.RMetaSession, dynClass, 1001, 133, 16, 1000, 0);
					buffer = new DAGmetaparam[1];
					// The two-argument DAGmetaparam form is the type id and the dimension count,
					// used for builtins. Here that is one DAG_integer value with no array.
					buffer[0] = new DAGmetaparam(2, 0);
					getSessionParams = buffer;
					// Each parameter array passes through paramsTypeXlateOut with its length
					// before updateMethod receives that same array and count. The count given
					// always equals the array length, so adding a parameter means changing the
					// array size and both counts together.
					this.paramsTypeXlateOut(1, getSessionParams);
					// GetSession returns type 1018, RSession, with 0 dimensions and takes the
					// single integer above. Those two types are exactly what its check in the loop
					// tests.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RMetaSession.GetSession, dynClass, 1003, 91, 0, 1018, 0, 1, getSessionParams);
				}
				if ((dynClass = dynNamespace.FindClass(139)) != null)
				{
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(5, 0);
					sessionCtorParams = buffer;
					this.paramsTypeXlateOut(1, sessionCtorParams);
					// The RSession constructor takes one string and returns 1018. The loop drops
					// it when DAG_string is gone or when RSession itself has been dropped.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.RSession, dynClass, 1019, 139, 16, 1018, 0, 1, sessionCtorParams);
					// SessionID returns an integer and Owner a string, and each depends only on
					// that builtin. End and KeepAlive pass 0 as their return type and take no
					// parameters. The loop never drops them; RSession only requires that they
					// exist.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.SessionID, dynClass, 1022, 170, 0, 2, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.Owner, dynClass, 1024, 124, 0, 5, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.End, dynClass, 1026, 49, 0, 0, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.KeepAlive, dynClass, 1028, 104, 0, 0, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetMyComputer, dynClass, 1044, 75, 0, 1265, 0);
					// Changes returns RObject (1207) with 1 dimension, so the loop tests
					// RObject._Dimensions() rather than RObject._Exists() for it.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.Changes, dynClass, 1046, 9, 0, 1207, 1);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetMyDocuments, dynClass, 1048, 76, 0, 5, 0);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(5, 0);
					setMyDocumentsParams = buffer;
					this.paramsTypeXlateOut(1, setMyDocumentsParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.SetMyDocuments, dynClass, 1050, 173, 0, 0, 0, 1, setMyDocumentsParams);
					// The five source and destination getters each return an RVolume array, which
					// is why the loop tests them with RVolume._Dimensions() < 1. GetMyComputer,
					// above, returns a single RVolume and is tested with _Exists().
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetBackupSources, dynClass, 1056, 59, 0, 1265, 1);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetBackupDestinations, dynClass, 1058, 57, 0, 1265, 1);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetDupeSources, dynClass, 1063, 67, 0, 1265, 1);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetDupeDestinations, dynClass, 1065, 66, 0, 1265, 1);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetMozySources, dynClass, 1070, 74, 0, 1265, 1);
					buffer = new DAGmetaparam[5];
					// The four-argument DAGmetaparam form is used for types declared in this
					// namespace. It pairs the local type id 1265 with RVolume's lookup id 144, and
					// the last argument 1 makes each of the first two parameters an RVolume array.
					buffer[0] = new DAGmetaparam(1265, 144, 0, 1);
					buffer[1] = new DAGmetaparam(1265, 144, 0, 1);
					// After the two volume arrays come two string arrays and one date, five
					// parameters in all. DefineBackup returns type 1, a boolean, so its loop check
					// covers RVolume, string arrays, date and boolean.
					buffer[2] = new DAGmetaparam(5, 1);
					buffer[3] = new DAGmetaparam(5, 1);
					buffer[4] = new DAGmetaparam(6, 0);
					defineBackupParams = buffer;
					this.paramsTypeXlateOut(5, defineBackupParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.DefineBackup, dynClass, 1073, 32, 0, 1, 0, 5, defineBackupParams);
					buffer = new DAGmetaparam[6];
					// DefineDupe repeats DefineBackup's parameters but inserts a boolean as the
					// third. It passes 0 as its return type, so the boolean in its loop check is
					// there for that parameter.
					buffer[0] = new DAGmetaparam(1265, 144, 0, 1);
					buffer[1] = new DAGmetaparam(1265, 144, 0, 1);
					buffer[2] = new DAGmetaparam(1, 0);
					buffer[3] = new DAGmetaparam(5, 1);
					buffer[4] = new DAGmetaparam(5, 1);
					buffer[5] = new DAGmetaparam(6, 0);
					defineDupeParams = buffer;
					this.paramsTypeXlateOut(6, defineDupeParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.DefineDupe, dynClass, 1080, 33, 0, 0, 0, 6, defineDupeParams);
					buffer = new DAGmetaparam[2];
					// DefineMozy takes one RVolume array and one string array and returns a
					// boolean. It has no date parameter, and its loop check has no date term.
					buffer[0] = new DAGmetaparam(1265, 144, 0, 1);
					buffer[1] = new DAGmetaparam(5, 1);
					defineMozyParams = buffer;
					this.paramsTypeXlateOut(2, defineMozyParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.DefineMozy, dynClass, 1088, 34, 0, 1, 0, 2, defineMozyParams);
					// GetExecutionUnit takes nothing and returns 1291, RExecutionUnit. It is
					// dropped only when RExecutionUnit itself is gone.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetExecutionUnit, dynClass, 1094, 70, 0, 1291, 0);
					buffer = new DAGmetaparam[2];
					// Run takes a string and a boolean and passes 0 as its return type. Both
					// builtins appear in its loop check.
					buffer[0] = new DAGmetaparam(5, 0);
					buffer[1] = new DAGmetaparam(1, 0);
					runParams = buffer;
					this.paramsTypeXlateOut(2, runParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.Run, dynClass, 1097, 159, 0, 0, 0, 2, runParams);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(5, 0);
					doMozyCommandParams = buffer;
					this.paramsTypeXlateOut(1, doMozyCommandParams);
					// DoMozyCommand takes one string and returns type 2, an integer, so it depends
					// on DAG_string and DAG_integer.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.DoMozyCommand, dynClass, 1101, 43, 0, 2, 0, 1, doMozyCommandParams);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(1, 0);
					getLiveTreeParams = buffer;
					this.paramsTypeXlateOut(1, getLiveTreeParams);
					// GetLiveTree takes a boolean and returns 1337, RTreeObject. So a failure of
					// RTreeObject, for example through a missing RTreeNode, also removes this
					// method from RSession.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetLiveTree, dynClass, 1104, 72, 0, 1337, 0, 1, getLiveTreeParams);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(5, 0);
					getRestorePointsParams = buffer;
					this.paramsTypeXlateOut(1, getRestorePointsParams);
					// GetRestorePoints takes a string and returns an RRestorePoint array (1417, 1
					// dimension). GetSingleRestorePoint, below, takes two integers and returns one
					// RRestorePoint.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetRestorePoints, dynClass, 1108, 87, 0, 1417, 1, 1, getRestorePointsParams);
					buffer = new DAGmetaparam[2];
					buffer[0] = new DAGmetaparam(2, 0);
					buffer[1] = new DAGmetaparam(2, 0);
					getSingleRestorePointParams = buffer;
					this.paramsTypeXlateOut(2, getSingleRestorePointParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetSingleRestorePoint, dynClass, 1111, 92, 0, 1417, 0, 2, getSingleRestorePointParams);
					buffer = new DAGmetaparam[1];
					// DAGmetaparam(1417, 135, 0, 1) is an array of RRestorePoint, found under id
					// 135, so DeleteRestorePoints is checked with RRestorePoint._Dimensions().
					buffer[0] = new DAGmetaparam(1417, 135, 0, 1);
					deleteRestorePointsParams = buffer;
					this.paramsTypeXlateOut(1, deleteRestorePointsParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.DeleteRestorePoints, dynClass, 1115, 37, 0, 0, 0, 1, deleteRestorePointsParams);
					// ReleaseRestorePoints takes no parameters and passes 0 as its return type. No
					// individual check drops it; it is only required by RSession's completeness
					// check.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.ReleaseRestorePoints, dynClass, 1118, 148, 0, 0, 0);
					buffer = new DAGmetaparam[7];
					// RestoreClient's seven parameters are one RRestorePoint, one RTreeObject
					// (1337, found under 143), three strings and two booleans. It returns 1006,
					// RRestoreResults, so its loop check has five terms, one per distinct type.
					buffer[0] = new DAGmetaparam(1417, 135, 0, 0);
					buffer[1] = new DAGmetaparam(1337, 143, 0, 0);
					buffer[2] = new DAGmetaparam(5, 0);
					buffer[3] = new DAGmetaparam(5, 0);
					buffer[4] = new DAGmetaparam(5, 0);
					buffer[5] = new DAGmetaparam(1, 0);
					buffer[6] = new DAGmetaparam(1, 0);
					restoreClientParams = buffer;
					this.paramsTypeXlateOut(7, restoreClientParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.RestoreClient, dynClass, 1120, 157, 0, 1006, 0, 7, restoreClientParams);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(2, 0);
					getBackupHistoryParams = buffer;
					this.paramsTypeXlateOut(1, getBackupHistoryParams);
					// GetBackupHistory takes an integer and returns an RExecutionHistory array.
					// GetLastRestore returns a single RExecutionHistory and takes nothing.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetBackupHistory, dynClass, 1130, 58, 0, 1309, 1, 1, getBackupHistoryParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetLastRestore, dynClass, 1134, 71, 0, 1309, 0);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(1, 0);
					groomLowWaterParams = buffer;
					this.paramsTypeXlateOut(1, groomLowWaterParams);
					// GroomLowWater, Register, SetPassword, CheckAdminPassword, VerifySessToken
					// and RemoveMember all return type 1, a boolean. Each has boolean in its loop
					// check, along with string wherever it also takes strings.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GroomLowWater, dynClass, 1136, 98, 0, 1, 0, 1, groomLowWaterParams);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(5, 0);
					registerParams = buffer;
					this.paramsTypeXlateOut(1, registerParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.Register, dynClass, 1141, 146, 0, 1, 0, 1, registerParams);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(5, 0);
					checkStatusParams = buffer;
					this.paramsTypeXlateOut(1, checkStatusParams);
					// CheckStatus takes a string and returns 1241, RClientInfo. It is the only
					// RSession method that links RSession to RClientInfo, so a failure of
					// RClientInfo removes CheckStatus and, through it, RSession.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.CheckStatus, dynClass, 1146, 13, 0, 1241, 0, 1, checkStatusParams);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(5, 0);
					getClientBootPathParams = buffer;
					this.paramsTypeXlateOut(1, getClientBootPathParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetClientBootPath, dynClass, 1149, 62, 0, 5, 0, 1, getClientBootPathParams);
					// GetClients takes nothing and returns a string array (5, 1 dimension), so its
					// check uses DAG_string._Dimensions() rather than _Exists().
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetClients, dynClass, 1152, 63, 0, 5, 1);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(5, 0);
					getProgOptValParams = buffer;
					this.paramsTypeXlateOut(1, getProgOptValParams);
					// GetProgOptVal returns an integer and GetProgOptTxt returns a string, and
					// each takes one string. That is why only the first also depends on
					// DAG_integer.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetProgOptVal, dynClass, 1154, 84, 0, 2, 0, 1, getProgOptValParams);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(5, 0);
					getProgOptTxtParams = buffer;
					this.paramsTypeXlateOut(1, getProgOptTxtParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetProgOptTxt, dynClass, 1157, 83, 0, 5, 0, 1, getProgOptTxtParams);
					buffer = new DAGmetaparam[2];
					buffer[0] = new DAGmetaparam(5, 0);
					buffer[1] = new DAGmetaparam(5, 0);
					getSessTokenParams = buffer;
					this.paramsTypeXlateOut(2, getSessTokenParams);
					// GetSessToken takes two strings and returns a string, so DAG_string alone
					// decides it. VerifySessToken has the same parameters but returns a boolean.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetSessToken, dynClass, 1160, 90, 0, 5, 0, 2, getSessTokenParams);
					buffer = new DAGmetaparam[2];
					buffer[0] = new DAGmetaparam(5, 0);
					buffer[1] = new DAGmetaparam(5, 0);
					verifySessTokenParams = buffer;
					this.paramsTypeXlateOut(2, verifySessTokenParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.VerifySessToken, dynClass, 1164, 188, 0, 1, 0, 2, verifySessTokenParams);
					buffer = new DAGmetaparam[3];
					buffer[0] = new DAGmetaparam(5, 0);
					buffer[1] = new DAGmetaparam(5, 0);
					buffer[2] = new DAGmetaparam(5, 0);
					setPasswordParams = buffer;
					this.paramsTypeXlateOut(3, setPasswordParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.SetPassword, dynClass, 1168, 174, 0, 1, 0, 3, setPasswordParams);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(5, 0);
					checkAdminPasswordParams = buffer;
					this.paramsTypeXlateOut(1, checkAdminPasswordParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.CheckAdminPassword, dynClass, 1173, 11, 0, 1, 0, 1, checkAdminPasswordParams);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(2, 0);
					getExecutionHistoryParams = buffer;
					this.paramsTypeXlateOut(1, getExecutionHistoryParams);
					// GetExecutionHistory takes an integer and returns a single RExecutionHistory.
					// GetMyNetworkPlaces returns a single RVolume, and GetSystemRoot a string;
					// neither takes parameters.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetExecutionHistory, dynClass, 1176, 68, 0, 1309, 0, 1, getExecutionHistoryParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetMyNetworkPlaces, dynClass, 1179, 77, 0, 1265, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.GetSystemRoot, dynClass, 1181, 94, 0, 5, 0);
					buffer = new DAGmetaparam[5];
					// AddNetworkShare and SetUNCPath share one signature: string, integer,
					// integer, string, string, returning a boolean. Both therefore have the same
					// three-builtin loop check.
					buffer[0] = new DAGmetaparam(5, 0);
					buffer[1] = new DAGmetaparam(2, 0);
					buffer[2] = new DAGmetaparam(2, 0);
					buffer[3] = new DAGmetaparam(5, 0);
					buffer[4] = new DAGmetaparam(5, 0);
					addNetworkShareParams = buffer;
					this.paramsTypeXlateOut(5, addNetworkShareParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.AddNetworkShare, dynClass, 1183, 2, 0, 1, 0, 5, addNetworkShareParams);
					buffer = new DAGmetaparam[5];
					buffer[0] = new DAGmetaparam(5, 0);
					buffer[1] = new DAGmetaparam(2, 0);
					buffer[2] = new DAGmetaparam(2, 0);
					buffer[3] = new DAGmetaparam(5, 0);
					buffer[4] = new DAGmetaparam(5, 0);
					setUNCPathParams = buffer;
					this.paramsTypeXlateOut(5, setUNCPathParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.SetUNCPath, dynClass, 1190, 175, 0, 1, 0, 5, setUNCPathParams);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(5, 0);
					removeMemberParams = buffer;
					this.paramsTypeXlateOut(1, removeMemberParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.RemoveMember, dynClass, 1197, 154, 0, 1, 0, 1, removeMemberParams);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(1, 0);
					checkForUpdatesParams = buffer;
					this.paramsTypeXlateOut(1, checkForUpdatesParams);
					// CheckForUpdates takes a boolean and returns a string. ClearUpdates takes
					// nothing, passes 0 as its return type and has no check of its own.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.CheckForUpdates, dynClass, 1200, 12, 0, 5, 0, 1, checkForUpdatesParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RSession.ClearUpdates, dynClass, 1203, 14, 0, 0, 0);
				}
				if ((dynClass = dynNamespace.FindClass(134)) != null)
				{
					buffer = new DAGmetaparam[1];
					// The RObject constructor takes an RObject (1207, found under 134, not an
					// array) and returns 1207. The loop drops it only when RObject itself is gone.
					buffer[0] = new DAGmetaparam(1207, 134, 0, 0);
					objectCtorParams = buffer;
					this.paramsTypeXlateOut(1, objectCtorParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RObject.RObject, dynClass, 1208, 134, 16, 1207, 0, 1, objectCtorParams);
					// GetParent returns one RObject and GetChildren an RObject array. So RObject's
					// failure reaches GetParent through _Exists() and GetChildren through
					// _Dimensions().
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RObject.GetParent, dynClass, 1211, 82, 0, 1207, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RObject.GetChildren, dynClass, 1213, 61, 0, 1207, 1);
				}
				if ((dynClass = dynNamespace.FindClass(144)) != null)
				{
					// Recatalog takes nothing, passes 0 as its return type and is only required by
					// RVolume's completeness check. UpdateBackups takes a string, and Access takes
					// two strings and returns an integer.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RVolume.Recatalog, dynClass, 1277, 145, 0, 0, 0);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(5, 0);
					updateBackupsParams = buffer;
					this.paramsTypeXlateOut(1, updateBackupsParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RVolume.UpdateBackups, dynClass, 1279, 186, 0, 0, 0, 1, updateBackupsParams);
					buffer = new DAGmetaparam[2];
					buffer[0] = new DAGmetaparam(5, 0);
					buffer[1] = new DAGmetaparam(5, 0);
					accessParams = buffer;
					this.paramsTypeXlateOut(2, accessParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RVolume.Access, dynClass, 1282, 1, 0, 2, 0, 2, accessParams);
				}
				if ((dynClass = dynNamespace.FindClass(132)) != null)
				{
					// Stop takes nothing and has no check of its own. GetExecutionType returns
					// 1286, so it falls when ExecutionType is dropped for a missing item, and
					// RExecutionUnit falls with it.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.Stop, dynClass, 1301, 178, 0, 0, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.GetExecutionType, dynClass, 1303, 69, 0, 1286, 0);
				}
				if ((dynClass = dynNamespace.FindClass(143)) != null)
				{
					// The seven folder getters, GetRoot through GetMyNetworkPlaces, each return
					// one RTreeFolder (1398), so RTreeFolder's failure removes all seven from
					// RTreeObject. GetSelectedVolumes returns an RVolume array.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetRoot, dynClass, 1338, 88, 0, 1398, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetDesktop, dynClass, 1340, 65, 0, 1398, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetMyDocuments, dynClass, 1342, 76, 0, 1398, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetRealDesktop, dynClass, 1344, 85, 0, 1398, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetRealMyDocuments, dynClass, 1346, 86, 0, 1398, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetMyComputer, dynClass, 1348, 75, 0, 1398, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetSelectedVolumes, dynClass, 1350, 89, 0, 1265, 1);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(5, 0);
					findParams = buffer;
					this.paramsTypeXlateOut(1, findParams);
					// Find takes a string and returns one RTreeNode (1376). This is the link that
					// makes RTreeObject depend on RTreeNode.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.Find, dynClass, 1352, 54, 0, 1376, 0, 1, findParams);
					buffer = new DAGmetaparam[2];
					buffer[0] = new DAGmetaparam(5, 0);
					buffer[1] = new DAGmetaparam(5, 0);
					compareParams = buffer;
					this.paramsTypeXlateOut(2, compareParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.Compare, dynClass, 1355, 15, 0, 0, 0, 2, compareParams);
					buffer = new DAGmetaparam[1];
					// ResetSelections takes one RScriptCategory value (1013, found under 138).
					// Only the existence of that enumeration, not DAG_enumeration, decides this
					// method.
					buffer[0] = new DAGmetaparam(1013, 138, 0, 0);
					resetSelectionsParams = buffer;
					this.paramsTypeXlateOut(1, resetSelectionsParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.ResetSelections, dynClass, 1359, 156, 0, 0, 0, 1, resetSelectionsParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetSystemStateSelected, dynClass, 1362, 96, 0, 1, 0);
					// Release, SelectSysApps and, above, Compare pass 0 as their return type.
					// CreateRTreeFolderArray and CreateTreeObjectArray return arrays of
					// RTreeFolder and RTreeObject, and SelectedCount returns an integer.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.Release, dynClass, 1364, 147, 0, 0, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.CreateRTreeFolderArray, dynClass, 1366, 20, 0, 1398, 1);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.CreateTreeObjectArray, dynClass, 1368, 21, 0, 1337, 1);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.SelectedCount, dynClass, 1370, 169, 0, 2, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.SelectSysApps, dynClass, 1372, 167, 0, 0, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetMyNetworkPlaces, dynClass, 1374, 77, 0, 1398, 0);
				}
				if ((dynClass = dynNamespace.FindClass(142)) != null)
				{
					// RTreeNode.GetTree returns one RTreeObject, which makes RTreeNode depend on
					// RTreeObject while RTreeObject depends on RTreeNode through Find. GetParent
					// returns one RTreeNode.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeNode.GetTree, dynClass, 1377, 97, 0, 1337, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeNode.GetParent, dynClass, 1379, 82, 0, 1376, 0);
				}
				if ((dynClass = dynNamespace.FindClass(141)) != null)
				{
					// GetChildNodes returns an RTreeNode array. IsAccessible takes two strings and
					// returns a boolean.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeFolder.GetChildNodes, dynClass, 1400, 60, 0, 1376, 1);
					buffer = new DAGmetaparam[2];
					buffer[0] = new DAGmetaparam(5, 0);
					buffer[1] = new DAGmetaparam(5, 0);
					isAccessibleParams = buffer;
					this.paramsTypeXlateOut(2, isAccessibleParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeFolder.IsAccessible, dynClass, 1404, 102, 0, 1, 0, 2, isAccessibleParams);
				}
				if ((dynClass = dynNamespace.FindClass(140)) != null)
				{
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(5, 0);
					renameParams = buffer;
					this.paramsTypeXlateOut(1, renameParams);
					// Rename takes a string and returns a boolean. It is RTreeFile's only method
					// and is required by RTreeFile's completeness check.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RTreeFile.Rename, dynClass, 1414, 155, 0, 1, 0, 1, renameParams);
				}
				if ((dynClass = dynNamespace.FindClass(135)) != null)
				{
					// GetCreated returns a date, and GetTree an RTreeObject. GetLocked,
					// GetSystemState and SysAppsBackedUp return booleans, and GetNumErrors,
					// GetNumWarnings and GetSnapshotID integers. GetOperationLog returns a string.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetCreated, dynClass, 1420, 64, 0, 6, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetTree, dynClass, 1422, 97, 0, 1337, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetLocked, dynClass, 1424, 73, 0, 1, 0);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(1, 0);
					setLockedParams = buffer;
					this.paramsTypeXlateOut(1, setLockedParams);
					// SetLocked takes a boolean and passes 0 as its return type. Delete and
					// ReleaseTree take nothing and are only required by RRestorePoint's
					// completeness check.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.SetLocked, dynClass, 1426, 172, 0, 0, 0, 1, setLockedParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetNumErrors, dynClass, 1429, 78, 0, 2, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetNumWarnings, dynClass, 1431, 80, 0, 2, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetOperationLog, dynClass, 1433, 81, 0, 5, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.Delete, dynClass, 1435, 35, 0, 0, 0);
					// GetArchive returns 1455, RArchive. This ties RRestorePoint to RArchive,
					// while RArchive.GetTree ties RArchive back to RRestorePoint.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetArchive, dynClass, 1437, 56, 0, 1455, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetSnapshotID, dynClass, 1439, 93, 0, 2, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetSystemState, dynClass, 1441, 95, 0, 1, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.ReleaseTree, dynClass, 1443, 149, 0, 0, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.SysAppsBackedUp, dynClass, 1445, 179, 0, 1, 0);
				}
				if ((dynClass = dynNamespace.FindClass(137)) != null)
				{
					buffer = new DAGmetaparam[1];
					// The RScript constructor takes an RObject (1207, found under 134) and returns
					// 1447. So RObject's failure reaches RScript through this constructor.
					buffer[0] = new DAGmetaparam(1207, 134, 0, 0);
					scriptCtorParams = buffer;
					this.paramsTypeXlateOut(1, scriptCtorParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RScript.RScript, dynClass, 1448, 137, 16, 1447, 0, 1, scriptCtorParams);
					// Check returns a string. Execute takes nothing and passes 0 as its return
					// type.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RScript.Check, dynClass, 1451, 10, 0, 5, 0);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RScript.Execute, dynClass, 1453, 50, 0, 0, 0);
				}
				if ((dynClass = dynNamespace.FindClass(128)) != null)
				{
					buffer = new DAGmetaparam[1];
					// DeleteRestorePoint takes an integer and passes 0 as its return type. The
					// next method, GetTree, takes one RRestorePoint (1417, found under 135) and
					// returns an RTreeObject.
					buffer[0] = new DAGmetaparam(2, 0);
					deleteRestorePointParams = buffer;
					this.paramsTypeXlateOut(1, deleteRestorePointParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RArchive.DeleteRestorePoint, dynClass, 1456, 36, 0, 0, 0, 1, deleteRestorePointParams);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(1417, 135, 0, 0);
					archiveGetTreeParams = buffer;
					this.paramsTypeXlateOut(1, archiveGetTreeParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RArchive.GetTree, dynClass, 1459, 97, 0, 1337, 0, 1, archiveGetTreeParams);
					// GetNumRestorePoints returns an integer. SetLock takes a boolean and returns
					// a boolean.
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RArchive.GetNumRestorePoints, dynClass, 1462, 79, 0, 2, 0);
					buffer = new DAGmetaparam[1];
					buffer[0] = new DAGmetaparam(1, 0);
					setLockParams = buffer;
					this.paramsTypeXlateOut(1, setLockParams);
					this.updateMethod(this.m_types.RetrospectDirectEngineDAG.RArchive.SetLock, dynClass, 1464, 171, 0, 1, 0, 1, setLockParams);
				}
			}
			// Repeat the dependency checks until one full pass invalidates nothing. Invalidating
			// one item can make another item's requirement fail, so a single pass is not enough.
			// For example, losing DAG_string invalidates RSession.Owner, which then makes RSession
			// itself fail its completeness check on a later pass. Every branch that invalidates
			// sets invalidated, and each item is invalidated at most once because each check first tests
			// _Exists(). That is why the loop ends.
			invalidated = true;
			while (invalidated)
			{
				invalidated = false;
				// Checks within one pass run from top to bottom. So an item dropped here is seen
				// at once by every check further down, and by the checks above it only on the next
				// pass. Every check has one of three shapes: a member dropped when a type it uses
				// is gone, an enumeration or set dropped when any of its items is gone, or a class
				// dropped when any required method or builtin is gone.
				if (!this.m_types.RetrospectDirectEngineDAG.RMetaSession._Exists() && this.m_types.RetrospectDirectEngineDAG.RMetaSession.RMetaSession._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RMetaSession.RMetaSession);
				}
				// GetSession needs DAG_integer for its parameter and RSession for its return type
				// 1018. Losing either drops it, and the RMetaSession check that follows then fails
				// in the same pass.
				if (!this.m_types.DAGbuiltin.DAG_integer._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RMetaSession.GetSession._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RMetaSession.GetSession);
					}
				}
				// Example: RSession.ClearUpdates does not exist. Pass one drops RSession at its
				// completeness check further down. Pass two drops GetSession just above, and this
				// check then drops RMetaSession in the same pass. Pass three drops the
				// RMetaSession constructor at the top. If nothing else is missing, pass four
				// changes nothing and the loop ends.
				if (!this.m_types.RetrospectDirectEngineDAG.RMetaSession.RMetaSession._Exists() || !this.m_types.RetrospectDirectEngineDAG.RMetaSession.GetSession._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RMetaSession._Exists())
					{
						invalidated = true;
						// Dropping a class also invalidates the whole RetrospectDirectEngineDAG
						// namespace and clears m_types.m_valid. Every class check does the same.
						// The enumeration and set checks never do this; they drop only the
						// enumeration or set itself.
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RMetaSession);
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG);
						this.m_types.m_valid = false;
					}
				}
				// All six items are required. A missing one drops RRestoreResults but nothing else
				// directly; the effect spreads through RestoreClient, whose check, further down in
				// the same pass, tests RRestoreResults._Exists().
				if (this.m_types.RetrospectDirectEngineDAG.RRestoreResults._Exists() && (!this.m_types.RetrospectDirectEngineDAG.RRestoreResults.kRestoreSuccess._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestoreResults.kRestoreDestinationUnavailable._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestoreResults.kRestoreNoCompare._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestoreResults.kRestoreNoExecutionUnit._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestoreResults.kRestoreNoScript._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestoreResults.kRestoreNoArc._Exists()))
				{
					invalidated = true;
					this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RRestoreResults);
				}
				// As with RRestoreResults, a single missing item drops the whole enumeration. The
				// loss reaches RTreeObject.ResetSelections later in the same pass, and then the
				// RTreeObject completeness check that follows it.
				if (this.m_types.RetrospectDirectEngineDAG.RScriptCategory._Exists() && (!this.m_types.RetrospectDirectEngineDAG.RScriptCategory.kScriptInvalid._Exists() || !this.m_types.RetrospectDirectEngineDAG.RScriptCategory.kScriptBackup._Exists() || !this.m_types.RetrospectDirectEngineDAG.RScriptCategory.kScriptCopy._Exists() || !this.m_types.RetrospectDirectEngineDAG.RScriptCategory.kScriptMozy._Exists()))
				{
					invalidated = true;
					this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RScriptCategory);
				}
				// The RSession constructor falls with DAG_string, its parameter type, or with
				// RSession itself. RSession's completeness check in turn requires this
				// constructor.
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.RSession._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.RSession);
					}
				}
				// SessionID returns an integer and Owner a string. Neither takes parameters, so
				// each depends on one builtin only.
				if (!this.m_types.DAGbuiltin.DAG_integer._Exists() && this.m_types.RetrospectDirectEngineDAG.RSession.SessionID._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.SessionID);
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() && this.m_types.RetrospectDirectEngineDAG.RSession.Owner._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.Owner);
				}
				// GetMyComputer returns one RVolume, so _Exists() is the test. RVolume's own check
				// comes much later, so when RVolume is dropped, this method falls on the following
				// pass.
				if (!this.m_types.RetrospectDirectEngineDAG.RVolume._Exists() && this.m_types.RetrospectDirectEngineDAG.RSession.GetMyComputer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetMyComputer);
				}
				// Changes returns an RObject array, so the test is RObject._Dimensions() < 1, not
				// RObject._Exists(). The same holds for RObject.GetChildren further down.
				if (this.m_types.RetrospectDirectEngineDAG.RObject._Dimensions() < 1 && this.m_types.RetrospectDirectEngineDAG.RSession.Changes._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.Changes);
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() && this.m_types.RetrospectDirectEngineDAG.RSession.GetMyDocuments._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetMyDocuments);
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() && this.m_types.RetrospectDirectEngineDAG.RSession.SetMyDocuments._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.SetMyDocuments);
				}
				// The five getters from here on return RVolume arrays and are all tested with
				// RVolume._Dimensions() < 1. Each one dropped here also fails RSession's
				// completeness check in the same pass.
				if (this.m_types.RetrospectDirectEngineDAG.RVolume._Dimensions() < 1 && this.m_types.RetrospectDirectEngineDAG.RSession.GetBackupSources._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetBackupSources);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RVolume._Dimensions() < 1 && this.m_types.RetrospectDirectEngineDAG.RSession.GetBackupDestinations._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetBackupDestinations);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RVolume._Dimensions() < 1 && this.m_types.RetrospectDirectEngineDAG.RSession.GetDupeSources._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetDupeSources);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RVolume._Dimensions() < 1 && this.m_types.RetrospectDirectEngineDAG.RSession.GetDupeDestinations._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetDupeDestinations);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RVolume._Dimensions() < 1 && this.m_types.RetrospectDirectEngineDAG.RSession.GetMozySources._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetMozySources);
				}
				// This mirrors DefineBackup's signature. RVolume and string are tested with
				// _Dimensions() because those parameters are arrays, date covers the last
				// parameter and boolean covers the return type.
				if (this.m_types.RetrospectDirectEngineDAG.RVolume._Dimensions() < 1 || this.m_types.DAGbuiltin.DAG_string._Dimensions() < 1 || !this.m_types.DAGbuiltin.DAG_date._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.DefineBackup._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.DefineBackup);
					}
				}
				// The same four types as DefineBackup, in a different order. Here boolean stands
				// for the third parameter, since DefineDupe passes 0 as its return type.
				if (this.m_types.RetrospectDirectEngineDAG.RVolume._Dimensions() < 1 || !this.m_types.DAGbuiltin.DAG_boolean._Exists() || this.m_types.DAGbuiltin.DAG_string._Dimensions() < 1 || !this.m_types.DAGbuiltin.DAG_date._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.DefineDupe._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.DefineDupe);
					}
				}
				// DefineMozy has no date parameter, so only the RVolume array, the string array
				// and the boolean return are tested.
				if (this.m_types.RetrospectDirectEngineDAG.RVolume._Dimensions() < 1 || this.m_types.DAGbuiltin.DAG_string._Dimensions() < 1 || !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.DefineMozy._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.DefineMozy);
					}
				}
				// Dropped only when RExecutionUnit is gone. RExecutionUnit's own check runs later
				// in the pass, so its failure reaches this method on the next pass.
				if (!this.m_types.RetrospectDirectEngineDAG.RExecutionUnit._Exists() && this.m_types.RetrospectDirectEngineDAG.RSession.GetExecutionUnit._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetExecutionUnit);
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.Run._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.Run);
					}
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.DoMozyCommand._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.DoMozyCommand);
					}
				}
				// GetLiveTree depends on its boolean parameter and on RTreeObject. RTreeObject's
				// check comes later, so a failing tree reaches RSession here one pass after
				// RTreeObject is dropped.
				if (!this.m_types.DAGbuiltin.DAG_boolean._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.GetLiveTree._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetLiveTree);
					}
				}
				// GetRestorePoints returns an RRestorePoint array, so it uses _Dimensions().
				// GetSingleRestorePoint, next, returns a single RRestorePoint and uses _Exists().
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || this.m_types.RetrospectDirectEngineDAG.RRestorePoint._Dimensions() < 1)
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.GetRestorePoints._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetRestorePoints);
					}
				}
				if (!this.m_types.DAGbuiltin.DAG_integer._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestorePoint._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.GetSingleRestorePoint._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetSingleRestorePoint);
					}
				}
				// DeleteRestorePoints takes an RRestorePoint array and returns nothing, so that
				// array is its only dependency.
				if (this.m_types.RetrospectDirectEngineDAG.RRestorePoint._Dimensions() < 1 && this.m_types.RetrospectDirectEngineDAG.RSession.DeleteRestorePoints._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.DeleteRestorePoints);
				}
				// One term per distinct type in RestoreClient's signature: RRestorePoint and
				// RTreeObject for the first two parameters, string and boolean for the rest, and
				// RRestoreResults for the return value.
				if (!this.m_types.RetrospectDirectEngineDAG.RRestorePoint._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject._Exists() || !this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestoreResults._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.RestoreClient._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.RestoreClient);
					}
				}
				// GetBackupHistory needs an integer parameter and an RExecutionHistory array
				// result. GetLastRestore, next, needs only a single RExecutionHistory.
				if (!this.m_types.DAGbuiltin.DAG_integer._Exists() || this.m_types.RetrospectDirectEngineDAG.RExecutionHistory._Dimensions() < 1)
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.GetBackupHistory._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetBackupHistory);
					}
				}
				if (!this.m_types.RetrospectDirectEngineDAG.RExecutionHistory._Exists() && this.m_types.RetrospectDirectEngineDAG.RSession.GetLastRestore._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetLastRestore);
				}
				if (!this.m_types.DAGbuiltin.DAG_boolean._Exists() && this.m_types.RetrospectDirectEngineDAG.RSession.GroomLowWater._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GroomLowWater);
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.Register._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.Register);
					}
				}
				// CheckStatus falls when RClientInfo is gone. RClientInfo's check runs later in
				// the pass, so a failing RClientInfo brings down CheckStatus, and then RSession,
				// on the next pass.
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientInfo._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.CheckStatus._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.CheckStatus);
					}
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() && this.m_types.RetrospectDirectEngineDAG.RSession.GetClientBootPath._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetClientBootPath);
				}
				// GetClients returns a string array and takes nothing, so string dimensions alone
				// decide it.
				if (this.m_types.DAGbuiltin.DAG_string._Dimensions() < 1 && this.m_types.RetrospectDirectEngineDAG.RSession.GetClients._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetClients);
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.GetProgOptVal._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetProgOptVal);
					}
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() && this.m_types.RetrospectDirectEngineDAG.RSession.GetProgOptTxt._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetProgOptTxt);
				}
				// GetSessToken uses strings for both parameters and the result, so only DAG_string
				// is tested. VerifySessToken below adds boolean for its result.
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() && this.m_types.RetrospectDirectEngineDAG.RSession.GetSessToken._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetSessToken);
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.VerifySessToken._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.VerifySessToken);
					}
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.SetPassword._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.SetPassword);
					}
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.CheckAdminPassword._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.CheckAdminPassword);
					}
				}
				if (!this.m_types.DAGbuiltin.DAG_integer._Exists() || !this.m_types.RetrospectDirectEngineDAG.RExecutionHistory._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.GetExecutionHistory._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetExecutionHistory);
					}
				}
				if (!this.m_types.RetrospectDirectEngineDAG.RVolume._Exists() && this.m_types.RetrospectDirectEngineDAG.RSession.GetMyNetworkPlaces._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetMyNetworkPlaces);
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() && this.m_types.RetrospectDirectEngineDAG.RSession.GetSystemRoot._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.GetSystemRoot);
				}
				// AddNetworkShare and SetUNCPath have identical signatures, so their two checks
				// are identical.
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_integer._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.AddNetworkShare._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.AddNetworkShare);
					}
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_integer._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.SetUNCPath._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.SetUNCPath);
					}
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.RemoveMember._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.RemoveMember);
					}
				}
				if (!this.m_types.DAGbuiltin.DAG_boolean._Exists() || !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RSession.CheckForUpdates._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.CheckForUpdates);
					}
				}
				// From here on, each RSession property is checked against the builtin of its
				// declared type: type 5 against DAG_string, 1 against DAG_boolean, 6 against
				// DAG_date and 2 against DAG_integer. Array-valued properties are checked against
				// DAG_string._Dimensions().
				if (this.m_types.RetrospectDirectEngineDAG.RSession.DOWSunday._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.DOWSunday);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.DOWMonday._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.DOWMonday);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.DOWTuesday._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.DOWTuesday);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.DOWWednesday._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.DOWWednesday);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.DOWThursday._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.DOWThursday);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.DOWFriday._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.DOWFriday);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.DOWSaturday._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.DOWSaturday);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.SelSystemAndApplications._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.SelSystemAndApplications);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.SelPictures._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.SelPictures);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.SelMusic._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.SelMusic);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.SelMovies._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.SelMovies);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.SelOfficeDocuments._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.SelOfficeDocuments);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.SelAllOtherFiles._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.SelAllOtherFiles);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.SelAllFiles._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.SelAllFiles);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.Desktop._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.Desktop);
				}
				// Backup, MozyEnabled, AutomaticScheduled, Deferred, IsRegistered and
				// LicenseViolated are the boolean-typed properties and fall with DAG_boolean.
				if (this.m_types.RetrospectDirectEngineDAG.RSession.Backup._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.Backup);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.MozyEnabled._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.MozyEnabled);
				}
				// These selector and schedule-day arrays were registered with 1 dimension. So
				// losing string arrays, even with plain DAG_string still present, drops them.
				if (this.m_types.RetrospectDirectEngineDAG.RSession.BackupSelectors._Exists() && this.m_types.DAGbuiltin.DAG_string._Dimensions() < 1)
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.BackupSelectors);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.BackupScheduleDays._Exists() && this.m_types.DAGbuiltin.DAG_string._Dimensions() < 1)
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.BackupScheduleDays);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.BackupScheduleTime._Exists() && !this.m_types.DAGbuiltin.DAG_date._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.BackupScheduleTime);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.DupeSelectors._Exists() && this.m_types.DAGbuiltin.DAG_string._Dimensions() < 1)
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.DupeSelectors);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.DupeScheduleDays._Exists() && this.m_types.DAGbuiltin.DAG_string._Dimensions() < 1)
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.DupeScheduleDays);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.DupeScheduleTime._Exists() && !this.m_types.DAGbuiltin.DAG_date._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.DupeScheduleTime);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.MozySelectors._Exists() && this.m_types.DAGbuiltin.DAG_string._Dimensions() < 1)
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.MozySelectors);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.AutomaticScheduled._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.AutomaticScheduled);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.LastBackup._Exists() && !this.m_types.DAGbuiltin.DAG_date._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.LastBackup);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.Deferred._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.Deferred);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.NumRestorePoints._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.NumRestorePoints);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.NextBackup._Exists() && !this.m_types.DAGbuiltin.DAG_date._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.NextBackup);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.LastBackupCheck._Exists() && !this.m_types.DAGbuiltin.DAG_date._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.LastBackupCheck);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.IsRegistered._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.IsRegistered);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.LastRegisterCheck._Exists() && !this.m_types.DAGbuiltin.DAG_date._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.LastRegisterCheck);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.LicenseCode._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.LicenseCode);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.LicenseExpiresOn._Exists() && !this.m_types.DAGbuiltin.DAG_date._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.LicenseExpiresOn);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.LicenseViolated._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.LicenseViolated);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RSession.LicenseExpiresCheck._Exists() && !this.m_types.DAGbuiltin.DAG_date._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RSession.LicenseExpiresCheck);
				}
				// RSession requires every method registered for it in the method pass, plus five
				// builtins, but none of its properties. Every builtin its properties use is listed
				// here, so any RSession property dropped for a missing builtin also takes RSession
				// down in this same pass.
				if (!this.m_types.RetrospectDirectEngineDAG.RSession.RSession._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.SessionID._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.Owner._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.End._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.KeepAlive._Exists() || !this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetMyComputer._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.Changes._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetMyDocuments._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.SetMyDocuments._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetBackupSources._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetBackupDestinations._Exists() || this.m_types.DAGbuiltin.DAG_string._Dimensions() < 1 || !this.m_types.DAGbuiltin.DAG_date._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetDupeSources._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetDupeDestinations._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetMozySources._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.DefineBackup._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.DefineDupe._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.DefineMozy._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetExecutionUnit._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.Run._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.DoMozyCommand._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetLiveTree._Exists() || !this.m_types.DAGbuiltin.DAG_integer._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetRestorePoints._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetSingleRestorePoint._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.DeleteRestorePoints._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.ReleaseRestorePoints._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.RestoreClient._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetBackupHistory._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetLastRestore._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GroomLowWater._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.Register._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.CheckStatus._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetClientBootPath._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetClients._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetProgOptVal._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetProgOptTxt._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetSessToken._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.VerifySessToken._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.SetPassword._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.CheckAdminPassword._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetExecutionHistory._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetMyNetworkPlaces._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.GetSystemRoot._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.AddNetworkShare._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.SetUNCPath._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.RemoveMember._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.CheckForUpdates._Exists() || !this.m_types.RetrospectDirectEngineDAG.RSession.ClearUpdates._Exists())
				{
					// The _Exists() guard makes the class drop happen at most once, so that later
					// passes reaching this check, with the condition still true, do not set
					// invalidated again.
					if (this.m_types.RetrospectDirectEngineDAG.RSession._Exists())
					{
						invalidated = true;
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RSession);
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG);
						this.m_types.m_valid = false;
					}
				}
				// The constructor and GetParent both use RObject as a single value and fall when
				// RObject is gone. GetChildren, next, uses RObject's dimensions.
				if (!this.m_types.RetrospectDirectEngineDAG.RObject._Exists() && this.m_types.RetrospectDirectEngineDAG.RObject.RObject._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RObject.RObject);
				}
				if (!this.m_types.RetrospectDirectEngineDAG.RObject._Exists() && this.m_types.RetrospectDirectEngineDAG.RObject.GetParent._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RObject.GetParent);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RObject._Dimensions() < 1 && this.m_types.RetrospectDirectEngineDAG.RObject.GetChildren._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RObject.GetChildren);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RObject.ChangeCounter._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RObject.ChangeCounter);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RObject.Name._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RObject.Name);
				}
				// RObject requires its three methods and the two builtins of its properties. Once
				// it falls, RSession.Changes and the RScript constructor follow on the next pass,
				// and then RSession and RScript themselves.
				if (!this.m_types.RetrospectDirectEngineDAG.RObject.RObject._Exists() || !this.m_types.RetrospectDirectEngineDAG.RObject.GetParent._Exists() || !this.m_types.RetrospectDirectEngineDAG.RObject.GetChildren._Exists() || !this.m_types.DAGbuiltin.DAG_integer._Exists() || !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RObject._Exists())
					{
						invalidated = true;
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RObject);
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG);
						this.m_types.m_valid = false;
					}
				}
				// All six items are required. eClientPlatform is checked before
				// RClientInfo.platform and RClientInfo, so its loss drops both of them in the same
				// pass.
				if (this.m_types.RetrospectDirectEngineDAG.eClientPlatform._Exists() && (!this.m_types.RetrospectDirectEngineDAG.eClientPlatform.clientPlatUnknown._Exists() || !this.m_types.RetrospectDirectEngineDAG.eClientPlatform.clientPlatWindows._Exists() || !this.m_types.RetrospectDirectEngineDAG.eClientPlatform.clientPlatMacOS9._Exists() || !this.m_types.RetrospectDirectEngineDAG.eClientPlatform.clientPlatUNIX._Exists() || !this.m_types.RetrospectDirectEngineDAG.eClientPlatform.clientPlatMacOSX._Exists() || !this.m_types.RetrospectDirectEngineDAG.eClientPlatform.clientPlatNetware._Exists()))
				{
					invalidated = true;
					this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.eClientPlatform);
				}
				// All sixteen flags are required. Only the set is dropped; no check below tests
				// RClientStatusFlags, so its loss goes no further.
				if (this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags._Exists() && (!this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetOnline._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetKnown._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetLocConflict._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetSarPresent._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetSarFixed._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetPswdChanged._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetOpen._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetAuthentic._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetShutdown._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetReserved._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetExclusive._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetOff._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetRO._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetRemConflict._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetUsesCertificate._Exists() || !this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags.kNetNotLoggedIn._Exists()))
				{
					invalidated = true;
					this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RClientStatusFlags);
				}
				// The RClientInfo properties are checked one by one against their builtin.
				// platform, next, is checked against eClientPlatform instead.
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.valid._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.valid);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.platform._Exists() && !this.m_types.RetrospectDirectEngineDAG.eClientPlatform._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.platform);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.featuref._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.featuref);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.optionf._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.optionf);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.statusf._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.statusf);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.priority._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.priority);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.speed._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.speed);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.tzinfo._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.tzinfo);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.ckoffset._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.ckoffset);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.echoTime._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.echoTime);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.connTime._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.connTime);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.idleTime._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.idleTime);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.rsrv2._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.rsrv2);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.lastConn._Exists() && !this.m_types.DAGbuiltin.DAG_date._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.lastConn);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.serNo._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.serNo);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.resAddr._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.resAddr);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.activity._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.activity);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.name._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.name);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.reserver._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.reserver);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.opname._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.opname);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.versname._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.versname);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.hardware._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.hardware);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RClientInfo.software._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RClientInfo.software);
				}
				// RClientInfo has no methods, so it needs only the five types its properties use.
				// Its failure then reaches RSession.CheckStatus on the next pass.
				if (!this.m_types.DAGbuiltin.DAG_boolean._Exists() || !this.m_types.RetrospectDirectEngineDAG.eClientPlatform._Exists() || !this.m_types.DAGbuiltin.DAG_integer._Exists() || !this.m_types.DAGbuiltin.DAG_date._Exists() || !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RClientInfo._Exists())
					{
						invalidated = true;
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RClientInfo);
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG);
						this.m_types.m_valid = false;
					}
				}
				// UpdateBackups takes one string. Access takes two strings and returns an integer,
				// so it needs both builtins.
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() && this.m_types.RetrospectDirectEngineDAG.RVolume.UpdateBackups._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RVolume.UpdateBackups);
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RVolume.Access._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RVolume.Access);
					}
				}
				if (this.m_types.RetrospectDirectEngineDAG.RVolume.TotalSize._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RVolume.TotalSize);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RVolume.FreeSpace._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RVolume.FreeSpace);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RVolume.Removable._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RVolume.Removable);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RVolume.UsePercent._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RVolume.UsePercent);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RVolume.DupePath._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RVolume.DupePath);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RVolume.SystemVolume._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RVolume.SystemVolume);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RVolume.Offline._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RVolume.Offline);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RVolume.UniqueID._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RVolume.UniqueID);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RVolume.Compress._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RVolume.Compress);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RVolume.NetworkShare._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RVolume.NetworkShare);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RVolume.Name._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RVolume.Name);
				}
				// RVolume requires integer, boolean and string plus its three methods. When it
				// falls, the next pass drops GetMyComputer and GetMyNetworkPlaces, which test
				// _Exists(), and the RSession check later in that pass then drops RSession.
				if (!this.m_types.DAGbuiltin.DAG_integer._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists() || !this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.RetrospectDirectEngineDAG.RVolume.Recatalog._Exists() || !this.m_types.RetrospectDirectEngineDAG.RVolume.UpdateBackups._Exists() || !this.m_types.RetrospectDirectEngineDAG.RVolume.Access._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RVolume._Exists())
					{
						invalidated = true;
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RVolume);
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG);
						this.m_types.m_valid = false;
					}
				}
				// All four items are required, and a missing one drops only ExecutionType.
				// GetExecutionType is checked right after, so it falls in the same pass, followed
				// by RExecutionUnit.
				if (this.m_types.RetrospectDirectEngineDAG.ExecutionType._Exists() && (!this.m_types.RetrospectDirectEngineDAG.ExecutionType.Backup._Exists() || !this.m_types.RetrospectDirectEngineDAG.ExecutionType.Duplicate._Exists() || !this.m_types.RetrospectDirectEngineDAG.ExecutionType.Grooming._Exists() || !this.m_types.RetrospectDirectEngineDAG.ExecutionType.Recatalog._Exists()))
				{
					invalidated = true;
					this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.ExecutionType);
				}
				if (!this.m_types.RetrospectDirectEngineDAG.ExecutionType._Exists() && this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.GetExecutionType._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.GetExecutionType);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.Executing._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.Executing);
				}
				// RemainingTime is the only member tested against DAG_duration, and
				// RExecutionUnit's check below also lists DAG_duration.
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.RemainingTime._Exists() && !this.m_types.DAGbuiltin.DAG_duration._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.RemainingTime);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.PercentComplete._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.PercentComplete);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.TotalFiles._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.TotalFiles);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.RemainingFiles._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.RemainingFiles);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.TotalBytes._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.TotalBytes);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.RemainingBytes._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.RemainingBytes);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.CurrentFile._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.CurrentFile);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.CurrentTask._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.CurrentTask);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.Verifying._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.Verifying);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.Source._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.Source);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.Dest._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.Dest);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.HistId._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.HistId);
				}
				// RExecutionUnit requires its four property builtins, Stop and GetExecutionType.
				// Stop is never dropped on its own, so only its absence from the description can
				// fail that term.
				if (!this.m_types.DAGbuiltin.DAG_boolean._Exists() || !this.m_types.DAGbuiltin.DAG_duration._Exists() || !this.m_types.DAGbuiltin.DAG_integer._Exists() || !this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.Stop._Exists() || !this.m_types.RetrospectDirectEngineDAG.RExecutionUnit.GetExecutionType._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RExecutionUnit._Exists())
					{
						invalidated = true;
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RExecutionUnit);
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG);
						this.m_types.m_valid = false;
					}
				}
				// The RExecutionHistory properties are checked individually. Then the class check
				// requires the same four builtins, because RExecutionHistory has no methods.
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.ExecutionTime._Exists() && !this.m_types.DAGbuiltin.DAG_date._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.ExecutionTime);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.NumErrors._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.NumErrors);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.NumWarnings._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.NumWarnings);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.OperationLog._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.OperationLog);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.DiskFull._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.DiskFull);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.DiskInUse._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RExecutionHistory.DiskInUse);
				}
				if (!this.m_types.DAGbuiltin.DAG_date._Exists() || !this.m_types.DAGbuiltin.DAG_integer._Exists() || !this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RExecutionHistory._Exists())
					{
						invalidated = true;
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RExecutionHistory);
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG);
						this.m_types.m_valid = false;
					}
				}
				// The seven folder getters each fall when RTreeFolder is gone. RTreeFolder's check
				// comes later in the pass, so its failure reaches them on the next pass.
				if (!this.m_types.RetrospectDirectEngineDAG.RTreeFolder._Exists() && this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetRoot._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetRoot);
				}
				if (!this.m_types.RetrospectDirectEngineDAG.RTreeFolder._Exists() && this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetDesktop._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetDesktop);
				}
				if (!this.m_types.RetrospectDirectEngineDAG.RTreeFolder._Exists() && this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetMyDocuments._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetMyDocuments);
				}
				if (!this.m_types.RetrospectDirectEngineDAG.RTreeFolder._Exists() && this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetRealDesktop._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetRealDesktop);
				}
				if (!this.m_types.RetrospectDirectEngineDAG.RTreeFolder._Exists() && this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetRealMyDocuments._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetRealMyDocuments);
				}
				if (!this.m_types.RetrospectDirectEngineDAG.RTreeFolder._Exists() && this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetMyComputer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetMyComputer);
				}
				// GetSelectedVolumes returns an RVolume array and is tested with _Dimensions(). It
				// ties RTreeObject to RVolume.
				if (this.m_types.RetrospectDirectEngineDAG.RVolume._Dimensions() < 1 && this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetSelectedVolumes._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetSelectedVolumes);
				}
				// Find needs DAG_string for its parameter and RTreeNode for its result. This is
				// the path by which a failing RTreeNode brings RTreeObject down.
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeNode._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RTreeObject.Find._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeObject.Find);
					}
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() && this.m_types.RetrospectDirectEngineDAG.RTreeObject.Compare._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeObject.Compare);
				}
				// ResetSelections depends only on the RScriptCategory enumeration. So one missing
				// RScriptCategory item removes this method, and with it RTreeObject.
				if (!this.m_types.RetrospectDirectEngineDAG.RScriptCategory._Exists() && this.m_types.RetrospectDirectEngineDAG.RTreeObject.ResetSelections._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeObject.ResetSelections);
				}
				if (!this.m_types.DAGbuiltin.DAG_boolean._Exists() && this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetSystemStateSelected._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetSystemStateSelected);
				}
				// The two array factories are tested by the dimensions of the type they return:
				// RTreeFolder for CreateRTreeFolderArray and RTreeObject for
				// CreateTreeObjectArray.
				if (this.m_types.RetrospectDirectEngineDAG.RTreeFolder._Dimensions() < 1 && this.m_types.RetrospectDirectEngineDAG.RTreeObject.CreateRTreeFolderArray._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeObject.CreateRTreeFolderArray);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RTreeObject._Dimensions() < 1 && this.m_types.RetrospectDirectEngineDAG.RTreeObject.CreateTreeObjectArray._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeObject.CreateTreeObjectArray);
				}
				if (!this.m_types.DAGbuiltin.DAG_integer._Exists() && this.m_types.RetrospectDirectEngineDAG.RTreeObject.SelectedCount._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeObject.SelectedCount);
				}
				if (!this.m_types.RetrospectDirectEngineDAG.RTreeFolder._Exists() && this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetMyNetworkPlaces._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetMyNetworkPlaces);
				}
				// RTreeObject has no properties. It lists only its seventeen methods, and reaches
				// builtins only through their own checks.
				if (!this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetRoot._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetDesktop._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetMyDocuments._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetRealDesktop._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetRealMyDocuments._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetMyComputer._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetSelectedVolumes._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.Find._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.Compare._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.ResetSelections._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetSystemStateSelected._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.Release._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.CreateRTreeFolderArray._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.CreateTreeObjectArray._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.SelectedCount._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.SelectSysApps._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject.GetMyNetworkPlaces._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RTreeObject._Exists())
					{
						invalidated = true;
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RTreeObject);
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG);
						this.m_types.m_valid = false;
					}
				}
				// GetTree falls when RTreeObject is gone. RTreeNode then fails its check in the
				// same pass; this pair of mutual dependencies means either class dropping takes
				// the other with it.
				if (!this.m_types.RetrospectDirectEngineDAG.RTreeObject._Exists() && this.m_types.RetrospectDirectEngineDAG.RTreeNode.GetTree._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeNode.GetTree);
				}
				if (!this.m_types.RetrospectDirectEngineDAG.RTreeNode._Exists() && this.m_types.RetrospectDirectEngineDAG.RTreeNode.GetParent._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeNode.GetParent);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RTreeNode.Name._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeNode.Name);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RTreeNode.Depth._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeNode.Depth);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RTreeNode.Selected._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeNode.Selected);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RTreeNode.Match._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeNode.Match);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RTreeNode.Path._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeNode.Path);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RTreeNode.VirtualPath._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeNode.VirtualPath);
				}
				// RTreeNode requires GetTree, GetParent and the three builtins of its properties.
				// RTreeFolder.GetChildNodes, checked next, then tests RTreeNode's dimensions.
				if (!this.m_types.RetrospectDirectEngineDAG.RTreeNode.GetTree._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeNode.GetParent._Exists() || !this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_integer._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RTreeNode._Exists())
					{
						invalidated = true;
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RTreeNode);
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG);
						this.m_types.m_valid = false;
					}
				}
				// GetChildNodes returns an RTreeNode array, so it uses _Dimensions(). This is the
				// link from RTreeNode back to RTreeFolder.
				if (this.m_types.RetrospectDirectEngineDAG.RTreeNode._Dimensions() < 1 && this.m_types.RetrospectDirectEngineDAG.RTreeFolder.GetChildNodes._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeFolder.GetChildNodes);
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RTreeFolder.IsAccessible._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeFolder.IsAccessible);
					}
				}
				if (this.m_types.RetrospectDirectEngineDAG.RTreeFolder.Partial._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeFolder.Partial);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RTreeFolder.System._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeFolder.System);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RTreeFolder.HasConflict._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeFolder.HasConflict);
				}
				// RTreeFolder requires boolean and its two methods. Its failure reaches the seven
				// RTreeObject folder getters on the next pass, and RTreeObject in the same later
				// pass.
				if (!this.m_types.DAGbuiltin.DAG_boolean._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeFolder.GetChildNodes._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeFolder.IsAccessible._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RTreeFolder._Exists())
					{
						invalidated = true;
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RTreeFolder);
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG);
						this.m_types.m_valid = false;
					}
				}
				// Rename needs DAG_string for its parameter and DAG_boolean for its result. It is
				// the only way a missing DAG_string reaches RTreeFile.
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RTreeFile.Rename._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeFile.Rename);
					}
				}
				if (this.m_types.RetrospectDirectEngineDAG.RTreeFile.Size._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeFile.Size);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RTreeFile.Modified._Exists() && !this.m_types.DAGbuiltin.DAG_date._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeFile.Modified);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RTreeFile.Conflict._Exists() && !this.m_types.DAGbuiltin.DAG_boolean._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeFile.Conflict);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RTreeFile.ConflictSize._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeFile.ConflictSize);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RTreeFile.ConflictModified._Exists() && !this.m_types.DAGbuiltin.DAG_date._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RTreeFile.ConflictModified);
				}
				// RTreeFile requires the three builtins of its properties and Rename. No method
				// elsewhere names its type id 1408, so no other item depends on its presence.
				if (!this.m_types.DAGbuiltin.DAG_integer._Exists() || !this.m_types.DAGbuiltin.DAG_date._Exists() || !this.m_types.DAGbuiltin.DAG_boolean._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeFile.Rename._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RTreeFile._Exists())
					{
						invalidated = true;
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RTreeFile);
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG);
						this.m_types.m_valid = false;
					}
				}
				// Each RRestorePoint method is tested against its return or parameter type.
				// GetTree needs RTreeObject, and GetArchive needs RArchive.
				if (!this.m_types.DAGbuiltin.DAG_date._Exists() && this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetCreated._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetCreated);
				}
				if (!this.m_types.RetrospectDirectEngineDAG.RTreeObject._Exists() && this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetTree._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetTree);
				}
				if (!this.m_types.DAGbuiltin.DAG_boolean._Exists() && this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetLocked._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetLocked);
				}
				if (!this.m_types.DAGbuiltin.DAG_boolean._Exists() && this.m_types.RetrospectDirectEngineDAG.RRestorePoint.SetLocked._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.SetLocked);
				}
				if (!this.m_types.DAGbuiltin.DAG_integer._Exists() && this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetNumErrors._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetNumErrors);
				}
				if (!this.m_types.DAGbuiltin.DAG_integer._Exists() && this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetNumWarnings._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetNumWarnings);
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() && this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetOperationLog._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetOperationLog);
				}
				// RArchive's check comes later in the pass, so a failing RArchive drops GetArchive
				// on the next pass, and RRestorePoint after that.
				if (!this.m_types.RetrospectDirectEngineDAG.RArchive._Exists() && this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetArchive._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetArchive);
				}
				if (!this.m_types.DAGbuiltin.DAG_integer._Exists() && this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetSnapshotID._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetSnapshotID);
				}
				if (!this.m_types.DAGbuiltin.DAG_boolean._Exists() && this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetSystemState._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetSystemState);
				}
				if (!this.m_types.DAGbuiltin.DAG_boolean._Exists() && this.m_types.RetrospectDirectEngineDAG.RRestorePoint.SysAppsBackedUp._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.SysAppsBackedUp);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RRestorePoint.Name._Exists() && !this.m_types.DAGbuiltin.DAG_string._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.Name);
				}
				if (this.m_types.RetrospectDirectEngineDAG.RRestorePoint.arcID._Exists() && !this.m_types.DAGbuiltin.DAG_integer._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RRestorePoint.arcID);
				}
				// RRestorePoint requires both its property builtins and all thirteen methods. When
				// it falls, the next pass drops GetRestorePoints, GetSingleRestorePoint,
				// DeleteRestorePoints, RestoreClient and RArchive.GetTree, and RSession and
				// RArchive follow.
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() || !this.m_types.DAGbuiltin.DAG_integer._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetCreated._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetTree._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetLocked._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestorePoint.SetLocked._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetNumErrors._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetNumWarnings._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetOperationLog._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestorePoint.Delete._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetArchive._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetSnapshotID._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestorePoint.GetSystemState._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestorePoint.ReleaseTree._Exists() || !this.m_types.RetrospectDirectEngineDAG.RRestorePoint.SysAppsBackedUp._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RRestorePoint._Exists())
					{
						invalidated = true;
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RRestorePoint);
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG);
						this.m_types.m_valid = false;
					}
				}
				// The RScript constructor needs RObject for its parameter and RScript for its
				// result. RScript's check, next, then requires this constructor.
				if (!this.m_types.RetrospectDirectEngineDAG.RObject._Exists() || !this.m_types.RetrospectDirectEngineDAG.RScript._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RScript.RScript._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RScript.RScript);
					}
				}
				if (!this.m_types.DAGbuiltin.DAG_string._Exists() && this.m_types.RetrospectDirectEngineDAG.RScript.Check._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RScript.Check);
				}
				// RScript requires its constructor, Check and Execute. Execute is never dropped on
				// its own, so only its absence from the description fails that term.
				if (!this.m_types.RetrospectDirectEngineDAG.RScript.RScript._Exists() || !this.m_types.RetrospectDirectEngineDAG.RScript.Check._Exists() || !this.m_types.RetrospectDirectEngineDAG.RScript.Execute._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RScript._Exists())
					{
						invalidated = true;
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RScript);
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG);
						this.m_types.m_valid = false;
					}
				}
				if (!this.m_types.DAGbuiltin.DAG_integer._Exists() && this.m_types.RetrospectDirectEngineDAG.RArchive.DeleteRestorePoint._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RArchive.DeleteRestorePoint);
				}
				// GetTree needs RRestorePoint for its parameter and RTreeObject for its result,
				// which links RArchive to both.
				if (!this.m_types.RetrospectDirectEngineDAG.RRestorePoint._Exists() || !this.m_types.RetrospectDirectEngineDAG.RTreeObject._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RArchive.GetTree._Exists())
					{
						invalidated = true;
						this.invalidate(this.m_types.RetrospectDirectEngineDAG.RArchive.GetTree);
					}
				}
				if (!this.m_types.DAGbuiltin.DAG_integer._Exists() && this.m_types.RetrospectDirectEngineDAG.RArchive.GetNumRestorePoints._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RArchive.GetNumRestorePoints);
				}
				if (!this.m_types.DAGbuiltin.DAG_boolean._Exists() && this.m_types.RetrospectDirectEngineDAG.RArchive.SetLock._Exists())
				{
					invalidated = true;
					this.invalidate(this.m_types.RetrospectDirectEngineDAG.RArchive.SetLock);
				}
				// RArchive requires its four methods only. Because RArchive and RRestorePoint each
				// need a method returning or taking the other, the failure of either one removes
				// both over the following passes.
				if (!this.m_types.RetrospectDirectEngineDAG.RArchive.DeleteRestorePoint._Exists() || !this.m_types.RetrospectDirectEngineDAG.RArchive.GetTree._Exists() || !this.m_types.RetrospectDirectEngineDAG.RArchive.GetNumRestorePoints._Exists() || !this.m_types.RetrospectDirectEngineDAG.RArchive.SetLock._Exists())
				{
					if (this.m_types.RetrospectDirectEngineDAG.RArchive._Exists())
					{
						invalidated = true;
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG.RArchive);
						this.invalidate((DAGmetatype)this.m_types.RetrospectDirectEngineDAG);
						this.m_types.m_valid = false;
					}
				}
			}
		}
	}
}
