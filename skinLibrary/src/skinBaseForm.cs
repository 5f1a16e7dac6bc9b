using System;
using System.Drawing;
using System.Windows.Forms;

namespace skinLibrary
{
    /// <summary>
    /// A frameless form painted from skinData.FormSkin, sliced by FormScale9Grid: the corners are
    /// copied as they are, the edges and the middle are stretched. The band above the grid's top
    /// is the title bar: it shows the caption, carries the minimize, maximize/restore and close
    /// buttons, and dragging it moves the window.
    /// </summary>
    public class skinBaseForm : Form
    {
        private skinData m_skin;
        private skinButton m_btnMinimize;
        private skinButton m_btnMaximize;
        private skinButton m_btnClose;
        // Where the left button went down in the title band; Empty while not dragging.
        private Point m_dragStart = Point.Empty;
        // The bounds before maximizing; Empty while the window is not maximized.
        private Rectangle m_restoreBounds = Rectangle.Empty;

        public skinBaseForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            m_btnMinimize = CreateTitleButton(1, OnMinimizeClick);
            m_btnMaximize = CreateTitleButton(2, OnMaximizeClick);
            m_btnClose = CreateTitleButton(3, OnCloseClick);
        }

        public skinData Skin
        {
            get
            {
                return m_skin;
            }
            set
            {
                m_skin = value;
                m_btnMinimize.Skin = value;
                m_btnMaximize.Skin = value;
                m_btnClose.Skin = value;
                PerformLayout();
                Invalidate();
            }
        }

        /// <summary>
        /// Height of the title band: the top of the nine-slice grid, or 25 without a skin.
        /// </summary>
        protected int CaptionHeight
        {
            get { return (m_skin != null && m_skin.FormScale9Grid.Top > 0) ? m_skin.FormScale9Grid.Top : 25; }
        }

        private skinButton CreateTitleButton(byte buttonType, EventHandler click)
        {
            skinButton button = new skinButton();
            button.ButtonType = buttonType;
            button.Size = new Size(25, 20);
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.TabStop = false;
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Puts close, maximize and minimize right to left at the top right, each at its skin
        /// bitmap's size.
        /// </summary>
        private void LayoutTitleButtons()
        {
            int right = this.ClientSize.Width - 4;
            foreach (skinButton button in new skinButton[] { m_btnClose, m_btnMaximize, m_btnMinimize })
            {
                Bitmap image = TitleButtonImage(button.ButtonType);
                if (image != null) button.Size = image.Size;
                right -= button.Width;
                button.Location = new Point(right, Math.Max(0, (CaptionHeight - button.Height) / 2));
                button.BringToFront();
            }
        }

        private Bitmap TitleButtonImage(byte buttonType)
        {
            if (m_skin == null) return null;
            switch (buttonType)
            {
                case 1: return m_skin.MinimizeButtonSkin;
                case 2: return m_skin.MaximizeButtonSkin;
                case 3: return m_skin.CloseButtonSkin;
                case 4: return m_skin.MaxedButtonSkin;
            }
            return null;
        }

        private void OnMinimizeClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Maximizes to the screen's working area and restores the bounds from before, by
        /// setting the bounds: with a window manager, Mono's X11 driver does not restore a frameless
        /// window maximized through WindowState.
        /// </summary>
        private void OnMaximizeClick(object sender, EventArgs e)
        {
            Rectangle bounds = m_restoreBounds.IsEmpty ? Screen.GetWorkingArea(this) : m_restoreBounds;
            m_restoreBounds = m_restoreBounds.IsEmpty ? this.Bounds : Rectangle.Empty;
            this.Bounds = bounds;
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Type 2 shows maximize while the window is normal, type 4 shows restore while it is
        /// maximized.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (m_btnMaximize != null)
            {
                m_btnMaximize.ButtonType = (byte)(m_restoreBounds.IsEmpty ? 2 : 4);
                m_btnMaximize.Invalidate();
            }
            base.OnResize(e);
        }

        /// <summary>
        /// Layout runs after a resize and after auto-scaling has moved the child controls, so the
        /// title buttons are put back at the top right here.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (m_btnClose != null)
            {
                LayoutTitleButtons();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Y < CaptionHeight)
            {
                m_dragStart = e.Location;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && m_dragStart != Point.Empty && this.WindowState == FormWindowState.Normal && m_restoreBounds.IsEmpty)
            {
                this.Location = new Point(this.Location.X + e.X - m_dragStart.X, this.Location.Y + e.Y - m_dragStart.Y);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_dragStart = Point.Empty;
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_skin != null && m_skin.FormSkin != null)
            {
                DrawScale9(e.Graphics, m_skin.FormSkin, m_skin.FormScale9Grid, this.ClientRectangle);
            }
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Rectangle(8, 0, this.Width - 100, CaptionHeight), this.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// Draws image into dest in nine pieces cut by grid (the middle rectangle, in image
        /// pixels). An empty grid stretches the whole image.
        /// </summary>
        private static void DrawScale9(Graphics g, Bitmap image, Rectangle grid, Rectangle dest)
        {
            if (grid.Width <= 0 || grid.Height <= 0)
            {
                g.DrawImage(image, dest);
                return;
            }
            int[] srcX = { 0, grid.Left, grid.Right, image.Width };
            int[] srcY = { 0, grid.Top, grid.Bottom, image.Height };
            int[] dstX = { dest.Left, dest.Left + grid.Left, dest.Right - (image.Width - grid.Right), dest.Right };
            int[] dstY = { dest.Top, dest.Top + grid.Top, dest.Bottom - (image.Height - grid.Bottom), dest.Bottom };
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            for (int row = 0; row < 3; row++)
            {
                for (int col = 0; col < 3; col++)
                {
                    Rectangle src = Rectangle.FromLTRB(srcX[col], srcY[row], srcX[col + 1], srcY[row + 1]);
                    Rectangle dst = Rectangle.FromLTRB(dstX[col], dstY[row], dstX[col + 1], dstY[row + 1]);
                    if (src.Width > 0 && src.Height > 0 && dst.Width > 0 && dst.Height > 0)
                    {
                        // The parallelogram overload: libgdiplus leaves the rectangle overload
                        // unstretched when one axis keeps its scale.
                        g.DrawImage(image, new Point[] { dst.Location, new Point(dst.Right, dst.Top), new Point(dst.Left, dst.Bottom) }, src, GraphicsUnit.Pixel);
                    }
                }
            }
        }
    }
}
