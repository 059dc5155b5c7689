using System.Drawing;

namespace MD.LED
{
	/// <summary>
	/// LEDNumber's digits for a time: the Text "mm:ss" is split on ':' into Parts, each part
	/// right-aligned into as many cells as its largest value has digits, a ':' between two parts.
	/// </summary>
	public class LEDTime : LEDNumber
	{
		public enum TextModeEnum
		{
			Interpreted
		}

		private long[] m_lParts = { 99L, 99L };

		private bool m_bShowSeparators = true;

		private Color m_oSeparatorColor = Color.White;

		private int m_iPaddingSeparator;

		/// <summary>The largest value of each part.</summary>
		public long[] Parts
		{
			get { return m_lParts; }
			set { m_lParts = value; Invalidate(); }
		}

		public bool ShowSeparators
		{
			get { return m_bShowSeparators; }
			set { m_bShowSeparators = value; Invalidate(); }
		}

		public Color SeparatorColor
		{
			get { return m_oSeparatorColor; }
			set { m_oSeparatorColor = value; Invalidate(); }
		}

		/// <summary>Room on each side of a separator.</summary>
		public int PaddingSeparator
		{
			get { return m_iPaddingSeparator; }
			set { m_iPaddingSeparator = value; Invalidate(); }
		}

		public TextModeEnum TextMode { get; set; }

		protected override void PaintDigits(Graphics g, RectangleF area)
		{
			string[] texts = Text.Split(':');
			int cells = 0;
			foreach (long part in m_lParts)
			{
				cells += DigitCount(part);
			}
			int separators = m_lParts.Length - 1;
			float width = (area.Width - Spacing * (cells - m_lParts.Length) - 2 * m_iPaddingSeparator * separators) / (cells + separators * c_fThickness);
			float dot = SegmentThickness(width, area.Height);
			float x = area.X;
			for (int i = 0; i < m_lParts.Length; i++)
			{
				int partCells = DigitCount(m_lParts[i]);
				DrawCells(g, i < texts.Length ? texts[i] : "", partCells, x, area.Y, width, area.Height);
				x += partCells * width + (partCells - 1) * Spacing + m_iPaddingSeparator;
				if (i < separators && m_bShowSeparators)
				{
					using (SolidBrush brush = new SolidBrush(m_oSeparatorColor))
					{
						float left = x + (width * c_fThickness - dot) / 2;
						g.FillRectangle(brush, left, area.Y + area.Height / 3 - dot / 2, dot, dot);
						g.FillRectangle(brush, left, area.Y + area.Height * 2 / 3 - dot / 2, dot, dot);
					}
				}
				x += width * c_fThickness + m_iPaddingSeparator;
			}
		}
	}
}
