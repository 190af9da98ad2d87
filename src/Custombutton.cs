/*
 * Four owner-drawn Windows Forms controls that look like on/off buttons. Each one fills its shape
 * with a vertical gradient when OnfStatus is true and with a flat gray (in Custombutton3,
 * OffBgColor) when it is false. It can then stroke a border and centers its Text on top. In every
 * class, GetGraphicsPath builds the outline from the clamped Radius getter, and that path is used
 * twice: without inset for the window Region set in InitLayout and OnResize, and inset by one
 * pixel for drawing in OnPaint. The classes differ mainly in that outline: Custombutton rounds the
 * left corners, Custombutton2 the right ones, Custombutton3 all four, and Custombutton4 stays
 * rectangular. Every property setter stores its value and calls Refresh, so each change repaints
 * at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace P2Editor
{
    /// <summary>
    /// Left-rounded variant: its outline has arcs only at the top-left and bottom-left corners, and
    /// its right edge is a straight line at x = Width.
    /// </summary>
    public class Custombutton : Control
    {
        //フィールド
        private bool _DisplayBorder = true;
        /// <summary>
        /// Transparent by default, so with DisplayBorder left true the border stroke is still drawn
        /// but shows nothing until a visible color is set.
        /// </summary>
        private Color _BorderColor = Color.Transparent;
        /// <summary>
        /// int.MaxValue never fits inside the control, so the Radius getter falls back to a quarter
        /// of the shorter side until a smaller radius is assigned.
        /// </summary>
        private int _Radius = int.MaxValue;
        private IContainer components;
        public Button button1;

        //プロパティ
        //------------------------------------------------
        // Buttonというかボタンのようなもの
        //------------------------------------------------

        [Browsable(true), Description("ボタンの縁の表示"), Category("表示")]
        public bool DisplayBorder
        {
            get { return _DisplayBorder; }
            set { _DisplayBorder = value; Refresh(); }
        }

        [Browsable(true), Description("ボタンの縁の色"), Category("表示")]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; Refresh(); }
        }

        [Browsable(true), Description("角丸の半径"), Category("表示")]
        public int Radius
        {
            get
            {
                // A negative stored radius reads as 0, which sends GetGraphicsPath to its
                // plain-rectangle branch.
                if (this._Radius < 0)
                    return 0;

                // The value is known to be non-negative here, and doubling it as uint turns
                // int.MaxValue into 4294967294 without wrapping, so the default always fails the
                // fit test below.
                uint diameter = (uint)this._Radius * 2;
                // If the circle does not fit in either dimension, a quarter of the shorter side is
                // used. At 100×40 the default reads as 40 / 4 = 10, a stored 25 (diameter 50 > 40)
                // also reads as 10, and a stored 15 (diameter 30) is kept.
                if ((uint)this.Width < diameter ||
                (uint)this.Height < diameter)
                    return (Width < Height ? Width : Height) / 4;

                return this._Radius;
            }
            set
            {
                // Only the raw value is stored; clamping happens on every read, so the effective
                // radius follows the current Width and Height.
                this._Radius = value;
                Refresh();
            }
        }

        /// <summary>
        /// Chooses the fill in OnPaint: true paints the gradient brush, false paints the solid off
        /// color.
        /// </summary>
        private bool _OnfStatus = false;
        /// <summary>
        /// Top and bottom colors of the vertical gradient for the on state; btnoff_bgcolor below is
        /// the flat fill for the off state.
        /// </summary>
        private Color btnon_startcolor = Color.FromArgb(76, 110, 181);
        private Color btnon_endcolor = Color.FromArgb(43, 83, 167);
        private Color btnoff_bgcolor = Color.FromArgb(106, 106, 106);

        /// <summary>
        /// ボタンがONかOFFか
        /// </summary>
        [Browsable(true), Description("ボタンのONOFF状態"), Category("表示")]
        public bool OnfStatus
        {
            get { return _OnfStatus; }
            set { this._OnfStatus = value; Refresh(); }
        }

        /// <summary>
        /// とりあえずちらつきとかはなくなった
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Win32 extended window style bit that has windows beneath this one painted first;
                // with ControlStyles.Opaque, this control does not erase its own background.
                const int WS_EX_TRANSPARENT = 0x00000020;
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TRANSPARENT;

                return cp;
            }
        }

        //コンストラクタ
        public Custombutton()
        {
            // With Opaque, the base class paints no background, so only the pixels that OnPaint
            // draws inside the Region are covered.
            SetStyle(ControlStyles.Opaque, true);

        }

        /// <summary>
        /// LayoutをGetRegion
        /// </summary>
        protected override void InitLayout()
        {
            // InitLayout runs once the control has been added to a container, so the window is
            // clipped to the uninset outline from the start.
            Region = GetRegion();
        }

        /// <summary>
        /// そのままGetRegion
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // Width and Height feed both the Radius fallback and the outline, so the Region is
            // rebuilt before the base handler raises Resize.
            Region = GetRegion();
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {

            var gpx = e.Graphics;

            // This bitmap only supplies a 0, 0, Width, Height rectangle through VisibleClipBounds
            // for the gradient brush; Width and Height must both be above zero for Bitmap and
            // LinearGradientBrush to accept them.
            using var bmp1 = new Bitmap(Width, Height);
            using var gpx1 = Graphics.FromImage(bmp1);

            // BMF対策用
            gpx.SmoothingMode = SmoothingMode.AntiAlias;

            // Vertical mode runs from the start color at the top edge to the end color at the
            // bottom, across the full control height, whatever the path shape.
            using var br1 = new LinearGradientBrush(gpx1.VisibleClipBounds, btnon_startcolor, btnon_endcolor, LinearGradientMode.Vertical);
            // forPaint true insets the figure by one pixel, so the border stroke falls inside the
            // Region that the uninset path defines.
            using var path = GetGraphicsPath(true);
            // Exactly one of the two fills runs, chosen by _OnfStatus, and the border is then
            // drawn over whichever fill was used.
            if (this._OnfStatus)
            {
                gpx.FillPath(br1, path);
            }

            if (!this._OnfStatus)
            {
                using var offBrush = new SolidBrush(btnoff_bgcolor);
                gpx.FillPath(offBrush, path);
            }
            if (this.DisplayBorder)
            {
                // A default one-pixel pen centered on the inset path, which keeps the stroke
                // inside the clip Region.
                using var borderPen = new Pen(this.BorderColor);
                gpx.DrawPath(borderPen, path);
            }

            //ボタンの文字ていうか
            if(this.Text != "")
            {
                // Text is measured on a separate bitmap Graphics rather than on the paint
                // Graphics.
                using var bmp2 = new Bitmap(Width,Height);
                using var drawing = Graphics.FromImage(bmp2);
                // This first measurement, in the default format, only supplies the width limit for
                // the typographic measurement that follows.
                SizeF sizeXY = drawing.MeasureString(this.Text, this.Font);
                // GenericTypographic leaves out the default padding, giving the tighter size that
                // the centering uses.
                SizeF sizeXY_T =
                    drawing.MeasureString(this.Text, this.Font, (int)sizeXY.Width, StringFormat.GenericTypographic);

                using var textBrush = new SolidBrush(ForeColor);
                // Centers the typographic size, while DrawString itself uses the default format.
                // With Width 100, Height 40 and a measured 30×12 the text starts at (35, 14), and
                // Width / 2 is integer division, so a Width of 101 also gives 50.
                gpx.DrawString(this.Text, this.Font, textBrush,
                        Width / 2 - sizeXY_T.Width / 2,
                        Height / 2 - sizeXY_T.Height / 2);

            }

        }

        /// <summary>
        /// 角丸になるように
        /// </summary>
        /// <param name="forPaint"></param>
        /// <returns></returns>
        protected GraphicsPath GetGraphicsPath(bool forPaint = false)
        {
            // The getter has already clamped Radius, so this diameter is never larger than Width
            // or Height.
            int diameter = this.Radius * 2;
            var gp = new GraphicsPath();

            // A Radius of 0 or 1 (diameter 0 or 2) is too small for arcs and takes the rectangle
            // branch.
            if (2 < diameter)
            {
                // For painting, the figure moves in by 1 and the arc box shrinks by 2, so at
                // Radius 10 the top-left box is (1, 1, 18, 18) instead of (0, 0, 20, 20).
                int d1 = forPaint ? 1 : 0;
                diameter -= forPaint ? 2 : 0;

                gp.StartFigure();

                //左側
                gp.AddArc(d1, d1, diameter, diameter, 180, 90);
                // Segments in one figure are joined by straight connectors, so this top edge links
                // from the arc's end and runs out to x = Width.
                gp.AddLine(d1 + Radius, d1, Width, d1);
                gp.AddLine(Width, d1, Width, Height - d1);
                // The next AddArc is joined from this segment's end point at x = Width, so
                // swapping these endpoints changes which connectors the path draws.
                gp.AddLine(d1 + Radius, Height - d1, Width, Height - d1);
                // Bottom-left corner, starting at 90° (bottom) and sweeping to the left side; its
                // box sits diameter + d1 above the bottom edge.
                gp.AddArc(d1, Height - diameter - d1, diameter, diameter, 90, 90);

                // CloseFigure joins the arc's end on the left side back to the first arc's start,
                // which completes the left edge.
                gp.CloseFigure();
            }
            else
            {
                // In the square fallback, painting uses a rectangle one pixel narrower and
                // shorter, so the right and bottom strokes stay inside the Region.
                int d2 = forPaint ? 1 : 0;
                gp.AddRectangle(new Rectangle(0, 0, Width - d2, Height - d2));
            }

            return gp;

        }

        /// <summary>
        /// 向こう側もだませるやーつ
        /// </summary>
        /// <returns></returns>
        protected Region GetRegion()
        {
            // Built with forPaint false, so the clip covers the full outline and the painted path
            // sits one pixel inside it.
            return new Region(GetGraphicsPath(false));
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it has been assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.ResumeLayout(false);

        }

        #endregion
    }





    /// <summary>
    /// Right-rounded counterpart of Custombutton, with the same state, Region handling and
    /// painting, but arcs at the top-right and bottom-right corners and a square left side.
    /// </summary>
    public class Custombutton2 : Control
    {
        //フィールド
        private bool _DisplayBorder = true;
        private Color _BorderColor = Color.Transparent;
        /// <summary>
        /// Same default as Custombutton, so a 60×30 control reads a radius of 30 / 4 = 7.
        /// </summary>
        private int _Radius = int.MaxValue;
        private IContainer components;

        //プロパティ
        //------------------------------------------------
        // Buttonというかボタンのようなもの
        //------------------------------------------------

        [Browsable(true), Description("ボタンの縁の表示"), Category("表示")]
        public bool DisplayBorder
        {
            get { return _DisplayBorder; }
            set { _DisplayBorder = value; Refresh(); }
        }

        [Browsable(true), Description("ボタンの縁の色"), Category("表示")]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; Refresh(); }
        }

        [Browsable(true), Description("角丸の半径"), Category("表示")]
        public int Radius
        {
            get
            {
                if (this._Radius < 0)
                    return 0;

                // Doubling as uint keeps int.MaxValue at 4294967294 instead of a negative int, so
                // the fallback branch catches the default.
                uint diameter = (uint)this._Radius * 2;
                if ((uint)this.Width < diameter ||
                (uint)this.Height < diameter)
                    return (Width < Height ? Width : Height) / 4;

                return this._Radius;
            }
            set
            {
                this._Radius = value;
                Refresh();
            }
        }

        /// <summary>
        /// Same fixed on and off colors as Custombutton; this class has no properties to change
        /// them.
        /// </summary>
        private bool _OnfStatus = false;
        private Color btnon_startcolor = Color.FromArgb(76, 110, 181);
        private Color btnon_endcolor = Color.FromArgb(43, 83, 167);
        private Color btnoff_bgcolor = Color.FromArgb(106, 106, 106);

        /// <summary>
        /// ボタンがONかOFFか
        /// </summary>
        [Browsable(true), Description("ボタンのONOFF状態"), Category("表示")]
        public bool OnfStatus
        {
            get { return _OnfStatus; }
            set { this._OnfStatus = value; Refresh(); }
        }

        /// <summary>
        /// とりあえずちらつきとかはなくなった
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                const int WS_EX_TRANSPARENT = 0x00000020;
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TRANSPARENT;

                return cp;
            }
        }

        //コンストラクタ
        public Custombutton2()
        {
            // Opaque together with WS_EX_TRANSPARENT leaves the area outside the drawn shape
            // unpainted by this control.
            SetStyle(ControlStyles.Opaque, true);

        }

        /// <summary>
        /// LayoutをGetRegion
        /// </summary>
        protected override void InitLayout()
        {
            Region = GetRegion();
        }

        /// <summary>
        /// そのままGetRegion
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // Rebuilds the clip shape for the new size before Resize is raised, because the arcs
            // depend on Width and Height.
            Region = GetRegion();
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {


            var gpx = e.Graphics;

            using var bmp1 = new Bitmap(Width, Height);
            using var gpx1 = Graphics.FromImage(bmp1);

            // BMF対策用
            gpx.SmoothingMode = SmoothingMode.AntiAlias;

            // The gradient rectangle is the bitmap's visible bounds, which is the whole control
            // area and not only the path.
            using var br1 = new LinearGradientBrush(gpx1.VisibleClipBounds, btnon_startcolor, btnon_endcolor, LinearGradientMode.Vertical);
            // Inset painting path; the Region uses the same geometry without the inset.
            using var path = GetGraphicsPath(true);
            if (this._OnfStatus)
            {
                gpx.FillPath(br1, path);
            }

            if (!this._OnfStatus)
            {
                using var offBrush = new SolidBrush(btnoff_bgcolor);
                gpx.FillPath(offBrush, path);
            }
            if (this.DisplayBorder)
            {
                using var borderPen = new Pen(this.BorderColor);
                gpx.DrawPath(borderPen, path);
            }

            //ボタンの文字ていうか
            if (this.Text != "")
            {
                // Measurement only; nothing is drawn to this bitmap.
                using var bmp2 = new Bitmap(Width, Height);
                using var drawing = Graphics.FromImage(bmp2);
                SizeF sizeXY = drawing.MeasureString(this.Text, this.Font);
                SizeF sizeXY_T =
                    drawing.MeasureString(this.Text, this.Font, (int)sizeXY.Width, StringFormat.GenericTypographic);

                using var textBrush = new SolidBrush(ForeColor);
                // Centered on the typographic size, so a 40×14 string in a 120×30 control starts
                // at (40, 8).
                gpx.DrawString(this.Text, this.Font, textBrush,
                        Width / 2 - sizeXY_T.Width / 2,
                        Height / 2 - sizeXY_T.Height / 2);

            }



        }

        /// <summary>
        /// 角丸になるように
        /// </summary>
        /// <param name="forPaint"></param>
        /// <returns></returns>
        protected GraphicsPath GetGraphicsPath(bool forPaint = false)
        {
            // Radius is read more than once below, so each read runs the same clamping against the
            // current size.
            int diameter = this.Radius * 2;
            var gp = new GraphicsPath();

            if (2 < diameter)
            {
                // For painting with Width 100, Height 40 and Radius 10, the top edge ends at x =
                // 100 - 1 - 10 = 89 and the top-right arc box starts at x = 81.
                int d1 = forPaint ? 1 : 0;
                diameter -= forPaint ? 2 : 0;

                gp.StartFigure();

                //右側
                gp.AddLine(d1, d1, Width - d1 - Radius, d1);

                // Top-right corner, from 270° (top) sweeping 90° clockwise to the right side; a
                // connector bridges any gap from the top line's end.
                gp.AddArc(Width - diameter - d1, d1, diameter, diameter, 270, 90);
                // Bottom-right corner, from 0° (right side) to the bottom; in the example above
                // its box sits at y = 40 - 18 - 1 = 21.
                gp.AddArc(Width - diameter - d1, Height - diameter - d1, diameter, diameter, 0, 90);
                // The bottom edge runs right to left, ending at the left edge x = d1.
                gp.AddLine(Width - d1 - Radius, Height - d1, d1, Height - d1);

                //左側の部分の四角
                gp.AddLine(d1, d1, d1, Height - d1);

                // CloseFigure links the current point back to the figure's first point at (d1,
                // d1).
                gp.CloseFigure();
            }
            else
            {
                // Rectangle fallback used when Radius is below 2, reduced by one pixel on the
                // right and bottom for painting.
                int d2 = forPaint ? 1 : 0;
                gp.AddRectangle(new Rectangle(0, 0, Width - d2, Height - d2));
            }

            return gp;

        }

        /// <summary>
        /// 向こう側もだませるやーつ
        /// </summary>
        /// <returns></returns>
        protected Region GetRegion()
        {
            // The uninset outline, so the window clip is one pixel larger than the painted figure
            // on each rounded side.
            return new Region(GetGraphicsPath(false));
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when it exists, then lets the base release the window.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }



    /// <summary>
    /// Fully rounded variant whose on and off fill colors live in fields behind designer-visible
    /// properties instead of fixed values.
    /// </summary>
    public class Custombutton3 : Control
    {
        //フィールド
        private bool _DisplayBorder = true;
        private Color _BorderColor = Color.Transparent;
        /// <summary>
        /// The defaults match the fixed colors of the other classes, and OnPaint reads these fields
        /// directly.
        /// </summary>
        private Color _GradStartColor = Color.FromArgb(76, 110, 181);
        private Color _GradEndColor = Color.FromArgb(43, 83, 167);
        private Color _OffBgColor = Color.FromArgb(106, 106, 106);
        /// <summary>
        /// As in the other classes, int.MaxValue makes the default radius a quarter of the shorter
        /// side, which gives a pill-like rounding at any size.
        /// </summary>
        private int _Radius = int.MaxValue;
        private IContainer components;

        /// <summary>
        /// ボタンの縁の表示
        /// </summary>
        [Browsable(true), Description("ボタンの縁の表示"), Category("表示")]
        public bool DisplayBorder
        {
            get { return _DisplayBorder; }
            set { _DisplayBorder = value; Refresh(); }
        }

        /// <summary>
        /// ボタンの縁の色
        /// </summary>
        [Browsable(true), Description("ボタンの縁の色"), Category("表示")]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; Refresh(); }
        }


        /// <summary>
        /// グラデーション開始色
        /// </summary>
        [Browsable(true), Description("グラデーション開始色"), Category("表示")]
        public Color GradStartColor
        {
            get { return _GradStartColor; }
            // Each color setter repaints immediately and passes the value to the brushes as given.
            set { _GradStartColor = value; Refresh(); }
        }

        /// <summary>
        /// グラデーション終了色
        /// </summary>
        [Browsable(true), Description("グラデーション終了色"), Category("表示")]
        public Color GradEndColor
        {
            get { return _GradEndColor; }
            set { _GradEndColor = value; Refresh(); }
        }

        /// <summary>
        /// OFF時の塗りつぶし色
        /// </summary>
        [Browsable(true), Description("OFF時の塗りつぶし色"), Category("表示")]
        public Color OffBgColor
        {
            get { return _OffBgColor; }
            set { _OffBgColor = value; Refresh(); }
        }

        /// <summary>
        /// 角丸
        /// </summary>
        [Browsable(true), Description("角丸の半径"), Category("表示")]
        public int Radius
        {
            get
            {
                if (this._Radius < 0)
                    return 0;

                // uint doubling lets the int.MaxValue default reach the fallback without overflow.
                uint diameter = (uint)this._Radius * 2;
                if ((uint)this.Width < diameter ||
                (uint)this.Height < diameter)
                    return (Width < Height ? Width : Height) / 4;

                return this._Radius;
            }
            set
            {
                this._Radius = value;
                Refresh();
            }
        }

        private bool _OnfStatus = false;

        /// <summary>
        /// ボタンがONかOFFか
        /// </summary>
        [Browsable(true), Description("ボタンのONOFF状態"), Category("表示")]
        public bool OnfStatus
        {
            get { return _OnfStatus; }
            // Switching state repaints through Refresh, which chooses between the gradient and the
            // off color.
            set { this._OnfStatus = value; Refresh(); }
        }

        /// <summary>
        /// とりあえずちらつきとかはなくなった
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                const int WS_EX_TRANSPARENT = 0x00000020;
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TRANSPARENT;

                return cp;
            }
        }

        //コンストラクタ
        public Custombutton3()
        {
            // Background painting is left to OnPaint.
            SetStyle(ControlStyles.Opaque, true);

        }

        /// <summary>
        /// LayoutをGetRegion
        /// </summary>
        protected override void InitLayout()
        {
            // The initial clip shape comes from the uninset four-corner outline.
            Region = GetRegion();
        }

        /// <summary>
        /// そのままGetRegion
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // The Region is regenerated on each resize so that the corner arcs track the new
            // dimensions.
            Region = GetRegion();
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var gpx = e.Graphics;

            using var bmp1 = new Bitmap(Width, Height);
            using var gpx1 = Graphics.FromImage(bmp1);

            // BMF対策用
            gpx.SmoothingMode = SmoothingMode.AntiAlias;

            // Uses the configurable gradient fields, so GradStartColor and GradEndColor take
            // effect on the next paint.
            using var br1 = new LinearGradientBrush(gpx1.VisibleClipBounds, this._GradStartColor, this._GradEndColor, LinearGradientMode.Vertical);
            using var path = GetGraphicsPath(true);
            if (this._OnfStatus)
            {
                gpx.FillPath(br1, path);
            }

            if (!this._OnfStatus)
            {
                // A solid fill with OffBgColor whenever OnfStatus is false.
                using var offBrush = new SolidBrush(this._OffBgColor);
                gpx.FillPath(offBrush, path);
            }
            if (this.DisplayBorder)
            {
                using var borderPen = new Pen(this.BorderColor);
                gpx.DrawPath(borderPen, path);
            }

            //ボタンの文字ていうか
            if (this.Text != "")
            {
                using var bmp2 = new Bitmap(Width, Height);
                using var drawing = Graphics.FromImage(bmp2);
                // Untypographic width, used only to bound the next measurement.
                SizeF sizeXY = drawing.MeasureString(this.Text, this.Font);
                SizeF sizeXY_T =
                    drawing.MeasureString(this.Text, this.Font, (int)sizeXY.Width, StringFormat.GenericTypographic);

                using var textBrush = new SolidBrush(ForeColor);
                // Draws at the center computed from the typographic size, with integer halves of
                // Width and Height.
                gpx.DrawString(this.Text, this.Font, textBrush,
                        Width / 2 - sizeXY_T.Width / 2,
                        Height / 2 - sizeXY_T.Height / 2);

            }


        }

        /// <summary>
        /// 角丸になるように
        /// </summary>
        /// <param name="forPaint"></param>
        /// <returns></returns>
        protected GraphicsPath GetGraphicsPath(bool forPaint = false)
        {
            int diameter = this.Radius * 2;
            var gp = new GraphicsPath();

            // Radius 0 or 1 gives a plain rectangle, and 2 or more gives four arcs.
            if (2 < diameter)
            {
                // For painting, the arcs move in by one pixel and shrink by two, so the stroke
                // fits within the Region.
                int d1 = forPaint ? 1 : 0;
                diameter -= forPaint ? 2 : 0;

                gp.StartFigure();

                // The four arcs are added clockwise (top-left, top-right, bottom-right,
                // bottom-left), and GraphicsPath draws the straight edges as connectors between
                // consecutive arcs.
                gp.AddArc(d1, d1, diameter, diameter, 180, 90);
                gp.AddArc(Width - diameter - d1, d1, diameter, diameter, 270, 90);
                // At Width 100, Height 40 and the default radius 10 for painting, the boxes sit at
                // (1,1), (81,1), (81,21) and (1,21), each 18 wide.
                gp.AddArc(Width - diameter - d1, Height - diameter - d1, diameter, diameter, 0, 90);
                gp.AddArc(d1, Height - diameter - d1, diameter, diameter, 90, 90);

                // CloseFigure supplies the left edge from the last arc's end back to the first
                // arc's start.
                gp.CloseFigure();
            }
            else
            {
                int d2 = forPaint ? 1 : 0;
                // Square fallback, one pixel smaller on the right and bottom when painting.
                gp.AddRectangle(new Rectangle(0, 0, Width - d2, Height - d2));
            }

            return gp;

        }

        /// <summary>
        /// 向こう側もだませるやーつ
        /// </summary>
        /// <returns></returns>
        protected Region GetRegion()
        {
            // Clip shape from the uninset path.
            return new Region(GetGraphicsPath(false));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Custombutton3
            // 
            this.Name = "Custombutton3";
            this.ResumeLayout(false);

        }

        #endregion
    }



    /// <summary>
    /// Square variant: both branches of GetGraphicsPath produce a rectangle, so Radius only decides
    /// which rectangle form and inset are used.
    /// </summary>
    public class Custombutton4 : Control
    {
        //フィールド
        private bool _DisplayBorder = true;
        private Color _BorderColor = Color.Transparent;
        /// <summary>
        /// Because the outline has no arcs, the clamped radius matters here only through the branch
        /// test in GetGraphicsPath.
        /// </summary>
        private int _Radius = int.MaxValue;
        private IContainer components;

        //プロパティ
        //------------------------------------------------
        // Buttonというかボタンのようなもの
        //------------------------------------------------

        [Browsable(true), Description("ボタンの縁の表示"), Category("表示")]
        public bool DisplayBorder
        {
            get { return _DisplayBorder; }
            set { _DisplayBorder = value; Refresh(); }
        }

        [Browsable(true), Description("ボタンの縁の色"), Category("表示")]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; Refresh(); }
        }

        [Browsable(true), Description("角丸の半径"), Category("表示")]
        public int Radius
        {
            get
            {
                if (this._Radius < 0)
                    return 0;

                // Same uint doubling as the other classes, so the getter still returns a quarter
                // of the shorter side for the default.
                uint diameter = (uint)this._Radius * 2;
                if ((uint)this.Width < diameter ||
                (uint)this.Height < diameter)
                    return (Width < Height ? Width : Height) / 4;

                return this._Radius;
            }
            set
            {
                this._Radius = value;
                Refresh();
            }
        }

        private bool _OnfStatus = false;
        private Color btnon_startcolor = Color.FromArgb(76, 110, 181);
        private Color btnon_endcolor = Color.FromArgb(43, 83, 167);
        /// <summary>
        /// Fixed off color; no property exposes it.
        /// </summary>
        private Color btnoff_bgcolor = Color.FromArgb(106, 106, 106);

        /// <summary>
        /// ボタンがONかOFFか
        /// </summary>
        [Browsable(true), Description("ボタンのONOFF状態"), Category("表示")]
        public bool OnfStatus
        {
            get { return _OnfStatus; }
            // Toggling OnfStatus repaints at once.
            set { this._OnfStatus = value; Refresh(); }
        }

        /// <summary>
        /// とりあえずちらつきとかはなくなった
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                const int WS_EX_TRANSPARENT = 0x00000020;
                CreateParams cp = base.CreateParams;
                // Same transparent extended style, paired with the Opaque style set in the
                // constructor.
                cp.ExStyle |= WS_EX_TRANSPARENT;

                return cp;
            }
        }

        //コンストラクタ
        public Custombutton4()
        {
            // OnPaint covers only the path area.
            SetStyle(ControlStyles.Opaque, true);

        }

        /// <summary>
        /// LayoutをGetRegion
        /// </summary>
        protected override void InitLayout()
        {
            // Initial clip from the uninset rectangle outline.
            Region = GetRegion();
        }

        /// <summary>
        /// そのままGetRegion
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // Rebuilds the clip for the new size before Resize is raised.
            Region = GetRegion();
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var gpx = e.Graphics;

            using var bmp1 = new Bitmap(Width, Height);
            using var gpx1 = Graphics.FromImage(bmp1);

            // BMF対策用
            gpx.SmoothingMode = SmoothingMode.AntiAlias;

            // Vertical gradient over the full control bounds.
            using var br1 = new LinearGradientBrush(gpx1.VisibleClipBounds, btnon_startcolor, btnon_endcolor, LinearGradientMode.Vertical);
            using var path = GetGraphicsPath(true);
            if (this._OnfStatus)
            {
                gpx.FillPath(br1, path);
            }

            if (!this._OnfStatus)
            {
                using var offBrush = new SolidBrush(btnoff_bgcolor);
                // Flat fill for the off state.
                gpx.FillPath(offBrush, path);
            }
            if (this.DisplayBorder)
            {
                using var borderPen = new Pen(this.BorderColor);
                // The border traces the inset rectangle, so the whole stroke falls inside the
                // Region.
                gpx.DrawPath(borderPen, path);
            }


            //ボタンの文字ていうか
            if (this.Text != "")
            {
                using var bmp2 = new Bitmap(Width, Height);
                using var drawing = Graphics.FromImage(bmp2);
                // Default-format width that limits the typographic measurement.
                SizeF sizeXY = drawing.MeasureString(this.Text, this.Font);
                SizeF sizeXY_T =
                    drawing.MeasureString(this.Text, this.Font, (int)sizeXY.Width, StringFormat.GenericTypographic);

                using var textBrush = new SolidBrush(ForeColor);
                // Centered with integer halves of Width and Height, so odd sizes round down.
                gpx.DrawString(this.Text, this.Font, textBrush,
                        Width / 2 - sizeXY_T.Width / 2,
                        Height / 2 - sizeXY_T.Height / 2);

            }

        }

        /// <summary>
        /// 角丸になるように
        /// </summary>
        /// <param name="forPaint"></param>
        /// <returns></returns>
        protected GraphicsPath GetGraphicsPath(bool forPaint = false)
        {
            // The radius still picks the branch: 2 or more takes the four-line form, and 0 or 1
            // takes the AddRectangle form.
            int diameter = this.Radius * 2;
            var gp = new GraphicsPath();

            if (2 < diameter)
            {
                // For painting, all four sides move in by one pixel, so a 100×40 control gets
                // corners (1,1), (99,1), (99,39) and (1,39).
                int d1 = forPaint ? 1 : 0;
                diameter -= forPaint ? 2 : 0;

                gp.StartFigure();

                // The four edges are added clockwise, starting at the top-left corner.
                gp.AddLine(d1, d1, Width - d1, d1);
                gp.AddLine(Width - d1, d1, Width - d1, Height - d1);
                gp.AddLine(Width - d1, Height - d1, d1, Height - d1);
                gp.AddLine(d1, Height - d1, d1, d1);

                // The last line already ends at the start point, so closing the figure adds no
                // visible edge.
                gp.CloseFigure();
            }
            else
            {
                // Here only the right and bottom sides move in, giving 0, 0, Width - 1, Height - 1
                // for painting instead of the four-sided inset above.
                int d2 = forPaint ? 1 : 0;
                gp.AddRectangle(new Rectangle(0, 0, Width - d2, Height - d2));
            }

            return gp;

        }

        /// <summary>
        /// 向こう側もだませるやーつ
        /// </summary>
        /// <returns></returns>
        protected Region GetRegion()
        {
            // With forPaint false the rectangle spans 0 to Width and 0 to Height.
            return new Region(GetGraphicsPath(false));
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when it has been created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
