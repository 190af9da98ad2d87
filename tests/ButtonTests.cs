/*
 * xUnit tests for four custom buttons. Each button is given a 100×40 size and placed on a form,
 * then drawn with DrawToBitmap so single pixels can be checked for corner cuts through its Region,
 * fill colours, border and text. Tests run one after another because parallel execution is turned
 * off for the assembly.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace P2Editor.Tests
{
    public class ButtonTests
    {
        /// <summary>
        /// The expected flat fill of a button that is off.
        /// </summary>
        static readonly Color Grey = Color.FromArgb(106, 106, 106);

        // 親に載せると InitLayout が Region を作る (ホストのフォームと同じ)。
        static T Place<T>(T c) where T : Control
        {
            // At 100×40, the corner pixels are (0,0), (99,0), (0,39) and (99,39), and a quarter of
            // the shorter side is 10.
            c.Size = new Size(100, 40);
            new Form().Controls.Add(c);
            return c;
        }

        static Bitmap Render(Control c)
        {
            var bmp = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
            return bmp;
        }

        // 描画用の Graphics は呼び出し側のもの: ボタンが描いた後も使えること。
        static void AssertLeavesGraphicsUsable(Control c)
        {
            using (var bmp = new Bitmap(c.Width, c.Height))
            using (var g = Graphics.FromImage(bmp))
            {
                // OnPaint is protected, so reflection calls it with a Graphics that the test owns.
                typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(c, new object[] { new PaintEventArgs(g, c.ClientRectangle) });
                // This would fail if the button had disposed the caller's Graphics.
                g.FillRectangle(Brushes.Red, 0, 0, 1, 1);
            }
        }

        static bool Cut(Control c, int x, int y)
        {
            // A point outside the Region counts as cut away.
            return !c.Region.IsVisible(x, y);
        }

        static void AssertFills(Control c, System.Action<bool> on)
        {
            on(true);
            var bmp = Render(c);
            // Pixels at y=3 and y=36 sample near the top and bottom of the fill.
            Color top = bmp.GetPixel(50, 3), bottom = bmp.GetPixel(50, 36);
            Assert.True(top.B > top.R && bottom.B > bottom.R, "on fill is blue");
            // A higher red channel at the top means the gradient runs from lighter to darker going
            // down.
            Assert.True(top.R > bottom.R, "on fill runs lighter to darker");
            on(false);
            Assert.Equal(Grey.ToArgb(), Render(c).GetPixel(50, 20).ToArgb());
        }

        [Fact]
        public void CustombuttonCutsTopLeftOnly()
        {
            var c = Place(new Custombutton());
            Assert.True(Cut(c, 0, 0));
            Assert.False(Cut(c, 99, 0));
            AssertLeavesGraphicsUsable(c);
            AssertFills(c, v => c.OnfStatus = v);
        }

        [Fact]
        public void Custombutton2CutsTopRightOnly()
        {
            var c = Place(new Custombutton2());
            Assert.False(Cut(c, 0, 0));
            Assert.True(Cut(c, 99, 0));
            AssertLeavesGraphicsUsable(c);
            AssertFills(c, v => c.OnfStatus = v);
        }

        [Fact]
        public void Custombutton3CutsAllCornersAndUsesSetColours()
        {
            var c = Place(new Custombutton3());
            Assert.True(Cut(c, 0, 0) && Cut(c, 99, 0) && Cut(c, 0, 39) && Cut(c, 99, 39));
            // With equal start and end colours the gradient is flat, so the centre pixel must be
            // exactly red.
            c.GradStartColor = c.GradEndColor = Color.Red;
            c.OnfStatus = true;
            Assert.Equal(Color.Red.ToArgb(), Render(c).GetPixel(50, 20).ToArgb());
            c.OffBgColor = Color.Lime;
            c.OnfStatus = false;
            Assert.Equal(Color.Lime.ToArgb(), Render(c).GetPixel(50, 20).ToArgb());
        }

        [Fact]
        public void Custombutton4KeepsEveryCorner()
        {
            var c = Place(new Custombutton4());
            Assert.False(Cut(c, 0, 0) || Cut(c, 99, 0) || Cut(c, 0, 39) || Cut(c, 99, 39));
            AssertFills(c, v => c.OnfStatus = v);
        }

        [Fact]
        public void RadiusFallsBackToQuarterOfShorterSide()
        {
            var c = Place(new Custombutton());
            // With no Radius set, 10 is expected: a quarter of min(100, 40).
            Assert.Equal(10, c.Radius);
            c.Radius = 8;
            Assert.Equal(8, c.Radius);
            c.Radius = 21;
            // 21 is expected to fall back to 10 again, and a negative value is expected to clamp
            // to 0.
            Assert.Equal(10, c.Radius);
            c.Radius = -3;
            Assert.Equal(0, c.Radius);
            c.Size = new Size(100, 41);
            // With Radius now 0, the top-left pixel is expected to stay uncut after the resize.
            Assert.False(Cut(c, 0, 0));
        }

        [Fact]
        public void BorderIsDrawnInBorderColourOnlyWhenDisplayed()
        {
            var c = Place(new Custombutton4());
            c.BorderColor = Color.Red;
            // Row 1 at mid-width lies on the top border.
            Color edge = Render(c).GetPixel(50, 1);
            Assert.True(edge.R > 200 && edge.G < 120, "border drawn in BorderColor");
            c.DisplayBorder = false;
            // With the border hidden, that same pixel shows only the grey off fill.
            Assert.Equal(Grey.ToArgb(), Render(c).GetPixel(50, 1).ToArgb());
        }

        [Fact]
        public void TextIsDrawnOnlyWhenSet()
        {
            var c = Place(new Custombutton3());
            c.ForeColor = Color.Red;
            Assert.Equal(0, RedPixels(Render(c)));
            c.Text = "WWWW";
            // Wide glyphs make sure well over 20 clearly red pixels appear.
            Assert.True(RedPixels(Render(c)) > 20);
        }

        static int RedPixels(Bitmap bmp)
        {
            int n = 0;
            // Scans x 10–89 and y 5–34, keeping clear of the border and the corners.
            for (int x = 10; x < 90; x++)
                for (int y = 5; y < 35; y++)
                {
                    Color p = bmp.GetPixel(x, y);
                    // A pixel counts as red only when red exceeds green by more than 60.
                    if (p.R > p.G + 60) n++;
                }
            return n;
        }
    }
}
