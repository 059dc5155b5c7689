/*
 * Keeps a control's children in proportion to its client size. RecordProps snapshots the client
 * size, every direct child's bounds and font size, and each shape inside a ShapeContainer child.
 * StretchProps later scales those recorded values, not the current ones, by the ratio of the new
 * client size to the recorded one, so repeated resizes do not pile up rounding. RecordProps must
 * run first; until then the maps are empty and nothing moves.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
	/// <summary>
	/// Stretches the children of a control with its client size: records their bounds and font sizes
	/// (and a ShapeContainer's shapes) once, then re-sets them in proportion to the new size.
	/// </summary>
	public class Stretch
	{
		private Control m_oParent;

		private Collection m_oStatics;

		private Size m_oRecordedSize;

		private Dictionary<Control, Rectangle> m_oBounds = new Dictionary<Control, Rectangle>();

		private Dictionary<Control, float> m_oFontSizes = new Dictionary<Control, float>();

		private Dictionary<Shape, Rectangle> m_oShapes = new Dictionary<Shape, Rectangle>();

		public Stretch(ref Control Parent, ref Collection Statics)
		{
			m_oParent = Parent;
			m_oStatics = Statics;
		}

		public void RecordProps()
		{
			m_oRecordedSize = m_oParent.ClientSize;
			m_oBounds.Clear();
			m_oFontSizes.Clear();
			m_oShapes.Clear();
			foreach (Control child in m_oParent.Controls)
			{
				m_oBounds[child] = child.Bounds;
				m_oFontSizes[child] = child.Font.Size;
				if (child is ShapeContainer container)
				{
					foreach (Shape shape in container.Shapes)
					{
						m_oShapes[shape] = new Rectangle(shape.Location, shape.Size);
					}
				}
			}
		}

		/// <summary>Controls in Statics (Nothing = none) keep their bounds and font.</summary>
		public void StretchProps(ref Collection Statics)
		{
			Size size = m_oParent.ClientSize;
			// A zero width or height returns early, so the children do not collapse to nothing and
			// the recorded layout is kept.
			if (size.Width == 0 || size.Height == 0)
			{
				return;
			}
			// Example: a recorded 400x300 client that is now 800x450 gives x = 2 and y = 1.5.
			float x = size.Width / (float)m_oRecordedSize.Width;
			float y = size.Height / (float)m_oRecordedSize.Height;
			foreach (KeyValuePair<Control, Rectangle> pair in m_oBounds)
			{
				Control child = pair.Key;
				if (IsStatic(child, m_oStatics) || IsStatic(child, Statics))
				{
					continue;
				}
				child.Bounds = Scaled(pair.Value, x, y);
				// Fonts scale by the smaller ratio so the text fits both ways: in the example a
				// recorded 10 pt becomes 15 pt.
				float fontSize = m_oFontSizes[child] * Math.Min(x, y);
				// A new Font is made only when the size really changes, not on every resize.
				if (Math.Abs(child.Font.Size - fontSize) > 0.01f)
				{
					child.Font = new Font(child.Font.FontFamily, fontSize, child.Font.Style, child.Font.Unit);
				}
			}
			foreach (KeyValuePair<Shape, Rectangle> pair in m_oShapes)
			{
				Rectangle bounds = Scaled(pair.Value, x, y);
				pair.Key.Location = bounds.Location;
				pair.Key.Size = bounds.Size;
			}
		}

		private static bool IsStatic(Control child, Collection statics)
		{
			if (statics != null)
			{
				foreach (object item in statics)
				{
					if (item == child)
					{
						return true;
					}
				}
			}
			return false;
		}

		private static Rectangle Scaled(Rectangle bounds, float x, float y)
		{
			// Each edge is scaled rather than the size, so neighbours that touched still touch. At
			// x = 2, y = 1.5, (10,20,100,40) has edges 10,20,110,60, which become 20,30,220,90,
			// i.e. (20,30,200,60).
			return Rectangle.FromLTRB((int)Math.Round(bounds.Left * x), (int)Math.Round(bounds.Top * y), (int)Math.Round(bounds.Right * x), (int)Math.Round(bounds.Bottom * y));
		}
	}
}
