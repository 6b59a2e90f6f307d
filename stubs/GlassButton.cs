// Stand-in for the third-party Glass button control (Glass.GlassButton), which no registry serves.
// A Button that paints itself with the glow, shine and border colours it is given, and whose text
// colour follows the focus (ForeColorOnFocus, ForeColorOnLeave). Only the members the program uses.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Glass
{
    public class GlassButton : Button
    {
        private bool mouseOver;

        public Color GlowColor { get; set; }
        public Color ShineColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public Color OuterBorderColor { get; set; }
        /// <summary>The glow also shows while the button has the focus, not only under the mouse.</summary>
        public bool FadeOnFocus { get; set; }
        public Color ForeColorOnFocus { get; set; }
        public Color ForeColorOnLeave { get; set; }

        protected override void OnEnter(System.EventArgs e)
        {
            ForeColor = ForeColorOnFocus;
            base.OnEnter(e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            ForeColor = ForeColorOnLeave;
            base.OnLeave(e);
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            mouseOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            mouseOver = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle all = ClientRectangle;
            if (all.Width < 3 || all.Height < 3) return;
            Rectangle upper = new Rectangle(0, 0, all.Width, all.Height / 2);
            Rectangle lower = new Rectangle(0, upper.Height, all.Width, all.Height - upper.Height);

            using (Brush back = new SolidBrush(BackColor)) g.FillRectangle(back, all);
            // The shine lies on the upper half and fades out downwards.
            using (Brush shine = new LinearGradientBrush(upper, Color.FromArgb(160, ShineColor), Color.FromArgb(40, ShineColor), LinearGradientMode.Vertical))
                g.FillRectangle(shine, upper);
            // The glow rises from the bottom edge while the mouse is over the button (or it has the focus).
            if (mouseOver || (FadeOnFocus && Focused))
                using (Brush glow = new LinearGradientBrush(lower, Color.FromArgb(0, GlowColor), Color.FromArgb(200, GlowColor), LinearGradientMode.Vertical))
                    g.FillRectangle(glow, lower);
            using (Pen outer = new Pen(OuterBorderColor)) g.DrawRectangle(outer, 0, 0, all.Width - 1, all.Height - 1);
            using (Pen inner = new Pen(InnerBorderColor)) g.DrawRectangle(inner, 1, 1, all.Width - 3, all.Height - 3);

            Rectangle content = Rectangle.Inflate(all, -4, -4);
            if (Image != null)
            {
                int top = content.Top + (content.Height - Image.Height) / 2;
                if (TextImageRelation == TextImageRelation.ImageBeforeText)
                {
                    g.DrawImage(Image, content.Left, top, Image.Width, Image.Height);
                    content.X += Image.Width + 4;
                    content.Width -= Image.Width + 4;
                }
                else
                {
                    g.DrawImage(Image, content.Left + (content.Width - Image.Width) / 2, top, Image.Width, Image.Height);
                }
            }
            TextRenderer.DrawText(g, Text, Font, content, Enabled ? ForeColor : SystemColors.GrayText, TextFlags(TextAlign));
        }

        private static TextFormatFlags TextFlags(ContentAlignment align)
        {
            int a = (int)align;
            TextFormatFlags flags = TextFormatFlags.SingleLine;
            if ((a & 0x222) != 0) flags |= TextFormatFlags.HorizontalCenter;
            else if ((a & 0x444) != 0) flags |= TextFormatFlags.Right;
            if ((a & 0x070) != 0) flags |= TextFormatFlags.VerticalCenter;
            else if ((a & 0x700) != 0) flags |= TextFormatFlags.Bottom;
            return flags;
        }
    }
}
