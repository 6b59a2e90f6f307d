// Stand-in for the third-party KIS.Controls library (HeaderPanel, BorderStyles, CaptionPositions),
// which no registry serves. A Panel with a caption bar: the caption text, optional icon, its
// gradient and height, a gradient body and a single border; the children sit below the caption.
// Only the members the program uses.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace KIS.Controls
{
    public enum BorderStyles
    {
        Single
    }

    public enum CaptionPositions
    {
        Top
    }
}

namespace KIS.Controls.Windows
{
    public class HeaderPanel : Panel
    {
        public Color BorderColor { get; set; } = SystemColors.ControlDark;
        public new KIS.Controls.BorderStyles BorderStyle { get; set; }
        public Color CaptionBeginColor { get; set; } = SystemColors.Control;
        public Color CaptionEndColor { get; set; } = SystemColors.ButtonFace;
        public LinearGradientMode CaptionGradientDirection { get; set; } = LinearGradientMode.Vertical;
        public int CaptionHeight { get; set; } = 22;
        public KIS.Controls.CaptionPositions CaptionPosition { get; set; }
        public string CaptionText { get; set; } = "";
        public bool CaptionVisible { get; set; } = true;
        public LinearGradientMode GradientDirection { get; set; } = LinearGradientMode.Vertical;
        public Color GradientEnd { get; set; } = SystemColors.ControlLight;
        public Color GradientStart { get; set; } = SystemColors.ControlLightLight;
        public Image PanelIcon { get; set; }
        public bool PanelIconVisible { get; set; }
        public bool TextAntialias { get; set; } = true;

        public HeaderPanel()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        private int CaptionBar
        {
            get { return CaptionVisible ? CaptionHeight : 0; }
        }

        /// <summary>Docked and placed children fill the area inside the border and below the caption.</summary>
        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(1, CaptionBar + 1, System.Math.Max(0, Width - 2), System.Math.Max(0, Height - CaptionBar - 2)); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Brush body = new LinearGradientBrush(ClientRectangle, GradientStart, GradientEnd, GradientDirection))
                g.FillRectangle(body, ClientRectangle);
            if (CaptionBar > 0)
            {
                Rectangle caption = new Rectangle(0, 0, Width, CaptionBar);
                using (Brush bar = new LinearGradientBrush(caption, CaptionBeginColor, CaptionEndColor, CaptionGradientDirection))
                    g.FillRectangle(bar, caption);
                int textLeft = 4;
                if (PanelIconVisible && PanelIcon != null)
                {
                    int side = System.Math.Min(16, CaptionBar);
                    g.DrawImage(PanelIcon, 4, (CaptionBar - side) / 2, side, side);
                    textLeft += side + 4;
                }
                g.TextRenderingHint = TextAntialias ? TextRenderingHint.AntiAlias : TextRenderingHint.SystemDefault;
                using (Brush text = new SolidBrush(ForeColor))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
                    g.DrawString(CaptionText, Font, text, new RectangleF(textLeft, 0, Width - textLeft, CaptionBar), format);
                using (Pen line = new Pen(BorderColor)) g.DrawLine(line, 0, CaptionBar, Width, CaptionBar);
            }
            using (Pen border = new Pen(BorderColor)) g.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
        }
    }
}
