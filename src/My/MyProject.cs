using System.Windows.Forms;

namespace Futsal_Scoreboard_Pro.My
{
	/// <summary>
	/// Visual Basic's default form instances: each form is created when first asked for, and again
	/// once the last one has been disposed.
	/// </summary>
	internal static class MyProject
	{
		internal static class Forms
		{
			private static frmScoreboard m_frmScoreboard;

			private static frmController m_frmController;

			private static frmOptions m_frmOptions;

			public static frmScoreboard frmScoreboard
			{
				get
				{
					return GetInstance(ref m_frmScoreboard);
				}
				set
				{
					m_frmScoreboard = value;
				}
			}

			public static frmController frmController
			{
				get
				{
					return GetInstance(ref m_frmController);
				}
				set
				{
					m_frmController = value;
				}
			}

			public static frmOptions frmOptions
			{
				get
				{
					return GetInstance(ref m_frmOptions);
				}
				set
				{
					m_frmOptions = value;
				}
			}

			private static T GetInstance<T>(ref T instance) where T : Form, new()
			{
				if (instance == null || instance.IsDisposed)
				{
					instance = new T();
				}
				return instance;
			}
		}
	}
}
