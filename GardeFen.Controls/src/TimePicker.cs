/*
 * A time entry control: a panel holding four borderless text boxes for hours, minutes, seconds and
 * milliseconds, separated by unit labels, plus a NumericUpDown whose up and down clicks are
 * forwarded. Each part is stored as an int. Its property setter resets an out-of-range value to
 * zero, clamps the total against MinimumRange and MaximumRange in milliseconds, and writes the
 * result back to its box. Arrow keys and the spin buttons step the box that last had focus. Typed
 * text is parsed back only when a box loses focus or Return is pressed, and only then is
 * ValueChanged raised.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace GardeFen.Controls
{
	#region Events
	public class TimePicker : Panel
    {
		public delegate void TextChangedDelegate(object sender, EventArgs e);
		/// <summary>
		/// Public delegate field, raised only by the four LostFocus handlers (also reached through
		/// Return), with the text box as sender. Stepping with arrows or spin buttons does not
		/// raise it.
		/// </summary>
		public TextChangedDelegate ValueChanged;
		#endregion
		#region Attributes
		/// <summary>
		/// Win32 call used by Tbx_GotFocus to hide a text box's caret.
		/// </summary>
		[DllImport("user32.dll")]
		static extern bool HideCaret(IntPtr hWnd);

		private int _Hours;
		private int _Minutes;
		private int _Seconds;
		private int _Milliseconds;

		/// <summary>
		/// Limits in milliseconds on the combined time. The part setters clamp the total against
		/// them.
		/// </summary>
		private int _Minimum;
		private int _Maximum;
		#endregion
		#region Controls
		private TextBox tbxHours;
		private TextBox tbxMinutes;
		private TextBox tbxSeconds;
		private TextBox tbxMilliseconds;
		private TextBox _selected;

		#endregion
		#region Properties

		/// <summary>
		/// Assigning a limit re-clamps the current time at once, rewriting all four boxes if the
		/// time falls outside.
		/// </summary>
		public int MinimumRange
		{
			get
			{
				return _Minimum;
			}
			set
			{
				_Minimum = value;
				ValidateMinimum();
			}
		}
		public int MaximumRange
		{
			get
			{
				return _Maximum;
			}
			set
			{
				_Maximum = value;
				ValidateMaximum();
			}
		}
		public int Hours
		{
			get
			{
				return _Hours;
			}
			set
			{
				// A value outside 0 to 23 becomes 0 rather than being clamped. Stepping up from 23
				// gives 24 and lands on 0, and stepping down from 0 gives -1 and also lands on 0.
				// The range check runs before the box text is written, so the box shows the
				// clamped value.
				_Hours = (value > 23) || (value < 0) ? 0 : value;
				ValidateLimits();
				tbxHours.Text = GetFormattedHours();
			}
		}
		public int Minutes
		{
			get
			{
				return _Minutes;
			}
			set
			{
				// Same rule for 0 to 59: 60 and -1 both become 0.
				_Minutes = (value > 59) || (value < 0) ? 0 : value;
				ValidateLimits();
				tbxMinutes.Text = GetFormattedMinutes();
			}
		}
		public int Seconds
		{
			get
			{
				return _Seconds;
			}
			set
			{
				_Seconds = (value > 59) || (value < 0) ? 0 : value;
				ValidateLimits();
				tbxSeconds.Text = GetFormattedSeconds();
			}
		}
		public int Milliseconds
		{
			get
			{
				return _Milliseconds;
			}
			set
			{
				// Same rule for 0 to 999, matching the three-digit millisecond box.
				_Milliseconds = (value > 999) || (value < 0) ? 0 : value;
				ValidateLimits();
				tbxMilliseconds.Text = GetFormattedMilliseconds();
			}
		}
		#endregion
		#region Constructor
		public TimePicker()
		{
			#region Initialize Properties
			// 24 * 60 * 60 * 1000 = 86,400,000 ms, one day. These setters run before the text
			// boxes exist. That works only because the time is still 0 and 0 lies inside 0 to
			// 86,400,000, so neither clamp branch touches the boxes.
			this.MaximumRange = 24 * 60 * 60 * 1000;
			this.MinimumRange = 0;

			this.Padding = new Padding(0);
			this.BorderStyle = BorderStyle.FixedSingle;
			this.BackColor = Color.White;
			#endregion

			#region Initialize values
			var table = new TableLayoutPanel();
			table.Dock = DockStyle.Fill;
			table.Margin = new Padding(0);

			table.RowCount = 1;
			table.ColumnCount = 9;

			// Styles are adjusted only if the collections already hold them. With one style per
			// column, index 7 (the ms label) is switched to percent sizing while the rest
			// auto-size.
			foreach (ColumnStyle style in table.ColumnStyles)
			{
				style.SizeType = SizeType.AutoSize;
			}
			if (table.ColumnStyles.Count> 1 )
			{
				table.ColumnStyles[table.ColumnStyles.Count - 2].SizeType = SizeType.Percent;
			}
			if (table.RowStyles.Count > 0)
			{
				table.RowStyles[0].SizeType = SizeType.Percent;

			}

			#region Textboxes
			// Columns 0 to 7 alternate a value box and its unit label for hours, minutes, seconds
			// and milliseconds. Column 8 holds the spin buttons.
			tbxHours = new TextBox();
			tbxHours.BorderStyle = BorderStyle.None;
			tbxHours.MaxLength = 2;
			tbxHours.Margin = new Padding(0,1,0,0);
			tbxHours.Width = 20;
			tbxHours.Anchor = AnchorStyles.Left | AnchorStyles.Top;
			tbxHours.BringToFront();
			// Box text comes from the fields, all still 0, so the boxes start as 00, 00, 00 and
			// 000.
			tbxHours.Text = GetFormattedHours();
			tbxHours.TextAlign = HorizontalAlignment.Center;
			tbxHours.KeyDown += new KeyEventHandler(TbxHours_KeyDown);
			tbxHours.GotFocus += new EventHandler(Tbx_GotFocus);
			tbxHours.LostFocus += new EventHandler(TbxHours_LostFocus);
			tbxHours.Click += new EventHandler(Tbx_Click);
			// Hours is the spin buttons' target until another box gets focus.
			_selected = tbxHours;
			table.Controls.Add(tbxHours, 0, 0);

			Label lbl1 = new Label();
			lbl1.Margin = new Padding(0,1,4,0);
			lbl1.FlatStyle = FlatStyle.System;
			lbl1.Width = 6;
			lbl1.Text = "h";
			lbl1.TextAlign = ContentAlignment.MiddleCenter;
			lbl1.Anchor = AnchorStyles.Left | AnchorStyles.Top;
			table.Controls.Add(lbl1, 1, 0);

			tbxMinutes = new TextBox();
			tbxMinutes.BorderStyle = BorderStyle.None;
			tbxMinutes.MaxLength = 2;
			tbxMinutes.Margin = new Padding(0,1,0,0);
			tbxMinutes.Width = 20;
			tbxMinutes.Anchor = AnchorStyles.Left | AnchorStyles.Top;
			tbxMinutes.BringToFront();
			tbxMinutes.Text = GetFormattedMinutes();
			tbxMinutes.TextAlign = HorizontalAlignment.Center;
			tbxMinutes.KeyDown += new KeyEventHandler(TbxMinutes_KeyDown);
			tbxMinutes.GotFocus += new EventHandler(Tbx_GotFocus);
			tbxMinutes.LostFocus += new EventHandler(TbxMinutes_LostFocus);
			tbxMinutes.Click += new EventHandler(Tbx_Click);
			table.Controls.Add(tbxMinutes, 2, 0);

			Label lbl2 = new Label();
			lbl2.Margin = new Padding(0,1,4,0);
			lbl2.FlatStyle = FlatStyle.System;
			lbl2.Width = 12;
			lbl2.Text = "m";
			lbl2.TextAlign = ContentAlignment.MiddleCenter;
			lbl2.Anchor = AnchorStyles.Left | AnchorStyles.Top;
			table.Controls.Add(lbl2, 3, 0);

			tbxSeconds = new TextBox();
			tbxSeconds.BorderStyle = BorderStyle.None;
			tbxSeconds.MaxLength = 2;
			tbxSeconds.Margin = new Padding(0,1,0,0);
			tbxSeconds.Width = 20;
			tbxSeconds.Anchor = AnchorStyles.Left | AnchorStyles.Top;
			tbxSeconds.BringToFront();
			tbxSeconds.Text = GetFormattedSeconds();
			tbxSeconds.TextAlign = HorizontalAlignment.Center;
			tbxSeconds.KeyDown += new KeyEventHandler(TbxSeconds_KeyDown);
			tbxSeconds.GotFocus += new EventHandler(Tbx_GotFocus);
			tbxSeconds.LostFocus += new EventHandler(TbxSeconds_LostFocus);
			tbxSeconds.Click += new EventHandler(Tbx_Click);
			table.Controls.Add(tbxSeconds, 4, 0);

			Label lbl3 = new Label();
			lbl3.Margin = new Padding(0,1,4,0);
			lbl3.FlatStyle = FlatStyle.System;
			lbl3.Width = 8 ;
			lbl3.Text = "s";
			lbl3.TextAlign = ContentAlignment.MiddleCenter;
			lbl3.Anchor = AnchorStyles.Left | AnchorStyles.Top;
			table.Controls.Add(lbl3, 5, 0);

			tbxMilliseconds = new TextBox();
			tbxMilliseconds.BorderStyle = BorderStyle.None;
			tbxMilliseconds.MaxLength = 3;
			tbxMilliseconds.Margin = new Padding(0,1,0,0);
			tbxMilliseconds.Width = 27;
			tbxMilliseconds.Anchor = AnchorStyles.Left | AnchorStyles.Top;
			tbxMilliseconds.BringToFront();
			tbxMilliseconds.Text = GetFormattedMilliseconds();
			tbxMilliseconds.TextAlign = HorizontalAlignment.Center;
			tbxMilliseconds.KeyDown += new KeyEventHandler(TbxMilliseconds_KeyDown);
			tbxMilliseconds.GotFocus += new EventHandler(Tbx_GotFocus);
			tbxMilliseconds.LostFocus += new EventHandler(TbxMilliseconds_LostFocus);
			tbxMilliseconds.Click += new EventHandler(Tbx_Click);
			table.Controls.Add(tbxMilliseconds, 6, 0);

			Label lbl4 = new Label();
			lbl4.Margin = new Padding(0,1,4,0);
			lbl4.FlatStyle = FlatStyle.System;
			lbl4.Width = 20;
			lbl4.Text = "ms";
			lbl4.TextAlign = ContentAlignment.MiddleCenter;
			lbl4.Anchor = AnchorStyles.Left | AnchorStyles.Top;
			table.Controls.Add(lbl4, 7, 0);
			#endregion
			#region Buttons
			var numericButtons = new NumericUpDownButtons();
			numericButtons.BorderStyle = BorderStyle.None;
			numericButtons.Width = numericButtons.Controls[0].Width - 2;
			numericButtons.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			numericButtons.TabStop = false;
			numericButtons.Margin = new Padding(0);
			numericButtons.BringToFront();
			// The spin buttons hold no part of the time. Their clicks go to the handlers below,
			// which step the box recorded in _selected.
			numericButtons.UpButtonClicked += new NumericUpDownButtons.UpButtonDelegate(UpButtonClicked);
			numericButtons.DownButtonClicked += new NumericUpDownButtons.DownButtonDelegate(DownButtonClicked);
			table.Controls.Add(numericButtons, 8, 0);
			#endregion

			this.Controls.Add(table);

			// Runs every box's text back through the setters, so the range checks run once now
			// that the boxes exist.
			SetFormattedTime();
			#endregion
		}

		/// <summary>
		/// Reuses the selected box's KeyDown handler with a synthetic Down key and a null sender,
		/// which the Down branch never reads. Focus is then put back on the box, and Tbx_GotFocus
		/// selects its text and records it again.
		/// </summary>
		void DownButtonClicked()
		{
			if (_selected != null)
			{

				if (_selected.Equals(tbxHours))
				{
					TbxHours_KeyDown(null, new KeyEventArgs(Keys.Down));
				}
				else if (_selected.Equals(tbxMinutes))
				{
					TbxMinutes_KeyDown(null, new KeyEventArgs(Keys.Down));
				}
				else if (_selected.Equals(tbxSeconds))
				{
					TbxSeconds_KeyDown(null, new KeyEventArgs(Keys.Down));
				}
				else if (_selected.Equals(tbxMilliseconds))
				{
					TbxMilliseconds_KeyDown(null, new KeyEventArgs(Keys.Down));
				}
				_selected.Focus();
			}
		}
		/// <summary>
		/// Mirror of DownButtonClicked with the Up key.
		/// </summary>
		void UpButtonClicked()
		{
			if (_selected != null)
			{

				if (_selected.Equals(tbxHours))
				{
					TbxHours_KeyDown(null, new KeyEventArgs(Keys.Up));
				}
				else if (_selected.Equals(tbxMinutes))
				{
					TbxMinutes_KeyDown(null, new KeyEventArgs(Keys.Up));
				}
				else if (_selected.Equals(tbxSeconds))
				{
					TbxSeconds_KeyDown(null, new KeyEventArgs(Keys.Up));
				}
				else if (_selected.Equals(tbxMilliseconds))
				{
					TbxMilliseconds_KeyDown(null, new KeyEventArgs(Keys.Up));
				}
				_selected.Focus();
			}


		}
		#endregion
		#region methods
		/// <summary>
		/// UpButton and DownButton run the base step, then call the matching delegate if one is
		/// set. The control's own Value is not read anywhere here.
		/// </summary>
		public class NumericUpDownButtons : NumericUpDown
		{
			public delegate void DownButtonDelegate();

			public DownButtonDelegate DownButtonClicked;
			public delegate void UpButtonDelegate();

			public UpButtonDelegate UpButtonClicked;
			public override void UpButton()
			{
				base.UpButton();
				if (UpButtonClicked!=null)
				{
					UpButtonClicked();
				}
			}
			public override void DownButton()
			{
				base.DownButton();
				if (DownButtonClicked != null)
				{
					DownButtonClicked();
				}
			}
		}
		/// <summary>
		/// Minimum is checked before maximum, so if the minimum exceeds the maximum the time ends
		/// at the maximum.
		/// </summary>
		private void ValidateLimits()
		{
			ValidateMinimum();
			ValidateMaximum();
		}
		/// <summary>
		/// Replaces all four parts with those of the minimum and rewrites every box. Example: with
		/// a minimum of 90,000 ms, a time of 00:00:05.000 (5,000 ms) becomes 0 h 1 m 30 s 0 ms.
		/// </summary>
		private void ValidateMinimum()
		{
			if (GetTotalMilliseconds() < _Minimum)
			{
				var minimumTimeSpan = TimeSpan.FromMilliseconds(_Minimum);
				_Hours = minimumTimeSpan.Hours;
				_Minutes = minimumTimeSpan.Minutes;
				_Seconds = minimumTimeSpan.Seconds;
				_Milliseconds = minimumTimeSpan.Milliseconds;
				tbxHours.Text = GetFormattedHours();
				tbxMinutes.Text = GetFormattedMinutes();
				tbxSeconds.Text = GetFormattedSeconds();
				tbxMilliseconds.Text = GetFormattedMilliseconds();
			}
		}
		/// <summary>
		/// The largest time the part ranges allow, 23:59:59.999, is 86,399,999 ms. So with the
		/// default maximum of 86,400,000 this branch is never taken.
		/// </summary>
		private void ValidateMaximum()
		{
			if (GetTotalMilliseconds() > _Maximum)
			{
				var maximumTimeSpan = TimeSpan.FromMilliseconds(_Maximum);
				_Hours = maximumTimeSpan.Hours;
				_Minutes = maximumTimeSpan.Minutes;
				_Seconds = maximumTimeSpan.Seconds;
				_Milliseconds = maximumTimeSpan.Milliseconds;
				tbxHours.Text = GetFormattedHours();
				tbxMinutes.Text = GetFormattedMinutes();
				tbxSeconds.Text = GetFormattedSeconds();
				tbxMilliseconds.Text = GetFormattedMilliseconds();
			}
		}
		#endregion
		#region Events
		/// <summary>
		/// Up and Down step the stored field through its setter, not the unparsed box text. Typing
		/// 5 and pressing Up before leaving the box steps from the old value and overwrites the 5.
		/// The text is then selected so typing replaces it. Left and Right move focus, with Right
		/// wrapping round to hours. Return commits the typed text through the LostFocus handler
		/// without leaving the box. Other keys reach the text box normally.
		/// </summary>
		private void TbxMilliseconds_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up)
			{
				Milliseconds++;
				tbxMilliseconds.Text = GetFormattedMilliseconds();
				this.tbxMilliseconds.SelectAll();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Down)
			{
				Milliseconds--;
				tbxMilliseconds.Text = GetFormattedMilliseconds();
				this.tbxMilliseconds.SelectAll();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Left)
			{
				tbxSeconds.Focus();
			}
			else if (e.KeyCode == Keys.Right)
			{
				tbxHours.Focus();
			}
			else if (e.KeyCode == Keys.Return)
			{
				TbxMilliseconds_LostFocus(sender, e);
			}
		}
		/// <summary>
		/// Same pattern for seconds: Left goes to minutes, Right to milliseconds.
		/// </summary>
		private void TbxSeconds_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up)
			{
				Seconds++;
				tbxSeconds.Text = GetFormattedSeconds();
				this.tbxSeconds.SelectAll();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Down)
			{
				Seconds--;
				tbxSeconds.Text = GetFormattedSeconds();
				this.tbxSeconds.SelectAll();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Right)
			{
				tbxMilliseconds.Focus();
			}
			else if (e.KeyCode == Keys.Left)
			{
				tbxMinutes.Focus();
			}
			else if (e.KeyCode == Keys.Return)
			{
				TbxSeconds_LostFocus(sender, e);
			}
		}
		private void TbxMinutes_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up)
			{
				Minutes++;
				tbxMinutes.Text = GetFormattedMinutes();
				this.tbxMinutes.SelectAll();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Down)
			{
				Minutes--;
				tbxMinutes.Text = GetFormattedMinutes();
				this.tbxMinutes.SelectAll();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Right)
			{
				tbxSeconds.Focus();
			}
			else if (e.KeyCode == Keys.Left)
			{
				tbxHours.Focus();
			}
			else if (e.KeyCode == Keys.Return)
			{
				TbxMinutes_LostFocus(sender, e);
			}
		}
		/// <summary>
		/// Left from hours wraps round to milliseconds.
		/// </summary>
		private void TbxHours_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up)
			{
				Hours++;
				tbxHours.Text = GetFormattedHours();
				this.tbxHours.SelectAll();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Down)
			{
				Hours--;
				tbxHours.Text = GetFormattedHours();
				this.tbxHours.SelectAll();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Right)
			{
				tbxMinutes.Focus();
			}
			else if (e.KeyCode == Keys.Left)
			{
				tbxMilliseconds.Focus();
			}
			else if (e.KeyCode == Keys.Return)
			{
				TbxHours_LostFocus(sender, e);
			}
		}
		/// <summary>
		/// Parses the box into the field, so bad text becomes 0, and rewrites the box in two-digit
		/// form. It then raises ValueChanged even when the value did not change.
		/// </summary>
		private void TbxHours_LostFocus(object sender, EventArgs e)
		{
			SetFormattedHours();
			tbxHours.Text = GetFormattedHours();
			if (ValueChanged!=null)
			{
				ValueChanged(sender, e);
			}
		}
		private void TbxMinutes_LostFocus(object sender, EventArgs e)
		{
			SetFormattedMinutes();
			tbxMinutes.Text = GetFormattedMinutes();
			if (ValueChanged != null)
			{
				ValueChanged(sender, e);
			}
		}
		private void TbxSeconds_LostFocus(object sender, EventArgs e)
		{
			SetFormattedSeconds();
			tbxSeconds.Text = GetFormattedSeconds();
			if (ValueChanged != null)
			{
				ValueChanged(sender, e);
			}
		}
		private void TbxMilliseconds_LostFocus(object sender, EventArgs e)
		{
			SetFormattedMilliseconds();
			tbxMilliseconds.Text = GetFormattedMilliseconds();
			if (ValueChanged != null)
			{
				ValueChanged(sender, e);
			}
		}
		/// <summary>
		/// Selecting on click as well as on focus means a click inside a box that already has focus
		/// also selects all its text.
		/// </summary>
		private void Tbx_Click(object sender, EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}
		private void Tbx_GotFocus(object sender, EventArgs e)
		{
			TextBox tbx = (TextBox)sender;
			// The caret is hidden on every focus, because Windows shows it again each time the
			// field gets focus.
			// user32 exists only on Windows; elsewhere the field takes focus with its caret.
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				HideCaret(tbx.Handle);
			// Recording the box lets the spin buttons act on the part that last had focus.
			tbx.SelectAll();
			_selected = tbx;
		}
		/// <summary>
		/// Zero-padded to the box width: 7 gives 007 here, and 07 in the two-digit formats below.
		/// </summary>
		private string GetFormattedMilliseconds()
		{
			return _Milliseconds.ToString().PadLeft(3, '0');
		}
		private string GetFormattedSeconds()
		{
			return _Seconds.ToString().PadLeft(2, '0');
		}
		private string GetFormattedMinutes()
		{
			return _Minutes.ToString().PadLeft(2, '0');
		}
		private string GetFormattedHours()
		{
			return _Hours.ToString().PadLeft(2, '0');
		}
		/// <summary>
		/// Combines the parts as a TimeSpan with no days. For example, 1 h 2 m 3 s 4 ms gives
		/// 3,723,004.
		/// </summary>
		private double GetTotalMilliseconds()
		{
			return (new TimeSpan(0, _Hours, _Minutes, _Seconds, _Milliseconds).TotalMilliseconds);
		}
		/// <summary>
		/// Runs hours first and milliseconds last. Each setter clamps using the other parts'
		/// current values.
		/// </summary>
		private void SetFormattedTime()
		{
			SetFormattedHours();
			SetFormattedMinutes();
			SetFormattedSeconds();
			SetFormattedMilliseconds();
		}

		/// <summary>
		/// int.TryParse leaves 0 on failure, so empty or non-numeric text yields 0. The setter then
		/// maps out-of-range numbers such as 1500 to 0.
		/// </summary>
		private void SetFormattedMilliseconds()
		{
			int milliseconds = 0;
			int.TryParse(tbxMilliseconds.Text, out milliseconds);
			Milliseconds = milliseconds;
		}

		private void SetFormattedSeconds()
		{
			int seconds = 0;
			int.TryParse(tbxSeconds.Text, out seconds);
			Seconds = seconds;
		}
		private void SetFormattedMinutes()
		{
			int minutes = 0;
			int.TryParse(tbxMinutes.Text, out minutes);
			Minutes = minutes;
		}
		private void SetFormattedHours()
		{
			int hours = 0;
			int.TryParse(tbxHours.Text, out hours);
			Hours = hours;
		}
		#endregion
    }
}
