/*
 * Holds the bitmaps and pixel measurements for a skin as a designer-settable Component, so one
 * instance can be shared by many controls through their Skin property. Each property is a plain
 * field accessor with no validation and no change notification, so controls pick up new values
 * only the next time they paint. skinButton reads the button widths and the Button, Minimize,
 * Maximize, Close and Maxed image sets, and skinCheckBox reads the check box members. The
 * remaining groups are only stored here.
 */
using System.ComponentModel;
using System.Drawing;

namespace skinLibrary
{
	public class skinData : System.ComponentModel.Component
	{
		#region Case
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region 初始化本类
		public skinData()
		{
			// 该调用是 Windows.Forms 组件设计器所必需的。
			InitializeComponent();
		}

		/// <summary>
		/// Adding itself to the container means disposing the container also disposes this
		/// component.
		/// </summary>
		public skinData(System.ComponentModel.IContainer container)
		{
			///
			/// Windows.Forms 类撰写设计器支持所必需的
			///
			container.Add( this );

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
			// Only the internal component container is released; the bitmaps stored in the
			// properties are not disposed here and stay with whoever created them.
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
		#region property

		#region Form
		//表单皮肤
		private Bitmap m_formSkin;
		/// <summary>
		/// Form background bitmap, paired with FormScale9Grid; neither skinButton nor skinCheckBox
		/// reads the form members.
		/// </summary>
		public Bitmap FormSkin
		{
			get
			{
				return this.m_formSkin; 
			}
			set
			{
				this.m_formSkin=value;
			}
		}

		private Rectangle m_formScale9Grid;
		/// <summary>
		/// Rectangle is a value type, so this stays all zero until it is set.
		/// </summary>
		public Rectangle FormScale9Grid
		{
			get
			{
				return this.m_formScale9Grid;
			}
			set
			{
				this.m_formScale9Grid=value;
			}
		}
		#endregion

		#region Button
		//按钮右宽
		private int m_ButtonRightWidth;
		/// <summary>
		/// Number of columns at the right edge of the ButtonType 0 bitmaps that are copied unscaled
		/// and pinned to the control's right edge. One value serves the normal, over and down
		/// images, so all three need the same edge layout.
		/// </summary>
		public int ButtonRightWidth
		{
			get
			{
				return this.m_ButtonRightWidth;
			}
			set
			{
				this.m_ButtonRightWidth=value;
			}
		}
		//按钮左宽
		private int m_ButtonLeftWidth;
		/// <summary>
		/// Number of columns at the left edge that are copied unscaled to x 0. With both widths 0,
		/// the whole bitmap is stretched to the control width.
		/// </summary>
		public int ButtonLeftWidth
		{
			get
			{
				return this.m_ButtonLeftWidth;
			}
			set
			{
				this.m_ButtonLeftWidth=value;
			}
		}
		Bitmap m_buttonSkin;
		/// <summary>
		/// Normal image for ButtonType 0, shown in state 0 and for any unrecognized state; it is
		/// the only group cut into slices and overlaid with text.
		/// </summary>
		public Bitmap ButtonSkin
		{
			get
			{
				return this.m_buttonSkin;
			}
			set
			{
				this.m_buttonSkin=value;
			}
		}
		Bitmap m_buttonSkinOver;
		/// <summary>
		/// Shown after MouseEnter and again after MouseUp.
		/// </summary>
		public Bitmap ButtonSkinOver
		{
			get
			{
				return this.m_buttonSkinOver;
			}
			set
			{
				this.m_buttonSkinOver=value;
			}
		}
		Bitmap m_buttonSkinDown;
		/// <summary>
		/// Shown from MouseDown until MouseUp or MouseLeave.
		/// </summary>
		public Bitmap ButtonSkinDown
		{
			get
			{
				return this.m_buttonSkinDown;
			}
			set
			{
				this.m_buttonSkinDown=value;
			}
		}

		#region Minimize 按钮皮肤
		private Bitmap m_minimizeButtonSkin;
		/// <summary>
		/// ButtonType 1 images. Like every non-zero type, they are drawn at their own size at the
		/// control's origin, so the bitmap and not the control sets the visible size.
		/// </summary>
		public Bitmap MinimizeButtonSkin
		{
			get
			{
				return this.m_minimizeButtonSkin; 
			}
			set
			{
				this.m_minimizeButtonSkin=value;
			}
		}
		private Bitmap m_minimizeButtonSkinOver;
		public Bitmap MinimizeButtonSkinOver
		{
			get
			{
				return this.m_minimizeButtonSkinOver; 
			}
			set
			{
				this.m_minimizeButtonSkinOver=value;
			}
		}
		private Bitmap m_minimizeButtonSkinDown;
		public Bitmap MinimizeButtonSkinDown
		{
			get
			{
				return this.m_minimizeButtonSkinDown; 
			}
			set
			{
				this.m_minimizeButtonSkinDown=value;
			}
		}
		#endregion

		#region Maximize 按钮皮肤
		private Bitmap m_maximizeButtonSkin;
		/// <summary>
		/// ButtonType 2 images, used in the same three states as the other sets.
		/// </summary>
		public Bitmap MaximizeButtonSkin
		{
			get
			{
				return this.m_maximizeButtonSkin; 
			}
			set
			{
				this.m_maximizeButtonSkin=value;
			}
		}
		private Bitmap m_maximizeButtonSkinOver;
		public Bitmap MaximizeButtonSkinOver
		{
			get
			{
				return this.m_maximizeButtonSkinOver; 
			}
			set
			{
				this.m_maximizeButtonSkinOver=value;
			}
		}
		private Bitmap m_maximizeButtonSkinDown;
		public Bitmap MaximizeButtonSkinDown
		{
			get
			{
				return this.m_maximizeButtonSkinDown; 
			}
			set
			{
				this.m_maximizeButtonSkinDown=value;
			}
		}
		#endregion
		
		#region Close 按钮皮肤
		private Bitmap m_closeButtonSkin;
		/// <summary>
		/// ButtonType 3 images.
		/// </summary>
		public Bitmap CloseButtonSkin
		{
			get
			{
				return this.m_closeButtonSkin; 
			}
			set
			{
				this.m_closeButtonSkin=value;
			}
		}
		private Bitmap m_closeButtonSkinOver;
		public Bitmap CloseButtonSkinOver
		{
			get
			{
				return this.m_closeButtonSkinOver; 
			}
			set
			{
				this.m_closeButtonSkinOver=value;
			}
		}
		private Bitmap m_closeButtonSkinDown;
		public Bitmap CloseButtonSkinDown
		{
			get
			{
				return this.m_closeButtonSkinDown; 
			}
			set
			{
				this.m_closeButtonSkinDown=value;
			}
		}
		#endregion
		
		#region RestoreDown 按钮皮肤
		private Bitmap m_maxedButtonSkin;
		/// <summary>
		/// ButtonType 4 images.
		/// </summary>
		public Bitmap MaxedButtonSkin
		{
			get
			{
				return this.m_maxedButtonSkin; 
			}
			set
			{
				this.m_maxedButtonSkin=value;
			}
		}
		private Bitmap m_maxedButtonSkinOver;
		public Bitmap MaxedButtonSkinOver
		{
			get
			{
				return this.m_maxedButtonSkinOver; 
			}
			set
			{
				this.m_maxedButtonSkinOver=value;
			}
		}
		private Bitmap m_maxedButtonSkinDown;
		public Bitmap MaxedButtonSkinDown
		{
			get
			{
				return this.m_maxedButtonSkinDown; 
			}
			set
			{
				this.m_maxedButtonSkinDown=value;
			}
		}
		#endregion


		#endregion

		#region CheckBox
		//选择框大小		
		private int m_checkBoxSize;
		/// <summary>
		/// Edge length in pixels of the square cut from the top-left of both check box bitmaps; the
		/// control draws that square at the same size.
		/// </summary>
		public int CheckBoxSize
		{
			get
			{
				return this.m_checkBoxSize;
			}
			set
			{
				this.m_checkBoxSize=value;
			}
		}
		//选择框皮肤
		private Bitmap m_checkBoxSkin;
		/// <summary>
		/// Drawn when Checked is false.
		/// </summary>
		public Bitmap CheckBoxSkin
		{
			get
			{
				return this.m_checkBoxSkin;
			}
			set
			{
				this.m_checkBoxSkin=value;
			}
		}
		//选择框被选中皮肤
		private Bitmap m_checkBoxSkinSelected;
		/// <summary>
		/// Drawn when Checked is true.
		/// </summary>
		public Bitmap CheckBoxSkinSelected
		{
			get
			{
				return this.m_checkBoxSkinSelected;
			}
			set
			{
				this.m_checkBoxSkinSelected=value;
			}
		}
		#endregion

		#region RadioButton
		//选择框大小		
		private int m_RadioButtonSize;
		/// <summary>
		/// Radio button counterpart of CheckBoxSize; neither skinButton nor skinCheckBox reads the
		/// radio button members.
		/// </summary>
		public int RadioButtonSize
		{
			get
			{
				return this.m_RadioButtonSize;
			}
			set
			{
				this.m_RadioButtonSize=value;
			}
		}
		//选择框皮肤
		private Bitmap m_RadioButtonSkin;
		public Bitmap RadioButtonSkin
		{
			get
			{
				return this.m_RadioButtonSkin;
			}
			set
			{
				this.m_RadioButtonSkin=value;
			}
		}
		//选择框被选中皮肤
		private Bitmap m_RadioButtonSkinSelected;
		public Bitmap RadioButtonSkinSelected
		{
			get
			{
				return this.m_RadioButtonSkinSelected;
			}
			set
			{
				this.m_RadioButtonSkinSelected=value;
			}
		}
		#endregion

		#region ComboBox
		//下拉框右宽
		private int m_ComboxBoxRightWidth;
		/// <summary>
		/// Stored with the same left and right width pairing as the button members, beside a normal
		/// image and a focused image; skinButton and skinCheckBox do not read them.
		/// </summary>
		public int ComboxBoxRightWidth
		{
			get
			{
				return this.m_ComboxBoxRightWidth;
			}
			set
			{
				this.m_ComboxBoxRightWidth=value;
			}
		}
		//下拉框左宽
		private int m_ComboxBoxLeftWidth;
		public int ComboxBoxLeftWidth
		{
			get
			{
				return this.m_ComboxBoxLeftWidth;
			}
			set
			{
				this.m_ComboxBoxLeftWidth=value;
			}
		}
		//下拉框皮肤
		private Bitmap m_ComboBoxSkin;
		public Bitmap ComboBoxSkin
		{
			get
			{
				return this.m_ComboBoxSkin;
			}
			set
			{
				this.m_ComboBoxSkin=value;
			}
		}
		//下拉框获取焦点时皮肤
		private Bitmap m_ComboBoxSkinSelected;
		public Bitmap ComboBoxSkinSelected
		{
			get
			{
				return this.m_ComboBoxSkinSelected;
			}
			set
			{
				this.m_ComboBoxSkinSelected=value;
			}
		}
		#endregion

		#region TextBox
		//输入框右宽
		private int m_TextBoxRightWidth;
		/// <summary>
		/// The text box group repeats the combo box layout: two widths, a normal image and an image
		/// for focus.
		/// </summary>
		public int TextBoxRightWidth
		{
			get
			{
				return this.m_TextBoxRightWidth;
			}
			set
			{
				this.m_TextBoxRightWidth=value;
			}
		}
		//输入框左宽
		private int m_TextBoxLeftWidth;
		public int TextBoxLeftWidth
		{
			get
			{
				return this.m_TextBoxLeftWidth;
			}
			set
			{
				this.m_TextBoxLeftWidth=value;
			}
		}
		//输入框皮肤
		private Bitmap m_TextBoxSkin;
		public Bitmap TextBoxSkin
		{
			get
			{
				return this.m_TextBoxSkin;
			}
			set
			{
				this.m_TextBoxSkin=value;
			}
		}
		//输入框获取焦点时皮肤
		private Bitmap m_TextBoxSkinEnter;
		public Bitmap TextBoxSkinEnter
		{
			get
			{
				return this.m_TextBoxSkinEnter;
			}
			set
			{
				this.m_TextBoxSkinEnter=value;
			}
		}
		#endregion

		#region RichTextBox
		//输入框GRid
		private Rectangle m_RichTextBoxScale9Grid;
		/// <summary>
		/// The rich text box group stores a rectangle instead of two widths, next to a normal and a
		/// focused image.
		/// </summary>
		public Rectangle RichTextBoxScale9Grid
		{
			get
			{
				return this.m_RichTextBoxScale9Grid;
			}
			set
			{
				this.m_RichTextBoxScale9Grid=value;
			}
		}
		//输入框皮肤
		private Bitmap m_RichTextBoxSkin;
		public Bitmap RichTextBoxSkin
		{
			get
			{
				return this.m_RichTextBoxSkin;
			}
			set
			{
				this.m_RichTextBoxSkin=value;
			}
		}
		//输入框获取焦点时皮肤
		private Bitmap m_RichTextBoxSkinEnter;
		public Bitmap RichTextBoxSkinEnter
		{
			get
			{
				return this.m_RichTextBoxSkinEnter;
			}
			set
			{
				this.m_RichTextBoxSkinEnter=value;
			}
		}
		#endregion

		#region TabControl
		//TabControl的Grid
		private Rectangle m_TabControlScale9Grid;
		/// <summary>
		/// Rectangle and bitmap for a tab control, laid out like the form pair.
		/// </summary>
		public Rectangle TabControlScale9Grid
		{
			get
			{
				return this.m_TabControlScale9Grid;
			}
			set
			{
				this.m_TabControlScale9Grid=value;
			}
		}
		//TabControl的皮肤
		private Bitmap m_TabControlSkin;
		public Bitmap TabControlSkin
		{
			get
			{
				return this.m_TabControlSkin;
			}
			set
			{
				this.m_TabControlSkin=value;
			}
		}
		#endregion

		#region HScrollBar
		private Bitmap m_HScrollBarSkinUp;
		/// <summary>
		/// Four bitmaps for a horizontal scroll bar; nothing in skinButton or skinCheckBox reads
		/// them.
		/// </summary>
		public Bitmap HScrollBarSkinUp
		{
			get
			{
				return this.m_HScrollBarSkinUp;
			}
			set
			{
				this.m_HScrollBarSkinUp=value;
			}
		}
		private Bitmap m_HScrollBarSkinDown;
		public Bitmap HScrollBarSkinDown
		{
			get
			{
				return this.m_HScrollBarSkinDown;
			}
			set
			{
				this.m_HScrollBarSkinDown=value;
			}
		}
		private Bitmap m_HScrollBarSkinBottom;
		public Bitmap HScrollBarSkinBottom
		{
			get
			{
				return this.m_HScrollBarSkinBottom;
			}
			set
			{
				this.m_HScrollBarSkinBottom=value;
			}
		}
		private Bitmap m_HScrollBarSkinMiddle;
		public Bitmap HScrollBarSkinMiddle
		{
			get
			{
				return this.m_HScrollBarSkinMiddle;
			}
			set
			{
				this.m_HScrollBarSkinMiddle=value;
			}
		}
		#endregion 

		#region VScrollBar
		private Bitmap m_VScrollBarSkinUp;
		/// <summary>
		/// The vertical scroll bar group uses the same four-image layout as the horizontal one.
		/// </summary>
		public Bitmap VScrollBarSkinUp
		{
			get
			{
				return m_VScrollBarSkinUp;
			}
			set
			{
				this.m_VScrollBarSkinUp=value;
			}
		}
		private Bitmap m_VScrollBarSkinDown;
		public Bitmap VScrollBarSkinDown
		{
			get
			{
				return m_VScrollBarSkinDown;
			}
			set
			{
				this.m_VScrollBarSkinDown=value;
			}
		}
		private Bitmap m_VScrollBarSkinBottom;
		public Bitmap VScrollBarSkinBottom
		{
			get
			{
				return m_VScrollBarSkinBottom;
			}
			set
			{
				this.m_VScrollBarSkinBottom=value;
			}
		}
		private Bitmap m_VScrollBarSkinMiddle;
		public Bitmap VScrollBarSkinMiddle
		{
			get
			{
				return m_VScrollBarSkinMiddle;
			}
			set
			{
				this.m_VScrollBarSkinMiddle=value;
			}
		}
		#endregion
		#endregion
	}
}
