/*
 * Edits a TimeSpan in separate boxes for hours, minutes and seconds beside a label. A change in
 * any box rebuilds Time from all three. Setting Time spreads it over the boxes under the
 * m_bShowing guard, then raises TimeChanged. With MaxHours 0 the hours box is hidden and the
 * minutes box takes whole hours as well.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
	/// <summary>
	/// A label beside boxes for hours (only when MaxHours &gt; 0), minutes and seconds.
	/// </summary>
	public class TimeSelect : UserControl
	{
		public delegate void TimeChangedEventHandler(ref TimeSelect sender, TimeSpan NewTime);
		public event TimeChangedEventHandler TimeChanged;

		private Label _lblTime;
		internal virtual Label lblTime
		{
			get { return _lblTime; }
			set { _lblTime = value; }
		}

		private NumericUpDown _udHours;
		internal virtual NumericUpDown udHours
		{
			get { return _udHours; }
			set
			{
				EventHandler handler = udTime_ValueChanged;
				if (_udHours != null)
				{
					_udHours.ValueChanged -= handler;
				}
				_udHours = value;
				if (_udHours != null)
				{
					_udHours.ValueChanged += handler;
				}
			}
		}

		private NumericUpDown _udMinutes;
		internal virtual NumericUpDown udMinutes
		{
			get { return _udMinutes; }
			set
			{
				EventHandler handler = udTime_ValueChanged;
				if (_udMinutes != null)
				{
					_udMinutes.ValueChanged -= handler;
				}
				_udMinutes = value;
				if (_udMinutes != null)
				{
					_udMinutes.ValueChanged += handler;
				}
			}
		}

		private NumericUpDown _udSeconds;
		internal virtual NumericUpDown udSeconds
		{
			get { return _udSeconds; }
			set
			{
				EventHandler handler = udTime_ValueChanged;
				if (_udSeconds != null)
				{
					_udSeconds.ValueChanged -= handler;
				}
				_udSeconds = value;
				if (_udSeconds != null)
				{
					_udSeconds.ValueChanged += handler;
				}
			}
		}

		private TimeSpan m_oTime = TimeSpan.Zero;
		private long m_iLabelWidth = 100;
		private long m_iBoxWidthHours = 40;
		private long m_iBoxWidthMinutes = 40;
		private long m_iBoxWidthSeconds = 40;
		private bool m_bShowing;

		public TimeSelect()
		{
			lblTime = new Label { TextAlign = ContentAlignment.MiddleLeft };
			// Maximum 0 keeps the hours box hidden until MaxHours is set above zero.
			udHours = new MD.Common.NumberBox { Maximum = 0 };
			udMinutes = new MD.Common.NumberBox { Maximum = 59 };
			udSeconds = new MD.Common.NumberBox { Maximum = 59 };
			Controls.AddRange(new Control[] { lblTime, udHours, udMinutes, udSeconds });
			Resize += TimeSelect_Resize;
			DoLayout();
		}

		public TimeSpan Time
		{
			get { return m_oTime; }
			set
			{
				if (value == m_oTime)
				{
					return;
				}
				m_oTime = value;
				// The boxes are set together; their own change handlers wait until all are set.
				m_bShowing = true;
				bool showHours = udHours.Maximum > 0;
				// (long)TotalHours truncates: 1:59:00 gives 1 hour, and the 59 minutes go to the
				// minutes box.
				udHours.Value = showHours ? (long)value.TotalHours : 0;
				// Without hours, the minutes box gets the whole minutes: 1:05:30 puts 65 there.
				// MaxMinutes has to allow that, as NumericUpDown rejects a Value above its
				// Maximum.
				udMinutes.Value = showHours ? value.Minutes : (long)value.TotalMinutes;
				// Seconds keep their fraction, rounded to the box's decimals: 23.456 seconds with
				// one decimal shows 23.5.
				udSeconds.Value = Math.Round(value.Seconds + value.Milliseconds / 1000m, udSeconds.DecimalPlaces);
				m_bShowing = false;
				TimeSelect me = this;
				TimeChanged?.Invoke(ref me, value);
			}
		}

		public string TimeLabel
		{
			get { return lblTime.Text; }
			set { lblTime.Text = value; }
		}

		public Font LabelFont
		{
			get { return lblTime.Font; }
			set { lblTime.Font = value; }
		}

		public Font TimeFont
		{
			get { return udMinutes.Font; }
			set
			{
				udHours.Font = value;
				udMinutes.Font = value;
				udSeconds.Font = value;
			}
		}

		public long LabelWidth
		{
			get { return m_iLabelWidth; }
			set { m_iLabelWidth = value; DoLayout(); }
		}

		public long BoxWidthHours
		{
			get { return m_iBoxWidthHours; }
			set { m_iBoxWidthHours = value; DoLayout(); }
		}

		public long BoxWidthMinutes
		{
			get { return m_iBoxWidthMinutes; }
			set { m_iBoxWidthMinutes = value; DoLayout(); }
		}

		public long BoxWidthSeconds
		{
			get { return m_iBoxWidthSeconds; }
			set { m_iBoxWidthSeconds = value; DoLayout(); }
		}

		public long MaxHours
		{
			get { return (long)udHours.Maximum; }
			// Layout runs again because the hours box shows only for a maximum above zero.
			set { udHours.Maximum = value; DoLayout(); }
		}

		public long MaxMinutes
		{
			get { return (long)udMinutes.Maximum; }
			set { udMinutes.Maximum = value; }
		}

		public decimal MaxSeconds
		{
			get { return udSeconds.Maximum; }
			set { udSeconds.Maximum = value; }
		}

		public int SecondsDecimals
		{
			get { return udSeconds.DecimalPlaces; }
			set { udSeconds.DecimalPlaces = value; }
		}

		private void DoLayout()
		{
			udHours.Visible = udHours.Maximum > 0;
			// Boxes go left to right with 5-pixel gaps. Label width 100 and box widths 40 put
			// hours at x 100, minutes at 145 and seconds at 190. With hours hidden, minutes and
			// seconds start at 100 and 145.
			int left = (int)m_iLabelWidth;
			// The label is at least 20 high and otherwise fills the control's height, which is why
			// Resize lays out again.
			lblTime.SetBounds(0, 0, left, Math.Max(20, Height));
			if (udHours.Maximum > 0)
			{
				udHours.SetBounds(left, 0, (int)m_iBoxWidthHours, udHours.Height);
				left += (int)m_iBoxWidthHours + 5;
			}
			udMinutes.SetBounds(left, 0, (int)m_iBoxWidthMinutes, udMinutes.Height);
			udSeconds.SetBounds(left + (int)m_iBoxWidthMinutes + 5, 0, (int)m_iBoxWidthSeconds, udSeconds.Height);
		}

		private void TimeSelect_Resize(object sender, EventArgs e)
		{
			DoLayout();
		}

		private void udTime_ValueChanged(object sender, EventArgs e)
		{
			if (!m_bShowing)
			{
				// Rebuilds Time from all three boxes: 0, 2 and 30.5 give 2 minutes 30.5 seconds.
				// With hours hidden, that box stays 0, so the minutes alone carry the time. The
				// setter's own writes back to the boxes are held off by m_bShowing.
				Time = new TimeSpan((int)udHours.Value, (int)udMinutes.Value, 0) + TimeSpan.FromSeconds((double)udSeconds.Value);
			}
		}
	}
}
