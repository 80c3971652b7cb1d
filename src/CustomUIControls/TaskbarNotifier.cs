/*
 * Shows a borderless, topmost pop-up pinned to the bottom right of the primary screen's working
 * area, and animates its height on a 10 ms timer through the hidden, appearing, visible and
 * disappearing states. Show stores the texts and timings, then starts or restarts a phase. Begin
 * records when that phase started and the height it started from, and OnTimer works out each new
 * height from the ticks elapsed since then. The mouse handlers track hover over the title, content
 * and close areas to drive painting, the cursor and the click events, and they can hold the pop-up
 * open or bring it back.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TaskbarStates = NorraBex.Configuration.TaskbarStates;

namespace CustomUIControls
{
	/// <summary>
	/// Skinned pop-up that rises at the bottom right of the working area, stays, then sinks away.
	/// TitleClick and ContentClick are raised with Url as their sender.
	/// </summary>
	public class TaskbarNotifier : Form
	{
		/// <summary>
		/// Client coordinates, used both to draw the texts and to hit-test the mouse.
		/// </summary>
		public Rectangle ContentRectangle = new Rectangle(8, 30, 200, 60);
		public Rectangle TitleRectangle = new Rectangle(8, 8, 200, 20);
		public Color NormalTitleColor = Color.Black;
		public Color HoverTitleColor = Color.Blue;
		public Color NormalContentColor = Color.Black;
		public Color HoverContentColor = Color.Blue;
		public Font NormalTitleFont = new Font("Arial", 9, FontStyle.Bold);
		public Font HoverTitleFont = new Font("Arial", 9, FontStyle.Bold | FontStyle.Underline);
		public Font NormalContentFont = new Font("Arial", 9, FontStyle.Regular);
		public Font HoverContentFont = new Font("Arial", 9, FontStyle.Underline);
		/// <summary>
		/// When true, the pop-up stays in the visible state past timeToStay while the mouse is over
		/// it.
		/// </summary>
		public bool KeepVisibleOnMousOver = true;
		public bool ReShowOnMouseOver = true;
		public string Url = "";
		public string FlowUrl = "";
		public event EventHandler TitleClick;
		public event EventHandler ContentClick;
		/// <summary>
		/// Raised with Url as sender when the close button is clicked.
		/// </summary>
		public event EventHandler CloseClick;
		/// <summary>
		/// Raised with Url as sender when the pop-up has sunk away and hidden.
		/// </summary>
		public event EventHandler Vanished;

		private Bitmap background;
		private Bitmap closeBitmap;
		private Point closePosition;
		private ImageAttributes closeAttributes = new ImageAttributes();
		private TaskbarStates state = TaskbarStates.hidden;
		private Timer timer = new Timer();
		private string title = "", content = "";
		/// <summary>
		/// phaseStart is the tick count when the current phase began, and phaseHeight is the window
		/// height at that moment.
		/// </summary>
		private int timeToShow, timeToStay, timeToHide, phaseStart, phaseHeight;
		private bool ghost, mouseOver, overTitle, overContent, overClose;
		private static readonly bool windows = Environment.OSVersion.Platform == PlatformID.Win32NT;

		public TaskbarNotifier()
		{
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.Manual;
			ShowInTaskbar = false;
			TopMost = true;
			AutoScaleMode = AutoScaleMode.None;
			Size = new Size(220, 100);
			// No double buffer: under Mono it blanks a shaped window's repaints.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
			timer.Interval = 10;
			timer.Tick += new EventHandler(OnTimer);
			// The timer is not a child control, so it is disposed together with the form here.
			Disposed += delegate { timer.Dispose(); };
		}

		protected override bool ShowWithoutActivation
		{
			get { return true; }
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// Ghost: clicks pass through (WS_EX_TRANSPARENT | WS_EX_LAYERED), Windows only.
				if (ghost && windows)
					cp.ExStyle |= 0x20 | 0x80000;
				return cp;
			}
		}

		[DllImport("user32.dll")]
		private static extern bool SetLayeredWindowAttributes(IntPtr hwnd, int key, byte alpha, int flags);

		private static Bitmap LoadBitmap(string path)
		{
			// The bitmap is built from a memory copy of the file's bytes rather than from the file
			// itself.
			return new Bitmap(new MemoryStream(File.ReadAllBytes(path)));
		}

		/// <summary>
		/// The window takes the bitmap's size and its shape without the transparent colour.
		/// </summary>
		public void SetBackgroundBitmap(string path, Color transparent)
		{
			background = LoadBitmap(path);
			Size = background.Size;
			Region region = new Region(Rectangle.Empty);
			int key = transparent.ToArgb();
			// Builds the shape row by row, adding each run of non-key pixels as a rectangle one
			// pixel high. For a row five pixels wide with the key colour at x=2, the runs are
			// (0,y,2,1) and (3,y,2,1), and the for loop's x++ steps over the key pixel.
			for (int y = 0; y < background.Height; y++)
				for (int x = 0; x < background.Width; x++)
				{
					int start = x;
					while (x < background.Width && background.GetPixel(x, y).ToArgb() != key)
						x++;
					if (x > start)
						region.Union(new Rectangle(start, y, x - start, 1));
				}
			Region = region;
		}

		public void SetCloseBitmap(string path, Color transparent, Point position)
		{
			closeBitmap = LoadBitmap(path);
			// Giving the same colour as both the low and high key makes only that exact colour
			// transparent when the close bitmap is drawn.
			closeAttributes.SetColorKey(transparent, transparent);
			closePosition = position;
		}

		private Rectangle CloseRectangle
		{
			get { return closeBitmap == null ? Rectangle.Empty : new Rectangle(closePosition, closeBitmap.Size); }
		}

		private int FullHeight
		{
			get { return background == null ? Height : background.Height; }
		}

		public void Show(string title, string content, int timeToShow, int timeToStay, int timeToHide, double opacity, bool ghost)
		{
			this.title = title;
			this.content = content;
			// Clamping to at least 1 keeps the divisions in OnTimer from dividing by zero.
			this.timeToShow = Math.Max(1, timeToShow);
			this.timeToStay = timeToStay;
			this.timeToHide = Math.Max(1, timeToHide);
			Opacity = opacity;
			// UpdateStyles re-reads CreateParams, so the ghost extended styles also reach a window
			// whose handle already exists.
			if (ghost != this.ghost)
			{
				this.ghost = ghost;
				if (IsHandleCreated)
					UpdateStyles();
			}
			// Showing again while visible restarts the stay time, and while disappearing it rises
			// again from the current height. While appearing, only the new text and timings take
			// effect.
			switch (state)
			{
				case TaskbarStates.hidden:
					// Starting at one pixel high makes the rise begin at the bottom edge.
					SetHeight(1);
					Show();
					Begin(TaskbarStates.appearing);
					timer.Start();
					break;
				case TaskbarStates.visible:
				case TaskbarStates.disappearing:
					Begin(state == TaskbarStates.visible ? TaskbarStates.visible : TaskbarStates.appearing);
					break;
			}
			if (ghost && windows)
				SetLayeredWindowAttributes(Handle, 0, (byte)(opacity * 255), 2);
			Invalidate();
		}

		private void Begin(TaskbarStates next)
		{
			state = next;
			phaseStart = Environment.TickCount;
			// Keeping the starting height lets a rise or sink continue from wherever the window
			// was when the phase changed.
			phaseHeight = Height;
		}

		private void SetHeight(int height)
		{
			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			int width = background == null ? Width : background.Width;
			// The bottom edge stays on the working area's bottom, so a growing height moves only
			// the top edge up.
			SetBounds(area.Right - width, area.Bottom - height, width, height);
		}

		/// <summary>
		/// Rises over timeToShow, stays timeToStay (longer while the mouse keeps it), sinks over timeToHide.
		/// </summary>
		private void OnTimer(object sender, EventArgs e)
		{
			int elapsed = Environment.TickCount - phaseStart;
			switch (state)
			{
				case TaskbarStates.appearing:
					// The cast to long keeps the product from overflowing. With FullHeight 100,
					// timeToShow 500, phaseHeight 1 and 250 ms elapsed, the height is 1 +
					// 100*250/500 = 51.
					int up = phaseHeight + (int)((long)FullHeight * elapsed / timeToShow);
					SetHeight(Math.Min(up, FullHeight));
					if (up >= FullHeight)
						Begin(TaskbarStates.visible);
					break;
				case TaskbarStates.visible:
					if (elapsed >= timeToStay && !(KeepVisibleOnMousOver && mouseOver))
						Begin(TaskbarStates.disappearing);
					break;
				case TaskbarStates.disappearing:
					// Starting from a height of 100, with timeToHide 500 and 250 ms elapsed, the
					// height is 100 - 50 = 50. Once it reaches 0 or below, the window hides
					// instead.
					int down = phaseHeight - (int)((long)FullHeight * elapsed / timeToHide);
					if (down > 0)
						SetHeight(down);
					else
					{
						Vanish();
						if (Vanished != null)
							Vanished(Url, EventArgs.Empty);
					}
					break;
			}
		}

		private void Vanish()
		{
			timer.Stop();
			state = TaskbarStates.hidden;
			// Clearing the hover flags means the next Show paints the normal colours and fonts.
			mouseOver = overTitle = overContent = overClose = false;
			Hide();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			if (background != null)
				g.DrawImage(background, 0, 0, background.Width, background.Height);
			if (closeBitmap != null)
				g.DrawImage(closeBitmap, CloseRectangle, 0, 0, closeBitmap.Width, closeBitmap.Height, GraphicsUnit.Pixel, closeAttributes);
			StringFormat format = new StringFormat();
			format.Trimming = StringTrimming.EllipsisWord;
			using (Brush brush = new SolidBrush(overTitle ? HoverTitleColor : NormalTitleColor))
				g.DrawString(title, overTitle ? HoverTitleFont : NormalTitleFont, brush, TitleRectangle, format);
			using (Brush brush = new SolidBrush(overContent ? HoverContentColor : NormalContentColor))
				g.DrawString(content, overContent ? HoverContentFont : NormalContentFont, brush, ContentRectangle, format);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			mouseOver = true;
			// Entering the window during the sink restarts the rise from the current height.
			if (state == TaskbarStates.disappearing && ReShowOnMouseOver)
				Begin(TaskbarStates.appearing);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			mouseOver = overTitle = overContent = overClose = false;
			Cursor = Cursors.Default;
			Invalidate();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			bool title = TitleRectangle.Contains(e.Location), content = ContentRectangle.Contains(e.Location), close = CloseRectangle.Contains(e.Location);
			// Repainting happens only when a hover area changes, not on every mouse move.
			if (title != overTitle || content != overContent || close != overClose)
			{
				overTitle = title;
				overContent = content;
				overClose = close;
				Cursor = title || content || close ? Cursors.Hand : Cursors.Default;
				Invalidate();
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			// The close area is tested first, so it wins where it overlaps the title. It hides at
			// once, without the sink animation, before raising CloseClick.
			if (CloseRectangle.Contains(e.Location))
			{
				Vanish();
				if (CloseClick != null)
					CloseClick(Url, EventArgs.Empty);
			}
			else if (TitleRectangle.Contains(e.Location) && TitleClick != null)
				TitleClick(Url, EventArgs.Empty);
			else if (ContentRectangle.Contains(e.Location) && ContentClick != null)
				ContentClick(Url, EventArgs.Empty);
		}
	}
}
