/*
 * Draws a TabControl with a nine-slice bitmap skin taken from a skinData object. The background
 * goes into an off-screen bitmap sized to the control, and that bitmap is then copied onto the
 * screen. Because tabs are owner-drawn, OnDrawItem paints the skin and all tab captions. Until the
 * first OnDrawItem runs, WndProc also draws the skin after each WM_PAINT; after that, only
 * OnDrawItem does. Resizing rebuilds the off-screen bitmap and its Graphics so they always match
 * the control's size.
 */
using System.Windows.Forms;
using System.Drawing;

namespace skinLibrary
{
    public class skinTabControl : System.Windows.Forms.TabControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The Graphics is disposed before the bitmap it draws into.
            if (disposing)
            {
                m_g.Dispose();
                m_newMap.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #region skin
        //九宫格矩形
        private Rectangle m_scale9Grid = new Rectangle(5, 25, 90, 70);
        /// <summary>
        /// Drawing is skipped entirely while this is null. The nine-slice rectangle is read from
        /// the skin at each draw.
        /// </summary>
        public skinData Skin
        {
            get
            {
                return m_skin;
            }
            set
            {
                m_skin = value;
            }
        }
        #endregion

        #region 构造函数
        public skinTabControl()
        {
            // Owner drawing makes the control raise OnDrawItem for its tabs.
            this.DrawMode = TabDrawMode.OwnerDrawFixed;
            // This hooks the private OnResize(object, EventArgs) below, not the protected
            // Control.OnResize override.
            this.Resize += new System.EventHandler(OnResize);
            // The off-screen buffer that both draw paths fill and then copy to the screen.
            m_newMap = new Bitmap(this.Width, this.Height);
            m_g = Graphics.FromImage(m_newMap);
            this.SuspendLayout();
            this.InitializeComponent();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Replaces the buffer and its Graphics with ones sized to the control, then invalidates
        /// the control so it repaints at the new size.
        /// </summary>
        private void OnResize(object sender, System.EventArgs e)
        {
            m_g.Dispose();
            m_newMap.Dispose();
            // A Bitmap needs positive dimensions, so no new buffer is made while either side is
            // zero.
            if (this.Width > 0 && this.Height > 0)
            {
                m_newMap = new Bitmap(this.Width, this.Height);
                m_g = Graphics.FromImage(m_newMap);
            }
            this.Invalidate();
        }

        #region 事件响应

        /// <summary>
        /// The base control paints first, so the skin drawn here covers the native painting.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m_skin == null) return;
            // WM_PAINT is the Win32 paint message, 0x000F.
            if (m.Msg == WM_PAINT)
            {
                // Runs only until the first OnDrawItem sets m_bDrawState; nothing in this class
                // clears it again.
                if (m_bDrawState == false)
                {
                    using (Graphics g = Graphics.FromHwnd(this.Handle))
                    {
                        if (m_skin != null)
                        {
                            int h = this.Height;
                            int w = this.Width;
                            Bitmap skin = m_skin.TabControlSkin;
                            // Nine-slice drawing: corners are copied at their source size, edges
                            // are stretched along one axis and the centre along both. Example:
                            // with a 100x100 skin and the grid (5,25,90,70), the right and bottom
                            // borders are 100-5-90 = 5 and 100-25-70 = 5 px. On a 300x200 control,
                            // the top-middle slice is then drawn at x=5 with width 300-5-5 = 290
                            // and height 25.
                            m_scale9Grid = m_skin.TabControlScale9Grid;
                            // 左上角
                            m_g.DrawImage(skin, new Rectangle(0, 0, m_scale9Grid.X, m_scale9Grid.Y), new Rectangle(0, 0, m_scale9Grid.X, m_scale9Grid.Y), GraphicsUnit.Pixel);
                            // 中上
                            m_g.DrawImage(skin, new Rectangle(m_scale9Grid.X, 0, w - m_scale9Grid.X - (skin.Width - m_scale9Grid.X - m_scale9Grid.Width), m_scale9Grid.Y), new Rectangle(m_scale9Grid.X, 0, m_scale9Grid.Width, m_scale9Grid.Y), GraphicsUnit.Pixel);
                            // 右上
                            m_g.DrawImage(skin, new Rectangle(w - (skin.Width - m_scale9Grid.X - m_scale9Grid.Width), 0, skin.Width - m_scale9Grid.X - m_scale9Grid.Width, m_scale9Grid.Y), new Rectangle(m_scale9Grid.X + m_scale9Grid.Width, 0, skin.Width - m_scale9Grid.X - m_scale9Grid.Width, m_scale9Grid.Y), GraphicsUnit.Pixel);
                            // 左中
                            m_g.DrawImage(skin, new Rectangle(0, m_scale9Grid.Y, m_scale9Grid.X, this.Height - m_scale9Grid.Y - (skin.Height - m_scale9Grid.Y - m_scale9Grid.Height)), new Rectangle(0, m_scale9Grid.Y, m_scale9Grid.X, m_scale9Grid.Height), GraphicsUnit.Pixel);
                            // 中间
                            m_g.DrawImage(skin, new Rectangle(m_scale9Grid.X, m_scale9Grid.Y, w - m_scale9Grid.X - (skin.Width - m_scale9Grid.X - m_scale9Grid.Width), h - m_scale9Grid.Y - (skin.Height - m_scale9Grid.Y - m_scale9Grid.Height)), new Rectangle(m_scale9Grid.X, m_scale9Grid.Y, m_scale9Grid.Width, m_scale9Grid.Height), GraphicsUnit.Pixel);
                            // 右中
                            m_g.DrawImage(skin, new Rectangle(w - (skin.Width - m_scale9Grid.X - m_scale9Grid.Width), m_scale9Grid.Y, skin.Width - m_scale9Grid.X - m_scale9Grid.Width, h - m_scale9Grid.Y - (skin.Height - m_scale9Grid.Y - m_scale9Grid.Height)), new Rectangle(m_scale9Grid.X + m_scale9Grid.Width, m_scale9Grid.Y, skin.Width - m_scale9Grid.X - m_scale9Grid.Width, m_scale9Grid.Height), GraphicsUnit.Pixel);
                            // 左下
                            m_g.DrawImage(skin, new Rectangle(0, h - (skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), m_scale9Grid.X, skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), new Rectangle(0, m_scale9Grid.Y + m_scale9Grid.Height, m_scale9Grid.X, skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), GraphicsUnit.Pixel);
                            // 中下
                            m_g.DrawImage(skin, new Rectangle(m_scale9Grid.X, h - (skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), w - m_scale9Grid.X - (skin.Width - m_scale9Grid.X - m_scale9Grid.Width), skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), new Rectangle(m_scale9Grid.X, m_scale9Grid.Y + m_scale9Grid.Height, m_scale9Grid.Width, skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), GraphicsUnit.Pixel);
                            // 右下
                            m_g.DrawImage(skin, new Rectangle(w - (skin.Width - m_scale9Grid.X - m_scale9Grid.Width), h - (skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), skin.Width - m_scale9Grid.X - m_scale9Grid.Width, skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), new Rectangle(m_scale9Grid.X + m_scale9Grid.Width, m_scale9Grid.Y + m_scale9Grid.Height, skin.Width - m_scale9Grid.X - m_scale9Grid.Width, skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), GraphicsUnit.Pixel);

                            // The finished buffer is copied to the window in one call.
                            g.DrawImage(m_newMap, 0, 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs for each tab. Every call repaints the whole skinned background into the buffer,
        /// copies it to e.Graphics and redraws every caption.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            // Without a skin, only the base drawing happens and m_bDrawState stays false.
            if (m_skin == null) return;
            int h = this.Height;
            int w = this.Width;
            Bitmap skin = m_skin.TabControlSkin;
            // Same nine-slice layout as in WndProc.
            m_scale9Grid = m_skin.TabControlScale9Grid;
            // 左上角
            m_g.DrawImage(skin, new Rectangle(0, 0, m_scale9Grid.X, m_scale9Grid.Y), new Rectangle(0, 0, m_scale9Grid.X, m_scale9Grid.Y), GraphicsUnit.Pixel);
            // 中上
            m_g.DrawImage(skin, new Rectangle(m_scale9Grid.X, 0, w - m_scale9Grid.X - (skin.Width - m_scale9Grid.X - m_scale9Grid.Width), m_scale9Grid.Y), new Rectangle(m_scale9Grid.X, 0, m_scale9Grid.Width, m_scale9Grid.Y), GraphicsUnit.Pixel);
            // 右上
            m_g.DrawImage(skin, new Rectangle(w - (skin.Width - m_scale9Grid.X - m_scale9Grid.Width), 0, skin.Width - m_scale9Grid.X - m_scale9Grid.Width, m_scale9Grid.Y), new Rectangle(m_scale9Grid.X + m_scale9Grid.Width, 0, skin.Width - m_scale9Grid.X - m_scale9Grid.Width, m_scale9Grid.Y), GraphicsUnit.Pixel);
            // 左中
            m_g.DrawImage(skin, new Rectangle(0, m_scale9Grid.Y, m_scale9Grid.X, this.Height - m_scale9Grid.Y - (skin.Height - m_scale9Grid.Y - m_scale9Grid.Height)), new Rectangle(0, m_scale9Grid.Y, m_scale9Grid.X, m_scale9Grid.Height), GraphicsUnit.Pixel);
            // 中间
            m_g.DrawImage(skin, new Rectangle(m_scale9Grid.X, m_scale9Grid.Y, w - m_scale9Grid.X - (skin.Width - m_scale9Grid.X - m_scale9Grid.Width), h - m_scale9Grid.Y - (skin.Height - m_scale9Grid.Y - m_scale9Grid.Height)), new Rectangle(m_scale9Grid.X, m_scale9Grid.Y, m_scale9Grid.Width, m_scale9Grid.Height), GraphicsUnit.Pixel);
            // 右中
            m_g.DrawImage(skin, new Rectangle(w - (skin.Width - m_scale9Grid.X - m_scale9Grid.Width), m_scale9Grid.Y, skin.Width - m_scale9Grid.X - m_scale9Grid.Width, h - m_scale9Grid.Y - (skin.Height - m_scale9Grid.Y - m_scale9Grid.Height)), new Rectangle(m_scale9Grid.X + m_scale9Grid.Width, m_scale9Grid.Y, skin.Width - m_scale9Grid.X - m_scale9Grid.Width, m_scale9Grid.Height), GraphicsUnit.Pixel);
            // 左下
            m_g.DrawImage(skin, new Rectangle(0, h - (skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), m_scale9Grid.X, skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), new Rectangle(0, m_scale9Grid.Y + m_scale9Grid.Height, m_scale9Grid.X, skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), GraphicsUnit.Pixel);
            // 中下
            m_g.DrawImage(skin, new Rectangle(m_scale9Grid.X, h - (skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), w - m_scale9Grid.X - (skin.Width - m_scale9Grid.X - m_scale9Grid.Width), skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), new Rectangle(m_scale9Grid.X, m_scale9Grid.Y + m_scale9Grid.Height, m_scale9Grid.Width, skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), GraphicsUnit.Pixel);
            // 右下
            m_g.DrawImage(skin, new Rectangle(w - (skin.Width - m_scale9Grid.X - m_scale9Grid.Width), h - (skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), skin.Width - m_scale9Grid.X - m_scale9Grid.Width, skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), new Rectangle(m_scale9Grid.X + m_scale9Grid.Width, m_scale9Grid.Y + m_scale9Grid.Height, skin.Width - m_scale9Grid.X - m_scale9Grid.Width, skin.Height - m_scale9Grid.Y - m_scale9Grid.Height), GraphicsUnit.Pixel);

            e.Graphics.DrawImage(m_newMap, 0, 0);
            // Captions go after the background so they are not covered.
            SetPageText(e.Graphics);
            //绘制状态开始
            m_bDrawState = true;
        }

        #endregion

        /// <summary>
        /// Draws each tab's Text in black with the control's font, centred in the rectangle
        /// GetTabRect gives for that tab.
        /// </summary>
        private void SetPageText(Graphics g)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            SolidBrush bru = new SolidBrush(Color.Black);
            for (int i = 0; i < this.TabPages.Count; i++)
            {
                g.DrawString(this.TabPages[i].Text, this.Font, bru, this.GetTabRect(i), sf);
            }
            sf.Dispose();
            bru.Dispose();
        }

        #region 字段
        private const int CLOSE_SIZE = 15;
        /// <summary>
        /// The message number WndProc checks for before drawing the skin.
        /// </summary>
        private const int WM_PAINT = 0x000F;
        private const int WM_ERASEBKGND = 0x0014;
        private const int WM_NCPAINT = 0x0085;
        private skinData m_skin = null;
        //绘制状态
        private bool m_bDrawState = false;

        /// <summary>
        /// Kept at the control's size by OnResize; m_g always draws into this bitmap.
        /// </summary>
        private Bitmap m_newMap;
        private Graphics m_g;
        #endregion
    }
}
