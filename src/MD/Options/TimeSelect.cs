using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
	// PLACEHOLDER: members only; the MD.Options issue writes the control.
	public class TimeSelect : UserControl
	{
		public delegate void TimeChangedEventHandler(ref TimeSelect sender, TimeSpan NewTime);
		public event TimeChangedEventHandler TimeChanged;
		public TimeSpan Time { get; set; }
		public string TimeLabel { get; set; }
		public Font LabelFont { get; set; }
		public Font TimeFont { get; set; }
		public long LabelWidth { get; set; }
		public long BoxWidthHours { get; set; }
		public long BoxWidthMinutes { get; set; }
		public long BoxWidthSeconds { get; set; }
		public long MaxHours { get; set; }
		public long MaxMinutes { get; set; }
		public decimal MaxSeconds { get; set; }
		public int SecondsDecimals { get; set; }
	}
}
