/*
 * Builds the main window on blueWindow's skinned frame and adds a status label. It polls the
 * engine once a second through RetroConnection's session. BackendUpdate copies the session and
 * execution unit into the StatusInfo that the label reads. The status's NeedUpdate and
 * PendingUpdate flags hand each round over between BackendUpdate and UpdateStatus. At load, the
 * status is shown once, then the registration dialog opens when required.
 */
namespace Blue
{
	using System;
	using System.Drawing;
	using System.Reflection;
	using System.Resources;
	using System.Windows.Forms;
	using PrivaVia;
	using PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG;

	/// <summary>
	/// The main window: shows the engine's status, and asks for the registration at start when the
	/// engine holds a licence that is not registered yet.
	/// </summary>
	public class BlueMain : blueWindow
	{
		/// <summary>
		/// blueWindow.CreateSkin reads its images through BlueMain.Images, and for the main window
		/// that BlueMain is this object.
		/// </summary>
		public ResourceManager Images = new ResourceManager("Blue.resources.Images", Assembly.GetExecutingAssembly());
		public Image OEMLogoImage;
		public RetroConnection retroConnection;
		internal StatusInfo status = new StatusInfo();
		internal Label statusLabel = new Label();
		ResourceManager rm = new ResourceManager("Blue.resources.Strings", Assembly.GetExecutingAssembly());
		Timer statusTimer = new Timer();

		/// <summary>
		/// With a null sender, blueWindow takes this window itself as its BlueMain.
		/// </summary>
		public BlueMain(RetroConnection connection)
			: base(null)
		{
			retroConnection = connection;
			Text = GetAppName();
			ClientSize = new Size(520, 180);
			statusLabel.Location = new Point(24, 48);
			statusLabel.Size = new Size(472, 108);
			statusLabel.BackColor = Color.Transparent;
			bevelPanel.Controls.Add(statusLabel);
			// CreateSkin places the caption buttons from ClientSize.Width, so it must follow the
			// size set above; at 520 the buttons sit at x = 496, 476, 456 and 436.
			CreateSkin();

			// A Windows Forms timer ticks on the UI thread, so UpdateStatus can write the label
			// directly.
			statusTimer.Interval = 1000;
			statusTimer.Tick += new EventHandler(statusTimer_Tick);
			statusTimer.Start();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				statusTimer.Dispose();
			base.Dispose(disposing);
		}

		public string GetAppName()
		{
			return rm.GetString("AppName");
		}

		/// <summary>
		/// What the resource texts carry where the program's name goes.
		/// </summary>
		public string GetAppNamePlaceHolder()
		{
			return "%AppName%";
		}

		public bool LicenseViolated
		{
			get { return retroConnection.LicenseViolated; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Filling the label here gives it text at once instead of after the first tick, a
			// second later.
			UpdateStatus();
			if (retroConnection.LicenseCode != "" && !retroConnection.IsRegistered)
				new register(this).ShowDialog(this);
		}

		void statusTimer_Tick(object sender, EventArgs e)
		{
			UpdateStatus();
		}

		/// <summary>
		/// The backend update runs when the status asks for one; the text is shown when it is new,
		/// and the next update is asked for.
		/// </summary>
		internal void UpdateStatus()
		{
			// After BackendUpdate sets PendingUpdate, the same call shows the text and sets
			// NeedUpdate again, so with the flags as BackendUpdate leaves them every tick fetches
			// once and shows once.
			if (status.NeedUpdate)
				BackendUpdate();
			if (status.PendingUpdate)
			{
				statusLabel.Text = status.StatusText;
				status.PendingUpdate = false;
				status.NeedUpdate = true;
			}
		}

		/// <summary>
		/// Fills the status from the engine's session: what StatusText reads.
		/// </summary>
		void BackendUpdate()
		{
			RSession session = retroConnection.Session;
			status.SelectorStrs = new string[] { session.SelSystemAndApplications, session.SelPictures, session.SelMusic,
				session.SelMovies, session.SelOfficeDocuments, session.SelAllOtherFiles };
			status.DayStrs = new string[] { session.DOWMonday, session.DOWTuesday, session.DOWWednesday,
				session.DOWThursday, session.DOWFriday, session.DOWSaturday, session.DOWSunday };

			status.BkupSources = volumes(session.GetBackupSources());
			status.BkupDests = volumes(session.GetBackupDestinations());
			status.BkupSelectors = strings(session.BackupSelectors);
			status.BkupDays = strings(session.BackupScheduleDays);
			// ToLocalTime treats a DateTime whose Kind is not Local as UTC; a Local one is
			// returned unchanged.
			status.BkupStartTime = ((DateTime)session.BackupScheduleTime).ToLocalTime();
			status.CopySources = volumes(session.GetDupeSources());
			status.CopyDests = volumes(session.GetDupeDestinations());
			status.CopySelectors = strings(session.DupeSelectors);
			status.CopyDays = strings(session.DupeScheduleDays);
			status.CopyStartTime = ((DateTime)session.DupeScheduleTime).ToLocalTime();

			bool backup = session.Backup;
			// The Backup flag chooses which set describes the status. No destinations in that set
			// gives None, whatever the selectors are.
			StatusInfo.Volume[] dests = backup ? status.BkupDests : status.CopyDests;
			string[] selectors = backup ? status.BkupSelectors : status.CopySelectors;
			if (dests.Length == 0)
				status.BackupType = StatusInfo.BackupTypes.None;
			else
				status.BackupType = backup ? StatusInfo.BackupTypes.Backup : StatusInfo.BackupTypes.Copy;
			string allFiles = session.SelAllFiles;
			// Entire needs exactly one selector equal to SelAllFiles. Two selectors, one other
			// selector or none all give ByType.
			status.BackupBy = selectors.Length == 1 && selectors[0] == allFiles ? StatusInfo.BackupByTypes.Entire : StatusInfo.BackupByTypes.ByType;

			status.AutoOn = session.AutomaticScheduled;
			status.LicenseCode = session.LicenseCode;
			// The engine's FILETIME 0 is no expiry date.
			long expires = (long)(DAG_date)session.LicenseExpiresOn;
			// FromFileTime converts to local time and throws for a negative value, ending this
			// update.
			status.LicenseExpiresOn = expires == 0 ? DateTime.MinValue : DateTime.FromFileTime(expires);
			// The narrowing to int is unchecked, so a count beyond int's range wraps.
			status.NumRestorePoints = (int)(long)session.NumRestorePoints;

			RExecutionUnit unit = session.GetExecutionUnit();
			status.IsExecuting = unit.Executing;
			status.Verifying = unit.Verifying;
			status.CurrentSource = unit.Source;
			long total = unit.TotalBytes;
			status.TotalBytes = total.ToString();
			// Done is total minus remaining: 1000 total with 250 remaining shows "750".
			status.DoneBytes = (total - (long)unit.RemainingBytes).ToString();
			// The remaining time is in 100-nanosecond ticks, as the wire's FILETIME dates; 0 is no
			// progress yet.
			long remaining = unit.RemainingTime;
			// For example, 600,000,000 remaining ticks are 60 seconds, so completion shows one
			// minute from now.
			status.completionTime = remaining == 0 ? DateTime.MinValue : DateTime.Now.AddTicks(remaining);

			status.NeedUpdate = false;
			status.PendingUpdate = true;
		}

		static StatusInfo.Volume[] volumes(RVolume[] engineVolumes)
		{
			// An empty engine array gives an empty one, which BackendUpdate reads as no
			// destinations.
			StatusInfo.Volume[] result = new StatusInfo.Volume[engineVolumes.Length];
			for (int i = 0; i < result.Length; i++)
			{
				result[i] = new StatusInfo.Volume();
				result[i].name = engineVolumes[i].Name;
				result[i].UsePercent = (int)(long)engineVolumes[i].UsePercent;
			}
			return result;
		}

		static string[] strings(DAG_string[] values)
		{
			string[] result = new string[values.Length];
			for (int i = 0; i < result.Length; i++)
				result[i] = values[i];
			return result;
		}
	}
}
