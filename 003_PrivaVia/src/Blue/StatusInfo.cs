/*
 * Holds the shared status of the backup front end: request flags, license data, the backup and
 * copy schedules, and the volume lists. Its main job is StatusText, which turns that state into
 * one localized sentence. License problems take priority, then the idle schedule description, then
 * the grooming or maintenance text, then a progress line. The helpers count "selected" volumes
 * (UsePercent above zero) and map stored selector and day strings to localized names.
 */
using System;

namespace Blue
{
	/// <summary>
	/// Summary description for StatusInfo.
	/// </summary>
	public class StatusInfo
	{
		public bool NeedUpdate = true;	//set to true to request backend update
		public bool PendingUpdate;		//set to true by backend update, cleared by gui after update
		public bool IsExecuting;		//currently running update of any kind

		public bool IsGrooming;			//if executing, is this running groom, vs a backup
		public bool IsBackupMaintenance;//if grooming, is this a BackupMaintenance

		public bool IsRestoring;
		public bool Verifying;			//if not executing, are we verifying the prior backup
		public bool PendingStartNow;	//Startnow button was pushed, but not yet acknowledged
		public bool PendingSetAuto;		//A setAuto call is in works, pending verification.
		public string CurrentSource;
		public string DoneBytes;
		public string TotalBytes;
		public string LicenseCode;
		/// <summary>
		/// MinValue means no expiry date is known, and StatusText then skips the expiry check.
		/// </summary>
		public DateTime LicenseExpiresOn = DateTime.MinValue;
	
		//------------------------------------------
		//Volume knows its usepercent for space needed by backup set:
		//	0		not selected
		//	100     selected, but don't know the size yet
		public Volume[] MountedVolumes = new Volume[0];
		public enum BackupTypes {None, Backup, Copy};

		public BackupTypes BackupType;
		public enum BackupByTypes {Entire, ByType, ByFile};
		public BackupByTypes BackupBy;
		public BackupByTypes CopyBy;
		public BackupByTypes BkupBy;
		public enum SelIndexes {SysApps, Pictures, Music, Movies, Office, Other};
		public string[] SelectorStrs;
		public enum DayIndexes {Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday};
		public string[] DayStrs;
		public Volume[] BkupSources;
		public Volume[] BkupDests;
		public string[] BkupSelectors;
		public string[] BkupDays;
		public DateTime BkupStartTime;
		public Volume[] CopySources;
		public Volume[] CopyDests;
		public string[] CopySelectors;
		public string[] CopyDays;
		public DateTime CopyStartTime;
		public string StatusTextCache;
		public int NumRestorePoints;
		public bool AutoOn;
		public bool toNewFolder;
		/// <summary>
		/// Reads the "Blue.resources.Strings" resources, the source of every text StatusText
		/// composes.
		/// </summary>
		System.Resources.ResourceManager rm;
		/// <summary>
		/// Built lazily by SelToSel in the same order as SelectorStrs.
		/// </summary>
		string[] LocSelStrings;

		public DateTime completionTime;

		//------------------------------------------
		public StatusInfo()
		{
			// The days arrays start empty rather than null, so the day count in StatusText reads 0
			// until a schedule is loaded.
			rm = new System.Resources.ResourceManager("Blue.resources.Strings",System.Reflection.Assembly.GetExecutingAssembly());
			string[] emptyStr = new string[0];
			BackupType = BackupTypes.None;
			BackupBy = BackupByTypes.Entire;
			NeedUpdate = true;
			NumRestorePoints = 0;
			BkupDays = emptyStr;
			CopyDays = emptyStr;
			AutoOn = true;
			toNewFolder = false;
			StatusTextCache = "";
		}
		//------------------------------------------
		private int CountSelectedVolumes(Volume[] volList)
		{
			// A null list throws inside the try and returns 0.
			int count=0;
			try{
				for (int i=0; i < volList.Length; i++)
				{
					if(volList[i].UsePercent>0)
						count++;
				}
				return count;
			}catch{return count;}
		}
		//------------------------------------------
		private string GetSelVolName(Volume[] volList, int vdex)//return the vdex'th "selected" volume
		{
			// vdex is zero-based and counts only volumes with UsePercent above zero, so 1 means
			// the second selected volume. Out-of-range or null input yields an empty string.
			int count=0;
			try{
				for (int i=0; i < volList.Length; i++)
				{
					if(volList[i].UsePercent>0)
					{
						if(count==vdex)
							return volList[i].name;
						else
							count++;
					}
				}
			}catch{}
			return "";
		}
		//------------------------------------------
		private string SelToSel(string selName)
		{
			// On first use, this reads six display texts from the SetupWizard resources in
			// SelIndexes order and strips the '&' shortcut markers. It assumes SelectorStrs lists
			// the selectors in that same order.
			int i=0;
			if(LocSelStrings==null)
			{
				System.Resources.ResourceManager rm=new System.Resources.ResourceManager(typeof (SetupWizard));
				LocSelStrings=new string[SelectorStrs.Length];
				LocSelStrings[i++]=rm.GetString("typeSysApp.Text").Replace("&","");
				LocSelStrings[i++]=rm.GetString("typePics.Text").Replace("&","");
				LocSelStrings[i++]=rm.GetString("typeMusic.Text").Replace("&","");
				LocSelStrings[i++]=rm.GetString("typeMovies.Text").Replace("&","");
				LocSelStrings[i++]=rm.GetString("typeOffice.Text").Replace("&","");
				LocSelStrings[i++]=rm.GetString("typeOthers.Text").Replace("&","");
			}
			// The stored selector is matched by position, and its localized text at the same index
			// is returned. An unknown name gives an empty string.
			i=0;
			for(; i<SelectorStrs.Length; i++)
			{
				if( selName==SelectorStrs[i])
					return LocSelStrings[i];
			}
			return "";
		}
		//------------------------------------------
		private string DayToDay(string dayOfWeek)
		{
			// DayStrs is ordered from Monday, but DayNames is indexed by DayOfWeek, where Sunday
			// is 0. Sunday is therefore handled on its own, and the other days are offset from
			// Monday. Example: Tuesday has DayIndexes 1 but DayOfWeek 2, so it reads dayNames[i+1]
			// = dayNames[2].
			try{
				string[] dayNames = System.Globalization.DateTimeFormatInfo.CurrentInfo.DayNames;
				int index=(int)DayOfWeek.Sunday, i=(int)DayOfWeek.Monday;
					if(dayOfWeek==DayStrs[(int)DayIndexes.Sunday]) return dayNames[index];
				else if(dayOfWeek==DayStrs[(int)DayIndexes.Monday]) return dayNames[i];
				else if(dayOfWeek==DayStrs[(int)DayIndexes.Tuesday]) return dayNames[i+1];
				else if(dayOfWeek==DayStrs[(int)DayIndexes.Wednesday]) return dayNames[i+2];
				else if(dayOfWeek==DayStrs[(int)DayIndexes.Thursday]) return dayNames[i+3];
				else if(dayOfWeek==DayStrs[(int)DayIndexes.Friday]) return dayNames[i+4];
				else if(dayOfWeek==DayStrs[(int)DayIndexes.Saturday]) return dayNames[i+5];
			}catch(Exception){}
			// Reached when there is no match or an exception occurs, such as a null DayStrs.
			Debug.Log("DayToDay: didn't find a match for "+dayOfWeek+".");
			return "";
		}
		//------------------------------------------
		public string StatusText
		{
			// Checks run in a fixed order: no destinations, expired license, exceeded license,
			// missing license code, then the composed text. Each result is also stored in
			// StatusTextCache. The earlier returns skip the app-name placeholder replacement at
			// the end, apart from the exceeded-license text.
			get{
				if(BkupDests==null || BkupDests.Length==0) return StatusTextCache=rm.GetString("AppName");

				if(LicenseExpiresOn>DateTime.MinValue && LicenseExpiresOn<DateTime.Now)
					return StatusTextCache=rm.GetString("licenseExpired");

				if(Blue.StartUp.BlueMain.LicenseViolated)
				{
					StatusTextCache=rm.GetString("licenseExceeds");
					if(Blue.StartUp.BlueMain!=null)
						StatusTextCache=StatusTextCache.Replace(StartUp.BlueMain.GetAppNamePlaceHolder(),StartUp.BlueMain.GetAppName());
					return StatusTextCache;
				}

				if(LicenseCode==null || LicenseCode=="")
					return StatusTextCache=rm.GetString("Unlicensed");

				// Backup fields are used only for a Backup; None and Copy both read the copy
				// fields.
				Volume[] sources=(BackupType==BackupTypes.Backup)?BkupSources:CopySources;
				Volume[] dests=(BackupType==BackupTypes.Backup)?BkupDests:CopyDests;
				string[] selectors=(BackupType==BackupTypes.Backup)?BkupSelectors:CopySelectors;
				string[] days=(BackupType==BackupTypes.Backup)?BkupDays:CopyDays;
				DateTime startTime=(BackupType==BackupTypes.Backup)?BkupStartTime:CopyStartTime;

				int numDays=(days==null)?0:days.Length;
				// Holds the count of days after the first, used for the "and" and "more days"
				// wording.
				int lastDay=(numDays>0)?numDays-1:0;
				string selText;
				if(BackupType==BackupTypes.None)
				{
					if(dests==null || dests.Length==0)
						StatusTextCache=rm.GetString("statusTextInit");
					else
						StatusTextCache=rm.GetString("statusTextNone");
				}
				else if(IsExecuting==false)
				{
					// The selector wording is chosen by BackupBy, not CopyBy, for both backup
					// types.
					int numSels=(selectors==null)?0:selectors.Length;
					if(BackupBy==BackupByTypes.Entire)
						selText=rm.GetString("selTextAll");
					else if(BackupBy==BackupByTypes.ByFile)
						selText=rm.GetString("selTextSelected");
					else
					{
						selText=SelToSel(selectors[0]);
						if(numSels==2)
							selText=String.Format(rm.GetString("selTextTwo"),SelToSel(selectors[0]),SelToSel(selectors[1]));
						else if(numSels>2)
						{
							// Example: four selectors give the first name plus "3" more.
							numSels--;
							selText=String.Format(rm.GetString("selTextMulti"),SelToSel(selectors[0]),numSels.ToString());
						}
					}

					// Individual source names appear only for ByFile; other modes use the "entire"
					// text.
					int srcCount=CountSelectedVolumes(sources);
					string srcText;
					if(BackupBy==BackupByTypes.ByFile)
					{
						srcText=GetSelVolName(sources,0);
						if(srcCount==2)
							srcText=String.Format(rm.GetString("srcTextTwo"),srcText,GetSelVolName(sources,1));
						else if(srcCount>2)
						{
							srcCount--;
							srcText=String.Format(rm.GetString("srcTextMulti"),srcText,srcCount.ToString());
						}
					}
					else
						srcText=rm.GetString("srcEntire");

					// Destinations always list the first selected name, and a third or later
					// volume switches to the name-plus-count form.
					string destText=GetSelVolName(dests,0);
					int destCount=CountSelectedVolumes(dests);
					if(destCount==2)
						destText=String.Format(rm.GetString("destTextTwo"),destText,GetSelVolName(dests,1));
					else if(destCount>2)
					{
						destCount--;
						destText=String.Format(rm.GetString("destTextMulti"),destText,destCount.ToString());
					}

					if(BackupType==BackupTypes.Backup)
						StatusTextCache=String.Format(rm.GetString("statusTextBackup"),selText,srcText,destText);
					else if(BackupType==BackupTypes.Copy)
						StatusTextCache=String.Format(rm.GetString("statusTextDupe"),selText,srcText,destText);

					// Seven days with AutoOn reads as every day. No days or AutoOn off reads as on
					// demand. Otherwise the first day is named.
					if((numDays==7) && AutoOn)
						StatusTextCache=String.Format(rm.GetString("statusTextEveryDay"),StatusTextCache);
					else if(numDays==0 || AutoOn==false)
						StatusTextCache=String.Format(rm.GetString("statusTextOnDemand"),StatusTextCache);
					else
					{
						StatusTextCache=String.Format(rm.GetString("statusTextOnDays"),StatusTextCache,DayToDay(days[0]));
						// Example: Monday, Wednesday and Friday give numDays 3 and lastDay 2, so
						// Monday is named plus "2". With exactly two days, both are named.
						if(lastDay==1)
							StatusTextCache=String.Format(rm.GetString("statusTextAndDays"),StatusTextCache,DayToDay(days[1]));
						else if(numDays>1) 
							StatusTextCache=String.Format(rm.GetString("statusTextMultiDays"),StatusTextCache,lastDay.ToString());
					}
					// The start time is added only to automatic scheduled runs, using the short
					// time pattern "t".
					if(numDays!=0 && AutoOn)
						StatusTextCache=String.Format(rm.GetString("statusTextStartTime"),StatusTextCache,startTime.ToString("t"));
				}
				else if(IsGrooming)
					StatusTextCache=rm.GetString("statusGrooming");
				else if(IsBackupMaintenance)
					StatusTextCache=rm.GetString("statusMaintenance");
				else
				{
					// A comma is inserted only when there is a current source name to show after
					// it.
					if(BackupType==BackupTypes.Backup)
						StatusTextCache=String.Format(rm.GetString("statusBackup"),((CurrentSource.Length!=0)?",":""),CurrentSource);
					else
						StatusTextCache=String.Format(rm.GetString("statusDuplicate"),((CurrentSource.Length!=0)?",":""),CurrentSource);
					StatusTextCache=StatusTextCache+"\n";
					// With no completion time yet, this shows finishing only when verifying and
					// the byte strings are equal. Otherwise it shows preparing.
					if(completionTime==DateTime.MinValue)
					{
						if(Verifying && DoneBytes==TotalBytes)
							StatusTextCache=StatusTextCache+rm.GetString("statusFinish");
						else
							StatusTextCache=StatusTextCache+rm.GetString("statusPrepare");
					}
					else
					{
						if(Verifying)
							StatusTextCache=StatusTextCache+String.Format(rm.GetString("statusVerify"),DoneBytes,TotalBytes);
						else
							StatusTextCache=StatusTextCache+String.Format(rm.GetString("statusCopy"),DoneBytes,TotalBytes);
					}
				}
				
				StatusTextCache=StatusTextCache.Replace(StartUp.BlueMain.GetAppNamePlaceHolder(),StartUp.BlueMain.GetAppName());
				return StatusTextCache;
			}
		}
		//------------------------------------------
		public class Volume
		{
			/// <summary>
			/// Code in StatusInfo treats a volume as selected by UsePercent above zero, not by the
			/// selected flag.
			/// </summary>
			public string name;
			public object volRef; // PDisk reference
			public bool offline;//was the disk offline when last enumerated
			public bool selected;
			public bool compress;
			public bool networkdrive;
			public bool startup;
			public long freeSize;
			public int UsePercent;//only applies to select volumes to be backed up
			public string freeSpace;
			public string totalSpace;
			public string UniqueId;
		}
	}
}
