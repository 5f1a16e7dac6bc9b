/*
 * A picture button that shows one of three images, for normal, hover and pressed, scaled to fill
 * the control. Mouse enter, leave, down and up move m_state between 0, 1 and 2, but only when the
 * image for the new state exists, so a missing image leaves the previous one on screen. Selected
 * overrides the state and shows the pressed image. Setting the normal image resizes the control to
 * that image.
 */
namespace skinLibrary
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Makes MouseClick the event a designer wires up by default for this control.
    /// </summary>
    [System.ComponentModel.DefaultEvent( "MouseClick" )]
    public class skinImageButton : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 0 normal, 1 hover, 2 pressed. OnPaint maps any other value to no image.
        /// </summary>
        private int m_state = 0;
        private int m_PaintFlag = 0;
        private bool m_bSelected = false;

        private Image m_bgimg;
        private Image m_bgimgover;
        private Image m_bgimgclick;

        public skinImageButton()
        {
            InitializeComponent();
            this.BackColor = Color.Transparent;
            this.Width = 64;
            this.Height = 64;
            this.MouseEnter += new EventHandler( OnMouseEnter );
            this.MouseLeave += new EventHandler( OnMouseLeave );
            this.MouseDown += new MouseEventHandler( OnMouseDown );
            this.MouseUp += new MouseEventHandler( OnMouseUp );
        }

        private void OnMouseEnter( object sender, EventArgs e )
        {
            if ( m_bgimgover != null )
            {
                m_state = 1;
                this.m_PaintFlag = 0;
                this.Invalidate();
            }
        }

        private void OnMouseLeave( object sender, EventArgs e )
        {
            if ( m_bgimg != null )
            {
                m_state = 0;
                this.m_PaintFlag = 0;
                this.Invalidate();
            }
        }

        private void OnMouseDown( object sender, MouseEventArgs e )
        {
            if ( m_bgimgclick != null )
            {
                m_state = 2;
                this.m_PaintFlag = 0;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Release returns to the hover image, not the normal one. With no hover image set, the
        /// state stays 2 and the pressed image stays shown.
        /// </summary>
        private void OnMouseUp( object sender, MouseEventArgs e )
        {
            if ( m_bgimgover != null )
            {
                m_state = 1;
                this.m_PaintFlag = 0;
                this.Invalidate();
            }
        }

        protected override void OnResize( EventArgs e )
        {
            base.OnResize(e);

            this.m_PaintFlag = 0;
        }

        protected override void OnPaint( PaintEventArgs e )
        {
            base.OnPaint( e );
            Image img = null;
            // Selected takes priority over m_state. With no pressed image set, a selected button
            // shows only its transparent background.
            if ( m_bSelected )
            {
                img = m_bgimgclick;
            }
            else
            {
                switch ( m_state )
                {
                    case 0:
                        img = m_bgimg;
                        break;
                    case 1:
                        img = m_bgimgover;
                        break;
                    case 2:
                        img = m_bgimgclick;
                        break;
                }
            }
            if ( img != null )
            {
                // The whole image is scaled to the client size, e.g. a 32x32 image in the default
                // 64x64 control is drawn at twice its size.
                e.Graphics.DrawImage( img , new Rectangle( 0, 0, this.Width, this.Height ), new Rectangle( 0, 0, img.Width, img.Height ), GraphicsUnit.Pixel );
            }
        }

        public Image BGImage
        {
            get
            {
                return m_bgimg;
            }
            set
            {
                m_bgimg = value;
                // The control takes the normal image's size and returns to the normal state. A
                // null image leaves the size and state as they were.
                if ( m_bgimg != null )
                {
                    this.Width = m_bgimg.Width;
                    this.Height = m_bgimg.Height;
                    this.m_state = 0;
                }
            }
        }


        public Image BGImageOver
        {
            get
            {
                return m_bgimgover;
            }
            set
            {
                // The hover and pressed images are stored without a repaint and do not affect the
                // size.
                m_bgimgover = value;
            }
        }

        public Image BGImageClick
        {
            get
            {
                return m_bgimgclick;
            }
            set
            {
                m_bgimgclick = value;
            }
        }

        public bool Selected
        {
            get
            {
                return m_bSelected;
            }
            set
            {
                this.m_bSelected = value;
                // Repainting here makes a change of selection show at once, without waiting for a
                // mouse event.
                this.Invalidate();
            }
        }


        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // skinImageButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "skinImageButton";
            this.ResumeLayout( false );

        }
    }
}
