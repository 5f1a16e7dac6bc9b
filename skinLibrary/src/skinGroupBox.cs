/*
 * A GroupBox whose only change from the standard control is the white background set in its
 * constructor. It also holds a designer component container that Dispose releases.
 */
namespace skinLibrary
{
    using System.Windows.Forms;
    using System.Drawing;

    /// <summary>
    /// 自绘GroupBox
    /// </summary>
    public class skinGroupBox : System.Windows.Forms.GroupBox
    {

        /// <summary>
        /// Created by InitializeComponent, so it is normally non-null by the time Dispose runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化
        /// </summary>
        public skinGroupBox()
        {
            InitializeComponent();
            this.BackColor = Color.White;//背景色白色
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // The container is released only on explicit disposal, not on the finalizer path.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 初始化控件资源
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
