/*
 * A horizontal scroll bar drawn entirely from images: a left and a right arrow at the ends, a
 * stretched track image, and a thumb image whose left offset is kept in moThumbLeft. Setting Skin
 * copies four images from the skin data and matches the height to the arrow image. Value maps
 * linearly onto the thumb offset, with LargeChange, not Maximum, as the top of the range. A press
 * on an arrow steps Value by a tenth of LargeChange, and dragging the thumb maps the pointer back
 * to a value. Each mouse-driven change raises ValueChanged; setting Value from code does not.
 */
namespace skinLibrary
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class skinHScrollBar : System.Windows.Forms.UserControl
    {
        //安装皮肤添加
        private skinData m_skin;
        /// <summary>
        /// Distance in pixels from the thumb's left edge to where it was grabbed. MoveThumb
        /// subtracts it, so the thumb does not jump to put its left edge under the pointer.
        /// </summary>
        private int nClickPoint;


        private System.ComponentModel.IContainer components = null;

        protected Color moChannelColor = System.Drawing.Color.Empty;

        protected Image moUpArrowImage = null;
        protected Image moDownArrowImage = null;
        protected Image moThumbArrowImage = null;
        protected Image moThumbTopImage = null;
        protected Image moThumbTopSpanImage = null;
        protected Image moThumbBottomImage = null;
        protected Image moThumbBottomSpanImage = null;
        protected Image moThumbMiddleImage = null;

        /// <summary>
        /// LargeChange acts as the value range: Value 0 puts the thumb at the start of the track
        /// and Value equal to LargeChange puts it at the end.
        /// </summary>
        protected int moLargeChange = 0;
        protected int moSmallChange = 0;
        protected int moMinimum = 0;
        protected int moMaximum = 0;
        protected int moValue = 0;
        /// <summary>
        /// Thumb offset in pixels from the right edge of the left arrow. Only the Value setter
        /// computes it; OnPaint and the hit test read it.
        /// </summary>
        protected int moThumbLeft = 0;

        protected bool moAutoSize = false;

        /// <summary>
        /// moThumbDown is set when a press lands on the thumb. The first mouse move after that
        /// turns on moThumbDragging, and mouse up clears both.
        /// </summary>
        private bool moThumbDown = false;
        private bool moThumbDragging = false;

        private EventHandler valueChanged = null;


        /// <summary>
        /// ResizeRedraw repaints on every resize, so the track and the right arrow follow the new
        /// width. Double buffering, with all painting done in WM_PAINT, draws each frame off screen
        /// before showing it.
        /// </summary>
        public skinHScrollBar()
        {
            InitializeComponent();

            this.SetStyle( System.Windows.Forms.ControlStyles.ResizeRedraw, true );
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint,true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer,true);
            moChannelColor = System.Drawing.Color.FromArgb(51, 166, 3);
            this.Width = 100;
            this.Height = 14;
        }

        [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Always ), Browsable( true ), DefaultValue( false ), Category( "Behavior" ), Description( "LargeChange" ) ]
        public int LargeChange
        {
            get
            {
                return moLargeChange;
            }
            set
            {
                moLargeChange = value;
                this.Invalidate();
            }
        }

        [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Always ), Browsable( true ), DefaultValue( false ), Category( "Behavior" ), Description( "SmallChange" ) ]
        public int SmallChange
        {
            get
            {
                return moSmallChange;
            }
            set
            {
                moSmallChange = value;
                this.Invalidate();
            }
        }

        [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Always ), Browsable( true ), DefaultValue( false ), Category( "Behavior" ), Description( "Minimum" ) ]
        public int Minimum
        {
            get
            {
                return moMinimum;
            }
            set
            {
                moMinimum = value;
                this.Invalidate();
            }
        }

        [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Always ), Browsable( true ), DefaultValue( false ), Category( "Behavior" ), Description( "Maximum" ) ]
        public int Maximum
        {
            get
            {
                return moMaximum;
            }
            set
            {
                moMaximum = value;
                this.Invalidate();
            }
        }

        [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Always ), Browsable( true ), DefaultValue( false ), Category( "Behavior" ), Description( "Value" ) ]
        public int Value
        {
            get
            {
                return moValue;
            }
            set
            {
                // The value is stored even when images are missing, but the thumb offset is only
                // recomputed once the left arrow and thumb images exist.
                moValue = value;

                if ( this.UpArrowImage == null ) return;
                if ( this.moThumbMiddleImage == null ) return;

                // This is the room the thumb's left edge can move in: the width minus both arrows
                // minus the thumb's own width.
                int sizeOfThumbTrack = this.Width - (this.UpArrowImage.Width + this.DownArrowImage.Width) - this.moThumbMiddleImage.Width;
                float pixelValue = 0;

                // Example: width 200, arrows 14 px each and a 20 px thumb give a 152 px track.
                // Value 25 with LargeChange 100 gives 0.25 * 152 = 38 px.
                pixelValue = (float)moValue / (float)LargeChange;
                float locationOfThumb = pixelValue * sizeOfThumbTrack;

                moThumbLeft = (int)locationOfThumb;
                // The offset is clamped to 1..track-1, so even Value 0 leaves the thumb one pixel
                // in from the arrow. A track of 1 px or less ends at 1.
                if ( moThumbLeft >= sizeOfThumbTrack ) moThumbLeft = sizeOfThumbTrack - 1;
                if ( moThumbLeft <= 0 ) moThumbLeft = 1;
                this.Invalidate();
            }
        }

        [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Always ), Browsable( true ), DefaultValue( false ), Category( "Skin" ), Description( "Channel Color" ) ]
        public Color ChannelColor
        {
            get
            {
                return moChannelColor;
            }
            set
            {
                moChannelColor = value;
            }
        }

        [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Always ), Browsable( true ), DefaultValue( false ), Category( "Skin" ), Description( "Up Arrow Graphic" ) ]
        public Image UpArrowImage
        {
            get
            {
                return moUpArrowImage;
            }
            set
            {
                moUpArrowImage = value;
            }
        }

        [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Always ), Browsable( true ), DefaultValue( false ), Category( "Skin" ), Description( "Up Arrow Graphic" ) ]
        public Image DownArrowImage
        {
            get
            {
                return moDownArrowImage;
            }
            set
            {
                moDownArrowImage = value;
            }
        }

        [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Always ), Browsable( true ), DefaultValue( false ), Category( "Skin" ), Description( "Up Arrow Graphic" ) ]
        public Image ThumbBottomImage
        {
            get
            {
                return moThumbBottomImage;
            }
            set
            {
                moThumbBottomImage = value;
            }
        }

        [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Always ), Browsable( true ), DefaultValue( false ), Category( "Skin" ), Description( "Up Arrow Graphic" ) ]
        public Image ThumbMiddleImage
        {
            get
            {
                return moThumbMiddleImage;
            }
            set
            {
                moThumbMiddleImage = value;
            }
        }

        protected override void OnPaint( PaintEventArgs e )
        {
            // Nothing is painted until the two arrows, the thumb and the track image are all set.
            if ( this.UpArrowImage == null || this.DownArrowImage == null || this.moThumbMiddleImage == null || moThumbBottomImage == null ) return;

            // Nearest-neighbour sampling keeps the edges of stretched skin pixels hard instead of
            // blending them.
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            if ( UpArrowImage != null )
            {
                e.Graphics.DrawImage( UpArrowImage, new System.Drawing.Rectangle( new System.Drawing.Point( 0, 0 ), new System.Drawing.Size( this.UpArrowImage.Width, this.Height ) ) );
            }

            System.Drawing.Brush sbBrush = new System.Drawing.SolidBrush( moChannelColor );
            System.Drawing.Brush fgbrush = new SolidBrush( Color.FromArgb( 255, 255, 255 ) );

            // The whole track image is stretched from the right edge of the left arrow; the right
            // arrow, drawn last, covers its right end.
            e.Graphics.DrawImage( this.ThumbBottomImage, new Rectangle( this.UpArrowImage.Width, 0, this.Width + this.UpArrowImage.Width, Height ), new Rectangle( 0, 0, ThumbBottomImage.Width, ThumbBottomImage.Height ), GraphicsUnit.Pixel );

            int sizeOfThumbTrack = this.Width - (this.UpArrowImage.Width + this.DownArrowImage.Width);
            float pixelOfLargeChange = (float)LargeChange / (float)this.Maximum * sizeOfThumbTrack;
            int sizeOfThumb = (int)pixelOfLargeChange;

            // The thumb is drawn at its own image width, moThumbLeft pixels past the left arrow.
            int locationOfThumb = moThumbLeft;
            locationOfThumb += this.UpArrowImage.Width;

            // No thumb is drawn while Maximum is 0 or below, though the hit test still finds it.
            if ( this.Maximum > 0 ) e.Graphics.DrawImage( this.ThumbMiddleImage, new Rectangle( locationOfThumb, 0, this.ThumbMiddleImage.Width, this.Height ) );

            if ( this.DownArrowImage != null )
            {
                e.Graphics.DrawImage( this.DownArrowImage, new System.Drawing.Rectangle( new System.Drawing.Point( this.Width - DownArrowImage.Width, 0 ), new System.Drawing.Size( DownArrowImage.Width, this.Height ) ) );
            }
            sbBrush.Dispose();
            fgbrush.Dispose();
        }

        public override bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
                if ( base.AutoSize ) // This control expects that the width is be correct to get the correct Height.
                {
                    // Height follows the left arrow image, so that image must already be set when
                    // AutoSize is turned on.
                    this.Height = moUpArrowImage.Height;
                }
            }
        }

        private void CustomScrollbar_MouseDown( object sender, MouseEventArgs e )
        {
            if ( UpArrowImage == null || DownArrowImage == null ) return;
            // The position is read from the current cursor and converted to client coordinates,
            // rather than taken from the event arguments.
            Point p = this.PointToClient( Cursor.Position );

            int sizeOfThumbTrack = this.Width - (this.UpArrowImage.Width + this.DownArrowImage.Width);
            int sizeOfThumb = GetThumbWidth();

            int locationOfThumb = moThumbLeft;
            locationOfThumb += this.UpArrowImage.Width;
            // The thumb hit area is the drawn thumb: the thumb image's width, starting one pixel
            // down.
            Rectangle thumbRect = new Rectangle( new Point( locationOfThumb, 1 ), new Size( sizeOfThumb, this.ThumbMiddleImage.Height ) );
            if ( thumbRect.Contains( p ) )
            {
                // The grab offset is kept so that MoveThumb can hold this point of the thumb under
                // the pointer.
                this.nClickPoint = p.X - locationOfThumb;
                this.moThumbDown = true;
            }

            // The left arrow hit area starts at x 1 and has the size of the left arrow image.
            Rectangle upRect = new Rectangle( new Point( 1, 0 ), new Size( this.UpArrowImage.Width, this.UpArrowImage.Height ) );
            if ( upRect.Contains( p ) )
            {
                // The step is a tenth of LargeChange with a floor of 1: LargeChange 100 steps by
                // 10, and LargeChange 5 steps by 1. The result is clamped at 0.
                int smallChangeRate = LargeChange / 10;
                if ( smallChangeRate == 0 ) smallChangeRate = 1;
                int newValue = Value - smallChangeRate;
                if ( newValue < 0 ) newValue = 0;
                this.Value = newValue;
                if ( valueChanged != null )
                {
                    valueChanged( this, new EventArgs() );
                }
            }

            // The right arrow hit area starts where the track ends, which is Width minus the right
            // arrow's width, but its size is taken from the left arrow image.
            Rectangle downRect = new Rectangle( new Point( this.UpArrowImage.Width + sizeOfThumbTrack, 1 ), new Size( this.UpArrowImage.Width, this.UpArrowImage.Height ) );
            if ( downRect.Contains( p ) )
            {
                int smallChangeRate = LargeChange / 10;
                if ( smallChangeRate == 0 ) smallChangeRate = 1;
                int newValue = Value + smallChangeRate;
                // The upper clamp is LargeChange, matching the range the Value setter maps to the
                // track, not Maximum.
                if ( newValue > LargeChange ) newValue = LargeChange;
                this.Value = newValue;
                if ( valueChanged != null )
                {
                    valueChanged( this, new EventArgs() );
                }
            }
        }

        private void CustomScrollbar_MouseUp( object sender, MouseEventArgs e )
        {
            moThumbDown = false;
            moThumbDragging = false;
        }

        private void MoveThumb( int x )
        {
            // The track length is the same as in the Value setter, so the mapping below is its
            // inverse.
            int sizeOfThumbTrack = this.Width - (this.UpArrowImage.Width + this.DownArrowImage.Width) - this.moThumbMiddleImage.Width;
            // Subtracting the left arrow width makes 0 the start of the track, and the grab offset
            // keeps the point grabbed under the pointer.
            x -= this.UpArrowImage.Width + this.nClickPoint;

            // Example: pointer at x 90, left arrow 14 px, grab offset 8 gives x = 68. On a 152 px
            // track with LargeChange 100 that is 68 / 152 * 100 = 44.7, truncated to 44. The Value
            // setter then puts the thumb at 44 / 100 * 152 = 66 px.
            int pointLocation = (int)((float)x / (float)sizeOfThumbTrack * LargeChange);

            // Dragging past either end pins the value at 0 or LargeChange.
            if ( pointLocation < 0 ) pointLocation = 0;
            if ( pointLocation > LargeChange ) pointLocation = LargeChange;

            Value = pointLocation;
            if ( valueChanged != null )
            {
                valueChanged( this, new EventArgs() );
            }
        }

        private void CustomScrollbar_MouseMove( object sender, MouseEventArgs e )
        {
            // Dragging starts with the first move after a press on the thumb. Every move while
            // dragging sets Value and raises ValueChanged, even if the value has not changed.
            if ( this.moThumbDown )
            {
                this.moThumbDragging = true;
            }
            if ( this.moThumbDragging )
            {
                MoveThumb( e.X );
            }
        }

        /// <summary>
        /// The accessors store handlers in the valueChanged field, which the mouse handlers invoke
        /// directly after each change.
        /// </summary>
        public event EventHandler ValueChanged
        {
            add
            {
                valueChanged += value;
            }
            remove
            {
                valueChanged -= value;
            }
        }

        /// <summary>
        /// The thumb is drawn at its image width, so hit testing uses the same width.
        /// </summary>
        private int GetThumbWidth()
        {
            return this.ThumbMiddleImage.Width;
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
                if ( m_skin == null )
                {
                    return;
                }
                // The image setters do not invalidate, so the new images are drawn at the next
                // repaint. The height change below triggers one when it resizes the control.
                UpArrowImage = m_skin.HScrollBarSkinUp;
                DownArrowImage = m_skin.HScrollBarSkinDown;
                ThumbBottomImage = m_skin.HScrollBarSkinBottom;
                ThumbMiddleImage = m_skin.HScrollBarSkinMiddle;
                if ( UpArrowImage != null && DownArrowImage != null )
                {
                    // The height follows the left arrow only when both arrows exist; otherwise the
                    // current height stays.
                    this.Height = UpArrowImage.Height;
                }
            }
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组建设计器生成的代码

        /// <summary>
        /// Wires the three mouse handlers that carry out arrow presses and thumb dragging. The
        /// second Name assignment replaces the first.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // skinHScrollBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "skinHScrollBar";
            this.Name = "HScrollbar";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler( this.CustomScrollbar_MouseDown );
            this.MouseMove += new System.Windows.Forms.MouseEventHandler( this.CustomScrollbar_MouseMove );
            this.MouseUp += new System.Windows.Forms.MouseEventHandler( this.CustomScrollbar_MouseUp );
            this.ResumeLayout( false );

        }

        #endregion
    }
}
