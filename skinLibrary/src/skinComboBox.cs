/*
 * Paints a skin bitmap over a standard combo box, with one bitmap for normal and one for focused.
 * Enter and Leave set a state flag and force a repaint. WndProc lets the native control paint
 * first, then on WM_PAINT draws the chosen bitmap in three slices, so the left and right edges
 * keep their pixel widths while the middle stretches to the control width. Nothing is drawn until
 * Skin is set.
 */
namespace skinLibrary
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// 自绘组合框
    /// </summary>
    public class skinComboBox : System.Windows.Forms.ComboBox
    {
        private const int WM_PAINT = 0xF;
        private const int WM_ERASEBKGND = 0x14;
        private const int WM_NCPAINT = 0x85;

        /// <summary>
        /// 0 selects ComboBoxSkin and 1 selects ComboBoxSkinSelected; any other value selects no
        /// bitmap, so nothing is drawn.
        /// </summary>
        private int m_State = 0;
        private skinData m_skin;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化
        /// </summary>
        public skinComboBox()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            // Focus changes are the only events that switch the bitmap; mouse hover has no effect.
            this.Leave += new EventHandler( OnLeave );
            this.Enter += new EventHandler( OnEnter );
        }

        private void OnEnter( object sender, EventArgs e )
        {
            m_State = 1;
            this.Refresh();
        }

        private void OnLeave( object sender, EventArgs e )
        {
            m_State = 0;
            this.Refresh();
        }

        protected override void WndProc( ref Message m )
        {
            // The native paint runs first so the skin bitmap ends up on top of it.
            base.WndProc( ref m );
            if ( m_skin == null )
            {
                return;
            }

            if ( m.Msg == WM_PAINT )
            {
                // The graphics come from the window handle, not from a paint event, so drawing
                // happens outside any clipping the base paint used.
                using ( Graphics g = Graphics.FromHwnd( this.Handle ) )
                {
                    Bitmap image = null;

                    switch ( m_State )
                    {
                        case 0:
                            image = m_skin.ComboBoxSkin;
                            break;
                        case 1:
                            image = m_skin.ComboBoxSkinSelected;
                            break;
                    }
                    // A skin without the bitmap for this state leaves the native look.
                    if ( image == null ) return;
                    int iLeftWidth = m_skin.ComboxBoxLeftWidth;
                    int iRightWidth = m_skin.ComboxBoxRightWidth;

                    // Three-slice stretch, e.g. a 100 px bitmap with 5 px left and 20 px right
                    // edges on a 150 px control: the source middle 5..80 (75 px) is stretched over
                    // 5..130 (125 px), and the right 20 px land at 130..150. The height drawn is
                    // the bitmap's own, not the control's.
                    g.DrawImage( image , new Rectangle( 0, 0, iLeftWidth, image.Height ), new Rectangle( 0, 0, iLeftWidth, image.Height ), GraphicsUnit.Pixel );
                    g.DrawImage( image , new Rectangle( iLeftWidth, 0, this.Width - iLeftWidth - iRightWidth, image.Height ), new Rectangle( iLeftWidth, 0, image.Width - iLeftWidth - iRightWidth, image.Height ), GraphicsUnit.Pixel );
                    g.DrawImage( image , new Rectangle( this.Width - iRightWidth, 0, iRightWidth, image.Height ), new Rectangle( image.Width - iRightWidth, 0, iRightWidth, image.Height ), GraphicsUnit.Pixel );
                }
            }
        }

        /// <summary>
        /// 获取或设置皮肤
        /// </summary>
        public skinData Skin
        {
            get
            {
                return m_skin;
            }
            set
            {
                // Setting a skin does not repaint; the new bitmap first appears on the next
                // WM_PAINT.
                m_skin = value;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 初始化资源
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
