/*
 * Panel that builds its background from nine slices of one image (four corners, four edges and a
 * middle) and clips itself, and an owner form if one is set, to the shape of the result. Setting
 * BackgroundImage recuts every slot from that image using the per-slot rectangles. Setting a slot
 * image instead stores the whole image and a rectangle of its size. Each recut slot gets a cloned
 * bitmap and a tiling TextureBrush, kept in step by MakeBrush. On paint, the slices are composed
 * into a cached panel-sized bitmap, drawn in one call and traced by BitmapToRegion into a clipping
 * region; the cache is rebuilt only when it is missing or its size no longer matches the panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Blue 
{ 
	public class BitmapPanel : System.Windows.Forms.Panel
	{
		public BitmapPanel()
        {
			// ResizeRedraw makes each size change repaint, and that repaint is what lets
			// OnPaintBackground notice the size mismatch and rebuild the cached bitmap; the other
			// two styles keep background painting inside the control's own paint pass.
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		}
		
		/// <summary>
		/// Write-only. When set, each rebuild of the cached background replaces this form's Region
		/// with the traced shape of the composed bitmap, and on a display reporting fewer than 256
		/// colors clears the form's TransparencyKey.
		/// </summary>
		public Form FormOwner
		{
			set { formOwner = value; }
		}
		
		#region Number of colors in DC stuff

		// methods to get num colors in current DC
		[DllImport("gdi32.dll")]
		public static extern IntPtr CreateIC(  sbyte[] lpszDriver,  IntPtr lpszDevice,  IntPtr lpszOutput,  IntPtr lpdvmInit);

		[DllImport("gdi32.dll")]
		public static extern int DeleteDC(IntPtr hdc);
		
		[DllImport("gdi32.dll")]
		public static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

		/// <summary>
		/// Opens an information context on the display driver, named by a null-terminated 8-bit
		/// string as CreateIC takes it, queries GetDeviceCaps with index 24 and deletes the context
		/// before returning the raw value. Callers treat any value other than -1 that is below 256
		/// as a low-color display. A fresh GDI query runs on every call, up to three times per
		/// background rebuild.
		/// </summary>
		public int NumColors() 
		{ 
			
			// Create a device context for the display device.
			sbyte[] cDisplay = new sbyte[] { (sbyte)'D', (sbyte)'I', (sbyte)'S', (sbyte)'P', (sbyte)'L', (sbyte)'A', (sbyte)'Y', (sbyte)'\0' };
			IntPtr dctx = CreateIC(cDisplay, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);

			// Find out the number of colors.
			int numColors = GetDeviceCaps( dctx, 24);

			// Release the device context.
			DeleteDC(dctx);
			return numColors;
			
		}
		#endregion

		// Fields
		private Rectangle[] rects = new Rectangle[Rects.Length];
		/// <summary>
		/// The three slot arrays run in parallel, indexed by the Rects constants: rects holds each
		/// slot's source area within the background image, bmps the slice cut from it, and brushes
		/// a tiling brush over that slice. The panel owns the bitmaps and brushes and disposes the
		/// old ones when a slot is recut.
		/// </summary>
		private Bitmap[] bmps = new Bitmap[Rects.Length];
		private TextureBrush[] brushes = new TextureBrush[Rects.Length];
		/// <summary>
		/// Pixels equal to this colour are left out of the clipping region.
		/// </summary>
		private Color transparencyColor = SystemColors.Control;
		/// <summary>
		/// Composed background at the panel's size when last built; null means the next paint must
		/// rebuild it, or that there is no TopLeft slice to build from.
		/// </summary>
		private Bitmap offscreenBitmap;
		/// <summary>
		/// Created lazily from BackColor when there is no middle slice, and dropped when BackColor
		/// changes so the next rebuild uses the new colour.
		/// </summary>
		private SolidBrush defaultBrush;
		private Form formOwner;
		
		// helper class for generic access to rectangles; helps keep code down in the size department
		private class Rects
		{
			public Rects() {}
			/// <summary>
			/// Slot indices shared by the three arrays; Length sizes them, so a new slot needs an
			/// index below Length and Length raised to match.
			/// </summary>
			public static int TopLeft = 0;
			public static int Top = 1;
			public static int TopRight = 2;
			public static int Right = 3;
			public static int BottomRight = 4;
			public static int Bottom = 5;
			public static int BottomLeft = 6;
			public static int Left = 7;
			public static int Middle = 8;
			public static int Length = 9;
		}

		/// <summary>
		/// Setting the key does not clear the cached bitmap, so a new key takes effect at the next
		/// rebuild, such as after a resize or a BackColor change.
		/// </summary>
		[Category("Background"), Description("A color which will appear transparent when painted on the panel.")]
		public Color TransparencyKey
		{
			get { return transparencyColor; }
			set { transparencyColor = value; }
		}

		/// <summary>
		/// TopLeft is required: without a slice here CreateBackgroundBitmap builds nothing and the
		/// panel falls back to the base background painting.
		/// </summary>
		[Category("Background"), Description("The image that will be painted at the top left of the panel.")]
		public Image TopLeftImage 
		{ 
			get 
			{ 
				return bmps[Rects.TopLeft];
			}
			set 
			{
				// Stores the whole image in the slot and sets the slot's rectangle to its size, so
				// a 16×16 image gives (0,0,16,16); null gives an empty rectangle, which clears the
				// slot. The rectangle is kept, so a later BackgroundImage cuts that same area from
				// the new background.
				SetImage( value, Rects.TopLeft, ((value==null) ? new Rectangle(0,0,0,0) : new Rectangle(0,0,value.Width,value.Height) ) );
			}
		}

		[Category("Background"), Description("The image that will be painted along the top side of the panel.")]
		public Image TopImage 
		{ 
			get 
			{ 
				return bmps[Rects.Top];
			}
			set 
			{
				// The top slice is tiled across the full width in a band as tall as the slice.
				SetImage( value, Rects.Top, ((value==null) ? new Rectangle(0,0,0,0) : new Rectangle(0,0,value.Width,value.Height) ) );
			}
		}

		[Category("Background"), Description("The image that will be painted around the top right of the panel.")]
		public Image TopRightImage 
		{ 
			get 
			{ 
				return bmps[Rects.TopRight];
			}
			set 
			{
				// Corner slices are drawn once, unscaled, at their corner.
				SetImage( value, Rects.TopRight, ((value==null) ? new Rectangle(0,0,0,0) : new Rectangle(0,0,value.Width,value.Height) ) );
			}
		}

		[Category("Background"), Description("The image that will be painted around the right side of the panel.")]
		public Image RightImage 
		{ 
			get 
			{ 
				return bmps[Rects.Right];
			}
			set 
			{
				// The right slice is tiled down the full height in a band as wide as the slice,
				// with tiles aligned to the right edge.
				SetImage( value, Rects.Right, ((value==null) ? new Rectangle(0,0,0,0) : new Rectangle(0,0,value.Width,value.Height) ) );
			}
		}

		[Category("Background"), Description("The image that will be painted around the bottom right of the panel.")]
		public Image BottomRightImage 
		{ 
			get 
			{ 
				return bmps[Rects.BottomRight];
			}
			set 
			{
				SetImage( value, Rects.BottomRight, ((value==null) ? new Rectangle(0,0,0,0) : new Rectangle(0,0,value.Width,value.Height) ) );
			}
		}

		[Category("Background"), Description("The image that will be painted around the bottom side of the panel.")]
		public Image BottomImage 
		{ 
			get 
			{ 
				return bmps[Rects.Bottom];
			}
			set 
			{
				// Errors from copying or cutting the image are written to the console and not
				// rethrown, so the property set returns normally.
				try {
				SetImage( value, Rects.Bottom, ((value==null) ? new Rectangle(0,0,0,0) : new Rectangle(0,0,value.Width,value.Height) ) );
				} catch( Exception exc ) {
					Console.WriteLine( exc );
				}
			}
		
		}

		[Category("Background"), Description("The image that will be painted around the bottom left of the panel.")]
		public Image BottomLeftImage 
		{ 
			get 
			{ 
				return bmps[Rects.BottomLeft];
			}
			set 
			{
				SetImage( value, Rects.BottomLeft, ((value==null) ? new Rectangle(0,0,0,0) : new Rectangle(0,0,value.Width,value.Height) ) );
			}
		}

		[Category("Background"), Description("The image that will be painted around the left of the panel.")]
		public Image LeftImage 
		{ 
			get 
			{ 
				return bmps[Rects.Left];
			}
			set 
			{
				// The left slice is tiled down from the top in a band as wide as the slice.
				SetImage( value, Rects.Left, ((value==null) ? new Rectangle(0,0,0,0) : new Rectangle(0,0,value.Width,value.Height) ) );
			}
		}

		[Category("Background"), Description("The image that will be painted in the middle of the panel.")]
		public Image MiddleImage 
		{ 
			get 
			{ 
				return bmps[Rects.Middle];
			}
			set 
			{
				// The middle slice is tiled over the whole panel before anything else; with no
				// middle slice, BackColor fills it instead.
				SetImage( value, Rects.Middle, ((value==null) ? new Rectangle(0,0,0,0) : new Rectangle(0,0,value.Width,value.Height) ) );
			}
		}


		[Category("Background"), Description("The rectangle for the top left of the panel.")]
		public Rectangle TopLeftRect 
		{ 
			get 
			{ 
				return rects[Rects.TopLeft];
			}
			set 
			{
				// Setting a rectangle recuts the slot from the current BackgroundImage, so
				// (16,0,8,16) takes the 8×16 area whose left edge is at x = 16; with no background
				// image the slot is cleared.
				SetRect( Rects.TopLeft, value );
			}
		}

		[Category("Background"), Description("The rectangle for the top of the panel.")]
		public Rectangle TopRect 
		{ 
			get 
			{ 
				return rects[Rects.Top];
			}
			set 
			{
				SetRect( Rects.Top, value );
			}
		}

		[Category("Background"), Description("The rectangle for the top right of the panel.")]
		public Rectangle TopRightRect 
		{ 
			get 
			{ 
				return rects[Rects.TopRight];
			}
			set 
			{
				SetRect( Rects.TopRight, value );
			}
		}

		[Category("Background"), Description("The rectangle for the right of the panel.")]
		public Rectangle RightRect 
		{ 
			get 
			{ 
				return rects[Rects.Right];
			}
			set 
			{
				SetRect( Rects.Right, value );
			}
		}

		[Category("Background"), Description("The rectangle for the bottom right of the panel.")]
		public Rectangle BottomRightRect 
		{ 
			get 
			{ 
				return rects[Rects.BottomRight];
			}
			set 
			{
				SetRect( Rects.BottomRight, value );
			}
		}

		[Category("Background"), Description("The rectangle for the bottom of the panel.")]
		public Rectangle BottomRect 
		{ 
			get 
			{ 
				return rects[Rects.Bottom];
			}
			set 
			{
				SetRect( Rects.Bottom, value );
			}
		}

		[Category("Background"), Description("The rectangle for the bottom left of the panel.")]
		public Rectangle BottomLeftRect 
		{ 
			get 
			{ 
				return rects[Rects.BottomLeft];
			}
			set 
			{
				// As with BottomImage, a failure here is logged to the console and the set returns
				// normally.
				try { 
					SetRect( Rects.BottomLeft, value );
				} catch( Exception exc ) {
					Console.WriteLine( "BottomLeftRect.SetRect failed\n\n" + exc );
				}
			}
		}

		[Category("Background"), Description("The rectangle for the left of the panel.")]
		public Rectangle LeftRect 
		{ 
			get 
			{ 
				return rects[Rects.Left];
			}
			set 
			{
				SetRect( Rects.Left, value );
			}
		}

		[Category("Background"), Description("The rectangle for the middle of the panel.")]
		public Rectangle MiddleRect 
		{ 
			get 
			{ 
				return rects[Rects.Middle];
			}
			set 
			{
				SetRect( Rects.Middle, value );
			}
		}

		/// <summary>
		/// The image is also stored on the base panel, whose painting is used only as a fallback
		/// when no composed bitmap exists. All nine slots are then recut from it with their current
		/// rectangles, so rectangles set earlier stay in effect.
		/// </summary>
		public override Image BackgroundImage 
		{ 
			get 
			{ 
				return base.BackgroundImage;
			}
			set 
			{ 
				try 
				{
					base.BackgroundImage = value;
					LoadImages( base.BackgroundImage ); 
				}
				catch( Exception exc ) 
				{
					Console.WriteLine( exc );
				}
			}
		}

		private void LoadImages( Image newBackground )
		{
			// Every slot, TopLeft included, is cut anew from the new background.
			for( int i = 0; i < Rects.Length; ++i ) 
                SetImage( newBackground, i );
		}

		/// <summary>
		/// The rectangle is stored before the recut because SetImage(Bitmap, int) reads it from
		/// rects; any error is logged and swallowed, leaving the new rectangle in place.
		/// </summary>
		private void SetRect( int r, Rectangle newRect )
		{
			try 
			{
				rects[r] = newRect; 
				SetImage( BackgroundImage, r );
			}
			catch( Exception exc ) 
			{
				Console.WriteLine( "SetRect failed\n\n" + exc );
			}
		}

		/// <summary>
		/// Converts any Image to a temporary Bitmap to clone the slice from, records the rectangle,
		/// and disposes the temporary once the slot has been recut.
		/// </summary>
		private void SetImage( Image imgBkgnd, int r, Rectangle newRect ) 
		{
			Bitmap bmp = null;
			if ( imgBkgnd != null )
				bmp = new Bitmap( imgBkgnd );
			SetImage( bmp, r, newRect );
			if ( bmp != null ) bmp.Dispose();
		}

		/// <summary>
		/// The rectangle must be recorded first, since the cut reads rects[r].
		/// </summary>
		private void SetImage( Bitmap bmpBkgnd, int r, Rectangle newRect )
		{
			rects[r] = newRect;
			SetImage( bmpBkgnd, r );
		}
		
		/// <summary>
		/// Builds the region from horizontal rectangles that never overlap, which matters because a
		/// path's default alternate fill would cancel overlapping parts. Rows whose column 0 is
		/// opaque are grouped into full-width bands; any other row adds one rectangle from its
		/// first to its last non-key pixel, keeping key pixels inside that span. Throws
		/// ArgumentNullException for a null bitmap.
		/// </summary>
		protected Region BitmapToRegion( Bitmap bitmap, Color transparencyColor )
		{
			if (bitmap == null) 
				throw new ArgumentNullException("Bitmap", "Bitmap cannot be null!");
 
			// i walks rows and j, k walk columns; GetPixel(x, y) is called as (column, row).
			int height = bitmap.Height;
			int width = bitmap.Width;
			// Counts consecutive rows, so far, whose first pixel is not the key colour.
			int y = 0; 
	
			GraphicsPath path = new GraphicsPath();
			
			int numColors = NumColors();
			Console.WriteLine( "BitmapToRegion" );
			// On a display reporting fewer than 256 colors (and not -1) the scan is skipped and
			// the region covers the whole bitmap.
			if( numColors != -1 && numColors < 256 )
			{
				// quite possibly it doesn't support alpha blending. If it doesn't, make the region the entire window
				path.AddRectangle(new Rectangle(0,0,bitmap.Width, bitmap.Height));
				Region r = new Region(path);
				path.Dispose();
				return r;
			}
	
			// create region minus unnecessary transparency first by scanning by line
			for ( int i = 0; i < height; i++ ) 
			{
				if (bitmap.GetPixel(0,i) == transparencyColor) 
				{
					// if we have opacity rect, add it to the path
					if ( y > 0 ) 
					{
						// Closes the band of opaque-start rows: with rows 2 to 5 opaque at column
						// 0 and row 6 not, at i = 6 y is 4 and the band (0,2,width,4) is added.
						path.AddRectangle(new Rectangle(0,i-y,width,y));
						y = 0; 
					}
					// if the leftmost pixel is transparent, attempt to exclude facing transparent pixels on the same row
					for ( int j = 0; j < width; j++ )
					{
						// A row made only of key pixels never enters this branch and adds nothing
						// to the path.
						if ( bitmap.GetPixel(j,i) != transparencyColor ) 
						{
							// k scans back from the right edge and stops at j at the latest, so
							// the rectangle is at least one pixel wide; width 10 with opaque
							// pixels 3 to 6 gives j = 3, k = 6 and rectangle (3,i,4,1).
							int k = width-1;
							for( ; k > j; --k )
							{
								if ( bitmap.GetPixel(k,i) != transparencyColor )
									break;
							}

							path.AddRectangle(new Rectangle(j,i,k-j+1,1));
							break;
						}
					}
				}
				else 
				{
					// found an opaque pixel 
					y++;
				}
			}
	
			// need this last case
			if ( y > 0 ) 
				path.AddRectangle(new Rectangle(0,height-y,width,y));
			
			Region r2 = new Region(path);
			path.Dispose();
			return r2;
		} // BitmapToRegion

		private void SetImage( Bitmap bmpBkgnd, int r )
		{
			// The old slice is released first. A slot with an empty rectangle or no source image
			// is cleared; Clone throws when the rectangle falls outside the source bitmap, which
			// also leaves the slot cleared.
			if( bmps[r] != null ) bmps[r].Dispose();
			bmps[r] = null;
			if( rects[r].IsEmpty || bmpBkgnd == null ) 
			{
				bmps[r] = null;
			}
			else 
			{
				bmps[r] = bmpBkgnd.Clone( rects[r], bmpBkgnd.PixelFormat );
			}

			MakeBrush( r );
		}

		/// <summary>
		/// Keeps the slot's existing rectangle; LoadImages calls this once per slot, so the
		/// background is copied to a temporary Bitmap nine times.
		/// </summary>
		private void SetImage( Image bmpBkgnd, int r )
		{
			Bitmap bmp = null;
			if ( bmpBkgnd != null ) 
				bmp = new Bitmap( bmpBkgnd );
			SetImage( bmp, r );
			if ( bmp != null ) bmp.Dispose();
		}

		private void MakeBrush( int r )
		{
			// The old brush is released; a cleared bitmap gets no new one, and the drawing code
			// checks bmps, not brushes, before using a brush.
			if( brushes[r] != null ) brushes[r].Dispose();
			brushes[r] = null;
			// The brush covers the whole slice and tiles from the origin of the Graphics it fills,
			// unless a transform shifts it as the bottom and right bands do.
			if( bmps[r] != null ) 
				brushes[r] = new TextureBrush( bmps[r], WrapMode.Tile, new Rectangle( 0, 0, bmps[r].Width, bmps[r].Height ) );
		}

		/// <summary>
		/// Composes a new bitmap the panel's size, using g for its resolution, back to front:
		/// middle or BackColor fill, then the top, left, bottom and right bands, then the corners
		/// with TopLeft last, so corners cover the band ends. The owner form, if set, is then
		/// reshaped from the result. On any exception everything built is disposed and
		/// offscreenBitmap is left null.
		/// </summary>
		private void CreateBackgroundBitmap( Graphics g )
		{
			Graphics offscreenGraphics = null;
			try 
			{
				// The old bitmap is disposed and dropped, so an early return leaves no bitmap.
				if( offscreenBitmap != null ) offscreenBitmap.Dispose();
				offscreenBitmap = null;
				
				
                if( bmps[Rects.TopLeft] == null )
					return;
				
					
				offscreenBitmap = new Bitmap( Width, Height, g );
				offscreenGraphics = Graphics.FromImage( offscreenBitmap );

                if( bmps[Rects.Middle] == null ) 
				{
					if( defaultBrush== null )
						defaultBrush = new SolidBrush( BackColor );

					offscreenGraphics.FillRectangle( defaultBrush, 0, 0, Width, Height );
				}
				else 
				{
					offscreenGraphics.FillRectangle( brushes[Rects.Middle], 0, 0, Width, Height );
				}

				
				// The top and left bands tile from the panel's origin, so they start on a whole
				// tile at the top-left corner.
				if( bmps[Rects.Top] != null ) 
					offscreenGraphics.FillRectangle( brushes[Rects.Top], 0, 0, Width, bmps[Rects.Top].Height );

				if( bmps[Rects.Left] != null )
					offscreenGraphics.FillRectangle( brushes[Rects.Left], 0, 0, bmps[Rects.Left].Width, Height);

				if( bmps[Rects.Bottom] != null ) 
				{
					brushes[Rects.Bottom].ResetTransform();
					// Shifting the brush by Height mod the slice height aligns its tiles to the
					// bottom edge: with Height 100 and a 30-pixel slice the shift is 10, tiles
					// start at 10, 40 and 70, and the band from 70 to 100 shows one whole tile.
					// ResetTransform first keeps shifts from earlier builds from adding up.
					brushes[Rects.Bottom].TranslateTransform( 0, Height%bmps[Rects.Bottom].Height); 
					offscreenGraphics.FillRectangle( brushes[Rects.Bottom], 0, Height-bmps[Rects.Bottom].Height, Width, bmps[Rects.Bottom].Height );
				}
					
				
				if( bmps[Rects.Right] != null ) 
				{
					brushes[Rects.Right].ResetTransform();
					// Same alignment horizontally, so the right band ends on a whole tile at the
					// right edge.
					brushes[Rects.Right].TranslateTransform( Width%bmps[Rects.Right].Width, 0 );
					offscreenGraphics.FillRectangle( brushes[Rects.Right], Width-bmps[Rects.Right].Width, 0, bmps[Rects.Right].Width, Height );
				}

				if( bmps[Rects.BottomRight] != null ) 
					offscreenGraphics.DrawImage( bmps[Rects.BottomRight], Width - bmps[Rects.BottomRight].Width, Height - bmps[Rects.BottomRight].Height, bmps[Rects.BottomRight].Width, bmps[Rects.BottomRight].Height );

				if( bmps[Rects.BottomLeft] != null ) 
					offscreenGraphics.DrawImage( bmps[Rects.BottomLeft], 0, Height - bmps[Rects.BottomLeft].Height, bmps[Rects.BottomLeft].Width, bmps[Rects.BottomLeft].Height );

				if( bmps[Rects.TopRight] != null ) 
					offscreenGraphics.DrawImage( bmps[Rects.TopRight], Width - bmps[Rects.TopRight].Width, 0, bmps[Rects.TopRight].Width, bmps[Rects.TopRight].Height );
				
                if( bmps[Rects.TopLeft] == null )
					throw new ArgumentNullException("TopLeftBitmap", "TopLeftBitmap cannot be null!");
			
				// we need to override the entire ball game because we need TopLeft for painting transparently
				
				offscreenGraphics.DrawImage( bmps[Rects.TopLeft], 0, 0, bmps[Rects.TopLeft].Width, bmps[Rects.TopLeft].Height );

				// The top-left pixel is expected to be the TransparencyKey colour.
				if ( offscreenBitmap.GetPixel(0,0) != transparencyColor )
				{
					Console.WriteLine("first pixel is NOT transparent");
				}

				// The form gets its own Region object from a separate scan; OnPaintBackground
				// scans again for the panel's Region.
				if( formOwner != null ) formOwner.Region = BitmapToRegion( offscreenBitmap, transparencyColor );
				
				int numColors = NumColors();
				// Matches BitmapToRegion, which on such a display returns the whole rectangle
				// instead of a traced shape.
				if( formOwner != null && numColors != -1 && numColors < 256 )
					formOwner.TransparencyKey = Color.Empty;

				offscreenGraphics.Dispose();
			} 
			catch {
				Console.WriteLine("Exception in CreateBackgroundBitmap");
				// A half-drawn bitmap is not kept; paint falls back to the base painting.
				if( offscreenGraphics != null ) offscreenGraphics.Dispose();
				if( offscreenBitmap != null ) offscreenBitmap.Dispose();
				offscreenBitmap = null;
			}
		}

		/// <summary>
		/// Rebuilds the cache when it is missing or the panel's size has changed, draws it in one
		/// call and, only after a rebuild, replaces the panel's Region with the traced shape. With
		/// no cache, because there is no TopLeft slice or the build failed, the base panel paints
		/// instead, as it does on any exception.
		/// </summary>
		protected override void OnPaintBackground( PaintEventArgs pea )
		{
			try
			{
				bool reRectangle = false;
				if ( offscreenBitmap == null || offscreenBitmap.Width != Width || offscreenBitmap.Height != Height ) 
				{
					reRectangle = true;
					CreateBackgroundBitmap( pea.Graphics );
				}
			
				if( offscreenBitmap == null ) 
				{
					if ( Region != null )  
						Region.MakeInfinite();
					base.OnPaintBackground( pea );
					return;
				}

				pea.Graphics.DrawImage( offscreenBitmap, 0, 0 );

				if ( reRectangle )
				{
					Region = BitmapToRegion( offscreenBitmap, transparencyColor );
				}
			}
			catch {
				base.OnPaintBackground( pea );
			}
		}

		//handler for BackColorChanged events
		protected override void OnBackColorChanged( EventArgs e )
		{
			// Drops the cached bitmap and the BackColor brush so the paint queued by Invalidate
			// rebuilds with the new colour.
			base.OnBackColorChanged( e );
            offscreenBitmap = null;
			if( defaultBrush != null )
			{
				defaultBrush.Dispose();
				defaultBrush = null;
			}
			Invalidate();
		}

		public override void Refresh()
		{
			// After the panel's own refresh, each direct child control is refreshed in turn; Reset
			// places the enumerator before the first child.
			base.Refresh();
			System.Collections.IEnumerator contEnum = Controls.GetEnumerator();
			contEnum.Reset();
			while( contEnum.MoveNext() ) 
				( (Control)contEnum.Current ).Refresh();
		}
	}
}
