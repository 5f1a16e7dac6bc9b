/*
 * A Panel that adds nothing to the standard control beyond a designer component container, which
 * InitializeComponent creates and Dispose releases.
 */
namespace skinLibrary
{
    using System.Windows.Forms;

    /// <summary>
    /// 自绘面板
    /// </summary>
    public class skinPanel : System.Windows.Forms.Panel
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化
        /// </summary>
        public skinPanel()
        {
            InitializeComponent();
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
        /// 初始化资源
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
