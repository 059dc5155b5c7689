/*
 * Lets the user pick the clock's count direction from a drop-down beside a label.
 * ClockDirectionChanged is raised whenever the setting changes, from the list or from code. The
 * list holds the enum's names in declaration order, and index and enum value are cast into each
 * other, so the enum's values must run 0, 1 and so on in that order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
	/// <summary>
	/// A label beside a list of the clock's count directions (Up, Down).
	/// </summary>
	public class ClockDirectionSelect : UserControl
	{
		public delegate void ClockDirectionChangedEventHandler(ref ClockDirectionSelect sender, MD.Timing.TimeKeeper.CountDirectionEnum NewSetting);
		public event ClockDirectionChangedEventHandler ClockDirectionChanged;

		private Label _lblClockDirection;
		internal virtual Label lblClockDirection
		{
			get { return _lblClockDirection; }
			set { _lblClockDirection = value; }
		}

		private ComboBox _cboClockDirection;
		internal virtual ComboBox cboClockDirection
		{
			get { return _cboClockDirection; }
			set
			{
				EventHandler handler = cboClockDirection_SelectedIndexChanged;
				if (_cboClockDirection != null)
				{
					_cboClockDirection.SelectedIndexChanged -= handler;
				}
				_cboClockDirection = value;
				if (_cboClockDirection != null)
				{
					_cboClockDirection.SelectedIndexChanged += handler;
				}
			}
		}

		private MD.Timing.TimeKeeper.CountDirectionEnum m_oDirection = MD.Timing.TimeKeeper.CountDirectionEnum.Up;
		private int m_iLabelWidth = 100;
		private int m_iBoxWidth = 70;

		public ClockDirectionSelect()
		{
			lblClockDirection = new Label { TextAlign = ContentAlignment.MiddleLeft };
			cboClockDirection = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
			cboClockDirection.Items.AddRange(Enum.GetNames(typeof(MD.Timing.TimeKeeper.CountDirectionEnum)));
			Controls.Add(lblClockDirection);
			Controls.Add(cboClockDirection);
			// This index matches m_oDirection, so the setter reached through the index handler
			// returns at once and no event is raised.
			cboClockDirection.SelectedIndex = (int)m_oDirection;
			DoLayout();
		}

		public MD.Timing.TimeKeeper.CountDirectionEnum ClockDirectionSetting
		{
			get { return m_oDirection; }
			set
			{
				if (value == m_oDirection)
				{
					return;
				}
				// The value is stored before the list moves, because the index change re-enters
				// this setter, which then stops at the check above. In the other order the event
				// would fire twice.
				m_oDirection = value;
				cboClockDirection.SelectedIndex = (int)value;
				// A copy, since this cannot be passed by ref.
				ClockDirectionSelect me = this;
				ClockDirectionChanged?.Invoke(ref me, value);
			}
		}

		public string ClockDirectionLabel
		{
			get { return lblClockDirection.Text; }
			set { lblClockDirection.Text = value; }
		}

		public int BoxWidth
		{
			get { return m_iBoxWidth; }
			set { m_iBoxWidth = value; DoLayout(); }
		}

		public int LabelWidth
		{
			get { return m_iLabelWidth; }
			set { m_iLabelWidth = value; DoLayout(); }
		}

		private void DoLayout()
		{
			// The row is a fixed 21 pixels high, with the box placed directly right of the label.
			lblClockDirection.SetBounds(0, 0, m_iLabelWidth, 21);
			cboClockDirection.SetBounds(m_iLabelWidth, 0, m_iBoxWidth, 21);
		}

		private void cboClockDirection_SelectedIndexChanged(object sender, EventArgs e)
		{
			ClockDirectionSetting = (MD.Timing.TimeKeeper.CountDirectionEnum)cboClockDirection.SelectedIndex;
		}
	}
}
