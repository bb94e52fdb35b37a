namespace Blue
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// The program's message box.
	/// </summary>
	public class Alert : Form
	{
		public enum Standard { kOK };

		public Alert(string caption, string text)
		{
			Text = caption;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = MaximizeBox = false;
			ClientSize = new Size(360, 120);

			Label message = new Label();
			message.Text = text;
			message.Location = new Point(12, 12);
			message.Size = new Size(336, 60);
			Controls.Add(message);

			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Location = new Point(270, 84);
			Controls.Add(ok);
			AcceptButton = ok;
			CancelButton = ok;
		}

		/// <summary>
		/// Shows text under caption over owner until it is closed. icon is not drawn.
		/// </summary>
		public static DialogResult Show(IWin32Window owner, int icon, string caption, string text, Standard buttons)
		{
			using (Alert alert = new Alert(caption, text))
				return alert.ShowDialog(owner);
		}
	}
}
