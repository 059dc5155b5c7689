/*
 * Draws the control's Text as digits in equal cells across the padded client area, either as
 * filled seven-segment bars or as font glyphs. OnPaint works out the area and calls PaintDigits,
 * which a subclass may replace. DrawCells, DigitCount and SegmentThickness are the shared pieces
 * such an override builds on. Every property setter invalidates, so any change repaints. The arrow
 * keys are kept as input keys, and a mouse press takes the focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.LED
{
	/// <summary>
	/// A number shown as seven-segment or font digits, right-aligned into as many cells as MaxValue
	/// has digits; characters other than digits are blank cells. A click gives it the focus.
	/// </summary>
	public class LEDNumber : Control
	{
		// Segments a (top), b, c (right), d (bottom), e, f (left), g (middle): bit 0 is a.
		private static readonly int[] c_iSegmentsOfDigit = { 0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F };

		/// <summary>Segment thickness as a share of the cell width.</summary>
		protected const float c_fThickness = 0.2f;

		private LEDTypeEnum m_eDigitType = LEDTypeEnum.Segments;

		private Font m_oFontDigitFont = Control.DefaultFont;

		/// <summary>
		/// A per cent of the cell height: at 100 the font's em size in pixels equals the cell
		/// height.
		/// </summary>
		private int m_iFontSize = 100;

		private long m_lMaxValue = 9L;

		private int m_iPaddingHoriz;

		private int m_iPaddingVertical;

		private int m_iSpacing;

		public LEDNumber()
		{
			// ResizeRedraw is needed because the cell size follows the control size. Selectable
			// lets the Focus call in OnMouseDown take effect.
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
		}

		public LEDTypeEnum DigitType
		{
			get { return m_eDigitType; }
			set { m_eDigitType = value; Invalidate(); }
		}

		public Font FontDigitFont
		{
			get { return m_oFontDigitFont; }
			set { m_oFontDigitFont = value; Invalidate(); }
		}

		/// <summary>Font digits' size in per cent of the digit height.</summary>
		public int FontSize
		{
			get { return m_iFontSize; }
			set { m_iFontSize = value; Invalidate(); }
		}

		public long MaxValue
		{
			get { return m_lMaxValue; }
			set { m_lMaxValue = value; Invalidate(); }
		}

		public int PaddingHoriz
		{
			get { return m_iPaddingHoriz; }
			set { m_iPaddingHoriz = value; Invalidate(); }
		}

		public int PaddingVertical
		{
			get { return m_iPaddingVertical; }
			set { m_iPaddingVertical = value; Invalidate(); }
		}

		/// <summary>Room between two cells.</summary>
		public int Spacing
		{
			get { return m_iSpacing; }
			set { m_iSpacing = value; Invalidate(); }
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			Focus();
			base.OnMouseDown(e);
		}

		protected override bool IsInputKey(Keys keyData)
		{
			// Modifiers are masked off, so Shift or Ctrl with an arrow counts too. These keys then
			// reach KeyDown instead of moving the focus.
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Left:
				case Keys.Right:
				case Keys.Up:
				case Keys.Down:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Padding is taken from both sides, so the area is twice the padding narrower and
			// shorter.
			RectangleF area = new RectangleF(m_iPaddingHoriz, m_iPaddingVertical, Width - 2 * m_iPaddingHoriz, Height - 2 * m_iPaddingVertical);
			PaintDigits(e.Graphics, area);
		}

		protected virtual void PaintDigits(Graphics g, RectangleF area)
		{
			int cells = DigitCount(m_lMaxValue);
			// Example: a width of 100, Spacing 5 and MaxValue 999 give 3 cells of (100 - 10) / 3 =
			// 30.
			DrawCells(g, Text, cells, area.X, area.Y, (area.Width - m_iSpacing * (cells - 1)) / cells, area.Height);
		}

		protected static int DigitCount(long value)
		{
			// This counts characters, so a negative value's minus sign takes a cell: -5 gives 2.
			return value.ToString().Length;
		}

		/// <summary>Draws text right-aligned into cells of the given size from x to the right.</summary>
		protected void DrawCells(Graphics g, string text, int cells, float x, float y, float width, float height)
		{
			// The text is padded, then only its last characters are kept. With 3 cells, "7"
			// becomes two blanks and a 7, while "12345" shows 345.
			text = text.PadLeft(cells);
			text = text.Substring(text.Length - cells);
			using (SolidBrush brush = new SolidBrush(ForeColor))
			{
				for (int i = 0; i < cells; i++)
				{
					DrawDigit(g, brush, text[i], new RectangleF(x + i * (width + m_iSpacing), y, width, height));
				}
			}
		}

		private void DrawDigit(Graphics g, Brush brush, char digit, RectangleF cell)
		{
			if (digit < '0' || digit > '9')
			{
				return;
			}
			if (m_eDigitType == LEDTypeEnum.Font)
			{
				// The size is in pixels and never below 1. NoClip lets a glyph larger than its
				// cell draw beyond it.
				using (Font font = new Font(m_oFontDigitFont.FontFamily, Math.Max(1f, cell.Height * m_iFontSize / 100f), m_oFontDigitFont.Style, GraphicsUnit.Pixel))
				using (StringFormat format = new StringFormat(StringFormatFlags.NoClip))
				{
					format.Alignment = StringAlignment.Center;
					format.LineAlignment = StringAlignment.Center;
					g.DrawString(digit.ToString(), font, brush, cell, format);
				}
				return;
			}
			float t = SegmentThickness(cell.Width, cell.Height);
			// Each end is inset by half a thickness, which keeps the bars inside the cell.
			float left = cell.Left + t / 2, right = cell.Right - t / 2;
			float top = cell.Top + t / 2, middle = cell.Top + cell.Height / 2, bottom = cell.Bottom - t / 2;
			PointF[][] ends =
			{
				new[] { new PointF(left, top), new PointF(right, top) },
				new[] { new PointF(right, top), new PointF(right, middle) },
				new[] { new PointF(right, middle), new PointF(right, bottom) },
				new[] { new PointF(left, bottom), new PointF(right, bottom) },
				new[] { new PointF(left, middle), new PointF(left, bottom) },
				new[] { new PointF(left, top), new PointF(left, middle) },
				new[] { new PointF(left, middle), new PointF(right, middle) }
			};
			// Bit s of the mask says whether segment s is lit, with the segments taken in the same
			// order as ends.
			int segments = c_iSegmentsOfDigit[digit - '0'];
			for (int s = 0; s < 7; s++)
			{
				if ((segments >> s & 1) == 1)
				{
					g.FillPolygon(brush, Segment(ends[s][0], ends[s][1], t));
				}
			}
		}

		protected static float SegmentThickness(float width, float height)
		{
			// Example: a cell 30 wide and 100 high gives min(6, 10) = 6.
			return Math.Min(width * c_fThickness, height * c_fThickness / 2);
		}

		/// <summary>A pointed bar of thickness t along the horizontal or vertical line from a to b.</summary>
		private static PointF[] Segment(PointF a, PointF b, float t)
		{
			// Each bar is a hexagon whose tips sit t/8 in from the ends, so segments that meet
			// leave a gap. (dx, dy) is the unit direction and (-dy, dx) runs across it. From (0,0)
			// to (10,0) with t = 4 the points are (0.5,0), (2.5,2), (7.5,2), (9.5,0), (7.5,-2),
			// (2.5,-2).
			float h = t / 2, gap = t / 8;
			float dx = Math.Sign(b.X - a.X), dy = Math.Sign(b.Y - a.Y);
			return new[]
			{
				new PointF(a.X + dx * gap, a.Y + dy * gap),
				new PointF(a.X + dx * (gap + h) - dy * h, a.Y + dy * (gap + h) + dx * h),
				new PointF(b.X - dx * (gap + h) - dy * h, b.Y - dy * (gap + h) + dx * h),
				new PointF(b.X - dx * gap, b.Y - dy * gap),
				new PointF(b.X - dx * (gap + h) + dy * h, b.Y - dy * (gap + h) - dx * h),
				new PointF(a.X + dx * (gap + h) + dy * h, a.Y + dy * (gap + h) - dx * h)
			};
		}
	}
}
