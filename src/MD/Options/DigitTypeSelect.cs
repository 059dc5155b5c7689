/*
 * Lets the user choose an LED digit type from a drop-down list and shows a sample digit drawn in
 * that type. The list and DigitTypeSetting feed each other: a pick in the list sets
 * DigitTypeSetting, whose setter moves the list, updates the sample and raises DigitTypeChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
	/// <summary>
	/// A label above a list of the digit types, beside a sample digit drawn in the chosen type.
	/// </summary>
	public class DigitTypeSelect : UserControl
	{
		public delegate void DigitTypeChangedEventHandler(ref DigitTypeSelect sender, MD.LED.LEDTypeEnum NewSetting);
		public event DigitTypeChangedEventHandler DigitTypeChanged;

		private Label _lblDigitType;
		internal virtual Label lblDigitType
		{
			get { return _lblDigitType; }
			set { _lblDigitType = value; }
		}

		private ComboBox _cboDigitType;
		internal virtual ComboBox cboDigitType
		{
			get { return _cboDigitType; }
			set
			{
				EventHandler handler = cboDigitType_SelectedIndexChanged;
				if (_cboDigitType != null)
				{
					_cboDigitType.SelectedIndexChanged -= handler;
				}
				_cboDigitType = value;
				if (_cboDigitType != null)
				{
					_cboDigitType.SelectedIndexChanged += handler;
				}
			}
		}

		private MD.LED.LEDNumber _lednSample;
		internal virtual MD.LED.LEDNumber lednSample
		{
			get { return _lednSample; }
			set { _lednSample = value; }
		}

		private MD.LED.LEDTypeEnum m_oDigitType = MD.LED.LEDTypeEnum.Segments;
		private int m_iBoxWidth = 100;
		private int m_iDigitSize = 40;

		public DigitTypeSelect()
		{
			lblDigitType = new Label { AutoSize = true };
			cboDigitType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
			// Enum.GetNames returns the names in value order, and the selected index is cast
			// straight to LEDTypeEnum, so its members have to be numbered 0, 1, 2 and so on
			// without gaps.
			cboDigitType.Items.AddRange(Enum.GetNames(typeof(MD.LED.LEDTypeEnum)));
			lednSample = new MD.LED.LEDNumber { DigitType = m_oDigitType, MaxValue = 9, Text = "8", ForeColor = Color.Yellow, BackColor = Color.Black, PaddingHoriz = 5, PaddingVertical = 4, TabStop = false };
			Controls.AddRange(new Control[] { lblDigitType, cboDigitType, lednSample });
			// This fires SelectedIndexChanged, but the value already equals m_oDigitType, so the
			// setter returns without raising DigitTypeChanged.
			cboDigitType.SelectedIndex = (int)m_oDigitType;
			DoLayout();
		}

		public MD.LED.LEDTypeEnum DigitTypeSetting
		{
			get { return m_oDigitType; }
			set
			{
				if (value == m_oDigitType)
				{
					return;
				}
				// Stored before the list is moved: the SelectedIndexChanged this causes re-enters
				// the setter, finds the same value and returns, so the event is raised once.
				m_oDigitType = value;
				cboDigitType.SelectedIndex = (int)value;
				lednSample.DigitType = value;
				DigitTypeSelect me = this;
				DigitTypeChanged?.Invoke(ref me, value);
			}
		}

		public string DigitTypeLabel
		{
			get { return lblDigitType.Text; }
			set { lblDigitType.Text = value; }
		}

		public int BoxWidth
		{
			get { return m_iBoxWidth; }
			set { m_iBoxWidth = value; DoLayout(); }
		}

		/// <summary>The height of the sample digit.</summary>
		public int DigitSize
		{
			get { return m_iDigitSize; }
			set { m_iDigitSize = value; DoLayout(); }
		}

		private void DoLayout()
		{
			cboDigitType.SetBounds(0, 16, m_iBoxWidth, 21);
			// The sample sits 5 pixels right of the list and is three quarters as wide as it is
			// tall, in integer division. BoxWidth 100 and DigitSize 40 give a 30 by 40 sample at x
			// 105.
			lednSample.SetBounds(m_iBoxWidth + 5, 0, m_iDigitSize * 3 / 4, m_iDigitSize);
		}

		private void cboDigitType_SelectedIndexChanged(object sender, EventArgs e)
		{
			DigitTypeSetting = (MD.LED.LEDTypeEnum)cboDigitType.SelectedIndex;
		}
	}
}
