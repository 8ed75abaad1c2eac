// Stand-in for the outside Sayes.Controls library's Vista panel, written from OPT's calls alone:
// a panel with a coloured header strip (image and caption), a border and an optional expand button.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sayes.Controls.Vista
{
    /// <summary>
    /// The header and border colours of a Panel; a change repaints the panel.
    /// </summary>
    public class PanelColorSetting
    {
        private readonly Control owner;
        private Color headerColor = Color.LightSteelBlue;
        private Color borderColor = Color.SteelBlue;

        internal PanelColorSetting(Control owner)
        {
            this.owner = owner;
        }

        public Color HeaderColor
        {
            get { return headerColor; }
            set { headerColor = value; owner.Invalidate(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; owner.Invalidate(); }
        }
    }

    /// <summary>
    /// A panel whose header strip is as tall as Padding.Top.
    /// </summary>
    public class Panel : System.Windows.Forms.Panel
    {
        private string caption = "";
        private Image image;
        private bool hasExpandButton;
        private readonly PanelColorSetting colorSetting;

        public Panel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
            colorSetting = new PanelColorSetting(this);
        }

        public event EventHandler ClickExpand;

        public PanelColorSetting ColorSetting
        {
            get { return colorSetting; }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Invalidate(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        public bool HasExpandButton
        {
            get { return hasExpandButton; }
            set { hasExpandButton = value; Invalidate(); }
        }

        private Rectangle ExpandButtonBounds
        {
            get
            {
                int side = Math.Max(Padding.Top - 6, 4);
                return new Rectangle(Width - side - 4, (Padding.Top - side) / 2, side, side);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int header = Padding.Top;
            using (Brush brush = new SolidBrush(colorSetting.HeaderColor))
                g.FillRectangle(brush, 0, 0, Width, header);
            int x = 3;
            if (image != null && header > 4)
            {
                int side = header - 4;
                g.DrawImage(image, x, 2, side, side);
                x += side + 3;
            }
            TextRenderer.DrawText(g, caption, Font, new Rectangle(x, 0, Width - x, header), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            if (hasExpandButton)
            {
                Rectangle button = ExpandButtonBounds;
                g.FillRectangle(Brushes.White, button);
                g.DrawRectangle(Pens.DimGray, button);
                g.DrawLine(Pens.DimGray, button.Left + 3, button.Top + button.Height / 2,
                    button.Right - 3, button.Top + button.Height / 2);
            }
            using (Pen pen = new Pen(colorSetting.BorderColor))
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (hasExpandButton && ExpandButtonBounds.Contains(e.Location) && ClickExpand != null)
                ClickExpand(this, EventArgs.Empty);
        }
    }
}
