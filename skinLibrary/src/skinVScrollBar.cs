/*
 * Provides a skinned vertical scroll bar as a UserControl that paints itself from four images and
 * handles its own mouse input. The Skin setter copies the VScrollBar bitmaps from skinData into
 * the image properties and sets the width. The Value setter stores the number and turns it into
 * moThumbTop, the pixel offset that OnPaint and the hit tests read. Arrow clicks and thumb drags
 * work out a new value clamped to 0..LargeChange and pass it to SetValueAndNotify, which sets
 * Value and then raises ValueChanged. The images must be in place before Value is set, or the
 * thumb is not repositioned.
 */
namespace skinLibrary
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Vertical twin of skinHScrollBar, drawn from skin images: up arrow, track, thumb and down
    /// arrow. Mouse input and the wheel keep Value between 0 and LargeChange.
    /// </summary>
    public class skinVScrollBar : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Stays null until Skin is set; the images can also be assigned directly without it.
        /// </summary>
        private skinData m_skin;
        /// <summary>
        /// Offset from the thumb's top edge to the point where it was grabbed; set on mouse down.
        /// </summary>
        private int nClickPoint;

        /// <summary>
        /// Designer container; Dispose releases it when set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set to green in the constructor and exposed as ChannelColor; OnPaint draws only images.
        /// </summary>
        protected Color moChannelColor = System.Drawing.Color.Empty;

        /// <summary>
        /// OnPaint draws nothing until all four of these are set.
        /// </summary>
        protected Image moUpArrowImage = null;
        protected Image moDownArrowImage = null;
        protected Image moThumbBottomImage = null;
        protected Image moThumbMiddleImage = null;

        /// <summary>
        /// LargeChange is the top of the range that mouse input keeps Value in, and the divisor
        /// that turns Value into a thumb position.
        /// </summary>
        protected int moLargeChange = 0;
        protected int moSmallChange = 0;
        protected int moMinimum = 0;
        protected int moMaximum = 0;
        protected int moValue = 0;
        /// <summary>
        /// Pixel offset of the thumb's top below the up arrow; only the Value setter writes it, and
        /// with images present it stays between 1 and the track length minus 1.
        /// </summary>
        protected int moThumbTop = 0;

        /// <summary>
        /// moThumbDown is set by a press inside the thumb, moThumbDragging by the first move after
        /// it; a mouse up clears both.
        /// </summary>
        private bool moThumbDown = false;
        private bool moThumbDragging = false;

        /// <summary>
        /// Backing delegate for the ValueChanged event, raised only from SetValueAndNotify.
        /// </summary>
        private EventHandler valueChanged = null;

        /// <summary>
        /// Double buffering and full repaints on resize keep the stretched images from flickering.
        /// </summary>
        public skinVScrollBar()
        {
            InitializeComponent();

            this.SetStyle( System.Windows.Forms.ControlStyles.ResizeRedraw, true );
            this.SetStyle( System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true );
            this.SetStyle( System.Windows.Forms.ControlStyles.DoubleBuffer, true );
            moChannelColor = System.Drawing.Color.FromArgb( 51, 166, 3 );
            // 14 by 100 until a skin or AutoSize changes the width.
            this.Width = 14;
            this.Height = 100;
        }

        [ Browsable( true ), Category( "Behavior" ), Description( "LargeChange" ) ]
        public int LargeChange
        {
            get { return moLargeChange; }
            set { moLargeChange = value; this.Invalidate(); }
        }

        [ Browsable( true ), Category( "Behavior" ), Description( "SmallChange" ) ]
        public int SmallChange
        {
            get { return moSmallChange; }
            set { moSmallChange = value; this.Invalidate(); }
        }

        [ Browsable( true ), Category( "Behavior" ), Description( "Minimum" ) ]
        public int Minimum
        {
            get { return moMinimum; }
            set { moMinimum = value; this.Invalidate(); }
        }

        [ Browsable( true ), Category( "Behavior" ), Description( "Maximum" ) ]
        public int Maximum
        {
            get { return moMaximum; }
            set { moMaximum = value; this.Invalidate(); }
        }

        [ Browsable( true ), Category( "Behavior" ), Description( "Value" ) ]
        public int Value
        {
            get
            {
                return moValue;
            }
            set
            {
                // As in skinHScrollBar: the value is stored even without images, and the thumb
                // position is a fraction of LargeChange along the track.
                moValue = value;

                // Without images the number is kept but the thumb is not moved; setting Skin later
                // does not move it either.
                if ( this.UpArrowImage == null ) return;
                if ( this.moThumbMiddleImage == null ) return;

                // The travel left for the thumb: with height 100, arrows of 14 and a thumb of 14
                // it is 100 - 28 - 14 = 58.
                int sizeOfThumbTrack = this.Height - (this.UpArrowImage.Height + this.DownArrowImage.Height) - this.moThumbMiddleImage.Height;
                // Value 50 with LargeChange 100 gives 0.5, so the thumb top lands at 29.
                float pixelValue = (float)moValue / (float)LargeChange;
                moThumbTop = (int)(pixelValue * sizeOfThumbTrack);
                // Value 100 would put the thumb at 58, the end of the track; it is pulled back to
                // 57.
                if ( moThumbTop >= sizeOfThumbTrack ) moThumbTop = sizeOfThumbTrack - 1;
                // Value 0 gives an offset of 1, not 0.
                if ( moThumbTop <= 0 ) moThumbTop = 1;
                this.Invalidate();
            }
        }

        [ Browsable( true ), Category( "Skin" ), Description( "Channel Color" ) ]
        public Color ChannelColor
        {
            get { return moChannelColor; }
            set { moChannelColor = value; }
        }

        [ Browsable( true ), Category( "Skin" ), Description( "Up Arrow Graphic" ) ]
        public Image UpArrowImage
        {
            get { return moUpArrowImage; }
            set { moUpArrowImage = value; }
        }

        [ Browsable( true ), Category( "Skin" ), Description( "Down Arrow Graphic" ) ]
        public Image DownArrowImage
        {
            get { return moDownArrowImage; }
            set { moDownArrowImage = value; }
        }

        [ Browsable( true ), Category( "Skin" ), Description( "Track Graphic" ) ]
        public Image ThumbBottomImage
        {
            get { return moThumbBottomImage; }
            set { moThumbBottomImage = value; }
        }

        [ Browsable( true ), Category( "Skin" ), Description( "Thumb Graphic" ) ]
        public Image ThumbMiddleImage
        {
            get { return moThumbMiddleImage; }
            set { moThumbMiddleImage = value; }
        }

        protected override void OnPaint( PaintEventArgs e )
        {
            // Any missing image leaves the control unpainted.
            if ( this.UpArrowImage == null || this.DownArrowImage == null || this.moThumbMiddleImage == null || moThumbBottomImage == null ) return;

            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            // The up arrow keeps its own height and is stretched to the control width.
            e.Graphics.DrawImage( UpArrowImage, new Rectangle( 0, 0, this.Width, this.UpArrowImage.Height ) );

            // The track starts below the up arrow; the down arrow drawn last covers its end.
            e.Graphics.DrawImage( this.ThumbBottomImage, new Rectangle( 0, this.UpArrowImage.Height, this.Width, this.Height + this.UpArrowImage.Height ), new Rectangle( 0, 0, ThumbBottomImage.Width, ThumbBottomImage.Height ), GraphicsUnit.Pixel );

            // moThumbTop is measured from the bottom of the up arrow, so the arrow height is added
            // to get a client coordinate.
            int locationOfThumb = moThumbTop + this.UpArrowImage.Height;
            // A Maximum of 0 or less hides the thumb while the track and arrows are still drawn.
            if ( this.Maximum > 0 ) e.Graphics.DrawImage( this.ThumbMiddleImage, new Rectangle( 0, locationOfThumb, this.Width, this.ThumbMiddleImage.Height ) );

            // Painted last, so it covers the part of the track that runs past the bottom.
            e.Graphics.DrawImage( this.DownArrowImage, new Rectangle( 0, this.Height - DownArrowImage.Height, this.Width, DownArrowImage.Height ) );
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
                // UpArrowImage must be set first: its width becomes the control width.
                if ( base.AutoSize )
                {
                    this.Width = moUpArrowImage.Width;
                }
            }
        }

        /// <summary>
        /// One arrow step up: a tenth of LargeChange, at least 1, never below 0. The mouse wheel
        /// turned away from the user and the up arrow both come here.
        /// </summary>
        public void OnScrollKeyDown()
        {
            // LargeChange 100 gives a step of 10; Value 5 would become -5 and is raised to 0.
            int newValue = Value - GetArrowStep();
            if ( newValue < 0 ) newValue = 0;
            SetValueAndNotify( newValue );
        }

        /// <summary>
        /// One arrow step down, never past LargeChange, independent of Maximum.
        /// </summary>
        public void OnScrollKeyUp()
        {
            // Value 95 would become 105 and is cut to LargeChange, 100.
            int newValue = Value + GetArrowStep();
            if ( newValue > LargeChange ) newValue = LargeChange;
            SetValueAndNotify( newValue );
        }

        private int GetArrowStep()
        {
            // Integer division: LargeChange 5 gives 0, which becomes a step of 1, so an arrow
            // click always moves.
            int smallChangeRate = LargeChange / 10;
            if ( smallChangeRate == 0 ) smallChangeRate = 1;
            return smallChangeRate;
        }

        private void SetValueAndNotify( int newValue )
        {
            // The setter moves the thumb first, so handlers read a Value and position that already
            // match.
            this.Value = newValue;
            // The event is raised even when the clamp leaves the value where it was, for example
            // an up click at 0.
            if ( valueChanged != null )
            {
                valueChanged( this, new EventArgs() );
            }
        }

        private void CustomScrollbar_MouseDown( object sender, MouseEventArgs e )
        {
            if ( UpArrowImage == null || DownArrowImage == null ) return;
            // Reads the cursor position and converts it to client coordinates instead of using
            // e.Location.
            Point p = this.PointToClient( Cursor.Position );

            // Unlike the Value setter, this track length leaves out the thumb height; it only
            // locates the down arrow.
            int sizeOfThumbTrack = this.Height - (this.UpArrowImage.Height + this.DownArrowImage.Height);
            int sizeOfThumb = this.ThumbMiddleImage.Height;

            int locationOfThumb = moThumbTop + this.UpArrowImage.Height;
            // Starts at x 1, so the leftmost pixel column of the thumb does not start a drag.
            Rectangle thumbRect = new Rectangle( new Point( 1, locationOfThumb ), new Size( this.ThumbMiddleImage.Width, sizeOfThumb ) );
            if ( thumbRect.Contains( p ) )
            {
                // Remembers how far below the thumb's top the press landed, so MoveThumb keeps
                // that point under the cursor.
                this.nClickPoint = p.Y - locationOfThumb;
                this.moThumbDown = true;
            }

            // The three tests are independent; a press on the track outside the thumb and arrows
            // does nothing.
            Rectangle upRect = new Rectangle( new Point( 0, 1 ), new Size( this.UpArrowImage.Width, this.UpArrowImage.Height ) );
            if ( upRect.Contains( p ) )
            {
                OnScrollKeyDown();
            }

            // With height 100 and arrows of 14 this rectangle starts at y 86, where the down arrow
            // is painted; its size is taken from the up arrow image.
            Rectangle downRect = new Rectangle( new Point( 1, this.UpArrowImage.Height + sizeOfThumbTrack ), new Size( this.UpArrowImage.Width, this.UpArrowImage.Height ) );
            if ( downRect.Contains( p ) )
            {
                OnScrollKeyUp();
            }
        }

        private void CustomScrollbar_MouseUp( object sender, MouseEventArgs e )
        {
            // Ends any drag, including one whose press was inside the thumb but never moved.
            moThumbDown = false;
            moThumbDragging = false;
        }

        private void MoveThumb( int y )
        {
            // Same travel as in the Value setter, so a drag and Value agree on where the thumb is.
            int sizeOfThumbTrack = this.Height - (this.UpArrowImage.Height + this.DownArrowImage.Height) - this.moThumbMiddleImage.Height;
            // Turns the cursor y into the thumb's top relative to the track, using the grab offset
            // saved on mouse down.
            y -= this.UpArrowImage.Height + this.nClickPoint;

            // Height 100, images of 14, grab offset 5, cursor at 48: y becomes 48 - 14 - 5 = 29,
            // and 29 / 58 * 100 gives 50.
            int pointLocation = (int)((float)y / (float)sizeOfThumbTrack * LargeChange);
            if ( pointLocation < 0 ) pointLocation = 0;
            if ( pointLocation > LargeChange ) pointLocation = LargeChange;

            // Called on every move event during a drag, so ValueChanged fires on each one.
            SetValueAndNotify( pointLocation );
        }

        private void CustomScrollbar_MouseMove( object sender, MouseEventArgs e )
        {
            // A move after a press on the thumb turns the press into a drag; it stays one until
            // mouse up.
            if ( this.moThumbDown )
            {
                this.moThumbDragging = true;
            }
            if ( this.moThumbDragging )
            {
                MoveThumb( e.Y );
            }
        }

        /// <summary>
        /// Explicit accessors store handlers in valueChanged, which SetValueAndNotify raises.
        /// </summary>
        public event EventHandler ValueChanged
        {
            add { valueChanged += value; }
            remove { valueChanged -= value; }
        }

        public skinData Skin
        {
            get
            {
                return m_skin;
            }
            set
            {
                // A null skin keeps the current images.
                m_skin = value;
                if ( m_skin == null )
                {
                    return;
                }
                // The skin's bitmaps are shared, not copied; they are kept and drawn as they are.
                UpArrowImage = m_skin.VScrollBarSkinUp;
                DownArrowImage = m_skin.VScrollBarSkinDown;
                ThumbBottomImage = m_skin.VScrollBarSkinBottom;
                ThumbMiddleImage = m_skin.VScrollBarSkinMiddle;
                // The control width follows the up arrow image.
                if ( UpArrowImage != null && DownArrowImage != null )
                {
                    this.Width = UpArrowImage.Width;
                }
            }
        }

        protected override void Dispose( bool disposing )
        {
            // Follows the designer pattern: managed components are released only on an explicit
            // Dispose.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Wires the mouse handlers that drive the thumb and arrows; without it the bar paints but
        /// does not respond.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VScrollbar";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler( this.CustomScrollbar_MouseDown );
            this.MouseMove += new System.Windows.Forms.MouseEventHandler( this.CustomScrollbar_MouseMove );
            this.MouseUp += new System.Windows.Forms.MouseEventHandler( this.CustomScrollbar_MouseUp );
            this.ResumeLayout( false );
        }
    }
}
