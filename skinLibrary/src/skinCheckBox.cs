/*
 * Paints a check box from a skinData. After the standard CheckBox painting, the checked or
 * unchecked bitmap is cropped to a CheckBoxSize square from its top-left corner and drawn unscaled
 * at the control's origin. With no skin assigned, only the base painting shows.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace skinLibrary
{
	/// <summary>
	/// skinCheckBox 的摘要说明。
	/// </summary>
	public class skinCheckBox : System.Windows.Forms.CheckBox
	{
		#region Case
		private System.ComponentModel.IContainer components = null;


		#endregion

		#region 初始化本类
		public skinCheckBox()
		{
			// 该调用是 Windows.Forms 组件设计器所必需的。
			InitializeComponent();
		}

		public skinCheckBox(System.ComponentModel.IContainer container)
		{
			///
			/// Windows.Forms 类撰写设计器支持所必需的
			///
			container.Add( this );

			// 该调用是 Windows.Forms 组件设计器所必需的。
			InitializeComponent();

			// Only this constructor makes the background transparent; the parameterless one keeps
			// the default.
			this.BackColor=System.Drawing.Color.Transparent;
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

		#endregion


		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaint (pevent);
			if(m_skin==null)
				return;

			Bitmap skin=null;
			// Checked is read at paint time, so the image follows the current state whenever the
			// control repaints.
			if(this.Checked)
			{
				skin=Skin.CheckBoxSkinSelected;
			}
			else
			{
				skin=Skin.CheckBoxSkin;
			}

			// Example: a size of 13 copies source pixels 0..12 in both directions to the same
			// positions on the control, with no scaling.
			int checkBoxSize=m_skin.CheckBoxSize;
			if(skin!=null)
			{
				pevent.Graphics.DrawImage(skin,new Rectangle(0,0,checkBoxSize,checkBoxSize),new Rectangle(0,0,checkBoxSize,checkBoxSize),GraphicsUnit.Pixel);
			}
		}

		#region 清除资源
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null) components.Dispose();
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

	}
}
