/*
 * A Label with a transparent background that also stores a skin object. The skin is only kept and
 * returned; nothing in this class draws from it.
 */
namespace skinLibrary
{
    using System.Windows.Forms;
    using System.Drawing;

    /// <summary>
    /// 自绘标签
    /// </summary>
    public class skinLabel : System.Windows.Forms.Label
    {
        /// <summary>
        /// Setting this field through Skin changes neither the look nor the layout of the label.
        /// </summary>
        private skinData m_skin;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化
        /// </summary>
        public skinLabel()
        {
            InitializeComponent();
            // A transparent background lets the parent's drawing show behind the text.
            this.BackColor = Color.Transparent;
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
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // The designer container is released only on explicit disposal, not on the finalizer
            // path.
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
