/*
 * A registration dialog built on blueWindow collects contact details, combines them with the
 * license code into a localized message and sends it through BlueMain.retroConnection.Register.
 * The constructor builds the controls, applies the skin, shifts the panel's controls down and
 * hooks Application.Idle. From then on, OnIdle re-evaluates on each idle pass whether Register may
 * be enabled, until Dispose unhooks it. Success closes with OK; Register Later closes with Cancel,
 * and Already Registered closes with Ignore after setting IsRegistered.
 */
namespace Blue
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Resources;
	using System.Reflection;
	using Microsoft.Samples;

	public class register : blueWindow
	{
		private Microsoft.Samples.LocalizationFilter localizationFilter1;
		private System.Windows.Forms.TextBox Phone;
		private BitmapButton RegisterBtn;
		private System.Windows.Forms.TextBox First;
		private System.Windows.Forms.TextBox Organization;
		private System.Windows.Forms.TextBox Address;
		private System.Windows.Forms.TextBox City;
		private System.Windows.Forms.TextBox State;
		private System.Windows.Forms.TextBox Zip;
		private System.Windows.Forms.TextBox Country;
		private System.Windows.Forms.TextBox Fax;
		private System.Windows.Forms.TextBox Email;
		private System.Windows.Forms.TextBox Last;
		private BitmapButton RegisterLaterBtn;
		private BitmapButton AlreadyRegisteredBtn;
		private System.Windows.Forms.Label statusWelcomeLabel;
		private System.Windows.Forms.Label privacy;
		private System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.Label labelOrganization;
		private System.Windows.Forms.Label labelAddress;
		private System.Windows.Forms.Label labelCityStateZip;
		private System.Windows.Forms.Label labelCountry;
		private System.Windows.Forms.Label labelPhone;
		private System.Windows.Forms.Label labelEmail;
		private System.ComponentModel.IContainer components;

		protected ResourceManager rm;
		/// <summary>
		/// Records that OnIdle is attached to Application.Idle, so the constructor subscribes only
		/// once.
		/// </summary>
		private bool idleHooked;

		[DefaultValue("Verdana, 8pt")]
		[AmbientValue("Verdana, 8pt")]
		public override Font Font
		{
			get { return base.Font; }
			set { base.Font = value; }
		}

		public register(object sender)
			: base(sender)
		{
			//
			// Required for Win Form Designer support
			//
			InitializeComponent();
			ShowInTaskbar = false;
			// CreateSkin and both click handlers read strings from rm, so it must be created
			// before CreateSkin runs below.
			rm = new ResourceManager("Blue.resources.Strings", Assembly.GetExecutingAssembly());

			// Substitutes the real application name for its placeholder in the caption and the
			// welcome text.
			this.Text = this.Text.Replace(BlueMain.GetAppNamePlaceHolder(), BlueMain.GetAppName());
			statusWelcomeLabel.Text = statusWelcomeLabel.Text.Replace(BlueMain.GetAppNamePlaceHolder(), BlueMain.GetAppName());

			CreateSkin();

			// since this dialog window doesn't have a title text, the control positions will be incorrect.
			// We need to adjust them.
			for (int i = 0; i < bevelPanel.Controls.Count; ++i)
			{
				Control myControl = bevelPanel.Controls[i];
				// Bitmap buttons with empty text stay where they are; every other panel control
				// moves down 20 pixels, e.g. a text box at Top 40 ends at 60.
				if (myControl.GetType() != typeof(BitmapButton) || myControl.Text.Length != 0)
					myControl.Top += 20;
			}

			// The handler stays attached until the form is disposed, so OnIdle must tolerate a
			// hidden form.
			if (!idleHooked)
			{
				Application.Idle += new System.EventHandler(this.OnIdle);
				idleHooked = true;
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// A new delegate for the same target and method compares equal, so this removes
				// the handler. Without it, the static Idle event would keep calling OnIdle on a
				// disposed form.
				Application.Idle -= new System.EventHandler(this.OnIdle);
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(register));

			this.First = new System.Windows.Forms.TextBox();
			this.nameLabel = new System.Windows.Forms.Label();
			this.labelOrganization = new System.Windows.Forms.Label();
			this.Organization = new System.Windows.Forms.TextBox();
			this.labelAddress = new System.Windows.Forms.Label();
			this.Address = new System.Windows.Forms.TextBox();
			this.labelCityStateZip = new System.Windows.Forms.Label();
			this.City = new System.Windows.Forms.TextBox();
			this.State = new System.Windows.Forms.TextBox();
			this.Zip = new System.Windows.Forms.TextBox();
			this.localizationFilter1 = new Microsoft.Samples.LocalizationFilter();
			this.labelCountry = new System.Windows.Forms.Label();
			this.Country = new System.Windows.Forms.TextBox();
			this.labelPhone = new System.Windows.Forms.Label();
			this.Phone = new System.Windows.Forms.TextBox();
			this.Fax = new System.Windows.Forms.TextBox();
			this.labelEmail = new System.Windows.Forms.Label();
			this.Email = new System.Windows.Forms.TextBox();
			this.RegisterBtn = new BitmapButton();
			this.RegisterLaterBtn = new BitmapButton();
			this.AlreadyRegisteredBtn = new BitmapButton();
			this.Last = new System.Windows.Forms.TextBox();
			this.statusWelcomeLabel = new System.Windows.Forms.Label();
			this.privacy = new System.Windows.Forms.Label();
			this.bevelPanel.SuspendLayout();
			// 
			// minBox
			// 
			this.minBox.Enabled = true;
			this.minBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.minBox.Name = "minBox";
			this.minBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.minBox.Visible = true;
			// 
			// maxBox
			// 
			this.maxBox.Enabled = true;
			this.maxBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.maxBox.Name = "maxBox";
			this.maxBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.maxBox.Visible = true;
			// 
			// CloseBox
			// 
			this.CloseBox.Enabled = true;
			this.CloseBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.CloseBox.Name = "CloseBox";
			this.CloseBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CloseBox.Visible = true;
			// 
			// helpBtn
			// 
			this.helpBtn.Enabled = true;
			this.helpBtn.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.helpBtn.Name = "helpBtn";
			this.helpBtn.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.helpBtn.Visible = true;
			// 
			// bevelPanel
			// 
			this.bevelPanel.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.bevelPanel.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.bevelPanel.Controls.Add(this.privacy);
			this.bevelPanel.Controls.Add(this.statusWelcomeLabel);
			this.bevelPanel.Controls.Add(this.Last);
			this.bevelPanel.Controls.Add(this.AlreadyRegisteredBtn);
			this.bevelPanel.Controls.Add(this.RegisterLaterBtn);
			this.bevelPanel.Controls.Add(this.RegisterBtn);
			this.bevelPanel.Controls.Add(this.labelEmail);
			this.bevelPanel.Controls.Add(this.Email);
			this.bevelPanel.Controls.Add(this.Fax);
			this.bevelPanel.Controls.Add(this.labelPhone);
			this.bevelPanel.Controls.Add(this.Phone);
			this.bevelPanel.Controls.Add(this.labelCountry);
			this.bevelPanel.Controls.Add(this.Country);
			this.bevelPanel.Controls.Add(this.Zip);
			this.bevelPanel.Controls.Add(this.State);
			this.bevelPanel.Controls.Add(this.labelCityStateZip);
			this.bevelPanel.Controls.Add(this.City);
			this.bevelPanel.Controls.Add(this.labelAddress);
			this.bevelPanel.Controls.Add(this.Address);
			this.bevelPanel.Controls.Add(this.labelOrganization);
			this.bevelPanel.Controls.Add(this.Organization);
			this.bevelPanel.Controls.Add(this.nameLabel);
			this.bevelPanel.Controls.Add(this.First);
			this.bevelPanel.Enabled = true;
			this.bevelPanel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.bevelPanel.Name = "bevelPanel";
			this.bevelPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.bevelPanel.Visible = true;
			this.bevelPanel.Controls.SetChildIndex(this.CloseBox, 0);
			this.bevelPanel.Controls.SetChildIndex(this.maxBox, 0);
			this.bevelPanel.Controls.SetChildIndex(this.minBox, 0);
			this.bevelPanel.Controls.SetChildIndex(this.helpBtn, 0);
			this.bevelPanel.Controls.SetChildIndex(this.First, 0);
			this.bevelPanel.Controls.SetChildIndex(this.nameLabel, 0);
			this.bevelPanel.Controls.SetChildIndex(this.Organization, 0);
			this.bevelPanel.Controls.SetChildIndex(this.labelOrganization, 0);
			this.bevelPanel.Controls.SetChildIndex(this.Address, 0);
			this.bevelPanel.Controls.SetChildIndex(this.labelAddress, 0);
			this.bevelPanel.Controls.SetChildIndex(this.City, 0);
			this.bevelPanel.Controls.SetChildIndex(this.labelCityStateZip, 0);
			this.bevelPanel.Controls.SetChildIndex(this.State, 0);
			this.bevelPanel.Controls.SetChildIndex(this.Zip, 0);
			this.bevelPanel.Controls.SetChildIndex(this.Country, 0);
			this.bevelPanel.Controls.SetChildIndex(this.labelCountry, 0);
			this.bevelPanel.Controls.SetChildIndex(this.Phone, 0);
			this.bevelPanel.Controls.SetChildIndex(this.labelPhone, 0);
			this.bevelPanel.Controls.SetChildIndex(this.Fax, 0);
			this.bevelPanel.Controls.SetChildIndex(this.Email, 0);
			this.bevelPanel.Controls.SetChildIndex(this.labelEmail, 0);
			this.bevelPanel.Controls.SetChildIndex(this.RegisterBtn, 0);
			this.bevelPanel.Controls.SetChildIndex(this.RegisterLaterBtn, 0);
			this.bevelPanel.Controls.SetChildIndex(this.AlreadyRegisteredBtn, 0);
			this.bevelPanel.Controls.SetChildIndex(this.Last, 0);
			this.bevelPanel.Controls.SetChildIndex(this.statusWelcomeLabel, 0);
			this.bevelPanel.Controls.SetChildIndex(this.privacy, 0);
			// 
			// First
			// 
			this.First.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.First.Font = ((System.Drawing.Font)(resources.GetObject("First.Font")));
			this.First.Location = ((System.Drawing.Point)(resources.GetObject("First.Location")));
			this.First.Name = "First";
			this.First.Size = ((System.Drawing.Size)(resources.GetObject("First.Size")));
			this.First.TabIndex = 26;
			this.First.Text = resources.GetString("First.Text");
			// 
			// nameLabel
			// 
			this.nameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.nameLabel.Font = ((System.Drawing.Font)(resources.GetObject("nameLabel.Font")));
			this.nameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.nameLabel.Location = ((System.Drawing.Point)(resources.GetObject("nameLabel.Location")));
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = ((System.Drawing.Size)(resources.GetObject("nameLabel.Size")));
			this.nameLabel.TabIndex = 27;
			this.nameLabel.Text = resources.GetString("nameLabel.Text");
			this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelOrganization
			// 
			this.labelOrganization.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.labelOrganization.Font = ((System.Drawing.Font)(resources.GetObject("labelOrganization.Font")));
			this.labelOrganization.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelOrganization.Location = ((System.Drawing.Point)(resources.GetObject("labelOrganization.Location")));
			this.labelOrganization.Name = "labelOrganization";
			this.labelOrganization.Size = ((System.Drawing.Size)(resources.GetObject("labelOrganization.Size")));
			this.labelOrganization.TabIndex = 29;
			this.labelOrganization.Text = resources.GetString("labelOrganization.Text");
			this.labelOrganization.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Organization
			// 
			this.Organization.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.Organization.Font = ((System.Drawing.Font)(resources.GetObject("Organization.Font")));
			this.Organization.Location = ((System.Drawing.Point)(resources.GetObject("Organization.Location")));
			this.Organization.Name = "Organization";
			this.Organization.Size = ((System.Drawing.Size)(resources.GetObject("Organization.Size")));
			this.Organization.TabIndex = 28;
			this.Organization.Text = resources.GetString("Organization.Text");
			// 
			// labelAddress
			// 
			this.labelAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.labelAddress.Font = ((System.Drawing.Font)(resources.GetObject("labelAddress.Font")));
			this.labelAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelAddress.Location = ((System.Drawing.Point)(resources.GetObject("labelAddress.Location")));
			this.labelAddress.Name = "labelAddress";
			this.labelAddress.Size = ((System.Drawing.Size)(resources.GetObject("labelAddress.Size")));
			this.labelAddress.TabIndex = 31;
			this.labelAddress.Text = resources.GetString("labelAddress.Text");
			this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Address
			// 
			this.Address.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.Address.Font = ((System.Drawing.Font)(resources.GetObject("Address.Font")));
			this.Address.Location = ((System.Drawing.Point)(resources.GetObject("Address.Location")));
			this.Address.Name = "Address";
			this.Address.Size = ((System.Drawing.Size)(resources.GetObject("Address.Size")));
			this.Address.TabIndex = 29;
			this.Address.Text = resources.GetString("Address.Text");
			// 
			// labelCityStateZip
			// 
			this.labelCityStateZip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.labelCityStateZip.Font = ((System.Drawing.Font)(resources.GetObject("labelCityStateZip.Font")));
			this.labelCityStateZip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelCityStateZip.Location = ((System.Drawing.Point)(resources.GetObject("labelCityStateZip.Location")));
			this.labelCityStateZip.Name = "labelCityStateZip";
			this.labelCityStateZip.Size = ((System.Drawing.Size)(resources.GetObject("labelCityStateZip.Size")));
			this.labelCityStateZip.TabIndex = 35;
			this.labelCityStateZip.Text = resources.GetString("labelCityStateZip.Text");
			this.labelCityStateZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// City
			// 
			this.City.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.City.Font = ((System.Drawing.Font)(resources.GetObject("City.Font")));
			this.City.Location = ((System.Drawing.Point)(resources.GetObject("City.Location")));
			this.City.Name = "City";
			this.City.Size = ((System.Drawing.Size)(resources.GetObject("City.Size")));
			this.City.TabIndex = 30;
			this.City.Text = resources.GetString("City.Text");
			// 
			// State
			// 
			this.State.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.State.Font = ((System.Drawing.Font)(resources.GetObject("State.Font")));
			this.State.Location = ((System.Drawing.Point)(resources.GetObject("State.Location")));
			this.State.Name = "State";
			this.State.Size = ((System.Drawing.Size)(resources.GetObject("State.Size")));
			this.State.TabIndex = 31;
			this.State.Text = resources.GetString("State.Text");
			// 
			// Zip
			// 
			this.Zip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.Zip.Font = ((System.Drawing.Font)(resources.GetObject("Zip.Font")));
			this.Zip.Location = ((System.Drawing.Point)(resources.GetObject("Zip.Location")));
			this.Zip.Name = "Zip";
			this.Zip.Size = ((System.Drawing.Size)(resources.GetObject("Zip.Size")));
			this.Zip.TabIndex = 32;
			this.Zip.Text = resources.GetString("Zip.Text");
			// 
			// labelCountry
			// 
			this.labelCountry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.labelCountry.Font = ((System.Drawing.Font)(resources.GetObject("labelCountry.Font")));
			this.labelCountry.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelCountry.Location = ((System.Drawing.Point)(resources.GetObject("labelCountry.Location")));
			this.labelCountry.Name = "labelCountry";
			this.labelCountry.Size = ((System.Drawing.Size)(resources.GetObject("labelCountry.Size")));
			this.labelCountry.TabIndex = 39;
			this.labelCountry.Text = resources.GetString("labelCountry.Text");
			this.labelCountry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Country
			// 
			this.Country.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.Country.Font = ((System.Drawing.Font)(resources.GetObject("Country.Font")));
			this.Country.Location = ((System.Drawing.Point)(resources.GetObject("Country.Location")));
			this.Country.Name = "Country";
			this.Country.Size = ((System.Drawing.Size)(resources.GetObject("Country.Size")));
			this.Country.TabIndex = 33;
			this.Country.Text = resources.GetString("Country.Text");
			// 
			// labelPhone
			// 
			this.labelPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.labelPhone.Font = ((System.Drawing.Font)(resources.GetObject("labelPhone.Font")));
			this.labelPhone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelPhone.Location = ((System.Drawing.Point)(resources.GetObject("labelPhone.Location")));
			this.labelPhone.Name = "labelPhone";
			this.labelPhone.Size = ((System.Drawing.Size)(resources.GetObject("labelPhone.Size")));
			this.labelPhone.TabIndex = 41;
			this.labelPhone.Text = resources.GetString("labelPhone.Text");
			this.labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Phone
			// 
			this.Phone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.Phone.Font = ((System.Drawing.Font)(resources.GetObject("Phone.Font")));
			this.Phone.Location = ((System.Drawing.Point)(resources.GetObject("Phone.Location")));
			this.Phone.Name = "Phone";
			this.Phone.Size = ((System.Drawing.Size)(resources.GetObject("Phone.Size")));
			this.Phone.TabIndex = 34;
			this.Phone.Text = resources.GetString("Phone.Text");
			// 
			// Fax
			// 
			this.Fax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.Fax.Font = ((System.Drawing.Font)(resources.GetObject("Fax.Font")));
			this.Fax.Location = ((System.Drawing.Point)(resources.GetObject("Fax.Location")));
			this.Fax.Name = "Fax";
			this.Fax.Size = ((System.Drawing.Size)(resources.GetObject("Fax.Size")));
			this.Fax.TabIndex = 35;
			this.Fax.Text = resources.GetString("Fax.Text");
			// 
			// labelEmail
			// 
			this.labelEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.labelEmail.Font = ((System.Drawing.Font)(resources.GetObject("labelEmail.Font")));
			this.labelEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelEmail.Location = ((System.Drawing.Point)(resources.GetObject("labelEmail.Location")));
			this.labelEmail.Name = "labelEmail";
			this.labelEmail.Size = ((System.Drawing.Size)(resources.GetObject("labelEmail.Size")));
			this.labelEmail.TabIndex = 44;
			this.labelEmail.Text = resources.GetString("labelEmail.Text");
			this.labelEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Email
			// 
			this.Email.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.Email.Font = ((System.Drawing.Font)(resources.GetObject("Email.Font")));
			this.Email.Location = ((System.Drawing.Point)(resources.GetObject("Email.Location")));
			this.Email.Name = "Email";
			this.Email.Size = ((System.Drawing.Size)(resources.GetObject("Email.Size")));
			this.Email.TabIndex = 36;
			this.Email.Text = resources.GetString("Email.Text");
			// 
			// RegisterBtn
			// 
			this.RegisterBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.RegisterBtn.DownColor = System.Drawing.Color.LawnGreen;
			this.RegisterBtn.Font = ((System.Drawing.Font)(resources.GetObject("RegisterBtn.Font")));
			this.RegisterBtn.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(96)), ((System.Byte)(96)), ((System.Byte)(96)));
			this.RegisterBtn.HighlightColor = System.Drawing.Color.FromArgb(((System.Byte)(16)), ((System.Byte)(128)), ((System.Byte)(16)));
			this.RegisterBtn.Image = null;
			this.RegisterBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.RegisterBtn.ImageIndex = 0;
			this.RegisterBtn.Location = ((System.Drawing.Point)(resources.GetObject("RegisterBtn.Location")));
			this.RegisterBtn.Name = "RegisterBtn";
			this.RegisterBtn.Size = ((System.Drawing.Size)(resources.GetObject("RegisterBtn.Size")));
			this.RegisterBtn.StatesImage = ((System.Drawing.Image)(resources.GetObject("RegisterBtn.StatesImage")));
			this.RegisterBtn.TabIndex = 39;
			this.RegisterBtn.Tag = "6";
			this.RegisterBtn.Text = resources.GetString("RegisterBtn.Text");
			this.RegisterBtn.TransparencyKey = System.Drawing.Color.FromArgb(((System.Byte)(185)), ((System.Byte)(203)), ((System.Byte)(216)));
			this.RegisterBtn.Click += new System.EventHandler(this.RegisterBtn_Click);
			// 
			// RegisterLaterBtn
			// 
			this.RegisterLaterBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.RegisterLaterBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.RegisterLaterBtn.DownColor = System.Drawing.Color.LawnGreen;
			this.RegisterLaterBtn.Font = ((System.Drawing.Font)(resources.GetObject("RegisterLaterBtn.Font")));
			this.RegisterLaterBtn.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(96)), ((System.Byte)(96)), ((System.Byte)(96)));
			this.RegisterLaterBtn.HighlightColor = System.Drawing.Color.FromArgb(((System.Byte)(16)), ((System.Byte)(128)), ((System.Byte)(16)));
			this.RegisterLaterBtn.Image = null;
			this.RegisterLaterBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.RegisterLaterBtn.ImageIndex = 0;
			this.RegisterLaterBtn.Location = ((System.Drawing.Point)(resources.GetObject("RegisterLaterBtn.Location")));
			this.RegisterLaterBtn.Name = "RegisterLaterBtn";
			this.RegisterLaterBtn.Resizable = true;
			this.RegisterLaterBtn.Size = ((System.Drawing.Size)(resources.GetObject("RegisterLaterBtn.Size")));
			this.RegisterLaterBtn.StatesImage = ((System.Drawing.Image)(resources.GetObject("RegisterLaterBtn.StatesImage")));
			this.RegisterLaterBtn.TabIndex = 38;
			this.RegisterLaterBtn.Tag = "6";
			this.RegisterLaterBtn.Text = resources.GetString("RegisterLaterBtn.Text");
			this.RegisterLaterBtn.TransparencyKey = System.Drawing.Color.FromArgb(((System.Byte)(185)), ((System.Byte)(203)), ((System.Byte)(216)));
			// 
			// AlreadyRegisteredBtn
			// 
			this.AlreadyRegisteredBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.AlreadyRegisteredBtn.DialogResult = System.Windows.Forms.DialogResult.Ignore;
			this.AlreadyRegisteredBtn.DownColor = System.Drawing.Color.LawnGreen;
			this.AlreadyRegisteredBtn.Font = ((System.Drawing.Font)(resources.GetObject("AlreadyRegisteredBtn.Font")));
			this.AlreadyRegisteredBtn.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(96)), ((System.Byte)(96)), ((System.Byte)(96)));
			this.AlreadyRegisteredBtn.HighlightColor = System.Drawing.Color.FromArgb(((System.Byte)(16)), ((System.Byte)(128)), ((System.Byte)(16)));
			this.AlreadyRegisteredBtn.Image = null;
			this.AlreadyRegisteredBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.AlreadyRegisteredBtn.ImageIndex = 0;
			this.AlreadyRegisteredBtn.Location = ((System.Drawing.Point)(resources.GetObject("AlreadyRegisteredBtn.Location")));
			this.AlreadyRegisteredBtn.Name = "AlreadyRegisteredBtn";
			this.AlreadyRegisteredBtn.Resizable = true;
			this.AlreadyRegisteredBtn.Size = ((System.Drawing.Size)(resources.GetObject("AlreadyRegisteredBtn.Size")));
			this.AlreadyRegisteredBtn.StatesImage = ((System.Drawing.Image)(resources.GetObject("AlreadyRegisteredBtn.StatesImage")));
			this.AlreadyRegisteredBtn.TabIndex = 37;
			this.AlreadyRegisteredBtn.Tag = "6";
			this.AlreadyRegisteredBtn.Text = resources.GetString("AlreadyRegisteredBtn.Text");
			this.AlreadyRegisteredBtn.TransparencyKey = System.Drawing.Color.FromArgb(((System.Byte)(185)), ((System.Byte)(203)), ((System.Byte)(216)));
			this.AlreadyRegisteredBtn.Click += new System.EventHandler(this.AlreadyRegisteredBtn_Click);
			// 
			// Last
			// 
			this.Last.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.Last.Font = ((System.Drawing.Font)(resources.GetObject("Last.Font")));
			this.Last.Location = ((System.Drawing.Point)(resources.GetObject("Last.Location")));
			this.Last.Name = "Last";
			this.Last.Size = ((System.Drawing.Size)(resources.GetObject("Last.Size")));
			this.Last.TabIndex = 27;
			this.Last.Text = resources.GetString("Last.Text");
			// 
			// statusWelcomeLabel
			// 
			this.statusWelcomeLabel.Font = ((System.Drawing.Font)(resources.GetObject("statusWelcomeLabel.Font")));
			this.statusWelcomeLabel.ForeColor = System.Drawing.SystemColors.InfoText;
			this.statusWelcomeLabel.Location = ((System.Drawing.Point)(resources.GetObject("statusWelcomeLabel.Location")));
			this.statusWelcomeLabel.Name = "statusWelcomeLabel";
			this.statusWelcomeLabel.Size = ((System.Drawing.Size)(resources.GetObject("statusWelcomeLabel.Size")));
			this.statusWelcomeLabel.TabIndex = 49;
			this.statusWelcomeLabel.Text = resources.GetString("statusWelcomeLabel.Text");
			this.statusWelcomeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// privacy
			// 
			this.privacy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.privacy.Font = ((System.Drawing.Font)(resources.GetObject("privacy.Font")));
			this.privacy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.privacy.Location = ((System.Drawing.Point)(resources.GetObject("privacy.Location")));
			this.privacy.Name = "privacy";
			this.privacy.Size = ((System.Drawing.Size)(resources.GetObject("privacy.Size")));
			this.privacy.TabIndex = 50;
			this.privacy.Text = resources.GetString("privacy.Text");
			// 
			// register
			// 
			this.AcceptButton = this.RegisterBtn;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.CancelButton = this.RegisterLaterBtn;
			this.ClientSize = new System.Drawing.Size(680, 322);
			this.Enabled = true;
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "register";
			this.ShowInTaskbar = false;
			this.Text = resources.GetString("$this.Text");
			this.bevelPanel.ResumeLayout(false);

		}
		#endregion

		public override void CreateSkin()
		{
			// Makes the skin setup run at most once per form.
			if (skinCreated)
				return;
			skinCreated = true;

			base.CreateSkin();

			minBox.Enabled = false;
			maxBox.Enabled = false;

			RegisterBtn.StatesImage = (Bitmap)BlueMain.Images.GetObject("standard_buttons.bmp");
			RegisterBtn.DownColor = Color.DarkGreen;
			// The height comes from the PushBtn.Height string resource; a non-numeric value makes
			// Convert.ToInt32 throw FormatException.
			RegisterBtn.Height = Convert.ToInt32(rm.GetString("PushBtn.Height"));
			RegisterBtn.TextOffset = new Point(-4, 0);

			RegisterLaterBtn.StatesImage = (Bitmap)BlueMain.Images.GetObject("standard_buttons.bmp");
			RegisterLaterBtn.DownColor = Color.DarkGreen;
			RegisterLaterBtn.Height = Convert.ToInt32(rm.GetString("PushBtn.Height"));
			RegisterLaterBtn.TextOffset = new Point(-4, 0);

			AlreadyRegisteredBtn.StatesImage = (Bitmap)BlueMain.Images.GetObject("standard_buttons.bmp");
			AlreadyRegisteredBtn.DownColor = Color.DarkGreen;
			AlreadyRegisteredBtn.Height = Convert.ToInt32(rm.GetString("PushBtn.Height"));
			AlreadyRegisteredBtn.TextOffset = new Point(-4, 0);

			// Places the logo 44 pixels above RegisterBtn's vertical middle, e.g. Top 280 and
			// Height 24 give 248; with no OEM logo its height collapses to 0.
			backupByTordelin.Top = RegisterBtn.Top - 44 + RegisterBtn.Height / 2;
			backupByTordelin.Image = BlueMain.OEMLogoImage;
			if (backupByTordelin.Image != null)
				backupByTordelin.Height = backupByTordelin.Image.Height;
			else
				backupByTordelin.Height = 0;

			privacy.Left = backupByTordelin.Left;
			privacy.Height = 60;
			labelCityStateZip.Left -= 40;
			labelCityStateZip.Width += 40;

			statusWelcomeLabel.Left -= 10;
			statusWelcomeLabel.Width += 10;
		}

		private void RegisterBtn_Click(object sender, System.EventArgs e)
		{
			string lcode = BlueMain.retroConnection.LicenseCode;
			// Takes the text between the first "(" and the last ")", e.g. "AB(123)" gives "123";
			// with no ")", Substring(0, -1) throws ArgumentOutOfRangeException.
			string rcode = lcode.Substring(lcode.IndexOf("(") + 1);
			rcode = rcode.Substring(0, rcode.LastIndexOf(")"));

			string rmsg = rm.GetString("RegisterFormat");
			// Argument {0} is the extracted code, {1} the full license code, and {6} always
			// receives an empty string.
			string sndMsg = String.Format(rmsg, 
				rcode, lcode, First.Text, Last.Text, Organization.Text,
				Address.Text, "", City.Text, State.Text, Zip.Text, Country.Text,
				Phone.Text, Fax.Text, Email.Text);

			// On failure the alert is shown and the form stays open with the entries intact.
			if (BlueMain.retroConnection.Register(sndMsg))
			{
				DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
			}
			else
			{
				Alert.Show(this, 0, rm.GetString("AppName"), rm.GetString("RegFailed"), Alert.Standard.kOK);
			}
		}

		private void AlreadyRegisteredBtn_Click(object sender, System.EventArgs e)
		{
			// Only sets the flag; the button's Ignore DialogResult is what closes the dialog.
			BlueMain.retroConnection.IsRegistered = true;
		}

		void OnIdle(Object s, EventArgs e)
		{
			// The handler stays attached while the form is hidden, so this skips those passes.
			if (!Visible)
				return;

			// Requires first and last name, plus either an email with "@" after its first
			// character ("@x" fails) or address, state and zip together; city is never checked.
			bool enable = (First.Text != "" && 
				Last.Text != "" &&
				(Email.Text.IndexOf("@") > 0 ||
				(Address.Text != "" && State.Text != "" && Zip.Text != "")));

			RegisterBtn.Enabled = enable;
			// Enter presses Register when it is enabled and otherwise Register Later, which
			// returns Cancel.
			if (enable)
				AcceptButton = RegisterBtn;
			else
				AcceptButton = RegisterLaterBtn;
		}
	}
}
