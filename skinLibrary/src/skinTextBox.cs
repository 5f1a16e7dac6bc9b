/*
 * A TextBox that hosts an inner borderless TextBox for the actual editing, and a PictureBox that
 * shows a skin background rendered by DrawBG. Text reads and writes the inner box once it exists.
 * DrawBG slices the skin bitmap into a left edge, a stretched middle and a right edge at the
 * control width. It runs when Skin is set, on resize, and on focus enter and leave, using the
 * focused bitmap where one exists. Once a skin is set, each paint, erase and non-client paint
 * message also replaces the window region with a polygon that trims the corners.
 */
namespace skinLibrary
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// 自绘文本框
    /// </summary>
    public class skinTextbox : TextBox
    {
        private const int WM_PAINT = 0xF;
        private const int WM_ERASEBKGND = 0x14;
        private const int WM_NCPAINT = 0x85;

        private skinData m_skin;
        

        private Color borderColor = Color.FromArgb(136, 136, 136);

        private Bitmap bgImg = null;
        private Bitmap bgImgEnter = null;

        private PictureBox m_bgBox;
        private TextBox m_textBox;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化
        /// </summary>
        public skinTextbox()
        {
            #region 设置边框样式
            // A single-line border with a fixed 21 px height gives the outer box its shape before
            // any skin is applied.
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Height = 21;
            #endregion

            //添加文本框控件
            m_textBox = new TextBox();
            // With no border of its own, only the outer border and the skin show around the inner
            // box.
            m_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The width follows the outer width with 3 px margins; OnResize keeps it in step.
            m_textBox.Width = Width - 6;
            m_textBox.Left = 3;
            m_textBox.Top = 3;
            this.Controls.Add(m_textBox);

            //添加图片
            m_bgBox = new PictureBox();
            // The inner text box, added to Controls first, sits in front of the picture box added
            // after it, so the picture stays behind the text.
            m_bgBox.SendToBack();
            m_bgBox.Width = this.Width;
            // The height is fixed at 21 px here; OnResize later matches it to the control height.
            m_bgBox.Height = 21;
            m_bgBox.Left = 0;
            m_bgBox.Top = 0;
            this.Controls.Add(m_bgBox);

            this.Leave += new EventHandler(OnLeave);
            this.Enter += new EventHandler(OnEnter);
            InitializeComponent();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            m_bgBox.Width = this.Width;
            m_bgBox.Height = this.Height;
            m_textBox.Width = this.Width - 6;
            // The skin background is rendered for the new size; a Bitmap needs a positive width.
            if ( bgImg != null && this.Width > 0 )
            {
                // Focus decides which bitmap is drawn, falling back to the normal one when the
                // skin has no focused bitmap.
                this.DrawBG( this.ContainsFocus && bgImgEnter != null ? bgImgEnter : bgImg );
            }
        }

        /// <summary>
        /// Needs m_skin for the edge widths. Example of the same three-slice stretch as the combo
        /// box: a 60 px bitmap with 4 px edges on a 200 px box stretches the source middle 4..56
        /// (52 px) over 4..196 (192 px).
        /// </summary>
        private void DrawBG(Bitmap bMap )
        {
            int iLeft = m_skin.TextBoxLeftWidth;
            int iRight = m_skin.TextBoxRightWidth;
            // A new Bitmap starts fully transparent, so rows below the skin bitmap's own height
            // stay empty.
            Bitmap bitmap = new Bitmap(this.Width,this.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.DrawImage(bMap, new Rectangle(0, 0, iLeft, bMap.Height), new Rectangle(0, 0, iLeft, bMap.Height), GraphicsUnit.Pixel);
                graphics.DrawImage(bMap, new Rectangle(iLeft, 0, this.Width - iLeft - iRight, bMap.Height), new Rectangle(iLeft, 0, bMap.Width - iLeft - iRight, bMap.Height), GraphicsUnit.Pixel);
                graphics.DrawImage(bMap, new Rectangle(this.Width - iRight, 0, iRight, bMap.Height), new Rectangle(bMap.Width - iRight, 0, iRight, bMap.Height), GraphicsUnit.Pixel);
            }
            // The previous background is disposed before being replaced, so repeated redraws do
            // not keep old bitmaps alive.
            if ( m_bgBox.Image != null ) m_bgBox.Image.Dispose();
            m_bgBox.Image = bitmap;
        }

        public override string Text
        {
            get
            {
                // Before the inner box is created, the base text is used.
                if (m_textBox != null)
                    return m_textBox.Text;
                else
                    return base.Text;
            }
            set
            {
                // The picture box is created after the inner text box, so a non-null picture box
                // means the inner box exists too.
                if (m_bgBox != null)
                    m_textBox.Text = value;
                else
                    base.Text = value;
            }
        }

        /// <summary>
        /// 获取或设置边框颜色
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                borderColor = value;
                this.Invalidate();
            }
        }

        private void OnEnter( object sender, EventArgs e )
        {
            if ( bgImgEnter != null )
            {
                this.DrawBG( bgImgEnter );
            }
        }

        private void OnLeave( object sender, EventArgs e )
        {
            if ( bgImg != null )
            {
                this.DrawBG( bgImg );
            }
        }

        protected override void WndProc( ref Message m )
        {
            base.WndProc( ref m );
            if ( m_skin == null )
            {
                return;
            }

            // The region is rebuilt after each of these messages, so it follows the current size.
            if ( m.Msg == WM_PAINT || m.Msg == WM_ERASEBKGND || m.Msg == WM_NCPAINT )
            {
                GraphicsPath gp = new GraphicsPath();
                // For a 100x21 box the outline cuts 1 px off each top corner, (1,0)-(0,1) and
                // (99,0)-(100,1), and 2 px off each bottom corner, (100,19)-(98,21) and
                // (2,21)-(0,19).
                Point[] Points = 
                {
                    new Point(1,0),
                    new Point(this.Width-1 , 0),

                    new Point(this.Width,1),
                    new Point(this.Width ,this.Height-2),

                    new Point(this.Width-1 , this.Height-1),
                    new Point(this.Width-2 , this.Height),

                    new Point(2 , this.Height),
                    new Point(1 , this.Height-1),

                    new Point(0 , this.Height-2),
                    new Point(0 , 1),
                    new Point(1 , 0)
                };

                gp.AddPolygon( Points );
                // The old region is disposed only after the new one is assigned, since the control
                // still refers to it until then.
                Region oldRegion = this.Region;
                this.Region = new Region( gp );
                gp.Dispose();
                if ( oldRegion != null ) oldRegion.Dispose();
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
                m_skin = value;
                if ( m_skin == null )
                {
                    return;
                }
                // A skin without TextBoxSkin leaves the current background. Without
                // TextBoxSkinEnter, focus changes keep whatever background was last drawn.
                bgImg = m_skin.TextBoxSkin;
                bgImgEnter = m_skin.TextBoxSkinEnter;
                if ( bgImg != null )
                {
                    // The background is drawn at once for the current size. Later resizes and
                    // focus changes redraw it with the new size or bitmap.
                    this.DrawBG( bgImg );
                }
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
            this.SuspendLayout();
            // 
            // skinTextbox
            // 
            this.components = new System.ComponentModel.Container();
            this.ResumeLayout( false );

        }

        #endregion
    }
}
