/*
 * Draws a Windows Forms button from bitmaps in a shared skinData, choosing one of five bitmap sets
 * by ButtonType and one of three images by the mouse state that the event handlers record. Mouse
 * enter, press, release and leave each set m_mouseState and invalidate the control, so OnPaint
 * runs again and picks the matching image. For ButtonType 0 the image is stretched horizontally in
 * three slices into an off-screen bitmap sized to the control, the text is drawn over it, the
 * result is copied to the screen, and the control's region is cut to a shape with trimmed corners.
 * Other types draw their image unscaled at the top-left corner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace skinLibrary
{
	/// <summary>
	/// skinButton 的摘要说明。
	/// </summary>
	public class skinButton : System.Windows.Forms.Button
	{
		//缓冲位图及其图形表面
		Bitmap m_newMap;
		/// <summary>
		/// Always replaced together with m_newMap, so drawing through it lands in the current
		/// buffer.
		/// </summary>
		Graphics m_g;

		#region Case
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region 初始化本类
		public skinButton()
		{
			m_mouseState=0;

			// These sizes are assigned before the Resize handler is attached, so OnResize does not
			// run for them and the constructor builds the first buffer itself.
			this.Width=73;
			this.Height=21;

			m_newMap=new Bitmap(Width,Height);
			m_g=Graphics.FromImage(m_newMap);

			// Attached only after the buffer exists, so OnResize always has a Graphics and a
			// Bitmap to dispose.
			this.Resize+=new EventHandler(OnResize);
			this.MouseLeave+=new EventHandler(onMouseLeave);
			this.MouseEnter+=new EventHandler(OnMouseEnter);
			this.MouseDown+=new System.Windows.Forms.MouseEventHandler(onMouseDown);
			this.MouseUp+=new System.Windows.Forms.MouseEventHandler(onMouseUp);

			// 该调用是 Windows.Forms 组件设计器所必需的。
			InitializeComponent();
		}
		#endregion

		#region 清除资源
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null) components.Dispose();
				// The Graphics is released before the bitmap it draws on.
				m_g.Dispose();
				m_newMap.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		#region property
		private skinData m_skin;
		public skinData Skin
		{
			get
			{
				return this.m_skin;
			}
			set
			{
				this.m_skin=value;
			}
		}
		/// <summary>
		/// Chooses the bitmap set in OnPaint: 0 the Button images, 1 Minimize, 2 Maximize, 3 Close,
		/// 4 Maxed. Any other value leaves every image null, so no skin is drawn over the base
		/// painting.
		/// </summary>
		private byte m_ButtonType=0;
		public byte ButtonType
		{
			get
			{
				return this.m_ButtonType;
			}
			set
			{
				this.m_ButtonType=value;
			}
		}
		
		#endregion

		#region 事件Event:OnResize,OnMouseEnter,onMouseDown,onMouseUp,onMouseLeave
		/// <summary>
		/// 重画画布
		/// </summary>
		private void OnResize(object sender, EventArgs e)
		{
			// The buffer must track Width and Height, because the slice rectangles are computed
			// from them. The old buffer and its Graphics are disposed first.
			m_g.Dispose();
			m_newMap.Dispose();
			m_newMap=new Bitmap(this.Width,this.Height);
			m_g=Graphics.FromImage(m_newMap);
		}
		/// <summary>
		/// 鼠标进入
		/// </summary>
		private void OnMouseEnter(object sender, EventArgs e)
		{
			// State 1 is hover.
			m_mouseState=1;
			this.Invalidate();
		}

		/// <summary>
		/// 鼠标按下
		/// </summary>
		private void onMouseDown(object sender,System.Windows.Forms.MouseEventArgs e)
		{
			m_mouseState=2;
			this.Invalidate();
		}
		/// <summary>
		/// 鼠标放开
		/// </summary>
		private void onMouseUp(object sender,System.Windows.Forms.MouseEventArgs e)
		{
			// Release goes back to hover rather than normal; only MouseLeave resets the state to
			// 0.
			m_mouseState=1;
			this.Invalidate();
		}
		/// <summary>
		/// 鼠标退出
		/// </summary>
		private void onMouseLeave(object sender, EventArgs e)
		{
			m_mouseState=0;
			this.Invalidate();
		}
		#endregion

		/// <summary>
		/// 0 normal, 1 over, 2 pressed. Written only by the mouse handlers and read by OnPaint.
		/// </summary>
		int m_mouseState=0;
		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaint (pevent);
			// Without a skin, only the base Button painting remains.
			if(m_skin==null)
			{
				return;
			}

			Bitmap skin=null;
			Bitmap normalSkin=null;
			Bitmap mouseOverSkin=null;
			Bitmap mouseDownSkin=null;

			switch(m_ButtonType)
			{
				case 0:
					normalSkin=m_skin.ButtonSkin;
					mouseOverSkin=m_skin.ButtonSkinOver;
					mouseDownSkin=m_skin.ButtonSkinDown;
					break;
				case 1:
					normalSkin=m_skin.MinimizeButtonSkin;
					mouseOverSkin=m_skin.MinimizeButtonSkinOver;
					mouseDownSkin=m_skin.MinimizeButtonSkinDown;
					break;
				case 2:
					normalSkin=m_skin.MaximizeButtonSkin;
					mouseOverSkin=m_skin.MaximizeButtonSkinOver;
					mouseDownSkin=m_skin.MaximizeButtonSkinDown;
					break;
				case 3:
					normalSkin=m_skin.CloseButtonSkin;
					mouseOverSkin=m_skin.CloseButtonSkinOver;
					mouseDownSkin=m_skin.CloseButtonSkinDown;
					break;
				case 4:
					normalSkin=m_skin.MaxedButtonSkin;
					mouseOverSkin=m_skin.MaxedButtonSkinOver;
					mouseDownSkin=m_skin.MaxedButtonSkinDown;
					break;
			}
			
			// Example: after MouseDown the state is 2, so ButtonType 3 paints CloseButtonSkinDown.
			// An unknown state falls back to the normal image.
			switch(m_mouseState)
			{
				case 0:
					skin=normalSkin;
					break;
				case 1:
					skin=mouseOverSkin;
					break;
				case 2:
					skin=mouseDownSkin;
					break;
				default:
					skin=normalSkin;
					break;
			}

			//画图				
			if(skin!=null)
			{
				//画9切片图形
				if(m_ButtonType==0)
				{

					// All three slices keep the bitmap's height.
					int left=m_skin.ButtonLeftWidth;
					// Example: Width 73, left 4, right 4, bitmap 20 wide. The left 4 columns go to
					// x 0..3 unscaled, source columns 4..15 (12 wide) stretch to 65 pixels
					// starting at x 4, and the last 4 columns go to x 69..72. Left plus right must
					// stay within both the control width and the bitmap width.
					int right=m_skin.ButtonRightWidth;

					//画左边
					m_g.DrawImage(skin,new Rectangle(0,0,left,skin.Height),new Rectangle(0,0,left,skin.Height),GraphicsUnit.Pixel);
					//画中间
					m_g.DrawImage(skin,new Rectangle(left,0,Width-left-right,skin.Height),new Rectangle(left,0,skin.Width-left-right,skin.Height),GraphicsUnit.Pixel);					
					//画右边
					m_g.DrawImage(skin,new Rectangle(Width-right,0,right,skin.Height),new Rectangle(skin.Width-right,0,right,skin.Height),GraphicsUnit.Pixel);
					
					//写字
					using(System.Drawing.StringFormat format=new StringFormat())
					using(Font font=new Font("宋体",9))
					{
						// The text is centered both ways in the whole client rectangle, shifted
						// down one pixel. A disabled button draws gray text.
						format.Alignment=StringAlignment.Center;
						format.LineAlignment=StringAlignment.Center;
						if(Enabled)
							m_g.DrawString(this.Text,font,Brushes.Black,new Rectangle(0,1,this.Width,this.Height),format);
						else
							m_g.DrawString(this.Text,font,Brushes.Gray,new Rectangle(0,1,this.Width,this.Height),format);
					}

					// The finished buffer reaches the screen in one call, only after the slices
					// and the text are complete.
					pevent.Graphics.DrawImage(m_newMap,0,0);

					//创建不规则表面
					System.Drawing.Drawing2D.GraphicsPath path=new System.Drawing.Drawing2D.GraphicsPath();
					// Eleven points trace the outline, cutting each corner diagonally and closing
					// back at the start point. The area outside the polygon is neither painted nor
					// clickable once it becomes the region.
					Point[] pointAry={
										 new Point(1,0),
										 new Point(Width-1,0),
										 new Point(Width,1),
										 new Point(Width,Height-2),
										 new Point(Width-1,Height-1),
										 new Point(Width-2,Height),
										 new Point(2,Height),
										 new Point(1,Height-1),
										 new Point(0,Height-2),
										 new Point(0,1),
										 new Point(1,0)
									 };
					path.AddPolygon(pointAry);
					// The new region is assigned before the old one is disposed, so the control
					// never holds a disposed region. This runs on every paint of type 0.
					Region oldRegion=Region;
					Region=new Region(path);
					path.Dispose();
					if(oldRegion!=null) oldRegion.Dispose();
				}
				else
				{
					// Non-sliced types copy the whole bitmap at its own size straight to the
					// screen, with no buffer, no text and no region change.
					pevent.Graphics.DrawImage(skin,new Rectangle(0,0,skin.Width,skin.Height),new Rectangle(0,0,skin.Width,skin.Height),GraphicsUnit.Pixel);
				}
			}
		}
	}
}
