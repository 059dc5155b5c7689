using System;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
	/// <summary>
	/// A frame of BackColor, Thickness x ThicknessProportion wide, around the selected element: it lies
	/// just behind the element in the z-order, so the element shows inside it. (A ring-shaped Region
	/// is only a clip under Mono, not a see-through window.)
	/// </summary>
	public class Highlight : Control
	{
		private Control m_oElement;

		private bool m_bHide;

		private bool m_bHideHighlight;

		private long m_lThickness = 1L;

		private float m_fThicknessProportion = 1f;

		public Highlight()
		{
			Visible = false;
		}

		public long Thickness
		{
			get { return m_lThickness; }
			set { m_lThickness = value; FitFrame(); }
		}

		public float ThicknessProportion
		{
			get { return m_fThicknessProportion; }
			set { m_fThicknessProportion = value; FitFrame(); }
		}

		/// <summary>True never shows the frame.</summary>
		public bool HideHighlight
		{
			get { return m_bHideHighlight; }
			set { m_bHideHighlight = value; FitFrame(); }
		}

		/// <summary>
		/// Frames Element (Nothing keeps the current one and re-fits the frame to it); Hide hides the
		/// frame but keeps the selection.
		/// </summary>
		public void SelectedElement(Control Element, bool Hide)
		{
			if (Element != null)
			{
				m_oElement = Element;
			}
			m_bHide = Hide;
			FitFrame();
		}

		public void SelectNothing()
		{
			m_oElement = null;
			FitFrame();
		}

		private void FitFrame()
		{
			int width = (int)Math.Round(m_lThickness * m_fThicknessProportion);
			if (m_oElement == null || m_bHide || m_bHideHighlight || width <= 0)
			{
				Visible = false;
				return;
			}
			Rectangle bounds = m_oElement.Bounds;
			bounds.Inflate(width, width);
			Bounds = bounds;
			BringToFront();
			Parent.Controls.SetChildIndex(this, Parent.Controls.GetChildIndex(m_oElement));
			Visible = true;
		}
	}
}
