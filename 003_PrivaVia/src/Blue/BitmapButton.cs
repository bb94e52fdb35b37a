/*
 * Draws a button from a strip of four frames in place of the standard look, and falls back to that
 * look while no image is set. The mouse handlers set the highlighted and down flags and invalidate
 * the button. OnPaint then picks the frame from those flags and Enabled, draws it colour-keyed
 * over the parent's background, and centres the text in a colour chosen by the same rules.
 */
namespace Blue
{
	using System;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Windows.Forms;

	/// <summary>
	/// A button drawn from StatesImage, which holds one frame per state side by side: normal,
	/// highlighted (under the mouse), down and disabled. TransparencyKey's pixels are not drawn.
	/// </summary>
	public class BitmapButton : Button
	{
		Image statesImage;
		Color downColor = Color.Black;
		Color highlightColor = Color.Black;
		Color transparencyKey = Color.Empty;
		Point textOffset = Point.Empty;
		bool resizable;
		bool highlighted;
		bool down;

		public Image StatesImage
		{
			get { return statesImage; }
			set { statesImage = value; Invalidate(); }
		}

		public Color DownColor
		{
			get { return downColor; }
			set { downColor = value; }
		}

		public Color HighlightColor
		{
			get { return highlightColor; }
			set { highlightColor = value; }
		}

		public Color TransparencyKey
		{
			get { return transparencyKey; }
			set { transparencyKey = value; }
		}

		public Point TextOffset
		{
			get { return textOffset; }
			set { textOffset = value; }
		}

		/// <summary>
		/// A resizable button stretches its frame to its size; otherwise the frame keeps its own.
		/// </summary>
		public bool Resizable
		{
			get { return resizable; }
			set { resizable = value; }
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			highlighted = true;
			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			highlighted = false;
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			down = true;
			Invalidate();
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			down = false;
			Invalidate();
			base.OnMouseUp(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (statesImage == null)
			{
				base.OnPaint(e);
				return;
			}
			// Clearing to the parent's colour lets the colour-keyed pixels show that colour
			// instead of whatever was drawn before.
			if (Parent != null)
				e.Graphics.Clear(Parent.BackColor);
			// Disabled outranks down, which outranks highlighted. For example, pressing while the
			// mouse is over the button sets both flags and gives frame 2.
			int state = !Enabled ? 3 : down ? 2 : highlighted ? 1 : 0;
			// Integer division: a 202-pixel strip gives 50-pixel frames, and its last 2 columns
			// are never drawn.
			int frameWidth = statesImage.Width / 4;
			Rectangle frame = new Rectangle(frameWidth * state, 0, frameWidth, statesImage.Height);
			// DrawImage scales the frame into target. A 50x20 frame on a 40x30 non-resizable
			// button is squeezed into 40x20 at the top left, and a smaller frame keeps its own
			// size.
			Rectangle target = resizable ? ClientRectangle : new Rectangle(0, 0, Math.Min(Width, frameWidth), Math.Min(Height, statesImage.Height));
			ImageAttributes attributes = new ImageAttributes();
			// A key with equal low and high makes exactly that one colour transparent; Color.Empty
			// leaves every pixel drawn.
			if (transparencyKey != Color.Empty)
				attributes.SetColorKey(transparencyKey, transparencyKey);
			e.Graphics.DrawImage(statesImage, target, frame.X, frame.Y, frame.Width, frame.Height, GraphicsUnit.Pixel, attributes);
			attributes.Dispose();

			if (Text.Length == 0)
				return;
			// The colour follows the same order as the frame, and a disabled button uses the
			// system's grey text whatever DownColor and HighlightColor are.
			Color color = !Enabled ? SystemColors.GrayText : down ? downColor : highlighted ? highlightColor : ForeColor;
			Rectangle textBox = ClientRectangle;
			// Offsetting the whole client box moves the point the text is centred on by
			// TextOffset.
			textBox.Offset(textOffset);
			TextRenderer.DrawText(e.Graphics, Text, Font, textBox, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}
}
