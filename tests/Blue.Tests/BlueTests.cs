extern alias engine;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG;
using Xunit;
using Engine = engine::RetrospectDirectEngine.RDAccess;

namespace Blue.Tests
{
    public class BlueTests
    {
        /// <summary>
        /// Expected texts that come from Blue's own resources are read here, so these asserts hold
        /// in whatever culture the tests run.
        /// </summary>
        static readonly ResourceManager strings = new ResourceManager("Blue.resources.Strings", typeof(StartUp).Assembly);

        /// <summary>
        /// The main window as StartUp starts it, against the engine's stand-in.
        /// </summary>
        static BlueMain StartBlue(string stateFile = "engine.state", bool refuseRegistrations = false)
        {
            return StartUp.Start("127.0.0.1", TestEngine.Start(stateFile, refuseRegistrations));
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws unless exactly one control of that name exists anywhere under parent,
            // so a renamed or duplicated control fails at the lookup.
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void MainWindowShowsTheEnginesStatus()
        {
            using (BlueMain main = StartBlue(null))
            {
                main.Show();
                Assert.Equal("Blue Backup", main.statusLabel.Text);
            }
            using (BlueMain main = StartBlue())
            {
                main.Show();
                Assert.Equal(strings.GetString("Unlicensed"), main.statusLabel.Text);

                Engine.SetLicense("Blue (1234-5678)", false, DateTime.MinValue);
                main.UpdateStatus();
                Assert.Equal("Backing up, C:\nCopied 40 of 100 bytes.", main.statusLabel.Text);

                RExecutionUnit unit = main.retroConnection.Session.GetExecutionUnit();
                // Properties set on the client's execution unit reach what the next UpdateStatus
                // reads. With RemainingTime at 0, the running backup is expected to show Preparing
                // instead of a byte count.
                unit.RemainingTime = 0L;
                main.UpdateStatus();
                Assert.Equal("Backing up, C:\nPreparing.", main.statusLabel.Text);

                unit.Executing = false;
                main.UpdateStatus();
                // Only the time of day of the expected schedule matters here; it is formatted with
                // the current culture's short time pattern, as the window formats it.
                Assert.Equal("All files on your computer are backed up to E: on Monday and Wednesday at "
                    + new DateTime(2026, 12, 14, 22, 0, 0).ToString("t") + ".", main.statusLabel.Text);

                // A violated licence is expected to replace the schedule text with the
                // over-licence message.
                Engine.SetLicense("Blue (1234-5678)", true, DateTime.MinValue);
                main.UpdateStatus();
                Assert.Equal("Blue Backup is installed on more computers than its licence allows.", main.statusLabel.Text);
            }
        }

        /// <summary>
        /// Closes each modal window of type T that opens while the timer runs, after seen has
        /// looked at it.
        /// </summary>
        static Timer Closing<T>(Action<T> seen) where T : Form
        {
            // A WinForms timer ticks on the UI thread, including inside the message loop of a
            // modal ShowDialog, so it can reach windows that block the calling code.
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                // ToArray copies the open windows first, because Close removes a window from
                // Application.OpenForms while the loop is still going through it.
                foreach (T window in Application.OpenForms.OfType<T>().ToArray())
                {
                    seen(window);
                    window.Close();
                }
            };
            closer.Start();
            return closer;
        }

        [Fact]
        public void StartAsksToRegisterALicenceNotRegisteredYet()
        {
            using (BlueMain main = StartBlue())
            {
                Engine.SetLicense("Blue (1234-5678)", false, DateTime.MinValue);
                int asked = 0;
                // Disposing the timer at the end of the using stops it. The count expects exactly
                // one register dialog for a licence that is set but not yet registered.
                using (Closing<register>(dialog => asked++))
                    main.Show();
                Assert.Equal(1, asked);
            }
            using (BlueMain main = StartBlue())
            {
                // With no licence code set, showing the window is expected to leave no register
                // dialog open.
                main.Show();
                Assert.Empty(Application.OpenForms.OfType<register>());
            }
        }

        /// <summary>
        /// Builds a StatusInfo without the engine: one source C: and one destination E:, with days
        /// given by their English names. The backup and copy fields are set alike, so either
        /// BackupType reads the same values.
        /// </summary>
        static StatusInfo Status(StatusInfo.BackupTypes type, params string[] days)
        {
            StatusInfo status = new StatusInfo();
            status.LicenseCode = "Blue (1234-5678)";
            status.DayStrs = new[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };
            status.SelectorStrs = new[] { "SystemAndApplications", "Pictures", "Music", "Movies", "OfficeDocuments", "AllOtherFiles" };
            StatusInfo.Volume[] volumes = { new StatusInfo.Volume { name = "C:", UsePercent = 100 } };
            StatusInfo.Volume[] dests = { new StatusInfo.Volume { name = "E:", UsePercent = 100 } };
            status.BackupType = type;
            status.BkupSources = status.CopySources = volumes;
            status.BkupDests = status.CopyDests = dests;
            status.BkupDays = status.CopyDays = days;
            status.BkupStartTime = status.CopyStartTime = new DateTime(2026, 12, 14, 22, 0, 0);
            return status;
        }

        [Fact]
        public void StatusTextTellsTheScheduleTheSelectionAndTheRunningBackup()
        {
            using (StartBlue())
            {
                string at = " at " + new DateTime(2026, 12, 14, 22, 0, 0).ToString("t") + ".";
                // DayNames starts at Sunday, so index 1 is Monday and index 3 is Wednesday, which
                // shows that the English day names are translated into the current culture.
                string[] dayNames = DateTimeFormatInfo.CurrentInfo.DayNames;
                const string all = "All files on your computer are backed up to E:";

                // Two days are joined with "and". Four days give the first day plus "3 other
                // days", and all seven give "every day".
                Assert.Equal(all + " on " + dayNames[1] + " and " + dayNames[3] + at, Status(StatusInfo.BackupTypes.Backup, "Monday", "Wednesday").StatusText);
                Assert.Equal(all + " on " + dayNames[1] + " and 3 other days" + at, Status(StatusInfo.BackupTypes.Backup, "Monday", "Tuesday", "Friday", "Sunday").StatusText);
                Assert.Equal(all + " every day" + at, Status(StatusInfo.BackupTypes.Backup, "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday").StatusText);
                StatusInfo onDemand = Status(StatusInfo.BackupTypes.Backup, "Monday");
                onDemand.AutoOn = false;
                // Automatic backups turned off, or an empty list of days, both give "on demand".
                Assert.Equal(all + " on demand.", onDemand.StatusText);
                Assert.Equal(all + " on demand.", Status(StatusInfo.BackupTypes.Backup).StatusText);

                StatusInfo byType = Status(StatusInfo.BackupTypes.Backup);
                byType.BackupBy = StatusInfo.BackupByTypes.ByType;
                byType.BkupSelectors = new[] { "Music", "Pictures" };
                // Selectors follow the same rule as days: two are joined with "and", and three
                // give the first one plus "2 other kinds of files".
                Assert.Equal("Music and Pictures on your computer are backed up to E: on demand.", byType.StatusText);
                byType.BkupSelectors = new[] { "Music", "Pictures", "Movies" };
                Assert.Equal("Music and 2 other kinds of files on your computer are backed up to E: on demand.", byType.StatusText);

                Assert.Equal("All files on your computer are copied to E: on demand.", Status(StatusInfo.BackupTypes.Copy).StatusText);

                StatusInfo running = Status(StatusInfo.BackupTypes.Backup);
                running.IsExecuting = true;
                running.CurrentSource = "C:";
                // While a backup is executing and no byte counts are set, the text is expected to
                // say Preparing.
                Assert.Equal("Backing up, C:\nPreparing.", running.StatusText);
                running.Verifying = true;
                running.DoneBytes = running.TotalBytes = "100";
                // Verifying with 100 of 100 bytes done is expected to say Finishing. After a
                // completion time is set and only 40 of 100 bytes are done, it reports the
                // verified count instead.
                Assert.Equal("Backing up, C:\nFinishing.", running.StatusText);
                running.completionTime = DateTime.Now;
                running.DoneBytes = "40";
                Assert.Equal("Backing up, C:\nVerified 40 of 100 bytes.", running.StatusText);
                running.IsGrooming = true;
                // Grooming is expected to replace the whole running text, source line included.
                Assert.Equal("Blue Backup is making room on the backup disk.", running.StatusText);

                StatusInfo expired = Status(StatusInfo.BackupTypes.Backup);
                // A licence that expired yesterday is expected to show the expired text ahead of
                // the schedule.
                expired.LicenseExpiresOn = DateTime.Now.AddDays(-1);
                Assert.Equal(strings.GetString("licenseExpired"), expired.StatusText);
            }
        }

        [Fact]
        public void RegisterIsEnabledForNamesWithAnEmailOrAPostalAddress()
        {
            using (BlueMain main = StartBlue())
            using (register dialog = new register(main))
            {
                dialog.Show();
                Button send = Find<Button>(dialog, "RegisterBtn");
                // Application.Idle is raised before Enabled is read, so whatever the dialog
                // updates on idle has run by then.
                Func<bool> enabled = () => { Application.RaiseIdle(EventArgs.Empty); return send.Enabled; };
                Assert.False(enabled());
                Find<TextBox>(dialog, "First").Text = "Ann";
                Find<TextBox>(dialog, "Last").Text = "Lee";
                // "@example.org" has no part before the @, so the button is expected to stay
                // disabled.
                Find<TextBox>(dialog, "Email").Text = "@example.org";
                Assert.False(enabled());
                Find<TextBox>(dialog, "Email").Text = "ann@example.org";
                Assert.True(enabled());
                Find<TextBox>(dialog, "Email").Text = "";
                Find<TextBox>(dialog, "Address").Text = "1 Main St";
                Find<TextBox>(dialog, "State").Text = "CA";
                // With no email, a postal address needs a zip as well as a street and a state
                // before the button is enabled.
                Assert.False(enabled());
                Find<TextBox>(dialog, "Zip").Text = "94000";
                Assert.True(enabled());
            }
        }

        static register FilledDialog(BlueMain main)
        {
            register dialog = new register(main);
            dialog.Show();
            Find<TextBox>(dialog, "First").Text = "Ann";
            Find<TextBox>(dialog, "Last").Text = "Lee";
            Find<TextBox>(dialog, "Email").Text = "ann@example.org";
            // Raising idle here enables the Register button. WinForms' PerformClick does nothing
            // on a disabled button, so callers rely on this step.
            Application.RaiseIdle(EventArgs.Empty);
            return dialog;
        }

        [Fact]
        public void RegisterSendsTheFormToTheEngineAndClosesWithOK()
        {
            using (BlueMain main = StartBlue())
            {
                Engine.SetLicense("Blue (1234-5678)", false, DateTime.MinValue);
                Assert.False(main.retroConnection.IsRegistered);
                register dialog = FilledDialog(main);
                Find<Button>(dialog, "RegisterBtn").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Contains("Registration 1234-5678\nLicence code: Blue (1234-5678)\nName: Ann Lee\n", Engine.LastRegistration);
                Assert.Contains("Email: ann@example.org", Engine.LastRegistration);
                Assert.True(main.retroConnection.IsRegistered);
            }
        }

        [Fact]
        public void RefusedRegistrationShowsTheAlertAndKeepsTheDialog()
        {
            using (BlueMain main = StartBlue(refuseRegistrations: true))
            {
                Engine.SetLicense("Blue (1234-5678)", false, DateTime.MinValue);
                register dialog = FilledDialog(main);
                string alerted = null;
                // The alert is modal, so the timer reads its only label before closing it, while
                // PerformClick is still blocked.
                using (Closing<Alert>(alert => alerted = alert.Controls.OfType<Label>().Single().Text))
                    Find<Button>(dialog, "RegisterBtn").PerformClick();
                Assert.Equal(strings.GetString("RegFailed"), alerted);
                Assert.True(dialog.Visible);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.False(main.retroConnection.IsRegistered);
                dialog.Close();
            }
        }

        [Fact]
        public void AlreadyRegisteredTellsTheEngine()
        {
            using (BlueMain main = StartBlue())
            using (register dialog = new register(main))
            {
                dialog.Show();
                // No licence is set in this test. The button is expected to mark the connection
                // registered without any form being filled in.
                Find<Button>(dialog, "AlreadyRegisteredBtn").PerformClick();
                Assert.True(main.retroConnection.IsRegistered);
            }
        }

        /// <summary>
        /// Exposes BitmapPanel's protected region cutting and background painting. PaintOn paints
        /// into any Graphics, so the test can read the result back from a bitmap.
        /// </summary>
        class Panel : BitmapPanel
        {
            public Region Cut(Bitmap bitmap, Color transparent)
            {
                return BitmapToRegion(bitmap, transparent);
            }

            public void PaintOn(Graphics g)
            {
                OnPaintBackground(new PaintEventArgs(g, ClientRectangle));
            }
        }

        [Fact]
        public void BitmapPanelDrawsTheSkinItIsGivenInAnyOrder()
        {
            using (Bitmap skin = new Bitmap(2, 1))
            using (Bitmap screen = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(screen))
            using (Panel panel = new Panel())
            {
                skin.SetPixel(0, 0, Color.Red);
                skin.SetPixel(1, 0, Color.Lime);
                panel.Size = new Size(10, 10);
                panel.TransparencyKey = Color.Blue;
                // The 2-by-1 skin gives the red pixel to the top-left corner and the lime pixel to
                // the middle. The skin image is set after the rectangles, which checks that the
                // order of setting them makes no difference.
                panel.TopLeftRect = new Rectangle(0, 0, 1, 1);
                panel.MiddleRect = new Rectangle(1, 0, 1, 1);
                panel.BackgroundImage = skin;
                panel.PaintOn(g);
                Assert.Equal(Color.Red.ToArgb(), screen.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.Lime.ToArgb(), screen.GetPixel(5, 5).ToArgb());
                // Red is not the transparency key (blue), so the corner pixel stays inside the
                // panel's region.
                Assert.True(panel.Region.IsVisible(0, 0));

                // With no middle rectangle, the middle of the panel is expected to be filled with
                // BackColor instead.
                panel.MiddleRect = Rectangle.Empty;
                panel.BackColor = Color.White;
                panel.PaintOn(g);
                Assert.Equal(Color.White.ToArgb(), screen.GetPixel(5, 5).ToArgb());
            }
        }

        [Fact]
        public void BitmapPanelCutsTransparentRowsOutOfItsRegion()
        {
            Color key = Color.FromArgb(255, 0, 255);
            using (Bitmap skin = new Bitmap(10, 6))
            {
                using (Graphics g = Graphics.FromImage(skin))
                    g.Clear(Color.Navy);
                for (int x = 0; x < 10; x++)
                    skin.SetPixel(x, 0, key);
                skin.SetPixel(0, 1, key);
                skin.SetPixel(1, 1, key);
                skin.SetPixel(9, 1, key);
                // The transparent colour is taken from the skin's corner, which is the key colour.
                // The whole top row and pixels 0, 1 and 9 of the second row have that colour.
                Region region = new Panel().Cut(skin, skin.GetPixel(0, 0));
                Assert.False(region.IsVisible(5, 0));
                Assert.False(region.IsVisible(0, 1));
                Assert.False(region.IsVisible(9, 1));
                // Pixel 2 of the second row is navy, so the region keeps it even though pixels in
                // that row on both sides are cut out.
                Assert.True(region.IsVisible(2, 1));
                Assert.True(region.IsVisible(0, 2));
                Assert.True(region.IsVisible(9, 5));
            }
        }
    }
}
