using Futsal_Scoreboard_Pro;
using Futsal_Scoreboard_Pro.My;
using MD.Common;
using MD.LED;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FutsalScoreboardPro.Tests
{
	public class LedCommonTests
	{
		private static void Pump()
		{
			for (int i = 0; i < 20; i++)
			{
				Application.DoEvents();
			}
		}

		[Fact]
		public void ControlScreenStretchesAndTheFrameFollowsTheClickedNumber()
		{
			modScoreboard.LoadOptions();
			frmController form = MyProject.Forms.frmController;
			form.Show();
			Pump();
			form.MyHighlight.Thickness = 3L;
			Rectangle before = form.lednScoreHome.Bounds;
			Size client = form.ClientSize;
			form.lednScoreHome.Focus();
			Pump();
			Assert.True(form.MyHighlight.Visible);
			form.ClientSize = new Size(client.Width * 3 / 2, client.Height * 2);
			Pump();
			Rectangle after = form.lednScoreHome.Bounds;
			Assert.InRange(after.Width, before.Width * 3 / 2 - 2, before.Width * 3 / 2 + 2);
			Assert.InRange(after.Height, before.Height * 2 - 2, before.Height * 2 + 2);
			after.Inflate(3, 3);
			Assert.Equal(after, form.MyHighlight.Bounds);
			Assert.Equal(form.Controls.GetChildIndex(form.lednScoreHome) + 1, form.Controls.GetChildIndex(form.MyHighlight));
			form.btnHelp.Focus();
			Pump();
			Assert.False(form.MyHighlight.Visible);
			form.Close();
			Pump();
			Registry.CurrentUser.DeleteSubKeyTree("Software\\" + modScoreboard.ProgramName, false);
		}

		// Centres of the segments a to g in a cell of the given size at x.
		private static int LitSegments(Bitmap bitmap, int x, int width, int height, Color color)
		{
			float[,] centres = { { 0.5f, 0.05f }, { 0.92f, 0.27f }, { 0.92f, 0.73f }, { 0.5f, 0.95f }, { 0.08f, 0.73f }, { 0.08f, 0.27f }, { 0.5f, 0.5f } };
			int lit = 0;
			for (int s = 0; s < 7; s++)
			{
				if (bitmap.GetPixel(x + (int)(centres[s, 0] * width), (int)(centres[s, 1] * height)).ToArgb() == color.ToArgb())
				{
					lit++;
				}
			}
			return lit;
		}

		private static Bitmap Draw(LEDNumber led, string text)
		{
			led.Text = text;
			Bitmap bitmap = new Bitmap(led.Width, led.Height);
			led.DrawToBitmap(bitmap, new Rectangle(Point.Empty, led.Size));
			return bitmap;
		}

		[Fact]
		public void DigitLightsItsSegmentsAndOtherCharactersStayBlank()
		{
			LEDNumber led = new LEDNumber { MaxValue = 9L, Size = new Size(60, 100), ForeColor = Color.Yellow, BackColor = Color.Black };
			Assert.Equal(7, LitSegments(Draw(led, "8"), 0, 60, 100, Color.Yellow));
			Bitmap one = Draw(led, "1");
			Assert.Equal(2, LitSegments(one, 0, 60, 100, Color.Yellow));
			Assert.Equal(Color.Yellow.ToArgb(), one.GetPixel(55, 27).ToArgb());
			Assert.Equal(0, LitSegments(Draw(led, "x"), 0, 60, 100, Color.Yellow));
			Assert.Equal(7, LitSegments(Draw(led, "48"), 0, 60, 100, Color.Yellow));
			led.DigitType = LEDTypeEnum.Font;
			Bitmap font = Draw(led, "8");
			Assert.Contains(Enumerable.Range(0, 60), x => font.GetPixel(x, 50).ToArgb() == Color.Yellow.ToArgb());
		}

		[Fact]
		public void TimeShowsEachPartRightAlignedWithASeparatorBetween()
		{
			LEDTime led = new LEDTime { Size = new Size(210, 100), ForeColor = Color.Yellow, BackColor = Color.Black, SeparatorColor = Color.White, TextMode = LEDTime.TextModeEnum.Interpreted };
			Bitmap bitmap = Draw(led, "12:3");
			int[] lit = new[] { 0, 50, 110, 160 }.Select(x => LitSegments(bitmap, x, 50, 100, Color.Yellow)).ToArray();
			Assert.Equal(new[] { 2, 5, 0, 5 }, lit);
			Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(105, 33).ToArgb());
		}

		[Fact]
		public void StretchScalesInProportionAndGivesBackTheRecordedBounds()
		{
			Control parent = new Panel { ClientSize = new Size(200, 100) };
			Label label = new Label { Bounds = new Rectangle(10, 10, 50, 20), Font = new Font(FontFamily.GenericSansSerif, 10f) };
			Button fixedButton = new Button { Bounds = new Rectangle(100, 50, 40, 20) };
			RectangleShape shape = new RectangleShape { Location = new Point(20, 20), Size = new Size(100, 50) };
			ShapeContainer container = new ShapeContainer();
			container.Shapes.Add(shape);
			parent.Controls.AddRange(new Control[] { label, fixedButton, container });
			Collection statics = new Collection();
			statics.Add(fixedButton);
			Collection none = null;
			Stretch stretch = new Stretch(ref parent, ref none);
			stretch.RecordProps();
			parent.ClientSize = new Size(400, 300);
			stretch.StretchProps(ref statics);
			Assert.Equal(new Rectangle(20, 30, 100, 60), label.Bounds);
			Assert.Equal(20f, label.Font.Size, 1);
			Assert.Equal(new Rectangle(100, 50, 40, 20), fixedButton.Bounds);
			Assert.Equal(new Rectangle(40, 60, 200, 150), new Rectangle(shape.Location, shape.Size));
			parent.ClientSize = new Size(200, 100);
			stretch.StretchProps(ref statics);
			Assert.Equal(new Rectangle(10, 10, 50, 20), label.Bounds);
			Assert.Equal(10f, label.Font.Size, 1);
			Assert.Equal(new Rectangle(20, 20, 100, 50), new Rectangle(shape.Location, shape.Size));
		}

		[Fact]
		public void TextAutoSizeTakesTheLargestCommonSizeThatFits()
		{
			Label wide = new Label { Size = new Size(200, 80), Text = "Riverside Arena" };
			Label narrow = new Label { Size = new Size(200, 80), Text = "Home" };
			new TextAutoSize(false, new Control[] { wide, narrow }).RefreshFont();
			float size = wide.Font.Size;
			Assert.Equal(size, narrow.Font.Size);
			Func<float, bool> fits = s =>
			{
				Size text = TextRenderer.MeasureText(wide.Text, new Font(wide.Font.FontFamily, s), wide.ClientSize, TextFormatFlags.SingleLine);
				return text.Width <= 200 && text.Height <= 80;
			};
			Assert.True(fits(size));
			Assert.False(fits(size + 0.25f));
		}

		[Fact]
		public void TextAutoSizeMeasuresAnAmpersandAsTheLabelShowsIt()
		{
			Label name = new Label { Size = new Size(208, 60), Text = "Brighton & Hove", UseMnemonic = false };
			new TextAutoSize(false, new Control[] { name }).RefreshFont();
			Assert.InRange(TextRenderer.MeasureText(name.Text, name.Font, name.ClientSize, TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix).Width, 1, 208);
		}

		[Fact]
		public void WindowStateSaveLoadAndFullScreenGiveTheBoundsBack()
		{
			string product = "Futsal Scoreboard Pro Test";
			string name = "Window";
			Form form = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(50, 60, 400, 300) };
			WindowState state = new WindowState(ref product, ref name, ref form);
			state.Save();
			form.Bounds = new Rectangle(0, 0, 200, 200);
			state.Load();
			Registry.CurrentUser.DeleteSubKeyTree("Software\\" + product);
			Assert.Equal(new Rectangle(50, 60, 400, 300), form.Bounds);
			state.FlipFullScreen();
			Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
			Assert.Equal(Screen.FromControl(form).Bounds, form.Bounds);
			state.FlipFullScreen();
			Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
			Assert.Equal(new Rectangle(50, 60, 400, 300), form.Bounds);
		}
	}
}
