namespace Blue
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// The base of the program's windows: borderless, drawn by a BitmapPanel from the window skin,
	/// with captionless buttons to minimize, maximize, close and ask for help in its top right.
	/// </summary>
	public class blueWindow : Form
	{
		protected BlueMain BlueMain;
		protected BitmapPanel bevelPanel;
		protected BitmapButton minBox;
		protected BitmapButton maxBox;
		protected BitmapButton CloseBox;
		protected BitmapButton helpBtn;
		protected PictureBox backupByTordelin;
		protected bool skinCreated;

		/// <summary>
		/// sender is the main window that owns this one; the main window passes none.
		/// </summary>
		public blueWindow(object sender)
		{
			BlueMain = sender as BlueMain;
			if (BlueMain == null)
				BlueMain = this as BlueMain;
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.CenterScreen;

			bevelPanel = new BitmapPanel();
			bevelPanel.Dock = DockStyle.Fill;
			bevelPanel.FormOwner = this;
			minBox = captionButton();
			maxBox = captionButton();
			CloseBox = captionButton();
			helpBtn = captionButton();
			backupByTordelin = new PictureBox();
			backupByTordelin.Location = new Point(12, 0);
			backupByTordelin.SizeMode = PictureBoxSizeMode.AutoSize;
			backupByTordelin.BackColor = Color.Transparent;
			backupByTordelin.Size = Size.Empty;
			bevelPanel.Controls.Add(backupByTordelin);
			Controls.Add(bevelPanel);

			CloseBox.Click += new EventHandler(closeBox_Click);
			minBox.Click += new EventHandler(minBox_Click);
			maxBox.Click += new EventHandler(maxBox_Click);
		}

		BitmapButton captionButton()
		{
			BitmapButton button = new BitmapButton();
			button.Size = new Size(16, 16);
			button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			button.TabStop = false;
			bevelPanel.Controls.Add(button);
			return button;
		}

		/// <summary>
		/// Skins the panel from the program's images and puts the caption buttons in the top right.
		/// </summary>
		public virtual void CreateSkin()
		{
			skinCreated = true;
			Bitmap skin = (Bitmap)BlueMain.Images.GetObject("window_skin.bmp");
			bevelPanel.BackgroundImage = skin;
			// The controls on the panel take the colour of the skin's body.
			bevelPanel.BackColor = skin.GetPixel(32, 40);
			// The skin's top-left pixel is the colour cut out of the window's shape.
			bevelPanel.TransparencyKey = skin.GetPixel(0, 0);
			// The skin is 64 pixels square: a 28-pixel caption band over the body, 16-pixel sides.
			bevelPanel.TopLeftRect = new Rectangle(0, 0, 16, 28);
			bevelPanel.TopRect = new Rectangle(16, 0, 32, 28);
			bevelPanel.TopRightRect = new Rectangle(48, 0, 16, 28);
			bevelPanel.LeftRect = new Rectangle(0, 28, 16, 20);
			bevelPanel.MiddleRect = new Rectangle(16, 28, 32, 20);
			bevelPanel.RightRect = new Rectangle(48, 28, 16, 20);
			bevelPanel.BottomLeftRect = new Rectangle(0, 48, 16, 16);
			bevelPanel.BottomRect = new Rectangle(16, 48, 32, 16);
			bevelPanel.BottomRightRect = new Rectangle(48, 48, 16, 16);

			BitmapButton[] buttons = { CloseBox, maxBox, minBox, helpBtn };
			string[] images = { "close_button.bmp", "max_button.bmp", "min_button.bmp", "help_button.bmp" };
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].StatesImage = (Image)BlueMain.Images.GetObject(images[i]);
				buttons[i].Location = new Point(ClientSize.Width - 24 - 20 * i, 6);
			}
		}

		void closeBox_Click(object sender, EventArgs e)
		{
			Close();
		}

		void minBox_Click(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
		}

		void maxBox_Click(object sender, EventArgs e)
		{
			WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
		}
	}
}
