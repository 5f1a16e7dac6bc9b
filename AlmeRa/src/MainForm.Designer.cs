namespace AlmeRa
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // Mono's NotifyIcon does not add itself to the container it is given; left to its
                // finalizer, it is removed from the tray after the X connection has closed.
                notifyIcon.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelHead = new System.Windows.Forms.Panel();
            this.skinImageButton_ZLBlog = new skinLibrary.skinImageButton();
            this.skinImageButton_SoftList = new skinLibrary.skinImageButton();
            this.skinImageButton_SoftInduction = new skinLibrary.skinImageButton();
            this.skinImageButton_DSR = new skinLibrary.skinImageButton();
            this.skinImageButton_KeyWordsTools = new skinLibrary.skinImageButton();
            this.skinImageButton_AccountSearch = new skinLibrary.skinImageButton();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage_AccountInfo = new System.Windows.Forms.TabPage();
            this.panel_SearchAccountHead = new System.Windows.Forms.Panel();
            this.skinImageButton_SellerList = new skinLibrary.skinImageButton();
            this.skinImageButton_BuyerList = new skinLibrary.skinImageButton();
            this.skinImageButton_Evaluate = new skinLibrary.skinImageButton();
            this.skinImageButton_AccountInfoBasic = new skinLibrary.skinImageButton();
            this.tabControl_Account = new System.Windows.Forms.TabControl();
            this.tabPage_AccountInfo_Basic = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.llblToolBox = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.llblBBS = new System.Windows.Forms.LinkLabel();
            this.llblSoft = new System.Windows.Forms.LinkLabel();
            this.llblBlog = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBoxSearchResult_AccountInfo = new System.Windows.Forms.GroupBox();
            this.lblSearchAccountResult = new System.Windows.Forms.Label();
            this.lblSellerMoreThanSixMonth = new System.Windows.Forms.Label();
            this.lblSellerMoreThanSixMonth_ = new System.Windows.Forms.Label();
            this.lblSellerSixMonth = new System.Windows.Forms.Label();
            this.lblSellerSixMonth_ = new System.Windows.Forms.Label();
            this.lblSellerMonth = new System.Windows.Forms.Label();
            this.lblSellerMonth_ = new System.Windows.Forms.Label();
            this.lblSellerWeek = new System.Windows.Forms.Label();
            this.lblSellerWeek_ = new System.Windows.Forms.Label();
            this.lblSellerCredit = new System.Windows.Forms.Label();
            this.lblSellerCredit_ = new System.Windows.Forms.Label();
            this.lblBuyerMoreThanSixMonth = new System.Windows.Forms.Label();
            this.lblBuyerMoreThanSixMonth_ = new System.Windows.Forms.Label();
            this.lblBuyerSixMonth = new System.Windows.Forms.Label();
            this.lblBuyerSixMonth_ = new System.Windows.Forms.Label();
            this.lblBuyerMonth = new System.Windows.Forms.Label();
            this.lblBuyerMonth_ = new System.Windows.Forms.Label();
            this.lblBuyerWeek = new System.Windows.Forms.Label();
            this.lblBuyerWeek_ = new System.Windows.Forms.Label();
            this.lblBuyerCredit = new System.Windows.Forms.Label();
            this.lblBuyerCredit_ = new System.Windows.Forms.Label();
            this.lblRegist = new System.Windows.Forms.Label();
            this.lblRegist_ = new System.Windows.Forms.Label();
            this.lblEvaluate = new System.Windows.Forms.Label();
            this.lblEvaluate_ = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblAddress_ = new System.Windows.Forms.Label();
            this.lblAuthen = new System.Windows.Forms.Label();
            this.lblAuthen_ = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.lbl_Account_ = new System.Windows.Forms.Label();
            this.btn_Search_AccountInfo = new skinLibrary.skinButton();
            this.skinData = new skinLibrary.skinData(this.components);
            this.txtAccount_AccountInfo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage_AccountInfo_EvaluationList = new System.Windows.Forms.TabPage();
            this.eWebBrowserEvaluationList = new skinLibrary.EWebBrowser();
            this.tabPage_AccountInfo_BuyerCreditList = new System.Windows.Forms.TabPage();
            this.eWebBrowserBuyerCreditList = new skinLibrary.EWebBrowser();
            this.tabPage_AccountInfo_SellerCreditList = new System.Windows.Forms.TabPage();
            this.eWebBrowserSellerCreditList = new skinLibrary.EWebBrowser();
            this.tabPage_KeyWordsTools = new System.Windows.Forms.TabPage();
            this.panel_KeyWordsHead = new System.Windows.Forms.Panel();
            this.skinImageButton_KeyWordsCombin = new skinLibrary.skinImageButton();
            this.skinImageButton_KeyWordsOptimize = new skinLibrary.skinImageButton();
            this.skinImageButton_KeyWordsCatch = new skinLibrary.skinImageButton();
            this.tabControl_KeyWords = new System.Windows.Forms.TabControl();
            this.tabPage_KeyWordsSearch = new System.Windows.Forms.TabPage();
            this.tabControlKeyWords = new System.Windows.Forms.TabControl();
            this.tabPage_TaoBao = new System.Windows.Forms.TabPage();
            this.dgvTaoBao = new System.Windows.Forms.DataGridView();
            this.dgvTaoBao_KeyWords = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTaoBao_Link = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_BaiDu = new System.Windows.Forms.TabPage();
            this.dgvBaiDu = new System.Windows.Forms.DataGridView();
            this.dgvBaiDu_KeyWords = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBaiDu_Link = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_SouGou = new System.Windows.Forms.TabPage();
            this.dgvSouGou = new System.Windows.Forms.DataGridView();
            this.dgvSouGou_KeyWords = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSouGou_Link = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_SouSou = new System.Windows.Forms.TabPage();
            this.dgvSoSo = new System.Windows.Forms.DataGridView();
            this.dgvSouSou_KeyWords = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSouSou_Link = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnExportKeyWordsAndLinksys = new skinLibrary.skinButton();
            this.btnExportKeyWords = new skinLibrary.skinButton();
            this.btnStopCatchKeyWords = new skinLibrary.skinButton();
            this.btnBeginCatchKeyWords = new skinLibrary.skinButton();
            this.comboBoxCatchDepth = new System.Windows.Forms.ComboBox();
            this.labelDepth = new System.Windows.Forms.Label();
            this.txtKeyWords = new System.Windows.Forms.TextBox();
            this.labelInputKeyWords = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxSoSo = new System.Windows.Forms.CheckBox();
            this.checkBoxSouGou = new System.Windows.Forms.CheckBox();
            this.checkBoxBaiDu = new System.Windows.Forms.CheckBox();
            this.checkBoxTaoBao = new System.Windows.Forms.CheckBox();
            this.tabPage_Optimize = new System.Windows.Forms.TabPage();
            this.groupBox_OptimizeStatus = new System.Windows.Forms.GroupBox();
            this.txtOptimizeStatus = new System.Windows.Forms.TextBox();
            this.txtKeyWords_Optimize = new System.Windows.Forms.TextBox();
            this.btnExportWords = new skinLibrary.skinButton();
            this.btnCleanNosieWords = new skinLibrary.skinButton();
            this.txtNosieWords = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCleanKeyWords = new skinLibrary.skinButton();
            this.btnCleanRepeatWords = new skinLibrary.skinButton();
            this.btnImportKeyWords = new skinLibrary.skinButton();
            this.btnImportCatchWords = new skinLibrary.skinButton();
            this.tabPage_KeyWordsCombin = new System.Windows.Forms.TabPage();
            this.dgv_KeyWords_Combin = new System.Windows.Forms.DataGridView();
            this.KeyWords_Combin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClean_Combin = new skinLibrary.skinButton();
            this.btnExportCombinResult = new skinLibrary.skinButton();
            this.btnStartCombin = new skinLibrary.skinButton();
            this.txtC_10 = new System.Windows.Forms.TextBox();
            this.txtC_3 = new System.Windows.Forms.TextBox();
            this.txtC_2 = new System.Windows.Forms.TextBox();
            this.txtC_4 = new System.Windows.Forms.TextBox();
            this.txtC_5 = new System.Windows.Forms.TextBox();
            this.txtC_7 = new System.Windows.Forms.TextBox();
            this.txtC_6 = new System.Windows.Forms.TextBox();
            this.txtC_9 = new System.Windows.Forms.TextBox();
            this.txtC_8 = new System.Windows.Forms.TextBox();
            this.txtC_1 = new System.Windows.Forms.TextBox();
            this.txtC_Title = new System.Windows.Forms.TextBox();
            this.txtB_10 = new System.Windows.Forms.TextBox();
            this.txtB_3 = new System.Windows.Forms.TextBox();
            this.txtB_2 = new System.Windows.Forms.TextBox();
            this.txtB_4 = new System.Windows.Forms.TextBox();
            this.txtB_5 = new System.Windows.Forms.TextBox();
            this.txtB_7 = new System.Windows.Forms.TextBox();
            this.txtB_6 = new System.Windows.Forms.TextBox();
            this.txtB_9 = new System.Windows.Forms.TextBox();
            this.txtB_8 = new System.Windows.Forms.TextBox();
            this.txtB_1 = new System.Windows.Forms.TextBox();
            this.txtB_Title = new System.Windows.Forms.TextBox();
            this.txtA_10 = new System.Windows.Forms.TextBox();
            this.txtA_3 = new System.Windows.Forms.TextBox();
            this.txtA_2 = new System.Windows.Forms.TextBox();
            this.txtA_4 = new System.Windows.Forms.TextBox();
            this.txtA_5 = new System.Windows.Forms.TextBox();
            this.txtA_7 = new System.Windows.Forms.TextBox();
            this.txtA_6 = new System.Windows.Forms.TextBox();
            this.txtA_9 = new System.Windows.Forms.TextBox();
            this.txtA_8 = new System.Windows.Forms.TextBox();
            this.txtA_1 = new System.Windows.Forms.TextBox();
            this.txtA_Title = new System.Windows.Forms.TextBox();
            this.txtMain_10 = new System.Windows.Forms.TextBox();
            this.txtMain_3 = new System.Windows.Forms.TextBox();
            this.txtMain_2 = new System.Windows.Forms.TextBox();
            this.txtMain_4 = new System.Windows.Forms.TextBox();
            this.txtMain_5 = new System.Windows.Forms.TextBox();
            this.txtMain_7 = new System.Windows.Forms.TextBox();
            this.txtMain_6 = new System.Windows.Forms.TextBox();
            this.txtMain_9 = new System.Windows.Forms.TextBox();
            this.txtMain_8 = new System.Windows.Forms.TextBox();
            this.txtMain_1 = new System.Windows.Forms.TextBox();
            this.txtMain_Title = new System.Windows.Forms.TextBox();
            this.tabPage_DSR = new System.Windows.Forms.TabPage();
            this.groupBox_DSRInduction = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox_DSR = new System.Windows.Forms.GroupBox();
            this.txtCalculateResult = new System.Windows.Forms.TextBox();
            this.groupBox_Infos = new System.Windows.Forms.GroupBox();
            this.btnCalculateDSR = new skinLibrary.skinButton();
            this.lblPromote = new System.Windows.Forms.Label();
            this.lblPromote_Speed = new System.Windows.Forms.Label();
            this.lblPromote_Attribute = new System.Windows.Forms.Label();
            this.lblPromote_Describe = new System.Windows.Forms.Label();
            this.lblPromote_Account = new System.Windows.Forms.Label();
            this.txtSpeed_DSR = new System.Windows.Forms.TextBox();
            this.lblSpeed_DSR = new System.Windows.Forms.Label();
            this.txtAttribute_DSR = new System.Windows.Forms.TextBox();
            this.lblAttribute_DSR = new System.Windows.Forms.Label();
            this.txtDescribe_DSR = new System.Windows.Forms.TextBox();
            this.labelDescribe_DSR = new System.Windows.Forms.Label();
            this.txtAccount_DSR = new System.Windows.Forms.TextBox();
            this.lblAccount_Dsr = new System.Windows.Forms.Label();
            this.tabPage_SoftInduction = new System.Windows.Forms.TabPage();
            this.eWebBrowser_SoftInduction = new skinLibrary.EWebBrowser();
            this.tabPage_SoftList = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.skinImageButton8 = new skinLibrary.skinImageButton();
            this.label9 = new System.Windows.Forms.Label();
            this.lb3 = new System.Windows.Forms.Label();
            this.lb2 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lb8 = new System.Windows.Forms.Label();
            this.lb4 = new System.Windows.Forms.Label();
            this.lb6 = new System.Windows.Forms.Label();
            this.lb7 = new System.Windows.Forms.Label();
            this.lb5 = new System.Windows.Forms.Label();
            this.lb1 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.skinImageButton7 = new skinLibrary.skinImageButton();
            this.skinImageButton6 = new skinLibrary.skinImageButton();
            this.skinImageButton5 = new skinLibrary.skinImageButton();
            this.skinImageButton4 = new skinLibrary.skinImageButton();
            this.skinImageButton1 = new skinLibrary.skinImageButton();
            this.skinImageButton2 = new skinLibrary.skinImageButton();
            this.skinImageButton3 = new skinLibrary.skinImageButton();
            this.tabPage_Blog = new System.Windows.Forms.TabPage();
            this.eWebBrowser_Blog = new skinLibrary.EWebBrowser();
            this.tabPage_Response = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtQuestion = new System.Windows.Forms.TextBox();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox_Contact = new System.Windows.Forms.ComboBox();
            this.btnSubmitResponse = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblHasNewVersion = new System.Windows.Forms.Label();
            this.llblUpDate = new System.Windows.Forms.LinkLabel();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.panelHead.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabPage_AccountInfo.SuspendLayout();
            this.panel_SearchAccountHead.SuspendLayout();
            this.tabControl_Account.SuspendLayout();
            this.tabPage_AccountInfo_Basic.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxSearchResult_AccountInfo.SuspendLayout();
            this.tabPage_AccountInfo_EvaluationList.SuspendLayout();
            this.tabPage_AccountInfo_BuyerCreditList.SuspendLayout();
            this.tabPage_AccountInfo_SellerCreditList.SuspendLayout();
            this.tabPage_KeyWordsTools.SuspendLayout();
            this.panel_KeyWordsHead.SuspendLayout();
            this.tabControl_KeyWords.SuspendLayout();
            this.tabPage_KeyWordsSearch.SuspendLayout();
            this.tabControlKeyWords.SuspendLayout();
            this.tabPage_TaoBao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaoBao)).BeginInit();
            this.tabPage_BaiDu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBaiDu)).BeginInit();
            this.tabPage_SouGou.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSouGou)).BeginInit();
            this.tabPage_SouSou.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSoSo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabPage_Optimize.SuspendLayout();
            this.groupBox_OptimizeStatus.SuspendLayout();
            this.tabPage_KeyWordsCombin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_KeyWords_Combin)).BeginInit();
            this.tabPage_DSR.SuspendLayout();
            this.groupBox_DSRInduction.SuspendLayout();
            this.groupBox_DSR.SuspendLayout();
            this.groupBox_Infos.SuspendLayout();
            this.tabPage_SoftInduction.SuspendLayout();
            this.tabPage_SoftList.SuspendLayout();
            this.tabPage_Blog.SuspendLayout();
            this.tabPage_Response.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHead
            // 
            this.panelHead.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelHead.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelHead.BackgroundImage")));
            this.panelHead.Controls.Add(this.skinImageButton_ZLBlog);
            this.panelHead.Controls.Add(this.skinImageButton_SoftList);
            this.panelHead.Controls.Add(this.skinImageButton_SoftInduction);
            this.panelHead.Controls.Add(this.skinImageButton_DSR);
            this.panelHead.Controls.Add(this.skinImageButton_KeyWordsTools);
            this.panelHead.Controls.Add(this.skinImageButton_AccountSearch);
            this.panelHead.Location = new System.Drawing.Point(0, 25);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(983, 99);
            this.panelHead.TabIndex = 0;
            this.panelHead.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelHead_MouseMove);
            this.panelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelHead_MouseDown);
            // 
            // skinImageButton_ZLBlog
            // 
            this.skinImageButton_ZLBlog.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton_ZLBlog.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton_ZLBlog.BGImage")));
            this.skinImageButton_ZLBlog.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton_ZLBlog.BGImageClick")));
            this.skinImageButton_ZLBlog.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton_ZLBlog.BGImageOver")));
            this.skinImageButton_ZLBlog.Location = new System.Drawing.Point(464, 3);
            this.skinImageButton_ZLBlog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton_ZLBlog.Name = "skinImageButton_ZLBlog";
            this.skinImageButton_ZLBlog.Selected = false;
            this.skinImageButton_ZLBlog.Size = new System.Drawing.Size(67, 76);
            this.skinImageButton_ZLBlog.TabIndex = 5;
            this.skinImageButton_ZLBlog.MouseClick += new System.Windows.Forms.MouseEventHandler(this.skinImageButton_ZLBlog_MouseClick);
            // 
            // skinImageButton_SoftList
            // 
            this.skinImageButton_SoftList.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton_SoftList.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton_SoftList.BGImage")));
            this.skinImageButton_SoftList.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton_SoftList.BGImageClick")));
            this.skinImageButton_SoftList.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton_SoftList.BGImageOver")));
            this.skinImageButton_SoftList.Location = new System.Drawing.Point(374, 3);
            this.skinImageButton_SoftList.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.skinImageButton_SoftList.Name = "skinImageButton_SoftList";
            this.skinImageButton_SoftList.Selected = false;
            this.skinImageButton_SoftList.Size = new System.Drawing.Size(67, 76);
            this.skinImageButton_SoftList.TabIndex = 4;
            this.skinImageButton_SoftList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.skinImageButton_SoftList_MouseClick);
            // 
            // skinImageButton_SoftInduction
            // 
            this.skinImageButton_SoftInduction.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton_SoftInduction.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton_SoftInduction.BGImage")));
            this.skinImageButton_SoftInduction.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton_SoftInduction.BGImageClick")));
            this.skinImageButton_SoftInduction.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton_SoftInduction.BGImageOver")));
            this.skinImageButton_SoftInduction.Location = new System.Drawing.Point(284, 3);
            this.skinImageButton_SoftInduction.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton_SoftInduction.Name = "skinImageButton_SoftInduction";
            this.skinImageButton_SoftInduction.Selected = false;
            this.skinImageButton_SoftInduction.Size = new System.Drawing.Size(67, 76);
            this.skinImageButton_SoftInduction.TabIndex = 3;
            this.skinImageButton_SoftInduction.MouseClick += new System.Windows.Forms.MouseEventHandler(this.skinImageButton_SoftInduction_MouseClick);
            // 
            // skinImageButton_DSR
            // 
            this.skinImageButton_DSR.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton_DSR.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton_DSR.BGImage")));
            this.skinImageButton_DSR.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton_DSR.BGImageClick")));
            this.skinImageButton_DSR.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton_DSR.BGImageOver")));
            this.skinImageButton_DSR.Location = new System.Drawing.Point(194, 3);
            this.skinImageButton_DSR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton_DSR.Name = "skinImageButton_DSR";
            this.skinImageButton_DSR.Selected = false;
            this.skinImageButton_DSR.Size = new System.Drawing.Size(67, 76);
            this.skinImageButton_DSR.TabIndex = 2;
            this.skinImageButton_DSR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.skinImageButton_DSR_MouseClick);
            // 
            // skinImageButton_KeyWordsTools
            // 
            this.skinImageButton_KeyWordsTools.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton_KeyWordsTools.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton_KeyWordsTools.BGImage")));
            this.skinImageButton_KeyWordsTools.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton_KeyWordsTools.BGImageClick")));
            this.skinImageButton_KeyWordsTools.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton_KeyWordsTools.BGImageOver")));
            this.skinImageButton_KeyWordsTools.Location = new System.Drawing.Point(104, 3);
            this.skinImageButton_KeyWordsTools.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton_KeyWordsTools.Name = "skinImageButton_KeyWordsTools";
            this.skinImageButton_KeyWordsTools.Selected = false;
            this.skinImageButton_KeyWordsTools.Size = new System.Drawing.Size(67, 76);
            this.skinImageButton_KeyWordsTools.TabIndex = 1;
            this.skinImageButton_KeyWordsTools.MouseClick += new System.Windows.Forms.MouseEventHandler(this.skinImageButton_KeyWordsTools_MouseClick);
            // 
            // skinImageButton_AccountSearch
            // 
            this.skinImageButton_AccountSearch.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton_AccountSearch.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton_AccountSearch.BGImage")));
            this.skinImageButton_AccountSearch.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton_AccountSearch.BGImageClick")));
            this.skinImageButton_AccountSearch.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton_AccountSearch.BGImageOver")));
            this.skinImageButton_AccountSearch.Location = new System.Drawing.Point(14, 3);
            this.skinImageButton_AccountSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton_AccountSearch.Name = "skinImageButton_AccountSearch";
            this.skinImageButton_AccountSearch.Selected = false;
            this.skinImageButton_AccountSearch.Size = new System.Drawing.Size(67, 76);
            this.skinImageButton_AccountSearch.TabIndex = 0;
            this.skinImageButton_AccountSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.skinImageButton_AccountSearch_MouseClick);
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_Main.Controls.Add(this.tabPage_AccountInfo);
            this.tabControl_Main.Controls.Add(this.tabPage_KeyWordsTools);
            this.tabControl_Main.Controls.Add(this.tabPage_DSR);
            this.tabControl_Main.Controls.Add(this.tabPage_SoftInduction);
            this.tabControl_Main.Controls.Add(this.tabPage_SoftList);
            this.tabControl_Main.Controls.Add(this.tabPage_Blog);
            this.tabControl_Main.Controls.Add(this.tabPage_Response);
            this.tabControl_Main.Location = new System.Drawing.Point(-1, 97);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(983, 562);
            this.tabControl_Main.TabIndex = 1;
            // 
            // tabPage_AccountInfo
            // 
            this.tabPage_AccountInfo.Controls.Add(this.panel_SearchAccountHead);
            this.tabPage_AccountInfo.Controls.Add(this.tabControl_Account);
            this.tabPage_AccountInfo.Location = new System.Drawing.Point(4, 26);
            this.tabPage_AccountInfo.Name = "tabPage_AccountInfo";
            this.tabPage_AccountInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_AccountInfo.Size = new System.Drawing.Size(975, 532);
            this.tabPage_AccountInfo.TabIndex = 0;
            this.tabPage_AccountInfo.Text = "淘宝帐号查询 ";
            this.tabPage_AccountInfo.UseVisualStyleBackColor = true;
            // 
            // panel_SearchAccountHead
            // 
            this.panel_SearchAccountHead.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_SearchAccountHead.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_SearchAccountHead.BackgroundImage")));
            this.panel_SearchAccountHead.Controls.Add(this.skinImageButton_SellerList);
            this.panel_SearchAccountHead.Controls.Add(this.skinImageButton_BuyerList);
            this.panel_SearchAccountHead.Controls.Add(this.skinImageButton_Evaluate);
            this.panel_SearchAccountHead.Controls.Add(this.skinImageButton_AccountInfoBasic);
            this.panel_SearchAccountHead.Location = new System.Drawing.Point(-1, 0);
            this.panel_SearchAccountHead.Name = "panel_SearchAccountHead";
            this.panel_SearchAccountHead.Size = new System.Drawing.Size(983, 31);
            this.panel_SearchAccountHead.TabIndex = 0;
            // 
            // skinImageButton_SellerList
            // 
            this.skinImageButton_SellerList.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton_SellerList.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton_SellerList.BGImage")));
            this.skinImageButton_SellerList.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton_SellerList.BGImageClick")));
            this.skinImageButton_SellerList.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton_SellerList.BGImageOver")));
            this.skinImageButton_SellerList.Location = new System.Drawing.Point(481, 1);
            this.skinImageButton_SellerList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton_SellerList.Name = "skinImageButton_SellerList";
            this.skinImageButton_SellerList.Selected = false;
            this.skinImageButton_SellerList.Size = new System.Drawing.Size(153, 30);
            this.skinImageButton_SellerList.TabIndex = 4;
            this.skinImageButton_SellerList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.skinImageButton_SellerList_MouseClick);
            // 
            // skinImageButton_BuyerList
            // 
            this.skinImageButton_BuyerList.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton_BuyerList.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton_BuyerList.BGImage")));
            this.skinImageButton_BuyerList.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton_BuyerList.BGImageClick")));
            this.skinImageButton_BuyerList.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton_BuyerList.BGImageOver")));
            this.skinImageButton_BuyerList.Location = new System.Drawing.Point(321, 1);
            this.skinImageButton_BuyerList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton_BuyerList.Name = "skinImageButton_BuyerList";
            this.skinImageButton_BuyerList.Selected = false;
            this.skinImageButton_BuyerList.Size = new System.Drawing.Size(153, 30);
            this.skinImageButton_BuyerList.TabIndex = 3;
            this.skinImageButton_BuyerList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.skinImageButton_BuyerList_MouseClick);
            // 
            // skinImageButton_Evaluate
            // 
            this.skinImageButton_Evaluate.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton_Evaluate.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton_Evaluate.BGImage")));
            this.skinImageButton_Evaluate.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton_Evaluate.BGImageClick")));
            this.skinImageButton_Evaluate.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton_Evaluate.BGImageOver")));
            this.skinImageButton_Evaluate.Location = new System.Drawing.Point(161, 1);
            this.skinImageButton_Evaluate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton_Evaluate.Name = "skinImageButton_Evaluate";
            this.skinImageButton_Evaluate.Selected = false;
            this.skinImageButton_Evaluate.Size = new System.Drawing.Size(139, 30);
            this.skinImageButton_Evaluate.TabIndex = 2;
            this.skinImageButton_Evaluate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.skinImageButton_Evaluate_MouseClick);
            // 
            // skinImageButton_AccountInfoBasic
            // 
            this.skinImageButton_AccountInfoBasic.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton_AccountInfoBasic.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton_AccountInfoBasic.BGImage")));
            this.skinImageButton_AccountInfoBasic.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton_AccountInfoBasic.BGImageClick")));
            this.skinImageButton_AccountInfoBasic.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton_AccountInfoBasic.BGImageOver")));
            this.skinImageButton_AccountInfoBasic.Location = new System.Drawing.Point(1, 0);
            this.skinImageButton_AccountInfoBasic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton_AccountInfoBasic.Name = "skinImageButton_AccountInfoBasic";
            this.skinImageButton_AccountInfoBasic.Selected = false;
            this.skinImageButton_AccountInfoBasic.Size = new System.Drawing.Size(139, 30);
            this.skinImageButton_AccountInfoBasic.TabIndex = 0;
            this.skinImageButton_AccountInfoBasic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.skinImageButton_AccountInfoBasic_MouseClick);
            // 
            // tabControl_Account
            // 
            this.tabControl_Account.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_Account.Controls.Add(this.tabPage_AccountInfo_Basic);
            this.tabControl_Account.Controls.Add(this.tabPage_AccountInfo_EvaluationList);
            this.tabControl_Account.Controls.Add(this.tabPage_AccountInfo_BuyerCreditList);
            this.tabControl_Account.Controls.Add(this.tabPage_AccountInfo_SellerCreditList);
            this.tabControl_Account.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl_Account.Location = new System.Drawing.Point(-1, 0);
            this.tabControl_Account.Name = "tabControl_Account";
            this.tabControl_Account.SelectedIndex = 0;
            this.tabControl_Account.Size = new System.Drawing.Size(983, 540);
            this.tabControl_Account.TabIndex = 1;
            // 
            // tabPage_AccountInfo_Basic
            // 
            this.tabPage_AccountInfo_Basic.Controls.Add(this.groupBox2);
            this.tabPage_AccountInfo_Basic.Controls.Add(this.groupBoxSearchResult_AccountInfo);
            this.tabPage_AccountInfo_Basic.Controls.Add(this.btn_Search_AccountInfo);
            this.tabPage_AccountInfo_Basic.Controls.Add(this.txtAccount_AccountInfo);
            this.tabPage_AccountInfo_Basic.Controls.Add(this.label1);
            this.tabPage_AccountInfo_Basic.Location = new System.Drawing.Point(4, 26);
            this.tabPage_AccountInfo_Basic.Name = "tabPage_AccountInfo_Basic";
            this.tabPage_AccountInfo_Basic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_AccountInfo_Basic.Size = new System.Drawing.Size(975, 510);
            this.tabPage_AccountInfo_Basic.TabIndex = 0;
            this.tabPage_AccountInfo_Basic.Text = "基本信息查询";
            this.tabPage_AccountInfo_Basic.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.llblToolBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.llblBBS);
            this.groupBox2.Controls.Add(this.llblSoft);
            this.groupBox2.Controls.Add(this.llblBlog);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(584, 43);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(356, 337);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "示例网站信息";
            // 
            // llblToolBox
            // 
            this.llblToolBox.AutoSize = true;
            this.llblToolBox.Location = new System.Drawing.Point(124, 123);
            this.llblToolBox.Name = "llblToolBox";
            this.llblToolBox.Size = new System.Drawing.Size(117, 17);
            this.llblToolBox.TabIndex = 22;
            this.llblToolBox.TabStop = true;
            this.llblToolBox.Text = "tool.vendor-blog.example";
            this.llblToolBox.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblToolBox_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 17);
            this.label3.TabIndex = 21;
            this.label3.Text = "示例工具箱：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(188, 153);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(148, 17);
            this.label8.TabIndex = 20;
            this.label8.Text = "(软件发布和业务咨询专用)";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(126, 153);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(62, 23);
            this.textBox1.TabIndex = 19;
            this.textBox1.Text = "800000000";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 153);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 17);
            this.label6.TabIndex = 18;
            this.label6.Text = "示例企业QQ：";
            // 
            // llblBBS
            // 
            this.llblBBS.AutoSize = true;
            this.llblBBS.Location = new System.Drawing.Point(124, 93);
            this.llblBBS.Name = "llblBBS";
            this.llblBBS.Size = new System.Drawing.Size(148, 17);
            this.llblBBS.TabIndex = 17;
            this.llblBBS.TabStop = true;
            this.llblBBS.Text = "www.vendor-blog.example/bbs";
            this.llblBBS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblBBS_LinkClicked);
            // 
            // llblSoft
            // 
            this.llblSoft.AutoSize = true;
            this.llblSoft.Location = new System.Drawing.Point(124, 63);
            this.llblSoft.Name = "llblSoft";
            this.llblSoft.Size = new System.Drawing.Size(118, 17);
            this.llblSoft.TabIndex = 16;
            this.llblSoft.TabStop = true;
            this.llblSoft.Text = "www.vendor-soft.example";
            this.llblSoft.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSoft_LinkClicked);
            // 
            // llblBlog
            // 
            this.llblBlog.AutoSize = true;
            this.llblBlog.LinkColor = System.Drawing.Color.Blue;
            this.llblBlog.Location = new System.Drawing.Point(124, 33);
            this.llblBlog.Name = "llblBlog";
            this.llblBlog.Size = new System.Drawing.Size(121, 17);
            this.llblBlog.TabIndex = 15;
            this.llblBlog.TabStop = true;
            this.llblBlog.Text = "www.vendor-blog.example";
            this.llblBlog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblBlog_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 17);
            this.label4.TabIndex = 14;
            this.label4.Text = "示例官方论坛：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 17);
            this.label5.TabIndex = 13;
            this.label5.Text = "示例官方软件：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 17);
            this.label7.TabIndex = 12;
            this.label7.Text = "示例官方博客：";
            // 
            // groupBoxSearchResult_AccountInfo
            // 
            this.groupBoxSearchResult_AccountInfo.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblSearchAccountResult);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblSellerMoreThanSixMonth);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblSellerMoreThanSixMonth_);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblSellerSixMonth);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblSellerSixMonth_);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblSellerMonth);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblSellerMonth_);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblSellerWeek);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblSellerWeek_);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblSellerCredit);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblSellerCredit_);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblBuyerMoreThanSixMonth);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblBuyerMoreThanSixMonth_);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblBuyerSixMonth);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblBuyerSixMonth_);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblBuyerMonth);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblBuyerMonth_);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblBuyerWeek);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblBuyerWeek_);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblBuyerCredit);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblBuyerCredit_);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblRegist);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblRegist_);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblEvaluate);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblEvaluate_);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblAddress);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblAddress_);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblAuthen);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblAuthen_);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lblAccount);
            this.groupBoxSearchResult_AccountInfo.Controls.Add(this.lbl_Account_);
            this.groupBoxSearchResult_AccountInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxSearchResult_AccountInfo.Location = new System.Drawing.Point(18, 43);
            this.groupBoxSearchResult_AccountInfo.Name = "groupBoxSearchResult_AccountInfo";
            this.groupBoxSearchResult_AccountInfo.Size = new System.Drawing.Size(548, 337);
            this.groupBoxSearchResult_AccountInfo.TabIndex = 7;
            this.groupBoxSearchResult_AccountInfo.TabStop = false;
            this.groupBoxSearchResult_AccountInfo.Text = "查询结果";
            // 
            // lblSearchAccountResult
            // 
            this.lblSearchAccountResult.AutoSize = true;
            this.lblSearchAccountResult.ForeColor = System.Drawing.Color.Red;
            this.lblSearchAccountResult.Location = new System.Drawing.Point(7, 302);
            this.lblSearchAccountResult.Name = "lblSearchAccountResult";
            this.lblSearchAccountResult.Size = new System.Drawing.Size(0, 17);
            this.lblSearchAccountResult.TabIndex = 30;
            // 
            // lblSellerMoreThanSixMonth
            // 
            this.lblSellerMoreThanSixMonth.AutoSize = true;
            this.lblSellerMoreThanSixMonth.Location = new System.Drawing.Point(323, 264);
            this.lblSellerMoreThanSixMonth.Name = "lblSellerMoreThanSixMonth";
            this.lblSellerMoreThanSixMonth.Size = new System.Drawing.Size(13, 17);
            this.lblSellerMoreThanSixMonth.TabIndex = 29;
            this.lblSellerMoreThanSixMonth.Text = "-";
            // 
            // lblSellerMoreThanSixMonth_
            // 
            this.lblSellerMoreThanSixMonth_.AutoSize = true;
            this.lblSellerMoreThanSixMonth_.Location = new System.Drawing.Point(240, 264);
            this.lblSellerMoreThanSixMonth_.Name = "lblSellerMoreThanSixMonth_";
            this.lblSellerMoreThanSixMonth_.Size = new System.Drawing.Size(59, 17);
            this.lblSellerMoreThanSixMonth_.TabIndex = 28;
            this.lblSellerMoreThanSixMonth_.Text = "半年以前:";
            // 
            // lblSellerSixMonth
            // 
            this.lblSellerSixMonth.AutoSize = true;
            this.lblSellerSixMonth.Location = new System.Drawing.Point(323, 233);
            this.lblSellerSixMonth.Name = "lblSellerSixMonth";
            this.lblSellerSixMonth.Size = new System.Drawing.Size(13, 17);
            this.lblSellerSixMonth.TabIndex = 27;
            this.lblSellerSixMonth.Text = "-";
            // 
            // lblSellerSixMonth_
            // 
            this.lblSellerSixMonth_.AutoSize = true;
            this.lblSellerSixMonth_.Location = new System.Drawing.Point(240, 233);
            this.lblSellerSixMonth_.Name = "lblSellerSixMonth_";
            this.lblSellerSixMonth_.Size = new System.Drawing.Size(59, 17);
            this.lblSellerSixMonth_.TabIndex = 26;
            this.lblSellerSixMonth_.Text = "最近半年:";
            // 
            // lblSellerMonth
            // 
            this.lblSellerMonth.AutoSize = true;
            this.lblSellerMonth.Location = new System.Drawing.Point(323, 201);
            this.lblSellerMonth.Name = "lblSellerMonth";
            this.lblSellerMonth.Size = new System.Drawing.Size(13, 17);
            this.lblSellerMonth.TabIndex = 25;
            this.lblSellerMonth.Text = "-";
            // 
            // lblSellerMonth_
            // 
            this.lblSellerMonth_.AutoSize = true;
            this.lblSellerMonth_.Location = new System.Drawing.Point(240, 201);
            this.lblSellerMonth_.Name = "lblSellerMonth_";
            this.lblSellerMonth_.Size = new System.Drawing.Size(59, 17);
            this.lblSellerMonth_.TabIndex = 24;
            this.lblSellerMonth_.Text = "最近一月:";
            // 
            // lblSellerWeek
            // 
            this.lblSellerWeek.AutoSize = true;
            this.lblSellerWeek.Location = new System.Drawing.Point(323, 170);
            this.lblSellerWeek.Name = "lblSellerWeek";
            this.lblSellerWeek.Size = new System.Drawing.Size(13, 17);
            this.lblSellerWeek.TabIndex = 23;
            this.lblSellerWeek.Text = "-";
            // 
            // lblSellerWeek_
            // 
            this.lblSellerWeek_.AutoSize = true;
            this.lblSellerWeek_.Location = new System.Drawing.Point(240, 170);
            this.lblSellerWeek_.Name = "lblSellerWeek_";
            this.lblSellerWeek_.Size = new System.Drawing.Size(59, 17);
            this.lblSellerWeek_.TabIndex = 22;
            this.lblSellerWeek_.Text = "最近一周:";
            // 
            // lblSellerCredit
            // 
            this.lblSellerCredit.AutoSize = true;
            this.lblSellerCredit.Location = new System.Drawing.Point(323, 141);
            this.lblSellerCredit.Name = "lblSellerCredit";
            this.lblSellerCredit.Size = new System.Drawing.Size(13, 17);
            this.lblSellerCredit.TabIndex = 21;
            this.lblSellerCredit.Text = "-";
            // 
            // lblSellerCredit_
            // 
            this.lblSellerCredit_.AutoSize = true;
            this.lblSellerCredit_.Location = new System.Drawing.Point(240, 141);
            this.lblSellerCredit_.Name = "lblSellerCredit_";
            this.lblSellerCredit_.Size = new System.Drawing.Size(59, 17);
            this.lblSellerCredit_.TabIndex = 20;
            this.lblSellerCredit_.Text = "卖家信用:";
            // 
            // lblBuyerMoreThanSixMonth
            // 
            this.lblBuyerMoreThanSixMonth.AutoSize = true;
            this.lblBuyerMoreThanSixMonth.Location = new System.Drawing.Point(90, 264);
            this.lblBuyerMoreThanSixMonth.Name = "lblBuyerMoreThanSixMonth";
            this.lblBuyerMoreThanSixMonth.Size = new System.Drawing.Size(13, 17);
            this.lblBuyerMoreThanSixMonth.TabIndex = 19;
            this.lblBuyerMoreThanSixMonth.Text = "-";
            // 
            // lblBuyerMoreThanSixMonth_
            // 
            this.lblBuyerMoreThanSixMonth_.AutoSize = true;
            this.lblBuyerMoreThanSixMonth_.Location = new System.Drawing.Point(7, 264);
            this.lblBuyerMoreThanSixMonth_.Name = "lblBuyerMoreThanSixMonth_";
            this.lblBuyerMoreThanSixMonth_.Size = new System.Drawing.Size(59, 17);
            this.lblBuyerMoreThanSixMonth_.TabIndex = 18;
            this.lblBuyerMoreThanSixMonth_.Text = "半年以前:";
            // 
            // lblBuyerSixMonth
            // 
            this.lblBuyerSixMonth.AutoSize = true;
            this.lblBuyerSixMonth.Location = new System.Drawing.Point(90, 233);
            this.lblBuyerSixMonth.Name = "lblBuyerSixMonth";
            this.lblBuyerSixMonth.Size = new System.Drawing.Size(13, 17);
            this.lblBuyerSixMonth.TabIndex = 17;
            this.lblBuyerSixMonth.Text = "-";
            // 
            // lblBuyerSixMonth_
            // 
            this.lblBuyerSixMonth_.AutoSize = true;
            this.lblBuyerSixMonth_.Location = new System.Drawing.Point(7, 233);
            this.lblBuyerSixMonth_.Name = "lblBuyerSixMonth_";
            this.lblBuyerSixMonth_.Size = new System.Drawing.Size(59, 17);
            this.lblBuyerSixMonth_.TabIndex = 16;
            this.lblBuyerSixMonth_.Text = "最近半年:";
            // 
            // lblBuyerMonth
            // 
            this.lblBuyerMonth.AutoSize = true;
            this.lblBuyerMonth.Location = new System.Drawing.Point(90, 201);
            this.lblBuyerMonth.Name = "lblBuyerMonth";
            this.lblBuyerMonth.Size = new System.Drawing.Size(13, 17);
            this.lblBuyerMonth.TabIndex = 15;
            this.lblBuyerMonth.Text = "-";
            // 
            // lblBuyerMonth_
            // 
            this.lblBuyerMonth_.AutoSize = true;
            this.lblBuyerMonth_.Location = new System.Drawing.Point(7, 201);
            this.lblBuyerMonth_.Name = "lblBuyerMonth_";
            this.lblBuyerMonth_.Size = new System.Drawing.Size(59, 17);
            this.lblBuyerMonth_.TabIndex = 14;
            this.lblBuyerMonth_.Text = "最近一月:";
            // 
            // lblBuyerWeek
            // 
            this.lblBuyerWeek.AutoSize = true;
            this.lblBuyerWeek.Location = new System.Drawing.Point(90, 170);
            this.lblBuyerWeek.Name = "lblBuyerWeek";
            this.lblBuyerWeek.Size = new System.Drawing.Size(13, 17);
            this.lblBuyerWeek.TabIndex = 13;
            this.lblBuyerWeek.Text = "-";
            // 
            // lblBuyerWeek_
            // 
            this.lblBuyerWeek_.AutoSize = true;
            this.lblBuyerWeek_.Location = new System.Drawing.Point(7, 170);
            this.lblBuyerWeek_.Name = "lblBuyerWeek_";
            this.lblBuyerWeek_.Size = new System.Drawing.Size(59, 17);
            this.lblBuyerWeek_.TabIndex = 12;
            this.lblBuyerWeek_.Text = "最近一周:";
            // 
            // lblBuyerCredit
            // 
            this.lblBuyerCredit.AutoSize = true;
            this.lblBuyerCredit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBuyerCredit.Location = new System.Drawing.Point(90, 141);
            this.lblBuyerCredit.Name = "lblBuyerCredit";
            this.lblBuyerCredit.Size = new System.Drawing.Size(13, 17);
            this.lblBuyerCredit.TabIndex = 11;
            this.lblBuyerCredit.Text = "-";
            // 
            // lblBuyerCredit_
            // 
            this.lblBuyerCredit_.AutoSize = true;
            this.lblBuyerCredit_.Location = new System.Drawing.Point(7, 141);
            this.lblBuyerCredit_.Name = "lblBuyerCredit_";
            this.lblBuyerCredit_.Size = new System.Drawing.Size(59, 17);
            this.lblBuyerCredit_.TabIndex = 10;
            this.lblBuyerCredit_.Text = "买家信用:";
            // 
            // lblRegist
            // 
            this.lblRegist.AutoSize = true;
            this.lblRegist.Location = new System.Drawing.Point(323, 32);
            this.lblRegist.Name = "lblRegist";
            this.lblRegist.Size = new System.Drawing.Size(13, 17);
            this.lblRegist.TabIndex = 9;
            this.lblRegist.Text = "-";
            // 
            // lblRegist_
            // 
            this.lblRegist_.AutoSize = true;
            this.lblRegist_.Location = new System.Drawing.Point(240, 33);
            this.lblRegist_.Name = "lblRegist_";
            this.lblRegist_.Size = new System.Drawing.Size(59, 17);
            this.lblRegist_.TabIndex = 8;
            this.lblRegist_.Text = "注册时间:";
            // 
            // lblEvaluate
            // 
            this.lblEvaluate.AutoSize = true;
            this.lblEvaluate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEvaluate.Location = new System.Drawing.Point(90, 100);
            this.lblEvaluate.Name = "lblEvaluate";
            this.lblEvaluate.Size = new System.Drawing.Size(13, 17);
            this.lblEvaluate.TabIndex = 7;
            this.lblEvaluate.Text = "-";
            // 
            // lblEvaluate_
            // 
            this.lblEvaluate_.AutoSize = true;
            this.lblEvaluate_.Location = new System.Drawing.Point(7, 100);
            this.lblEvaluate_.Name = "lblEvaluate_";
            this.lblEvaluate_.Size = new System.Drawing.Size(59, 17);
            this.lblEvaluate_.TabIndex = 6;
            this.lblEvaluate_.Text = "给出评价:";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(323, 63);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(13, 17);
            this.lblAddress.TabIndex = 5;
            this.lblAddress.Text = "-";
            // 
            // lblAddress_
            // 
            this.lblAddress_.AutoSize = true;
            this.lblAddress_.Location = new System.Drawing.Point(240, 64);
            this.lblAddress_.Name = "lblAddress_";
            this.lblAddress_.Size = new System.Drawing.Size(59, 17);
            this.lblAddress_.TabIndex = 4;
            this.lblAddress_.Text = "所在地区:";
            // 
            // lblAuthen
            // 
            this.lblAuthen.AutoSize = true;
            this.lblAuthen.Location = new System.Drawing.Point(90, 63);
            this.lblAuthen.Name = "lblAuthen";
            this.lblAuthen.Size = new System.Drawing.Size(13, 17);
            this.lblAuthen.TabIndex = 3;
            this.lblAuthen.Text = "-";
            // 
            // lblAuthen_
            // 
            this.lblAuthen_.AutoSize = true;
            this.lblAuthen_.Location = new System.Drawing.Point(7, 64);
            this.lblAuthen_.Name = "lblAuthen_";
            this.lblAuthen_.Size = new System.Drawing.Size(59, 17);
            this.lblAuthen_.TabIndex = 2;
            this.lblAuthen_.Text = "实名认证:";
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(90, 32);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(13, 17);
            this.lblAccount.TabIndex = 1;
            this.lblAccount.Text = "-";
            // 
            // lbl_Account_
            // 
            this.lbl_Account_.AutoSize = true;
            this.lbl_Account_.Location = new System.Drawing.Point(7, 33);
            this.lbl_Account_.Name = "lbl_Account_";
            this.lbl_Account_.Size = new System.Drawing.Size(59, 17);
            this.lbl_Account_.TabIndex = 0;
            this.lbl_Account_.Text = "淘宝账号:";
            // 
            // btn_Search_AccountInfo
            // 
            this.btn_Search_AccountInfo.ButtonType = ((byte)(0));
            this.btn_Search_AccountInfo.Location = new System.Drawing.Point(276, 14);
            this.btn_Search_AccountInfo.Name = "btn_Search_AccountInfo";
            this.btn_Search_AccountInfo.Size = new System.Drawing.Size(75, 23);
            this.btn_Search_AccountInfo.Skin = this.skinData;
            this.btn_Search_AccountInfo.TabIndex = 6;
            this.btn_Search_AccountInfo.Text = "开始查询";
            this.btn_Search_AccountInfo.UseVisualStyleBackColor = true;
            this.btn_Search_AccountInfo.Click += new System.EventHandler(this.btn_Search_AccountInfo_Click);
            // 
            // skinData
            // 
            this.skinData.ButtonLeftWidth = 0;
            this.skinData.ButtonRightWidth = 0;
            this.skinData.ButtonSkin = ((System.Drawing.Bitmap)(resources.GetObject("skinData.ButtonSkin")));
            this.skinData.ButtonSkinDown = ((System.Drawing.Bitmap)(resources.GetObject("skinData.ButtonSkinDown")));
            this.skinData.ButtonSkinOver = ((System.Drawing.Bitmap)(resources.GetObject("skinData.ButtonSkinOver")));
            this.skinData.CheckBoxSize = 0;
            this.skinData.CheckBoxSkin = null;
            this.skinData.CheckBoxSkinSelected = null;
            this.skinData.CloseButtonSkin = ((System.Drawing.Bitmap)(resources.GetObject("skinData.CloseButtonSkin")));
            this.skinData.CloseButtonSkinDown = ((System.Drawing.Bitmap)(resources.GetObject("skinData.CloseButtonSkinDown")));
            this.skinData.CloseButtonSkinOver = ((System.Drawing.Bitmap)(resources.GetObject("skinData.CloseButtonSkinOver")));
            this.skinData.ComboBoxSkin = null;
            this.skinData.ComboBoxSkinSelected = null;
            this.skinData.ComboxBoxLeftWidth = 0;
            this.skinData.ComboxBoxRightWidth = 0;
            this.skinData.FormScale9Grid = new System.Drawing.Rectangle(10, 25, 180, 145);
            this.skinData.FormSkin = ((System.Drawing.Bitmap)(resources.GetObject("skinData.FormSkin")));
            this.skinData.HScrollBarSkinBottom = null;
            this.skinData.HScrollBarSkinDown = null;
            this.skinData.HScrollBarSkinMiddle = null;
            this.skinData.HScrollBarSkinUp = null;
            this.skinData.MaxedButtonSkin = ((System.Drawing.Bitmap)(resources.GetObject("skinData.MaxedButtonSkin")));
            this.skinData.MaxedButtonSkinDown = ((System.Drawing.Bitmap)(resources.GetObject("skinData.MaxedButtonSkinDown")));
            this.skinData.MaxedButtonSkinOver = ((System.Drawing.Bitmap)(resources.GetObject("skinData.MaxedButtonSkinOver")));
            this.skinData.MaximizeButtonSkin = ((System.Drawing.Bitmap)(resources.GetObject("skinData.MaximizeButtonSkin")));
            this.skinData.MaximizeButtonSkinDown = ((System.Drawing.Bitmap)(resources.GetObject("skinData.MaximizeButtonSkinDown")));
            this.skinData.MaximizeButtonSkinOver = ((System.Drawing.Bitmap)(resources.GetObject("skinData.MaximizeButtonSkinOver")));
            this.skinData.MinimizeButtonSkin = ((System.Drawing.Bitmap)(resources.GetObject("skinData.MinimizeButtonSkin")));
            this.skinData.MinimizeButtonSkinDown = ((System.Drawing.Bitmap)(resources.GetObject("skinData.MinimizeButtonSkinDown")));
            this.skinData.MinimizeButtonSkinOver = ((System.Drawing.Bitmap)(resources.GetObject("skinData.MinimizeButtonSkinOver")));
            this.skinData.RadioButtonSize = 0;
            this.skinData.RadioButtonSkin = null;
            this.skinData.RadioButtonSkinSelected = null;
            this.skinData.RichTextBoxScale9Grid = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.skinData.RichTextBoxSkin = null;
            this.skinData.RichTextBoxSkinEnter = null;
            this.skinData.TabControlScale9Grid = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.skinData.TabControlSkin = null;
            this.skinData.TextBoxLeftWidth = 0;
            this.skinData.TextBoxRightWidth = 0;
            this.skinData.TextBoxSkin = null;
            this.skinData.TextBoxSkinEnter = null;
            this.skinData.VScrollBarSkinBottom = null;
            this.skinData.VScrollBarSkinDown = null;
            this.skinData.VScrollBarSkinMiddle = null;
            this.skinData.VScrollBarSkinUp = null;
            // 
            // txtAccount_AccountInfo
            // 
            this.txtAccount_AccountInfo.Location = new System.Drawing.Point(117, 14);
            this.txtAccount_AccountInfo.Name = "txtAccount_AccountInfo";
            this.txtAccount_AccountInfo.Size = new System.Drawing.Size(132, 23);
            this.txtAccount_AccountInfo.TabIndex = 5;
            this.txtAccount_AccountInfo.TextChanged += new System.EventHandler(this.txtAccount_AccountInfo_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "请输入淘宝账号:";
            // 
            // tabPage_AccountInfo_EvaluationList
            // 
            this.tabPage_AccountInfo_EvaluationList.Controls.Add(this.eWebBrowserEvaluationList);
            this.tabPage_AccountInfo_EvaluationList.Location = new System.Drawing.Point(4, 26);
            this.tabPage_AccountInfo_EvaluationList.Name = "tabPage_AccountInfo_EvaluationList";
            this.tabPage_AccountInfo_EvaluationList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_AccountInfo_EvaluationList.Size = new System.Drawing.Size(975, 510);
            this.tabPage_AccountInfo_EvaluationList.TabIndex = 2;
            this.tabPage_AccountInfo_EvaluationList.Text = "中差评排行榜";
            this.tabPage_AccountInfo_EvaluationList.UseVisualStyleBackColor = true;
            // 
            // eWebBrowserEvaluationList
            // 
            this.eWebBrowserEvaluationList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eWebBrowserEvaluationList.Location = new System.Drawing.Point(3, 3);
            this.eWebBrowserEvaluationList.MinimumSize = new System.Drawing.Size(20, 20);
            this.eWebBrowserEvaluationList.Name = "eWebBrowserEvaluationList";
            this.eWebBrowserEvaluationList.ScriptErrorsSuppressed = true;
            this.eWebBrowserEvaluationList.Size = new System.Drawing.Size(969, 504);
            this.eWebBrowserEvaluationList.TabIndex = 0;
            // 
            // tabPage_AccountInfo_BuyerCreditList
            // 
            this.tabPage_AccountInfo_BuyerCreditList.Controls.Add(this.eWebBrowserBuyerCreditList);
            this.tabPage_AccountInfo_BuyerCreditList.Location = new System.Drawing.Point(4, 26);
            this.tabPage_AccountInfo_BuyerCreditList.Name = "tabPage_AccountInfo_BuyerCreditList";
            this.tabPage_AccountInfo_BuyerCreditList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_AccountInfo_BuyerCreditList.Size = new System.Drawing.Size(975, 510);
            this.tabPage_AccountInfo_BuyerCreditList.TabIndex = 3;
            this.tabPage_AccountInfo_BuyerCreditList.Text = "买家信用排行榜";
            this.tabPage_AccountInfo_BuyerCreditList.UseVisualStyleBackColor = true;
            // 
            // eWebBrowserBuyerCreditList
            // 
            this.eWebBrowserBuyerCreditList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eWebBrowserBuyerCreditList.Location = new System.Drawing.Point(3, 3);
            this.eWebBrowserBuyerCreditList.MinimumSize = new System.Drawing.Size(20, 20);
            this.eWebBrowserBuyerCreditList.Name = "eWebBrowserBuyerCreditList";
            this.eWebBrowserBuyerCreditList.ScriptErrorsSuppressed = true;
            this.eWebBrowserBuyerCreditList.Size = new System.Drawing.Size(969, 504);
            this.eWebBrowserBuyerCreditList.TabIndex = 0;
            // 
            // tabPage_AccountInfo_SellerCreditList
            // 
            this.tabPage_AccountInfo_SellerCreditList.Controls.Add(this.eWebBrowserSellerCreditList);
            this.tabPage_AccountInfo_SellerCreditList.Location = new System.Drawing.Point(4, 26);
            this.tabPage_AccountInfo_SellerCreditList.Name = "tabPage_AccountInfo_SellerCreditList";
            this.tabPage_AccountInfo_SellerCreditList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_AccountInfo_SellerCreditList.Size = new System.Drawing.Size(975, 510);
            this.tabPage_AccountInfo_SellerCreditList.TabIndex = 4;
            this.tabPage_AccountInfo_SellerCreditList.Text = "卖家信用排行榜";
            this.tabPage_AccountInfo_SellerCreditList.UseVisualStyleBackColor = true;
            // 
            // eWebBrowserSellerCreditList
            // 
            this.eWebBrowserSellerCreditList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eWebBrowserSellerCreditList.Location = new System.Drawing.Point(3, 3);
            this.eWebBrowserSellerCreditList.MinimumSize = new System.Drawing.Size(20, 20);
            this.eWebBrowserSellerCreditList.Name = "eWebBrowserSellerCreditList";
            this.eWebBrowserSellerCreditList.ScriptErrorsSuppressed = true;
            this.eWebBrowserSellerCreditList.Size = new System.Drawing.Size(969, 504);
            this.eWebBrowserSellerCreditList.TabIndex = 0;
            // 
            // tabPage_KeyWordsTools
            // 
            this.tabPage_KeyWordsTools.Controls.Add(this.panel_KeyWordsHead);
            this.tabPage_KeyWordsTools.Controls.Add(this.tabControl_KeyWords);
            this.tabPage_KeyWordsTools.Location = new System.Drawing.Point(4, 26);
            this.tabPage_KeyWordsTools.Name = "tabPage_KeyWordsTools";
            this.tabPage_KeyWordsTools.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_KeyWordsTools.Size = new System.Drawing.Size(975, 532);
            this.tabPage_KeyWordsTools.TabIndex = 1;
            this.tabPage_KeyWordsTools.Text = "关键词工具";
            this.tabPage_KeyWordsTools.UseVisualStyleBackColor = true;
            // 
            // panel_KeyWordsHead
            // 
            this.panel_KeyWordsHead.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_KeyWordsHead.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_KeyWordsHead.BackgroundImage")));
            this.panel_KeyWordsHead.Controls.Add(this.skinImageButton_KeyWordsCombin);
            this.panel_KeyWordsHead.Controls.Add(this.skinImageButton_KeyWordsOptimize);
            this.panel_KeyWordsHead.Controls.Add(this.skinImageButton_KeyWordsCatch);
            this.panel_KeyWordsHead.Location = new System.Drawing.Point(0, 0);
            this.panel_KeyWordsHead.Name = "panel_KeyWordsHead";
            this.panel_KeyWordsHead.Size = new System.Drawing.Size(970, 30);
            this.panel_KeyWordsHead.TabIndex = 1;
            // 
            // skinImageButton_KeyWordsCombin
            // 
            this.skinImageButton_KeyWordsCombin.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton_KeyWordsCombin.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton_KeyWordsCombin.BGImage")));
            this.skinImageButton_KeyWordsCombin.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton_KeyWordsCombin.BGImageClick")));
            this.skinImageButton_KeyWordsCombin.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton_KeyWordsCombin.BGImageOver")));
            this.skinImageButton_KeyWordsCombin.Location = new System.Drawing.Point(281, 0);
            this.skinImageButton_KeyWordsCombin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton_KeyWordsCombin.Name = "skinImageButton_KeyWordsCombin";
            this.skinImageButton_KeyWordsCombin.Selected = false;
            this.skinImageButton_KeyWordsCombin.Size = new System.Drawing.Size(121, 30);
            this.skinImageButton_KeyWordsCombin.TabIndex = 2;
            this.skinImageButton_KeyWordsCombin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.skinImageButton_KeyWordsCombin_MouseClick);
            // 
            // skinImageButton_KeyWordsOptimize
            // 
            this.skinImageButton_KeyWordsOptimize.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton_KeyWordsOptimize.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton_KeyWordsOptimize.BGImage")));
            this.skinImageButton_KeyWordsOptimize.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton_KeyWordsOptimize.BGImageClick")));
            this.skinImageButton_KeyWordsOptimize.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton_KeyWordsOptimize.BGImageOver")));
            this.skinImageButton_KeyWordsOptimize.Location = new System.Drawing.Point(141, 0);
            this.skinImageButton_KeyWordsOptimize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton_KeyWordsOptimize.Name = "skinImageButton_KeyWordsOptimize";
            this.skinImageButton_KeyWordsOptimize.Selected = false;
            this.skinImageButton_KeyWordsOptimize.Size = new System.Drawing.Size(122, 30);
            this.skinImageButton_KeyWordsOptimize.TabIndex = 1;
            this.skinImageButton_KeyWordsOptimize.MouseClick += new System.Windows.Forms.MouseEventHandler(this.skinImageButton_KeyWordsOptimize_MouseClick);
            // 
            // skinImageButton_KeyWordsCatch
            // 
            this.skinImageButton_KeyWordsCatch.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton_KeyWordsCatch.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton_KeyWordsCatch.BGImage")));
            this.skinImageButton_KeyWordsCatch.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton_KeyWordsCatch.BGImageClick")));
            this.skinImageButton_KeyWordsCatch.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton_KeyWordsCatch.BGImageOver")));
            this.skinImageButton_KeyWordsCatch.Location = new System.Drawing.Point(1, 0);
            this.skinImageButton_KeyWordsCatch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton_KeyWordsCatch.Name = "skinImageButton_KeyWordsCatch";
            this.skinImageButton_KeyWordsCatch.Selected = false;
            this.skinImageButton_KeyWordsCatch.Size = new System.Drawing.Size(124, 30);
            this.skinImageButton_KeyWordsCatch.TabIndex = 0;
            this.skinImageButton_KeyWordsCatch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.skinImageButton_KeyWordsCatch_MouseClick);
            // 
            // tabControl_KeyWords
            // 
            this.tabControl_KeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_KeyWords.Controls.Add(this.tabPage_KeyWordsSearch);
            this.tabControl_KeyWords.Controls.Add(this.tabPage_Optimize);
            this.tabControl_KeyWords.Controls.Add(this.tabPage_KeyWordsCombin);
            this.tabControl_KeyWords.Location = new System.Drawing.Point(0, 0);
            this.tabControl_KeyWords.Name = "tabControl_KeyWords";
            this.tabControl_KeyWords.SelectedIndex = 0;
            this.tabControl_KeyWords.Size = new System.Drawing.Size(970, 532);
            this.tabControl_KeyWords.TabIndex = 0;
            // 
            // tabPage_KeyWordsSearch
            // 
            this.tabPage_KeyWordsSearch.Controls.Add(this.tabControlKeyWords);
            this.tabPage_KeyWordsSearch.Controls.Add(this.btnExportKeyWordsAndLinksys);
            this.tabPage_KeyWordsSearch.Controls.Add(this.btnExportKeyWords);
            this.tabPage_KeyWordsSearch.Controls.Add(this.btnStopCatchKeyWords);
            this.tabPage_KeyWordsSearch.Controls.Add(this.btnBeginCatchKeyWords);
            this.tabPage_KeyWordsSearch.Controls.Add(this.comboBoxCatchDepth);
            this.tabPage_KeyWordsSearch.Controls.Add(this.labelDepth);
            this.tabPage_KeyWordsSearch.Controls.Add(this.txtKeyWords);
            this.tabPage_KeyWordsSearch.Controls.Add(this.labelInputKeyWords);
            this.tabPage_KeyWordsSearch.Controls.Add(this.groupBox1);
            this.tabPage_KeyWordsSearch.Location = new System.Drawing.Point(4, 26);
            this.tabPage_KeyWordsSearch.Name = "tabPage_KeyWordsSearch";
            this.tabPage_KeyWordsSearch.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_KeyWordsSearch.Size = new System.Drawing.Size(962, 502);
            this.tabPage_KeyWordsSearch.TabIndex = 0;
            this.tabPage_KeyWordsSearch.Text = "关键词挖掘";
            this.tabPage_KeyWordsSearch.UseVisualStyleBackColor = true;
            // 
            // tabControlKeyWords
            // 
            this.tabControlKeyWords.Controls.Add(this.tabPage_TaoBao);
            this.tabControlKeyWords.Controls.Add(this.tabPage_BaiDu);
            this.tabControlKeyWords.Controls.Add(this.tabPage_SouGou);
            this.tabControlKeyWords.Controls.Add(this.tabPage_SouSou);
            this.tabControlKeyWords.Location = new System.Drawing.Point(9, 119);
            this.tabControlKeyWords.Name = "tabControlKeyWords";
            this.tabControlKeyWords.SelectedIndex = 0;
            this.tabControlKeyWords.Size = new System.Drawing.Size(947, 384);
            this.tabControlKeyWords.TabIndex = 13;
            // 
            // tabPage_TaoBao
            // 
            this.tabPage_TaoBao.Controls.Add(this.dgvTaoBao);
            this.tabPage_TaoBao.Location = new System.Drawing.Point(4, 26);
            this.tabPage_TaoBao.Name = "tabPage_TaoBao";
            this.tabPage_TaoBao.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_TaoBao.Size = new System.Drawing.Size(939, 354);
            this.tabPage_TaoBao.TabIndex = 0;
            this.tabPage_TaoBao.Text = "淘宝";
            this.tabPage_TaoBao.UseVisualStyleBackColor = true;
            // 
            // dgvTaoBao
            // 
            this.dgvTaoBao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTaoBao.BackgroundColor = System.Drawing.Color.Azure;
            this.dgvTaoBao.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTaoBao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTaoBao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTaoBao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvTaoBao_KeyWords,
            this.dgvTaoBao_Link});
            this.dgvTaoBao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTaoBao.EnableHeadersVisualStyles = false;
            this.dgvTaoBao.Location = new System.Drawing.Point(3, 3);
            this.dgvTaoBao.Name = "dgvTaoBao";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTaoBao.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTaoBao.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvTaoBao.RowTemplate.Height = 23;
            this.dgvTaoBao.Size = new System.Drawing.Size(933, 348);
            this.dgvTaoBao.TabIndex = 1;
            this.dgvTaoBao.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTaoBao_RowPostPaint);
            this.dgvTaoBao.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTaoBao_CellMouseDoubleClick);
            // 
            // dgvTaoBao_KeyWords
            // 
            this.dgvTaoBao_KeyWords.DataPropertyName = "KeyWords";
            this.dgvTaoBao_KeyWords.HeaderText = "关键词";
            this.dgvTaoBao_KeyWords.Name = "dgvTaoBao_KeyWords";
            this.dgvTaoBao_KeyWords.ReadOnly = true;
            // 
            // dgvTaoBao_Link
            // 
            this.dgvTaoBao_Link.DataPropertyName = "Link";
            this.dgvTaoBao_Link.HeaderText = "链接";
            this.dgvTaoBao_Link.Name = "dgvTaoBao_Link";
            this.dgvTaoBao_Link.ReadOnly = true;
            // 
            // tabPage_BaiDu
            // 
            this.tabPage_BaiDu.Controls.Add(this.dgvBaiDu);
            this.tabPage_BaiDu.Location = new System.Drawing.Point(4, 26);
            this.tabPage_BaiDu.Name = "tabPage_BaiDu";
            this.tabPage_BaiDu.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_BaiDu.Size = new System.Drawing.Size(939, 354);
            this.tabPage_BaiDu.TabIndex = 1;
            this.tabPage_BaiDu.Text = "百度";
            this.tabPage_BaiDu.UseVisualStyleBackColor = true;
            // 
            // dgvBaiDu
            // 
            this.dgvBaiDu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBaiDu.BackgroundColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBaiDu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBaiDu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBaiDu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvBaiDu_KeyWords,
            this.dgvBaiDu_Link});
            this.dgvBaiDu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBaiDu.EnableHeadersVisualStyles = false;
            this.dgvBaiDu.Location = new System.Drawing.Point(3, 3);
            this.dgvBaiDu.Name = "dgvBaiDu";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBaiDu.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvBaiDu.RowTemplate.Height = 23;
            this.dgvBaiDu.Size = new System.Drawing.Size(933, 348);
            this.dgvBaiDu.TabIndex = 1;
            this.dgvBaiDu.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvBaiDu_RowPostPaint);
            this.dgvBaiDu.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvBaiDu_CellMouseDoubleClick);
            // 
            // dgvBaiDu_KeyWords
            // 
            this.dgvBaiDu_KeyWords.DataPropertyName = "dgvBaiDu_KeyWords";
            this.dgvBaiDu_KeyWords.HeaderText = "关键词";
            this.dgvBaiDu_KeyWords.Name = "dgvBaiDu_KeyWords";
            this.dgvBaiDu_KeyWords.ReadOnly = true;
            // 
            // dgvBaiDu_Link
            // 
            this.dgvBaiDu_Link.DataPropertyName = "dgvBaiDu_Link";
            this.dgvBaiDu_Link.HeaderText = "链接";
            this.dgvBaiDu_Link.Name = "dgvBaiDu_Link";
            this.dgvBaiDu_Link.ReadOnly = true;
            // 
            // tabPage_SouGou
            // 
            this.tabPage_SouGou.Controls.Add(this.dgvSouGou);
            this.tabPage_SouGou.Location = new System.Drawing.Point(4, 26);
            this.tabPage_SouGou.Name = "tabPage_SouGou";
            this.tabPage_SouGou.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SouGou.Size = new System.Drawing.Size(939, 354);
            this.tabPage_SouGou.TabIndex = 2;
            this.tabPage_SouGou.Text = "搜狗";
            this.tabPage_SouGou.UseVisualStyleBackColor = true;
            // 
            // dgvSouGou
            // 
            this.dgvSouGou.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSouGou.BackgroundColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSouGou.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSouGou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSouGou.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvSouGou_KeyWords,
            this.dgvSouGou_Link});
            this.dgvSouGou.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSouGou.EnableHeadersVisualStyles = false;
            this.dgvSouGou.Location = new System.Drawing.Point(3, 3);
            this.dgvSouGou.Name = "dgvSouGou";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSouGou.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSouGou.RowTemplate.Height = 23;
            this.dgvSouGou.Size = new System.Drawing.Size(933, 348);
            this.dgvSouGou.TabIndex = 1;
            this.dgvSouGou.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvSouGou_RowPostPaint);
            this.dgvSouGou.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSouGou_CellMouseDoubleClick);
            // 
            // dgvSouGou_KeyWords
            // 
            this.dgvSouGou_KeyWords.DataPropertyName = "dgvSouGou_KeyWords";
            this.dgvSouGou_KeyWords.HeaderText = "关键词";
            this.dgvSouGou_KeyWords.Name = "dgvSouGou_KeyWords";
            this.dgvSouGou_KeyWords.ReadOnly = true;
            // 
            // dgvSouGou_Link
            // 
            this.dgvSouGou_Link.DataPropertyName = "dgvSouGou_Link";
            this.dgvSouGou_Link.HeaderText = "链接";
            this.dgvSouGou_Link.Name = "dgvSouGou_Link";
            this.dgvSouGou_Link.ReadOnly = true;
            // 
            // tabPage_SouSou
            // 
            this.tabPage_SouSou.Controls.Add(this.dgvSoSo);
            this.tabPage_SouSou.Location = new System.Drawing.Point(4, 26);
            this.tabPage_SouSou.Name = "tabPage_SouSou";
            this.tabPage_SouSou.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SouSou.Size = new System.Drawing.Size(939, 354);
            this.tabPage_SouSou.TabIndex = 3;
            this.tabPage_SouSou.Text = "搜搜";
            this.tabPage_SouSou.UseVisualStyleBackColor = true;
            // 
            // dgvSoSo
            // 
            this.dgvSoSo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSoSo.BackgroundColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSoSo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSoSo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSoSo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvSouSou_KeyWords,
            this.dgvSouSou_Link});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSoSo.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvSoSo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSoSo.EnableHeadersVisualStyles = false;
            this.dgvSoSo.Location = new System.Drawing.Point(3, 3);
            this.dgvSoSo.Name = "dgvSoSo";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSoSo.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvSoSo.RowTemplate.Height = 23;
            this.dgvSoSo.Size = new System.Drawing.Size(933, 348);
            this.dgvSoSo.TabIndex = 1;
            this.dgvSoSo.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvSoSo_RowPostPaint);
            this.dgvSoSo.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSoSo_CellMouseDoubleClick);
            // 
            // dgvSouSou_KeyWords
            // 
            this.dgvSouSou_KeyWords.DataPropertyName = "dgvSouSou_KeyWords";
            this.dgvSouSou_KeyWords.HeaderText = "关键词";
            this.dgvSouSou_KeyWords.Name = "dgvSouSou_KeyWords";
            this.dgvSouSou_KeyWords.ReadOnly = true;
            // 
            // dgvSouSou_Link
            // 
            this.dgvSouSou_Link.DataPropertyName = "dgvSouSou_Link";
            this.dgvSouSou_Link.HeaderText = "链接";
            this.dgvSouSou_Link.Name = "dgvSouSou_Link";
            this.dgvSouSou_Link.ReadOnly = true;
            // 
            // btnExportKeyWordsAndLinksys
            // 
            this.btnExportKeyWordsAndLinksys.ButtonType = ((byte)(0));
            this.btnExportKeyWordsAndLinksys.Location = new System.Drawing.Point(741, 81);
            this.btnExportKeyWordsAndLinksys.Name = "btnExportKeyWordsAndLinksys";
            this.btnExportKeyWordsAndLinksys.Size = new System.Drawing.Size(110, 23);
            this.btnExportKeyWordsAndLinksys.Skin = this.skinData;
            this.btnExportKeyWordsAndLinksys.TabIndex = 12;
            this.btnExportKeyWordsAndLinksys.Text = "导出关键词+链接";
            this.btnExportKeyWordsAndLinksys.UseVisualStyleBackColor = true;
            this.btnExportKeyWordsAndLinksys.Click += new System.EventHandler(this.btnExportKeyWordsAndLinksys_Click);
            // 
            // btnExportKeyWords
            // 
            this.btnExportKeyWords.ButtonType = ((byte)(0));
            this.btnExportKeyWords.Location = new System.Drawing.Point(656, 81);
            this.btnExportKeyWords.Name = "btnExportKeyWords";
            this.btnExportKeyWords.Size = new System.Drawing.Size(79, 23);
            this.btnExportKeyWords.Skin = this.skinData;
            this.btnExportKeyWords.TabIndex = 11;
            this.btnExportKeyWords.Text = "导出关键词";
            this.btnExportKeyWords.UseVisualStyleBackColor = true;
            this.btnExportKeyWords.Click += new System.EventHandler(this.btnExportKeyWords_Click);
            // 
            // btnStopCatchKeyWords
            // 
            this.btnStopCatchKeyWords.ButtonType = ((byte)(0));
            this.btnStopCatchKeyWords.Location = new System.Drawing.Point(599, 81);
            this.btnStopCatchKeyWords.Name = "btnStopCatchKeyWords";
            this.btnStopCatchKeyWords.Size = new System.Drawing.Size(51, 23);
            this.btnStopCatchKeyWords.Skin = this.skinData;
            this.btnStopCatchKeyWords.TabIndex = 10;
            this.btnStopCatchKeyWords.Text = "停止";
            this.btnStopCatchKeyWords.UseVisualStyleBackColor = true;
            this.btnStopCatchKeyWords.Click += new System.EventHandler(this.btnStopCatchKeyWords_Click);
            // 
            // btnBeginCatchKeyWords
            // 
            this.btnBeginCatchKeyWords.ButtonType = ((byte)(0));
            this.btnBeginCatchKeyWords.Location = new System.Drawing.Point(483, 81);
            this.btnBeginCatchKeyWords.Name = "btnBeginCatchKeyWords";
            this.btnBeginCatchKeyWords.Size = new System.Drawing.Size(110, 23);
            this.btnBeginCatchKeyWords.Skin = this.skinData;
            this.btnBeginCatchKeyWords.TabIndex = 9;
            this.btnBeginCatchKeyWords.Text = "开始提取关键词";
            this.btnBeginCatchKeyWords.UseVisualStyleBackColor = true;
            this.btnBeginCatchKeyWords.Click += new System.EventHandler(this.btnBeginCatchKeyWords_Click);
            // 
            // comboBoxCatchDepth
            // 
            this.comboBoxCatchDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCatchDepth.FormattingEnabled = true;
            this.comboBoxCatchDepth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBoxCatchDepth.Location = new System.Drawing.Point(343, 78);
            this.comboBoxCatchDepth.Name = "comboBoxCatchDepth";
            this.comboBoxCatchDepth.Size = new System.Drawing.Size(121, 25);
            this.comboBoxCatchDepth.TabIndex = 8;
            // 
            // labelDepth
            // 
            this.labelDepth.AutoSize = true;
            this.labelDepth.Location = new System.Drawing.Point(253, 81);
            this.labelDepth.Name = "labelDepth";
            this.labelDepth.Size = new System.Drawing.Size(83, 17);
            this.labelDepth.TabIndex = 7;
            this.labelDepth.Text = "选择挖掘深度:";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Location = new System.Drawing.Point(108, 78);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.Size = new System.Drawing.Size(100, 23);
            this.txtKeyWords.TabIndex = 6;
            this.txtKeyWords.TextChanged += new System.EventHandler(this.txtKeyWords_TextChanged);
            // 
            // labelInputKeyWords
            // 
            this.labelInputKeyWords.AutoSize = true;
            this.labelInputKeyWords.Location = new System.Drawing.Point(6, 81);
            this.labelInputKeyWords.Name = "labelInputKeyWords";
            this.labelInputKeyWords.Size = new System.Drawing.Size(83, 17);
            this.labelInputKeyWords.TabIndex = 5;
            this.labelInputKeyWords.Text = "请输入关键词:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxSoSo);
            this.groupBox1.Controls.Add(this.checkBoxSouGou);
            this.groupBox1.Controls.Add(this.checkBoxBaiDu);
            this.groupBox1.Controls.Add(this.checkBoxTaoBao);
            this.groupBox1.Location = new System.Drawing.Point(7, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(949, 61);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "数据来源";
            // 
            // checkBoxSoSo
            // 
            this.checkBoxSoSo.AutoSize = true;
            this.checkBoxSoSo.Location = new System.Drawing.Point(476, 22);
            this.checkBoxSoSo.Name = "checkBoxSoSo";
            this.checkBoxSoSo.Size = new System.Drawing.Size(51, 21);
            this.checkBoxSoSo.TabIndex = 7;
            this.checkBoxSoSo.Text = "搜搜";
            this.checkBoxSoSo.UseVisualStyleBackColor = true;
            // 
            // checkBoxSouGou
            // 
            this.checkBoxSouGou.AutoSize = true;
            this.checkBoxSouGou.Location = new System.Drawing.Point(337, 22);
            this.checkBoxSouGou.Name = "checkBoxSouGou";
            this.checkBoxSouGou.Size = new System.Drawing.Size(51, 21);
            this.checkBoxSouGou.TabIndex = 6;
            this.checkBoxSouGou.Text = "搜狗";
            this.checkBoxSouGou.UseVisualStyleBackColor = true;
            // 
            // checkBoxBaiDu
            // 
            this.checkBoxBaiDu.AutoSize = true;
            this.checkBoxBaiDu.Location = new System.Drawing.Point(198, 22);
            this.checkBoxBaiDu.Name = "checkBoxBaiDu";
            this.checkBoxBaiDu.Size = new System.Drawing.Size(51, 21);
            this.checkBoxBaiDu.TabIndex = 5;
            this.checkBoxBaiDu.Text = "百度";
            this.checkBoxBaiDu.UseVisualStyleBackColor = true;
            // 
            // checkBoxTaoBao
            // 
            this.checkBoxTaoBao.AutoSize = true;
            this.checkBoxTaoBao.Checked = true;
            this.checkBoxTaoBao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTaoBao.Location = new System.Drawing.Point(59, 22);
            this.checkBoxTaoBao.Name = "checkBoxTaoBao";
            this.checkBoxTaoBao.Size = new System.Drawing.Size(51, 21);
            this.checkBoxTaoBao.TabIndex = 4;
            this.checkBoxTaoBao.Text = "淘宝";
            this.checkBoxTaoBao.UseVisualStyleBackColor = true;
            // 
            // tabPage_Optimize
            // 
            this.tabPage_Optimize.Controls.Add(this.groupBox_OptimizeStatus);
            this.tabPage_Optimize.Controls.Add(this.txtKeyWords_Optimize);
            this.tabPage_Optimize.Controls.Add(this.btnExportWords);
            this.tabPage_Optimize.Controls.Add(this.btnCleanNosieWords);
            this.tabPage_Optimize.Controls.Add(this.txtNosieWords);
            this.tabPage_Optimize.Controls.Add(this.label2);
            this.tabPage_Optimize.Controls.Add(this.btnCleanKeyWords);
            this.tabPage_Optimize.Controls.Add(this.btnCleanRepeatWords);
            this.tabPage_Optimize.Controls.Add(this.btnImportKeyWords);
            this.tabPage_Optimize.Controls.Add(this.btnImportCatchWords);
            this.tabPage_Optimize.Location = new System.Drawing.Point(4, 26);
            this.tabPage_Optimize.Name = "tabPage_Optimize";
            this.tabPage_Optimize.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Optimize.Size = new System.Drawing.Size(962, 502);
            this.tabPage_Optimize.TabIndex = 1;
            this.tabPage_Optimize.Text = "关键词优化";
            this.tabPage_Optimize.UseVisualStyleBackColor = true;
            // 
            // groupBox_OptimizeStatus
            // 
            this.groupBox_OptimizeStatus.Controls.Add(this.txtOptimizeStatus);
            this.groupBox_OptimizeStatus.Location = new System.Drawing.Point(747, 40);
            this.groupBox_OptimizeStatus.Name = "groupBox_OptimizeStatus";
            this.groupBox_OptimizeStatus.Size = new System.Drawing.Size(200, 455);
            this.groupBox_OptimizeStatus.TabIndex = 10;
            this.groupBox_OptimizeStatus.TabStop = false;
            this.groupBox_OptimizeStatus.Text = "优化状态";
            // 
            // txtOptimizeStatus
            // 
            this.txtOptimizeStatus.BackColor = System.Drawing.Color.White;
            this.txtOptimizeStatus.Location = new System.Drawing.Point(7, 23);
            this.txtOptimizeStatus.Multiline = true;
            this.txtOptimizeStatus.Name = "txtOptimizeStatus";
            this.txtOptimizeStatus.ReadOnly = true;
            this.txtOptimizeStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOptimizeStatus.Size = new System.Drawing.Size(187, 426);
            this.txtOptimizeStatus.TabIndex = 0;
            // 
            // txtKeyWords_Optimize
            // 
            this.txtKeyWords_Optimize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtKeyWords_Optimize.Location = new System.Drawing.Point(19, 44);
            this.txtKeyWords_Optimize.Multiline = true;
            this.txtKeyWords_Optimize.Name = "txtKeyWords_Optimize";
            this.txtKeyWords_Optimize.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKeyWords_Optimize.Size = new System.Drawing.Size(721, 471);
            this.txtKeyWords_Optimize.TabIndex = 9;
            // 
            // btnExportWords
            // 
            this.btnExportWords.ButtonType = ((byte)(0));
            this.btnExportWords.Location = new System.Drawing.Point(645, 15);
            this.btnExportWords.Name = "btnExportWords";
            this.btnExportWords.Size = new System.Drawing.Size(95, 23);
            this.btnExportWords.Skin = this.skinData;
            this.btnExportWords.TabIndex = 7;
            this.btnExportWords.Text = "导出关键词";
            this.btnExportWords.UseVisualStyleBackColor = true;
            this.btnExportWords.Click += new System.EventHandler(this.btnExportWords_Click);
            // 
            // btnCleanNosieWords
            // 
            this.btnCleanNosieWords.ButtonType = ((byte)(0));
            this.btnCleanNosieWords.Location = new System.Drawing.Point(564, 15);
            this.btnCleanNosieWords.Name = "btnCleanNosieWords";
            this.btnCleanNosieWords.Size = new System.Drawing.Size(75, 23);
            this.btnCleanNosieWords.Skin = this.skinData;
            this.btnCleanNosieWords.TabIndex = 6;
            this.btnCleanNosieWords.Text = "去噪";
            this.btnCleanNosieWords.UseVisualStyleBackColor = true;
            this.btnCleanNosieWords.Click += new System.EventHandler(this.btnCleanNosieWords_Click);
            // 
            // txtNosieWords
            // 
            this.txtNosieWords.Location = new System.Drawing.Point(458, 15);
            this.txtNosieWords.Name = "txtNosieWords";
            this.txtNosieWords.Size = new System.Drawing.Size(100, 23);
            this.txtNosieWords.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(389, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "去噪 噪词:";
            // 
            // btnCleanKeyWords
            // 
            this.btnCleanKeyWords.ButtonType = ((byte)(0));
            this.btnCleanKeyWords.Location = new System.Drawing.Point(308, 15);
            this.btnCleanKeyWords.Name = "btnCleanKeyWords";
            this.btnCleanKeyWords.Size = new System.Drawing.Size(75, 23);
            this.btnCleanKeyWords.Skin = this.skinData;
            this.btnCleanKeyWords.TabIndex = 3;
            this.btnCleanKeyWords.Text = "清空";
            this.btnCleanKeyWords.UseVisualStyleBackColor = true;
            this.btnCleanKeyWords.Click += new System.EventHandler(this.btnCleanKeyWords_Click);
            // 
            // btnCleanRepeatWords
            // 
            this.btnCleanRepeatWords.ButtonType = ((byte)(0));
            this.btnCleanRepeatWords.Location = new System.Drawing.Point(199, 15);
            this.btnCleanRepeatWords.Name = "btnCleanRepeatWords";
            this.btnCleanRepeatWords.Size = new System.Drawing.Size(103, 23);
            this.btnCleanRepeatWords.Skin = this.skinData;
            this.btnCleanRepeatWords.TabIndex = 2;
            this.btnCleanRepeatWords.Text = "去除重复关键词";
            this.btnCleanRepeatWords.UseVisualStyleBackColor = true;
            this.btnCleanRepeatWords.Click += new System.EventHandler(this.btnCleanRepeatWords_Click);
            // 
            // btnImportKeyWords
            // 
            this.btnImportKeyWords.ButtonType = ((byte)(0));
            this.btnImportKeyWords.Location = new System.Drawing.Point(100, 15);
            this.btnImportKeyWords.Name = "btnImportKeyWords";
            this.btnImportKeyWords.Size = new System.Drawing.Size(93, 23);
            this.btnImportKeyWords.Skin = this.skinData;
            this.btnImportKeyWords.TabIndex = 1;
            this.btnImportKeyWords.Tag = "导入外部的关键词，文件格式为.txt，一行一个关键词，否则不能正常优化";
            this.btnImportKeyWords.Text = "导入关键词";
            this.btnImportKeyWords.UseVisualStyleBackColor = true;
            this.btnImportKeyWords.Click += new System.EventHandler(this.btnImportKeyWords_Click);
            // 
            // btnImportCatchWords
            // 
            this.btnImportCatchWords.ButtonType = ((byte)(0));
            this.btnImportCatchWords.Location = new System.Drawing.Point(19, 15);
            this.btnImportCatchWords.Name = "btnImportCatchWords";
            this.btnImportCatchWords.Size = new System.Drawing.Size(75, 23);
            this.btnImportCatchWords.Skin = this.skinData;
            this.btnImportCatchWords.TabIndex = 0;
            this.btnImportCatchWords.Tag = "导入从淘宝、百度、搜狗、搜搜挖掘到的关键词";
            this.btnImportCatchWords.Text = "导入取词";
            this.btnImportCatchWords.UseVisualStyleBackColor = true;
            this.btnImportCatchWords.Click += new System.EventHandler(this.btnImportCatchWords_Click);
            // 
            // tabPage_KeyWordsCombin
            // 
            this.tabPage_KeyWordsCombin.Controls.Add(this.dgv_KeyWords_Combin);
            this.tabPage_KeyWordsCombin.Controls.Add(this.btnClean_Combin);
            this.tabPage_KeyWordsCombin.Controls.Add(this.btnExportCombinResult);
            this.tabPage_KeyWordsCombin.Controls.Add(this.btnStartCombin);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtC_10);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtC_3);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtC_2);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtC_4);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtC_5);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtC_7);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtC_6);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtC_9);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtC_8);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtC_1);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtC_Title);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtB_10);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtB_3);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtB_2);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtB_4);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtB_5);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtB_7);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtB_6);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtB_9);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtB_8);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtB_1);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtB_Title);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtA_10);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtA_3);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtA_2);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtA_4);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtA_5);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtA_7);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtA_6);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtA_9);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtA_8);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtA_1);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtA_Title);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtMain_10);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtMain_3);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtMain_2);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtMain_4);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtMain_5);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtMain_7);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtMain_6);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtMain_9);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtMain_8);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtMain_1);
            this.tabPage_KeyWordsCombin.Controls.Add(this.txtMain_Title);
            this.tabPage_KeyWordsCombin.Location = new System.Drawing.Point(4, 26);
            this.tabPage_KeyWordsCombin.Name = "tabPage_KeyWordsCombin";
            this.tabPage_KeyWordsCombin.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_KeyWordsCombin.Size = new System.Drawing.Size(962, 502);
            this.tabPage_KeyWordsCombin.TabIndex = 2;
            this.tabPage_KeyWordsCombin.Text = "关键词组合";
            this.tabPage_KeyWordsCombin.UseVisualStyleBackColor = true;
            // 
            // dgv_KeyWords_Combin
            // 
            this.dgv_KeyWords_Combin.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_KeyWords_Combin.BackgroundColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_KeyWords_Combin.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_KeyWords_Combin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_KeyWords_Combin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KeyWords_Combin});
            this.dgv_KeyWords_Combin.EnableHeadersVisualStyles = false;
            this.dgv_KeyWords_Combin.Location = new System.Drawing.Point(577, 24);
            this.dgv_KeyWords_Combin.Name = "dgv_KeyWords_Combin";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_KeyWords_Combin.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_KeyWords_Combin.RowTemplate.Height = 23;
            this.dgv_KeyWords_Combin.Size = new System.Drawing.Size(289, 252);
            this.dgv_KeyWords_Combin.TabIndex = 101;
            this.dgv_KeyWords_Combin.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_KeyWords_Combin_RowPostPaint);
            // 
            // KeyWords_Combin
            // 
            this.KeyWords_Combin.DataPropertyName = "KeyWords";
            this.KeyWords_Combin.HeaderText = "关键词组合结果";
            this.KeyWords_Combin.Name = "KeyWords_Combin";
            this.KeyWords_Combin.ReadOnly = true;
            // 
            // btnClean_Combin
            // 
            this.btnClean_Combin.ButtonType = ((byte)(0));
            this.btnClean_Combin.Location = new System.Drawing.Point(462, 150);
            this.btnClean_Combin.Name = "btnClean_Combin";
            this.btnClean_Combin.Size = new System.Drawing.Size(75, 23);
            this.btnClean_Combin.Skin = this.skinData;
            this.btnClean_Combin.TabIndex = 100;
            this.btnClean_Combin.Text = "清空";
            this.btnClean_Combin.UseVisualStyleBackColor = true;
            this.btnClean_Combin.Click += new System.EventHandler(this.btnClean_Combin_Click);
            // 
            // btnExportCombinResult
            // 
            this.btnExportCombinResult.ButtonType = ((byte)(0));
            this.btnExportCombinResult.Location = new System.Drawing.Point(456, 108);
            this.btnExportCombinResult.Name = "btnExportCombinResult";
            this.btnExportCombinResult.Size = new System.Drawing.Size(87, 23);
            this.btnExportCombinResult.Skin = this.skinData;
            this.btnExportCombinResult.TabIndex = 99;
            this.btnExportCombinResult.Text = "导出组词结果";
            this.btnExportCombinResult.UseVisualStyleBackColor = true;
            this.btnExportCombinResult.Click += new System.EventHandler(this.btnExportCombinResult_Click);
            // 
            // btnStartCombin
            // 
            this.btnStartCombin.ButtonType = ((byte)(0));
            this.btnStartCombin.Location = new System.Drawing.Point(462, 66);
            this.btnStartCombin.Name = "btnStartCombin";
            this.btnStartCombin.Size = new System.Drawing.Size(75, 23);
            this.btnStartCombin.Skin = this.skinData;
            this.btnStartCombin.TabIndex = 98;
            this.btnStartCombin.Text = "开始组词";
            this.btnStartCombin.UseVisualStyleBackColor = true;
            this.btnStartCombin.Click += new System.EventHandler(this.btnStartCombin_Click);
            // 
            // txtC_10
            // 
            this.txtC_10.Location = new System.Drawing.Point(316, 255);
            this.txtC_10.Name = "txtC_10";
            this.txtC_10.Size = new System.Drawing.Size(100, 23);
            this.txtC_10.TabIndex = 97;
            // 
            // txtC_3
            // 
            this.txtC_3.Location = new System.Drawing.Point(316, 108);
            this.txtC_3.Name = "txtC_3";
            this.txtC_3.Size = new System.Drawing.Size(100, 23);
            this.txtC_3.TabIndex = 96;
            // 
            // txtC_2
            // 
            this.txtC_2.Location = new System.Drawing.Point(316, 87);
            this.txtC_2.Name = "txtC_2";
            this.txtC_2.Size = new System.Drawing.Size(100, 23);
            this.txtC_2.TabIndex = 95;
            // 
            // txtC_4
            // 
            this.txtC_4.Location = new System.Drawing.Point(316, 129);
            this.txtC_4.Name = "txtC_4";
            this.txtC_4.Size = new System.Drawing.Size(100, 23);
            this.txtC_4.TabIndex = 94;
            // 
            // txtC_5
            // 
            this.txtC_5.Location = new System.Drawing.Point(316, 150);
            this.txtC_5.Name = "txtC_5";
            this.txtC_5.Size = new System.Drawing.Size(100, 23);
            this.txtC_5.TabIndex = 93;
            // 
            // txtC_7
            // 
            this.txtC_7.Location = new System.Drawing.Point(316, 192);
            this.txtC_7.Name = "txtC_7";
            this.txtC_7.Size = new System.Drawing.Size(100, 23);
            this.txtC_7.TabIndex = 92;
            // 
            // txtC_6
            // 
            this.txtC_6.Location = new System.Drawing.Point(316, 171);
            this.txtC_6.Name = "txtC_6";
            this.txtC_6.Size = new System.Drawing.Size(100, 23);
            this.txtC_6.TabIndex = 91;
            // 
            // txtC_9
            // 
            this.txtC_9.Location = new System.Drawing.Point(316, 234);
            this.txtC_9.Name = "txtC_9";
            this.txtC_9.Size = new System.Drawing.Size(100, 23);
            this.txtC_9.TabIndex = 90;
            // 
            // txtC_8
            // 
            this.txtC_8.Location = new System.Drawing.Point(316, 213);
            this.txtC_8.Name = "txtC_8";
            this.txtC_8.Size = new System.Drawing.Size(100, 23);
            this.txtC_8.TabIndex = 89;
            // 
            // txtC_1
            // 
            this.txtC_1.Location = new System.Drawing.Point(316, 66);
            this.txtC_1.Name = "txtC_1";
            this.txtC_1.Size = new System.Drawing.Size(100, 23);
            this.txtC_1.TabIndex = 88;
            // 
            // txtC_Title
            // 
            this.txtC_Title.BackColor = System.Drawing.Color.LightCyan;
            this.txtC_Title.Location = new System.Drawing.Point(316, 24);
            this.txtC_Title.Multiline = true;
            this.txtC_Title.Name = "txtC_Title";
            this.txtC_Title.ReadOnly = true;
            this.txtC_Title.Size = new System.Drawing.Size(100, 42);
            this.txtC_Title.TabIndex = 87;
            this.txtC_Title.Text = "       根词C           (最多10个)";
            // 
            // txtB_10
            // 
            this.txtB_10.Location = new System.Drawing.Point(218, 255);
            this.txtB_10.Name = "txtB_10";
            this.txtB_10.Size = new System.Drawing.Size(100, 23);
            this.txtB_10.TabIndex = 86;
            // 
            // txtB_3
            // 
            this.txtB_3.Location = new System.Drawing.Point(218, 108);
            this.txtB_3.Name = "txtB_3";
            this.txtB_3.Size = new System.Drawing.Size(100, 23);
            this.txtB_3.TabIndex = 85;
            // 
            // txtB_2
            // 
            this.txtB_2.Location = new System.Drawing.Point(218, 87);
            this.txtB_2.Name = "txtB_2";
            this.txtB_2.Size = new System.Drawing.Size(100, 23);
            this.txtB_2.TabIndex = 84;
            // 
            // txtB_4
            // 
            this.txtB_4.Location = new System.Drawing.Point(218, 129);
            this.txtB_4.Name = "txtB_4";
            this.txtB_4.Size = new System.Drawing.Size(100, 23);
            this.txtB_4.TabIndex = 83;
            // 
            // txtB_5
            // 
            this.txtB_5.Location = new System.Drawing.Point(218, 150);
            this.txtB_5.Name = "txtB_5";
            this.txtB_5.Size = new System.Drawing.Size(100, 23);
            this.txtB_5.TabIndex = 82;
            // 
            // txtB_7
            // 
            this.txtB_7.Location = new System.Drawing.Point(218, 192);
            this.txtB_7.Name = "txtB_7";
            this.txtB_7.Size = new System.Drawing.Size(100, 23);
            this.txtB_7.TabIndex = 81;
            // 
            // txtB_6
            // 
            this.txtB_6.Location = new System.Drawing.Point(218, 171);
            this.txtB_6.Name = "txtB_6";
            this.txtB_6.Size = new System.Drawing.Size(100, 23);
            this.txtB_6.TabIndex = 80;
            // 
            // txtB_9
            // 
            this.txtB_9.Location = new System.Drawing.Point(218, 234);
            this.txtB_9.Name = "txtB_9";
            this.txtB_9.Size = new System.Drawing.Size(100, 23);
            this.txtB_9.TabIndex = 79;
            // 
            // txtB_8
            // 
            this.txtB_8.Location = new System.Drawing.Point(218, 213);
            this.txtB_8.Name = "txtB_8";
            this.txtB_8.Size = new System.Drawing.Size(100, 23);
            this.txtB_8.TabIndex = 78;
            // 
            // txtB_1
            // 
            this.txtB_1.Location = new System.Drawing.Point(218, 66);
            this.txtB_1.Name = "txtB_1";
            this.txtB_1.Size = new System.Drawing.Size(100, 23);
            this.txtB_1.TabIndex = 77;
            // 
            // txtB_Title
            // 
            this.txtB_Title.BackColor = System.Drawing.Color.LightCyan;
            this.txtB_Title.Location = new System.Drawing.Point(218, 24);
            this.txtB_Title.Multiline = true;
            this.txtB_Title.Name = "txtB_Title";
            this.txtB_Title.ReadOnly = true;
            this.txtB_Title.Size = new System.Drawing.Size(100, 42);
            this.txtB_Title.TabIndex = 76;
            this.txtB_Title.Text = "       根词B           (最多10个)";
            // 
            // txtA_10
            // 
            this.txtA_10.Location = new System.Drawing.Point(119, 255);
            this.txtA_10.Name = "txtA_10";
            this.txtA_10.Size = new System.Drawing.Size(100, 23);
            this.txtA_10.TabIndex = 75;
            // 
            // txtA_3
            // 
            this.txtA_3.Location = new System.Drawing.Point(119, 108);
            this.txtA_3.Name = "txtA_3";
            this.txtA_3.Size = new System.Drawing.Size(100, 23);
            this.txtA_3.TabIndex = 74;
            // 
            // txtA_2
            // 
            this.txtA_2.Location = new System.Drawing.Point(119, 87);
            this.txtA_2.Name = "txtA_2";
            this.txtA_2.Size = new System.Drawing.Size(100, 23);
            this.txtA_2.TabIndex = 73;
            // 
            // txtA_4
            // 
            this.txtA_4.Location = new System.Drawing.Point(119, 129);
            this.txtA_4.Name = "txtA_4";
            this.txtA_4.Size = new System.Drawing.Size(100, 23);
            this.txtA_4.TabIndex = 72;
            // 
            // txtA_5
            // 
            this.txtA_5.Location = new System.Drawing.Point(119, 150);
            this.txtA_5.Name = "txtA_5";
            this.txtA_5.Size = new System.Drawing.Size(100, 23);
            this.txtA_5.TabIndex = 71;
            // 
            // txtA_7
            // 
            this.txtA_7.Location = new System.Drawing.Point(119, 192);
            this.txtA_7.Name = "txtA_7";
            this.txtA_7.Size = new System.Drawing.Size(100, 23);
            this.txtA_7.TabIndex = 70;
            // 
            // txtA_6
            // 
            this.txtA_6.Location = new System.Drawing.Point(119, 171);
            this.txtA_6.Name = "txtA_6";
            this.txtA_6.Size = new System.Drawing.Size(100, 23);
            this.txtA_6.TabIndex = 69;
            // 
            // txtA_9
            // 
            this.txtA_9.Location = new System.Drawing.Point(119, 234);
            this.txtA_9.Name = "txtA_9";
            this.txtA_9.Size = new System.Drawing.Size(100, 23);
            this.txtA_9.TabIndex = 68;
            // 
            // txtA_8
            // 
            this.txtA_8.Location = new System.Drawing.Point(119, 213);
            this.txtA_8.Name = "txtA_8";
            this.txtA_8.Size = new System.Drawing.Size(100, 23);
            this.txtA_8.TabIndex = 67;
            // 
            // txtA_1
            // 
            this.txtA_1.Location = new System.Drawing.Point(119, 66);
            this.txtA_1.Name = "txtA_1";
            this.txtA_1.Size = new System.Drawing.Size(100, 23);
            this.txtA_1.TabIndex = 66;
            // 
            // txtA_Title
            // 
            this.txtA_Title.BackColor = System.Drawing.Color.LightCyan;
            this.txtA_Title.Location = new System.Drawing.Point(119, 24);
            this.txtA_Title.Multiline = true;
            this.txtA_Title.Name = "txtA_Title";
            this.txtA_Title.ReadOnly = true;
            this.txtA_Title.Size = new System.Drawing.Size(100, 42);
            this.txtA_Title.TabIndex = 65;
            this.txtA_Title.Text = "       根词A           (最多10个)";
            // 
            // txtMain_10
            // 
            this.txtMain_10.Location = new System.Drawing.Point(21, 255);
            this.txtMain_10.Name = "txtMain_10";
            this.txtMain_10.Size = new System.Drawing.Size(100, 23);
            this.txtMain_10.TabIndex = 64;
            // 
            // txtMain_3
            // 
            this.txtMain_3.Location = new System.Drawing.Point(21, 108);
            this.txtMain_3.Name = "txtMain_3";
            this.txtMain_3.Size = new System.Drawing.Size(100, 23);
            this.txtMain_3.TabIndex = 63;
            // 
            // txtMain_2
            // 
            this.txtMain_2.Location = new System.Drawing.Point(21, 87);
            this.txtMain_2.Name = "txtMain_2";
            this.txtMain_2.Size = new System.Drawing.Size(100, 23);
            this.txtMain_2.TabIndex = 62;
            // 
            // txtMain_4
            // 
            this.txtMain_4.Location = new System.Drawing.Point(21, 129);
            this.txtMain_4.Name = "txtMain_4";
            this.txtMain_4.Size = new System.Drawing.Size(100, 23);
            this.txtMain_4.TabIndex = 61;
            // 
            // txtMain_5
            // 
            this.txtMain_5.Location = new System.Drawing.Point(21, 150);
            this.txtMain_5.Name = "txtMain_5";
            this.txtMain_5.Size = new System.Drawing.Size(100, 23);
            this.txtMain_5.TabIndex = 60;
            // 
            // txtMain_7
            // 
            this.txtMain_7.Location = new System.Drawing.Point(21, 192);
            this.txtMain_7.Name = "txtMain_7";
            this.txtMain_7.Size = new System.Drawing.Size(100, 23);
            this.txtMain_7.TabIndex = 59;
            // 
            // txtMain_6
            // 
            this.txtMain_6.Location = new System.Drawing.Point(21, 171);
            this.txtMain_6.Name = "txtMain_6";
            this.txtMain_6.Size = new System.Drawing.Size(100, 23);
            this.txtMain_6.TabIndex = 58;
            // 
            // txtMain_9
            // 
            this.txtMain_9.Location = new System.Drawing.Point(21, 234);
            this.txtMain_9.Name = "txtMain_9";
            this.txtMain_9.Size = new System.Drawing.Size(100, 23);
            this.txtMain_9.TabIndex = 57;
            // 
            // txtMain_8
            // 
            this.txtMain_8.Location = new System.Drawing.Point(21, 213);
            this.txtMain_8.Name = "txtMain_8";
            this.txtMain_8.Size = new System.Drawing.Size(100, 23);
            this.txtMain_8.TabIndex = 56;
            // 
            // txtMain_1
            // 
            this.txtMain_1.Location = new System.Drawing.Point(21, 66);
            this.txtMain_1.Name = "txtMain_1";
            this.txtMain_1.Size = new System.Drawing.Size(100, 23);
            this.txtMain_1.TabIndex = 55;
            // 
            // txtMain_Title
            // 
            this.txtMain_Title.BackColor = System.Drawing.Color.LightCyan;
            this.txtMain_Title.Location = new System.Drawing.Point(21, 24);
            this.txtMain_Title.Multiline = true;
            this.txtMain_Title.Name = "txtMain_Title";
            this.txtMain_Title.ReadOnly = true;
            this.txtMain_Title.Size = new System.Drawing.Size(100, 42);
            this.txtMain_Title.TabIndex = 54;
            this.txtMain_Title.Text = "      主根词           (最多10个)";
            // 
            // tabPage_DSR
            // 
            this.tabPage_DSR.Controls.Add(this.groupBox_DSRInduction);
            this.tabPage_DSR.Controls.Add(this.groupBox_DSR);
            this.tabPage_DSR.Controls.Add(this.groupBox_Infos);
            this.tabPage_DSR.Location = new System.Drawing.Point(4, 26);
            this.tabPage_DSR.Name = "tabPage_DSR";
            this.tabPage_DSR.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_DSR.Size = new System.Drawing.Size(975, 532);
            this.tabPage_DSR.TabIndex = 2;
            this.tabPage_DSR.Text = "DSR评分计算";
            this.tabPage_DSR.UseVisualStyleBackColor = true;
            // 
            // groupBox_DSRInduction
            // 
            this.groupBox_DSRInduction.Controls.Add(this.label11);
            this.groupBox_DSRInduction.Location = new System.Drawing.Point(20, 279);
            this.groupBox_DSRInduction.Name = "groupBox_DSRInduction";
            this.groupBox_DSRInduction.Size = new System.Drawing.Size(872, 182);
            this.groupBox_DSRInduction.TabIndex = 5;
            this.groupBox_DSRInduction.TabStop = false;
            this.groupBox_DSRInduction.Text = "DSR介绍";
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(6, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(860, 146);
            this.label11.TabIndex = 0;
            this.label11.Text = resources.GetString("label11.Text");
            // 
            // groupBox_DSR
            // 
            this.groupBox_DSR.Controls.Add(this.txtCalculateResult);
            this.groupBox_DSR.Location = new System.Drawing.Point(503, 6);
            this.groupBox_DSR.Name = "groupBox_DSR";
            this.groupBox_DSR.Size = new System.Drawing.Size(392, 266);
            this.groupBox_DSR.TabIndex = 4;
            this.groupBox_DSR.TabStop = false;
            this.groupBox_DSR.Text = "计算结果";
            // 
            // txtCalculateResult
            // 
            this.txtCalculateResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCalculateResult.Location = new System.Drawing.Point(3, 19);
            this.txtCalculateResult.Multiline = true;
            this.txtCalculateResult.Name = "txtCalculateResult";
            this.txtCalculateResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCalculateResult.Size = new System.Drawing.Size(386, 244);
            this.txtCalculateResult.TabIndex = 0;
            // 
            // groupBox_Infos
            // 
            this.groupBox_Infos.Controls.Add(this.btnCalculateDSR);
            this.groupBox_Infos.Controls.Add(this.lblPromote);
            this.groupBox_Infos.Controls.Add(this.lblPromote_Speed);
            this.groupBox_Infos.Controls.Add(this.lblPromote_Attribute);
            this.groupBox_Infos.Controls.Add(this.lblPromote_Describe);
            this.groupBox_Infos.Controls.Add(this.lblPromote_Account);
            this.groupBox_Infos.Controls.Add(this.txtSpeed_DSR);
            this.groupBox_Infos.Controls.Add(this.lblSpeed_DSR);
            this.groupBox_Infos.Controls.Add(this.txtAttribute_DSR);
            this.groupBox_Infos.Controls.Add(this.lblAttribute_DSR);
            this.groupBox_Infos.Controls.Add(this.txtDescribe_DSR);
            this.groupBox_Infos.Controls.Add(this.labelDescribe_DSR);
            this.groupBox_Infos.Controls.Add(this.txtAccount_DSR);
            this.groupBox_Infos.Controls.Add(this.lblAccount_Dsr);
            this.groupBox_Infos.Location = new System.Drawing.Point(20, 6);
            this.groupBox_Infos.Name = "groupBox_Infos";
            this.groupBox_Infos.Size = new System.Drawing.Size(477, 266);
            this.groupBox_Infos.TabIndex = 3;
            this.groupBox_Infos.TabStop = false;
            this.groupBox_Infos.Text = "基本信息";
            // 
            // btnCalculateDSR
            // 
            this.btnCalculateDSR.ButtonType = ((byte)(0));
            this.btnCalculateDSR.Location = new System.Drawing.Point(240, 214);
            this.btnCalculateDSR.Name = "btnCalculateDSR";
            this.btnCalculateDSR.Size = new System.Drawing.Size(75, 23);
            this.btnCalculateDSR.Skin = this.skinData;
            this.btnCalculateDSR.TabIndex = 28;
            this.btnCalculateDSR.Text = "计算";
            this.btnCalculateDSR.UseVisualStyleBackColor = true;
            this.btnCalculateDSR.Click += new System.EventHandler(this.btnCalculateDSR_Click);
            // 
            // lblPromote
            // 
            this.lblPromote.AutoSize = true;
            this.lblPromote.Location = new System.Drawing.Point(321, 217);
            this.lblPromote.Name = "lblPromote";
            this.lblPromote.Size = new System.Drawing.Size(0, 17);
            this.lblPromote.TabIndex = 27;
            // 
            // lblPromote_Speed
            // 
            this.lblPromote_Speed.AutoSize = true;
            this.lblPromote_Speed.Location = new System.Drawing.Point(321, 191);
            this.lblPromote_Speed.Name = "lblPromote_Speed";
            this.lblPromote_Speed.Size = new System.Drawing.Size(0, 17);
            this.lblPromote_Speed.TabIndex = 26;
            // 
            // lblPromote_Attribute
            // 
            this.lblPromote_Attribute.AutoSize = true;
            this.lblPromote_Attribute.Location = new System.Drawing.Point(321, 135);
            this.lblPromote_Attribute.Name = "lblPromote_Attribute";
            this.lblPromote_Attribute.Size = new System.Drawing.Size(0, 17);
            this.lblPromote_Attribute.TabIndex = 25;
            // 
            // lblPromote_Describe
            // 
            this.lblPromote_Describe.AutoSize = true;
            this.lblPromote_Describe.Location = new System.Drawing.Point(321, 85);
            this.lblPromote_Describe.Name = "lblPromote_Describe";
            this.lblPromote_Describe.Size = new System.Drawing.Size(0, 17);
            this.lblPromote_Describe.TabIndex = 24;
            // 
            // lblPromote_Account
            // 
            this.lblPromote_Account.AutoSize = true;
            this.lblPromote_Account.Location = new System.Drawing.Point(321, 35);
            this.lblPromote_Account.Name = "lblPromote_Account";
            this.lblPromote_Account.Size = new System.Drawing.Size(0, 17);
            this.lblPromote_Account.TabIndex = 23;
            // 
            // txtSpeed_DSR
            // 
            this.txtSpeed_DSR.Location = new System.Drawing.Point(176, 182);
            this.txtSpeed_DSR.Name = "txtSpeed_DSR";
            this.txtSpeed_DSR.Size = new System.Drawing.Size(139, 23);
            this.txtSpeed_DSR.TabIndex = 21;
            this.txtSpeed_DSR.TextChanged += new System.EventHandler(this.txtSpeed_DSR_TextChanged);
            // 
            // lblSpeed_DSR
            // 
            this.lblSpeed_DSR.AutoSize = true;
            this.lblSpeed_DSR.Location = new System.Drawing.Point(22, 185);
            this.lblSpeed_DSR.Name = "lblSpeed_DSR";
            this.lblSpeed_DSR.Size = new System.Drawing.Size(155, 17);
            this.lblSpeed_DSR.TabIndex = 20;
            this.lblSpeed_DSR.Text = "卖家发货的速度DSR预期值:";
            // 
            // txtAttribute_DSR
            // 
            this.txtAttribute_DSR.Location = new System.Drawing.Point(176, 132);
            this.txtAttribute_DSR.Name = "txtAttribute_DSR";
            this.txtAttribute_DSR.Size = new System.Drawing.Size(139, 23);
            this.txtAttribute_DSR.TabIndex = 19;
            this.txtAttribute_DSR.TextChanged += new System.EventHandler(this.txtAttribute_DSR_TextChanged);
            // 
            // lblAttribute_DSR
            // 
            this.lblAttribute_DSR.AutoSize = true;
            this.lblAttribute_DSR.Location = new System.Drawing.Point(21, 135);
            this.lblAttribute_DSR.Name = "lblAttribute_DSR";
            this.lblAttribute_DSR.Size = new System.Drawing.Size(155, 17);
            this.lblAttribute_DSR.TabIndex = 18;
            this.lblAttribute_DSR.Text = "卖家的服务态度DSR预期值:";
            // 
            // txtDescribe_DSR
            // 
            this.txtDescribe_DSR.Location = new System.Drawing.Point(176, 82);
            this.txtDescribe_DSR.Name = "txtDescribe_DSR";
            this.txtDescribe_DSR.Size = new System.Drawing.Size(139, 23);
            this.txtDescribe_DSR.TabIndex = 17;
            this.txtDescribe_DSR.TextChanged += new System.EventHandler(this.txtDescribe_DSR_TextChanged);
            // 
            // labelDescribe_DSR
            // 
            this.labelDescribe_DSR.AutoSize = true;
            this.labelDescribe_DSR.Location = new System.Drawing.Point(20, 85);
            this.labelDescribe_DSR.Name = "labelDescribe_DSR";
            this.labelDescribe_DSR.Size = new System.Drawing.Size(155, 17);
            this.labelDescribe_DSR.TabIndex = 16;
            this.labelDescribe_DSR.Text = "宝贝与描述相符DSR预期值:";
            // 
            // txtAccount_DSR
            // 
            this.txtAccount_DSR.Location = new System.Drawing.Point(176, 32);
            this.txtAccount_DSR.Name = "txtAccount_DSR";
            this.txtAccount_DSR.Size = new System.Drawing.Size(139, 23);
            this.txtAccount_DSR.TabIndex = 15;
            this.txtAccount_DSR.TextChanged += new System.EventHandler(this.txtAccount_DSR_TextChanged);
            // 
            // lblAccount_Dsr
            // 
            this.lblAccount_Dsr.AutoSize = true;
            this.lblAccount_Dsr.Location = new System.Drawing.Point(44, 35);
            this.lblAccount_Dsr.Name = "lblAccount_Dsr";
            this.lblAccount_Dsr.Size = new System.Drawing.Size(124, 17);
            this.lblAccount_Dsr.TabIndex = 14;
            this.lblAccount_Dsr.Text = "请输入淘宝/旺旺帐号:";
            // 
            // tabPage_SoftInduction
            // 
            this.tabPage_SoftInduction.Controls.Add(this.eWebBrowser_SoftInduction);
            this.tabPage_SoftInduction.Location = new System.Drawing.Point(4, 26);
            this.tabPage_SoftInduction.Name = "tabPage_SoftInduction";
            this.tabPage_SoftInduction.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SoftInduction.Size = new System.Drawing.Size(975, 532);
            this.tabPage_SoftInduction.TabIndex = 3;
            this.tabPage_SoftInduction.Text = "软件说明";
            this.tabPage_SoftInduction.UseVisualStyleBackColor = true;
            // 
            // eWebBrowser_SoftInduction
            // 
            this.eWebBrowser_SoftInduction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eWebBrowser_SoftInduction.Location = new System.Drawing.Point(3, 3);
            this.eWebBrowser_SoftInduction.MinimumSize = new System.Drawing.Size(20, 20);
            this.eWebBrowser_SoftInduction.Name = "eWebBrowser_SoftInduction";
            this.eWebBrowser_SoftInduction.ScriptErrorsSuppressed = true;
            this.eWebBrowser_SoftInduction.Size = new System.Drawing.Size(969, 526);
            this.eWebBrowser_SoftInduction.TabIndex = 0;
            // 
            // tabPage_SoftList
            // 
            this.tabPage_SoftList.Controls.Add(this.label19);
            this.tabPage_SoftList.Controls.Add(this.label18);
            this.tabPage_SoftList.Controls.Add(this.label10);
            this.tabPage_SoftList.Controls.Add(this.skinImageButton8);
            this.tabPage_SoftList.Controls.Add(this.label9);
            this.tabPage_SoftList.Controls.Add(this.lb3);
            this.tabPage_SoftList.Controls.Add(this.lb2);
            this.tabPage_SoftList.Controls.Add(this.label27);
            this.tabPage_SoftList.Controls.Add(this.label31);
            this.tabPage_SoftList.Controls.Add(this.label30);
            this.tabPage_SoftList.Controls.Add(this.label29);
            this.tabPage_SoftList.Controls.Add(this.label28);
            this.tabPage_SoftList.Controls.Add(this.label24);
            this.tabPage_SoftList.Controls.Add(this.lb8);
            this.tabPage_SoftList.Controls.Add(this.lb4);
            this.tabPage_SoftList.Controls.Add(this.lb6);
            this.tabPage_SoftList.Controls.Add(this.lb7);
            this.tabPage_SoftList.Controls.Add(this.lb5);
            this.tabPage_SoftList.Controls.Add(this.lb1);
            this.tabPage_SoftList.Controls.Add(this.label25);
            this.tabPage_SoftList.Controls.Add(this.label26);
            this.tabPage_SoftList.Controls.Add(this.skinImageButton7);
            this.tabPage_SoftList.Controls.Add(this.skinImageButton6);
            this.tabPage_SoftList.Controls.Add(this.skinImageButton5);
            this.tabPage_SoftList.Controls.Add(this.skinImageButton4);
            this.tabPage_SoftList.Controls.Add(this.skinImageButton1);
            this.tabPage_SoftList.Controls.Add(this.skinImageButton2);
            this.tabPage_SoftList.Controls.Add(this.skinImageButton3);
            this.tabPage_SoftList.Location = new System.Drawing.Point(4, 26);
            this.tabPage_SoftList.Name = "tabPage_SoftList";
            this.tabPage_SoftList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SoftList.Size = new System.Drawing.Size(975, 532);
            this.tabPage_SoftList.TabIndex = 4;
            this.tabPage_SoftList.Text = "示例软件列表";
            this.tabPage_SoftList.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label19.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.label19.Location = new System.Drawing.Point(720, 31);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(1, 515);
            this.label19.TabIndex = 41;
            this.label19.Text = "label10";
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label18.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.label18.Location = new System.Drawing.Point(473, 31);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(1, 515);
            this.label18.TabIndex = 42;
            this.label18.Text = "label10";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.label10.Location = new System.Drawing.Point(226, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 515);
            this.label10.TabIndex = 43;
            this.label10.Text = "label10";
            // 
            // skinImageButton8
            // 
            this.skinImageButton8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinImageButton8.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton8.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton8.BGImage")));
            this.skinImageButton8.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton8.BGImageClick")));
            this.skinImageButton8.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton8.BGImageOver")));
            this.skinImageButton8.Location = new System.Drawing.Point(766, 315);
            this.skinImageButton8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton8.Name = "skinImageButton8";
            this.skinImageButton8.Selected = false;
            this.skinImageButton8.Size = new System.Drawing.Size(128, 128);
            this.skinImageButton8.TabIndex = 40;
            this.skinImageButton8.Tag = "http://www.vendor-soft.example/renqi.htm";
            this.skinImageButton8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SoftListskinImageButtonNavigate_MouseClick);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.BackColor = System.Drawing.Color.DarkSlateGray;
            this.label9.Location = new System.Drawing.Point(17, 266);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(953, 1);
            this.label9.TabIndex = 39;
            // 
            // lb3
            // 
            this.lb3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb3.AutoSize = true;
            this.lb3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb3.Location = new System.Drawing.Point(516, 24);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(154, 22);
            this.lb3.TabIndex = 23;
            this.lb3.Text = "示例直通车逐词工具";
            // 
            // lb2
            // 
            this.lb2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb2.AutoSize = true;
            this.lb2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb2.Location = new System.Drawing.Point(274, 24);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(154, 22);
            this.lb2.TabIndex = 18;
            this.lb2.Text = "示例人气宝贝分析师";
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(728, 181);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(250, 83);
            this.label27.TabIndex = 27;
            this.label27.Text = "示例淘宝SEO军刀，软件遵循了示例淘宝SEO的理念，很迅速的筛选出宝贝对应的合适的关键词进行标题SEO优化，带来的流量增加效果很明显！";
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(728, 446);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(222, 100);
            this.label31.TabIndex = 26;
            this.label31.Text = "示例人气排名监控软件，示例全网首家推出，全面挖掘出宝贝所有的关键词人气排名，并进行监控跟踪变动和数据分析，打造爆款必备软件！";
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(482, 446);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(222, 100);
            this.label30.TabIndex = 28;
            this.label30.Text = "示例黄金关键词软件，示例全网首家推出，早期的淘宝SEO软件，主要是VIP内部使用，根据示例的算法来筛选最黄金的关键词来优化标题带来流量！";
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(239, 446);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(219, 90);
            this.label29.TabIndex = 29;
            this.label29.Text = "示例直通车助手，帮助卖家快速的对直通车进行设置和优化排名锁定，对直通车关键词转化成本分析等，直通车优化和省钱必备软件！";
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(11, 446);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(204, 100);
            this.label28.TabIndex = 24;
            this.label28.Text = "示例卖家工具箱，提供淘宝买家信誉查询+独家DSR计算+关键词挖掘组合筛选，淘宝防降权、淘宝小号查询，是卖家日常使用必备软件！";
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(11, 181);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(205, 83);
            this.label24.TabIndex = 25;
            this.label24.Text = "示例隐形降权软件，示例全网首家推出，探测淘宝店铺宝贝是否被隐形降权或者降权，是目前此领域最好的一款软件！";
            // 
            // lb8
            // 
            this.lb8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb8.AutoSize = true;
            this.lb8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb8.Location = new System.Drawing.Point(759, 288);
            this.lb8.Name = "lb8";
            this.lb8.Size = new System.Drawing.Size(138, 22);
            this.lb8.TabIndex = 22;
            this.lb8.Text = "示例人气排名监控";
            // 
            // lb4
            // 
            this.lb4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb4.AutoSize = true;
            this.lb4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb4.Location = new System.Drawing.Point(758, 24);
            this.lb4.Name = "lb4";
            this.lb4.Size = new System.Drawing.Size(138, 22);
            this.lb4.TabIndex = 21;
            this.lb4.Text = "示例淘宝SEO军刀";
            // 
            // lb6
            // 
            this.lb6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb6.AutoSize = true;
            this.lb6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb6.Location = new System.Drawing.Point(285, 288);
            this.lb6.Name = "lb6";
            this.lb6.Size = new System.Drawing.Size(122, 22);
            this.lb6.TabIndex = 20;
            this.lb6.Text = "示例直通车助手";
            // 
            // lb7
            // 
            this.lb7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb7.AutoSize = true;
            this.lb7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb7.Location = new System.Drawing.Point(522, 288);
            this.lb7.Name = "lb7";
            this.lb7.Size = new System.Drawing.Size(122, 22);
            this.lb7.TabIndex = 19;
            this.lb7.Text = "示例黄金关键词";
            // 
            // lb5
            // 
            this.lb5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb5.AutoSize = true;
            this.lb5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb5.Location = new System.Drawing.Point(48, 288);
            this.lb5.Name = "lb5";
            this.lb5.Size = new System.Drawing.Size(122, 22);
            this.lb5.TabIndex = 17;
            this.lb5.Text = "示例卖家工具箱";
            // 
            // lb1
            // 
            this.lb1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb1.Location = new System.Drawing.Point(48, 24);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(138, 22);
            this.lb1.TabIndex = 16;
            this.lb1.Text = "示例隐形降权软件";
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(238, 181);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(222, 83);
            this.label25.TabIndex = 30;
            this.label25.Text = "示例人气宝贝分析师，示例全网首家推出，分析和直击一个爆款宝贝的成长过程数据，来参考和学习别人打造爆款的经验！";
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(482, 181);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(224, 83);
            this.label26.TabIndex = 31;
            this.label26.Text = "示例直通车逐词工具，非常全面的直通车关键词挖掘和筛选关键词软件，软件很有效率，一键轻松搞定800关键词！";
            // 
            // skinImageButton7
            // 
            this.skinImageButton7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinImageButton7.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton7.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton7.BGImage")));
            this.skinImageButton7.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton7.BGImageClick")));
            this.skinImageButton7.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton7.BGImageOver")));
            this.skinImageButton7.Location = new System.Drawing.Point(524, 315);
            this.skinImageButton7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton7.Name = "skinImageButton7";
            this.skinImageButton7.Selected = false;
            this.skinImageButton7.Size = new System.Drawing.Size(130, 130);
            this.skinImageButton7.TabIndex = 38;
            this.skinImageButton7.Tag = "http://www.vendor-soft.example/huangjin.htm";
            this.skinImageButton7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SoftListskinImageButtonNavigate_MouseClick);
            // 
            // skinImageButton6
            // 
            this.skinImageButton6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinImageButton6.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton6.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton6.BGImage")));
            this.skinImageButton6.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton6.BGImageClick")));
            this.skinImageButton6.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton6.BGImageOver")));
            this.skinImageButton6.Location = new System.Drawing.Point(282, 315);
            this.skinImageButton6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton6.Name = "skinImageButton6";
            this.skinImageButton6.Selected = false;
            this.skinImageButton6.Size = new System.Drawing.Size(130, 130);
            this.skinImageButton6.TabIndex = 37;
            this.skinImageButton6.Tag = "http://www.vendor-soft.example/zhitongche.htm";
            this.skinImageButton6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SoftListskinImageButtonNavigate_MouseClick);
            // 
            // skinImageButton5
            // 
            this.skinImageButton5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinImageButton5.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton5.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton5.BGImage")));
            this.skinImageButton5.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton5.BGImageClick")));
            this.skinImageButton5.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton5.BGImageOver")));
            this.skinImageButton5.Location = new System.Drawing.Point(40, 315);
            this.skinImageButton5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton5.Name = "skinImageButton5";
            this.skinImageButton5.Selected = false;
            this.skinImageButton5.Size = new System.Drawing.Size(130, 130);
            this.skinImageButton5.TabIndex = 36;
            this.skinImageButton5.Tag = "www.vendor-soft.example";
            this.skinImageButton5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SoftListskinImageButtonNavigate_MouseClick);
            // 
            // skinImageButton4
            // 
            this.skinImageButton4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinImageButton4.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton4.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton4.BGImage")));
            this.skinImageButton4.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton4.BGImageClick")));
            this.skinImageButton4.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton4.BGImageOver")));
            this.skinImageButton4.Location = new System.Drawing.Point(763, 50);
            this.skinImageButton4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton4.Name = "skinImageButton4";
            this.skinImageButton4.Selected = false;
            this.skinImageButton4.Size = new System.Drawing.Size(130, 130);
            this.skinImageButton4.TabIndex = 35;
            this.skinImageButton4.Tag = "www.vendor-soft.example";
            this.skinImageButton4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SoftListskinImageButtonNavigate_MouseClick);
            // 
            // skinImageButton1
            // 
            this.skinImageButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinImageButton1.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton1.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton1.BGImage")));
            this.skinImageButton1.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton1.BGImageClick")));
            this.skinImageButton1.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton1.BGImageOver")));
            this.skinImageButton1.Location = new System.Drawing.Point(289, 50);
            this.skinImageButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton1.Name = "skinImageButton1";
            this.skinImageButton1.Selected = false;
            this.skinImageButton1.Size = new System.Drawing.Size(130, 130);
            this.skinImageButton1.TabIndex = 33;
            this.skinImageButton1.Tag = "www.vendor-soft.example";
            this.skinImageButton1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SoftListskinImageButtonNavigate_MouseClick);
            // 
            // skinImageButton2
            // 
            this.skinImageButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinImageButton2.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton2.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton2.BGImage")));
            this.skinImageButton2.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton2.BGImageClick")));
            this.skinImageButton2.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton2.BGImageOver")));
            this.skinImageButton2.Location = new System.Drawing.Point(52, 50);
            this.skinImageButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton2.Name = "skinImageButton2";
            this.skinImageButton2.Selected = false;
            this.skinImageButton2.Size = new System.Drawing.Size(130, 130);
            this.skinImageButton2.TabIndex = 32;
            this.skinImageButton2.Tag = "http://www.vendor-soft.example/yinxing.htm";
            this.skinImageButton2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SoftListskinImageButtonNavigate_MouseClick);
            // 
            // skinImageButton3
            // 
            this.skinImageButton3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinImageButton3.BackColor = System.Drawing.Color.Transparent;
            this.skinImageButton3.BGImage = ((System.Drawing.Image)(resources.GetObject("skinImageButton3.BGImage")));
            this.skinImageButton3.BGImageClick = ((System.Drawing.Image)(resources.GetObject("skinImageButton3.BGImageClick")));
            this.skinImageButton3.BGImageOver = ((System.Drawing.Image)(resources.GetObject("skinImageButton3.BGImageOver")));
            this.skinImageButton3.Location = new System.Drawing.Point(526, 50);
            this.skinImageButton3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.skinImageButton3.Name = "skinImageButton3";
            this.skinImageButton3.Selected = false;
            this.skinImageButton3.Size = new System.Drawing.Size(130, 130);
            this.skinImageButton3.TabIndex = 34;
            this.skinImageButton3.Tag = "http://www.vendor-soft.example/guanjianci.htm";
            this.skinImageButton3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SoftListskinImageButtonNavigate_MouseClick);
            // 
            // tabPage_Blog
            // 
            this.tabPage_Blog.Controls.Add(this.eWebBrowser_Blog);
            this.tabPage_Blog.Location = new System.Drawing.Point(4, 26);
            this.tabPage_Blog.Name = "tabPage_Blog";
            this.tabPage_Blog.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Blog.Size = new System.Drawing.Size(975, 532);
            this.tabPage_Blog.TabIndex = 5;
            this.tabPage_Blog.Text = "示例博客";
            this.tabPage_Blog.UseVisualStyleBackColor = true;
            // 
            // eWebBrowser_Blog
            // 
            this.eWebBrowser_Blog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eWebBrowser_Blog.Location = new System.Drawing.Point(3, 3);
            this.eWebBrowser_Blog.MinimumSize = new System.Drawing.Size(20, 20);
            this.eWebBrowser_Blog.Name = "eWebBrowser_Blog";
            this.eWebBrowser_Blog.ScriptErrorsSuppressed = true;
            this.eWebBrowser_Blog.Size = new System.Drawing.Size(969, 526);
            this.eWebBrowser_Blog.TabIndex = 0;
            // 
            // tabPage_Response
            // 
            this.tabPage_Response.Controls.Add(this.groupBox3);
            this.tabPage_Response.Controls.Add(this.txtContact);
            this.tabPage_Response.Controls.Add(this.label14);
            this.tabPage_Response.Controls.Add(this.label13);
            this.tabPage_Response.Controls.Add(this.comboBox_Contact);
            this.tabPage_Response.Controls.Add(this.btnSubmitResponse);
            this.tabPage_Response.Controls.Add(this.label12);
            this.tabPage_Response.Location = new System.Drawing.Point(4, 26);
            this.tabPage_Response.Name = "tabPage_Response";
            this.tabPage_Response.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Response.Size = new System.Drawing.Size(975, 532);
            this.tabPage_Response.TabIndex = 6;
            this.tabPage_Response.Text = "问题反馈";
            this.tabPage_Response.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtQuestion);
            this.groupBox3.Location = new System.Drawing.Point(25, 46);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(667, 286);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "问题描述";
            // 
            // txtQuestion
            // 
            this.txtQuestion.Location = new System.Drawing.Point(17, 23);
            this.txtQuestion.Multiline = true;
            this.txtQuestion.Name = "txtQuestion";
            this.txtQuestion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQuestion.Size = new System.Drawing.Size(634, 249);
            this.txtQuestion.TabIndex = 0;
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(248, 349);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(100, 23);
            this.txtContact.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(22, 376);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(364, 17);
            this.label14.TabIndex = 5;
            this.label14.Text = "（请尽量留下您的电话、QQ等联系方式，以便我们及时了解问题）";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(28, 352);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 17);
            this.label13.TabIndex = 4;
            this.label13.Text = "联系方式:";
            // 
            // comboBox_Contact
            // 
            this.comboBox_Contact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Contact.FormattingEnabled = true;
            this.comboBox_Contact.Items.AddRange(new object[] {
            "QQ",
            "手机",
            "电话",
            "Email"});
            this.comboBox_Contact.Location = new System.Drawing.Point(93, 348);
            this.comboBox_Contact.Name = "comboBox_Contact";
            this.comboBox_Contact.Size = new System.Drawing.Size(121, 25);
            this.comboBox_Contact.TabIndex = 3;
            // 
            // btnSubmitResponse
            // 
            this.btnSubmitResponse.Location = new System.Drawing.Point(617, 349);
            this.btnSubmitResponse.Name = "btnSubmitResponse";
            this.btnSubmitResponse.Size = new System.Drawing.Size(75, 23);
            this.btnSubmitResponse.TabIndex = 2;
            this.btnSubmitResponse.Text = "提交问题";
            this.btnSubmitResponse.UseVisualStyleBackColor = true;
            this.btnSubmitResponse.Click += new System.EventHandler(this.btnSubmitResponse_Click);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(21, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(740, 41);
            this.label12.TabIndex = 0;
            this.label12.Text = "你遇到了什么问题，或者需要什么添加什么功能，请在下面提交给我们，我们会尽快分析处理...";
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Location = new System.Drawing.Point(648, 666);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(47, 17);
            this.lblVersion.TabIndex = 3;
            this.lblVersion.Text = "版本号:";
            // 
            // lblHasNewVersion
            // 
            this.lblHasNewVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHasNewVersion.AutoSize = true;
            this.lblHasNewVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblHasNewVersion.Location = new System.Drawing.Point(776, 666);
            this.lblHasNewVersion.Name = "lblHasNewVersion";
            this.lblHasNewVersion.Size = new System.Drawing.Size(92, 17);
            this.lblHasNewVersion.TabIndex = 4;
            this.lblHasNewVersion.Text = "已经是最新版本";
            // 
            // llblUpDate
            // 
            this.llblUpDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.llblUpDate.AutoSize = true;
            this.llblUpDate.BackColor = System.Drawing.Color.Transparent;
            this.llblUpDate.ForeColor = System.Drawing.Color.Yellow;
            this.llblUpDate.LinkColor = System.Drawing.Color.Yellow;
            this.llblUpDate.Location = new System.Drawing.Point(925, 666);
            this.llblUpDate.Name = "llblUpDate";
            this.llblUpDate.Size = new System.Drawing.Size(56, 17);
            this.llblUpDate.TabIndex = 5;
            this.llblUpDate.TabStop = true;
            this.llblUpDate.Text = "立即更新";
            this.llblUpDate.Click += new System.EventHandler(this.llblUpDate_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "示例卖家工具箱";
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Open,
            this.toolStripMenuItem_Exit});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(95, 48);
            // 
            // toolStripMenuItem_Open
            // 
            this.toolStripMenuItem_Open.Name = "toolStripMenuItem_Open";
            this.toolStripMenuItem_Open.Size = new System.Drawing.Size(94, 22);
            this.toolStripMenuItem_Open.Text = "打开";
            this.toolStripMenuItem_Open.Click += new System.EventHandler(this.toolStripMenuItem_Open_Click);
            // 
            // toolStripMenuItem_Exit
            // 
            this.toolStripMenuItem_Exit.Name = "toolStripMenuItem_Exit";
            this.toolStripMenuItem_Exit.Size = new System.Drawing.Size(94, 22);
            this.toolStripMenuItem_Exit.Text = "退出";
            this.toolStripMenuItem_Exit.Click += new System.EventHandler(this.toolStripMenuItem_Exit_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 692);
            this.Controls.Add(this.panelHead);
            this.Controls.Add(this.tabControl_Main);
            this.Controls.Add(this.llblUpDate);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblHasNewVersion);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.Skin = this.skinData;
            this.Text = "示例卖家工具箱";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.panelHead.ResumeLayout(false);
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage_AccountInfo.ResumeLayout(false);
            this.panel_SearchAccountHead.ResumeLayout(false);
            this.tabControl_Account.ResumeLayout(false);
            this.tabPage_AccountInfo_Basic.ResumeLayout(false);
            this.tabPage_AccountInfo_Basic.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxSearchResult_AccountInfo.ResumeLayout(false);
            this.groupBoxSearchResult_AccountInfo.PerformLayout();
            this.tabPage_AccountInfo_EvaluationList.ResumeLayout(false);
            this.tabPage_AccountInfo_BuyerCreditList.ResumeLayout(false);
            this.tabPage_AccountInfo_SellerCreditList.ResumeLayout(false);
            this.tabPage_KeyWordsTools.ResumeLayout(false);
            this.panel_KeyWordsHead.ResumeLayout(false);
            this.tabControl_KeyWords.ResumeLayout(false);
            this.tabPage_KeyWordsSearch.ResumeLayout(false);
            this.tabPage_KeyWordsSearch.PerformLayout();
            this.tabControlKeyWords.ResumeLayout(false);
            this.tabPage_TaoBao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaoBao)).EndInit();
            this.tabPage_BaiDu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBaiDu)).EndInit();
            this.tabPage_SouGou.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSouGou)).EndInit();
            this.tabPage_SouSou.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSoSo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage_Optimize.ResumeLayout(false);
            this.tabPage_Optimize.PerformLayout();
            this.groupBox_OptimizeStatus.ResumeLayout(false);
            this.groupBox_OptimizeStatus.PerformLayout();
            this.tabPage_KeyWordsCombin.ResumeLayout(false);
            this.tabPage_KeyWordsCombin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_KeyWords_Combin)).EndInit();
            this.tabPage_DSR.ResumeLayout(false);
            this.groupBox_DSRInduction.ResumeLayout(false);
            this.groupBox_DSR.ResumeLayout(false);
            this.groupBox_DSR.PerformLayout();
            this.groupBox_Infos.ResumeLayout(false);
            this.groupBox_Infos.PerformLayout();
            this.tabPage_SoftInduction.ResumeLayout(false);
            this.tabPage_SoftList.ResumeLayout(false);
            this.tabPage_SoftList.PerformLayout();
            this.tabPage_Blog.ResumeLayout(false);
            this.tabPage_Response.ResumeLayout(false);
            this.tabPage_Response.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelHead;
        private skinLibrary.skinImageButton skinImageButton_ZLBlog;
        private skinLibrary.skinImageButton skinImageButton_SoftList;
        private skinLibrary.skinImageButton skinImageButton_SoftInduction;
        private skinLibrary.skinImageButton skinImageButton_DSR;
        private skinLibrary.skinImageButton skinImageButton_KeyWordsTools;
        private skinLibrary.skinImageButton skinImageButton_AccountSearch;
        private System.Windows.Forms.TabControl tabControl_Main;
        private System.Windows.Forms.TabPage tabPage_AccountInfo;
        private System.Windows.Forms.Panel panel_SearchAccountHead;
        private skinLibrary.skinImageButton skinImageButton_SellerList;
        private skinLibrary.skinImageButton skinImageButton_BuyerList;
        private skinLibrary.skinImageButton skinImageButton_Evaluate;
        private skinLibrary.skinImageButton skinImageButton_AccountInfoBasic;
        private System.Windows.Forms.TabControl tabControl_Account;
        private System.Windows.Forms.TabPage tabPage_AccountInfo_Basic;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel llblToolBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel llblBBS;
        private System.Windows.Forms.LinkLabel llblSoft;
        private System.Windows.Forms.LinkLabel llblBlog;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBoxSearchResult_AccountInfo;
        private System.Windows.Forms.Label lblSearchAccountResult;
        private System.Windows.Forms.Label lblSellerMoreThanSixMonth;
        private System.Windows.Forms.Label lblSellerMoreThanSixMonth_;
        private System.Windows.Forms.Label lblSellerSixMonth;
        private System.Windows.Forms.Label lblSellerSixMonth_;
        private System.Windows.Forms.Label lblSellerMonth;
        private System.Windows.Forms.Label lblSellerMonth_;
        private System.Windows.Forms.Label lblSellerWeek;
        private System.Windows.Forms.Label lblSellerWeek_;
        private System.Windows.Forms.Label lblSellerCredit;
        private System.Windows.Forms.Label lblSellerCredit_;
        private System.Windows.Forms.Label lblBuyerMoreThanSixMonth;
        private System.Windows.Forms.Label lblBuyerMoreThanSixMonth_;
        private System.Windows.Forms.Label lblBuyerSixMonth;
        private System.Windows.Forms.Label lblBuyerSixMonth_;
        private System.Windows.Forms.Label lblBuyerMonth;
        private System.Windows.Forms.Label lblBuyerMonth_;
        private System.Windows.Forms.Label lblBuyerWeek;
        private System.Windows.Forms.Label lblBuyerWeek_;
        private System.Windows.Forms.Label lblBuyerCredit;
        private System.Windows.Forms.Label lblBuyerCredit_;
        private System.Windows.Forms.Label lblRegist;
        private System.Windows.Forms.Label lblRegist_;
        private System.Windows.Forms.Label lblEvaluate;
        private System.Windows.Forms.Label lblEvaluate_;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblAddress_;
        private System.Windows.Forms.Label lblAuthen;
        private System.Windows.Forms.Label lblAuthen_;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.Label lbl_Account_;
        private skinLibrary.skinButton btn_Search_AccountInfo;
        private skinLibrary.skinData skinData;
        private System.Windows.Forms.TextBox txtAccount_AccountInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage_AccountInfo_EvaluationList;
        private skinLibrary.EWebBrowser eWebBrowserEvaluationList;
        private System.Windows.Forms.TabPage tabPage_AccountInfo_BuyerCreditList;
        private skinLibrary.EWebBrowser eWebBrowserBuyerCreditList;
        private System.Windows.Forms.TabPage tabPage_AccountInfo_SellerCreditList;
        private skinLibrary.EWebBrowser eWebBrowserSellerCreditList;
        private System.Windows.Forms.TabPage tabPage_KeyWordsTools;
        private System.Windows.Forms.Panel panel_KeyWordsHead;
        private skinLibrary.skinImageButton skinImageButton_KeyWordsCombin;
        private skinLibrary.skinImageButton skinImageButton_KeyWordsOptimize;
        private skinLibrary.skinImageButton skinImageButton_KeyWordsCatch;
        private System.Windows.Forms.TabControl tabControl_KeyWords;
        private System.Windows.Forms.TabPage tabPage_KeyWordsSearch;
        private System.Windows.Forms.TabControl tabControlKeyWords;
        private System.Windows.Forms.TabPage tabPage_TaoBao;
        private System.Windows.Forms.DataGridView dgvTaoBao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTaoBao_KeyWords;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTaoBao_Link;
        private System.Windows.Forms.TabPage tabPage_BaiDu;
        private System.Windows.Forms.DataGridView dgvBaiDu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBaiDu_KeyWords;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBaiDu_Link;
        private System.Windows.Forms.TabPage tabPage_SouGou;
        private System.Windows.Forms.DataGridView dgvSouGou;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSouGou_KeyWords;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSouGou_Link;
        private System.Windows.Forms.TabPage tabPage_SouSou;
        private System.Windows.Forms.DataGridView dgvSoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSouSou_KeyWords;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSouSou_Link;
        private skinLibrary.skinButton btnExportKeyWordsAndLinksys;
        private skinLibrary.skinButton btnExportKeyWords;
        private skinLibrary.skinButton btnStopCatchKeyWords;
        private skinLibrary.skinButton btnBeginCatchKeyWords;
        private System.Windows.Forms.ComboBox comboBoxCatchDepth;
        private System.Windows.Forms.Label labelDepth;
        private System.Windows.Forms.TextBox txtKeyWords;
        private System.Windows.Forms.Label labelInputKeyWords;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxSoSo;
        private System.Windows.Forms.CheckBox checkBoxSouGou;
        private System.Windows.Forms.CheckBox checkBoxBaiDu;
        private System.Windows.Forms.CheckBox checkBoxTaoBao;
        private System.Windows.Forms.TabPage tabPage_Optimize;
        private System.Windows.Forms.GroupBox groupBox_OptimizeStatus;
        private System.Windows.Forms.TextBox txtOptimizeStatus;
        private System.Windows.Forms.TextBox txtKeyWords_Optimize;
        private skinLibrary.skinButton btnExportWords;
        private skinLibrary.skinButton btnCleanNosieWords;
        private System.Windows.Forms.TextBox txtNosieWords;
        private System.Windows.Forms.Label label2;
        private skinLibrary.skinButton btnCleanKeyWords;
        private skinLibrary.skinButton btnCleanRepeatWords;
        private skinLibrary.skinButton btnImportKeyWords;
        private skinLibrary.skinButton btnImportCatchWords;
        private System.Windows.Forms.TabPage tabPage_KeyWordsCombin;
        private System.Windows.Forms.DataGridView dgv_KeyWords_Combin;
        private System.Windows.Forms.DataGridViewTextBoxColumn KeyWords_Combin;
        private skinLibrary.skinButton btnClean_Combin;
        private skinLibrary.skinButton btnExportCombinResult;
        private skinLibrary.skinButton btnStartCombin;
        private System.Windows.Forms.TextBox txtC_10;
        private System.Windows.Forms.TextBox txtC_3;
        private System.Windows.Forms.TextBox txtC_2;
        private System.Windows.Forms.TextBox txtC_4;
        private System.Windows.Forms.TextBox txtC_5;
        private System.Windows.Forms.TextBox txtC_7;
        private System.Windows.Forms.TextBox txtC_6;
        private System.Windows.Forms.TextBox txtC_9;
        private System.Windows.Forms.TextBox txtC_8;
        private System.Windows.Forms.TextBox txtC_1;
        private System.Windows.Forms.TextBox txtC_Title;
        private System.Windows.Forms.TextBox txtB_10;
        private System.Windows.Forms.TextBox txtB_3;
        private System.Windows.Forms.TextBox txtB_2;
        private System.Windows.Forms.TextBox txtB_4;
        private System.Windows.Forms.TextBox txtB_5;
        private System.Windows.Forms.TextBox txtB_7;
        private System.Windows.Forms.TextBox txtB_6;
        private System.Windows.Forms.TextBox txtB_9;
        private System.Windows.Forms.TextBox txtB_8;
        private System.Windows.Forms.TextBox txtB_1;
        private System.Windows.Forms.TextBox txtB_Title;
        private System.Windows.Forms.TextBox txtA_10;
        private System.Windows.Forms.TextBox txtA_3;
        private System.Windows.Forms.TextBox txtA_2;
        private System.Windows.Forms.TextBox txtA_4;
        private System.Windows.Forms.TextBox txtA_5;
        private System.Windows.Forms.TextBox txtA_7;
        private System.Windows.Forms.TextBox txtA_6;
        private System.Windows.Forms.TextBox txtA_9;
        private System.Windows.Forms.TextBox txtA_8;
        private System.Windows.Forms.TextBox txtA_1;
        private System.Windows.Forms.TextBox txtA_Title;
        private System.Windows.Forms.TextBox txtMain_10;
        private System.Windows.Forms.TextBox txtMain_3;
        private System.Windows.Forms.TextBox txtMain_2;
        private System.Windows.Forms.TextBox txtMain_4;
        private System.Windows.Forms.TextBox txtMain_5;
        private System.Windows.Forms.TextBox txtMain_7;
        private System.Windows.Forms.TextBox txtMain_6;
        private System.Windows.Forms.TextBox txtMain_9;
        private System.Windows.Forms.TextBox txtMain_8;
        private System.Windows.Forms.TextBox txtMain_1;
        private System.Windows.Forms.TextBox txtMain_Title;
        private System.Windows.Forms.TabPage tabPage_DSR;
        private System.Windows.Forms.GroupBox groupBox_DSRInduction;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox_DSR;
        private System.Windows.Forms.TextBox txtCalculateResult;
        private System.Windows.Forms.GroupBox groupBox_Infos;
        private skinLibrary.skinButton btnCalculateDSR;
        private System.Windows.Forms.Label lblPromote;
        private System.Windows.Forms.Label lblPromote_Speed;
        private System.Windows.Forms.Label lblPromote_Attribute;
        private System.Windows.Forms.Label lblPromote_Describe;
        private System.Windows.Forms.Label lblPromote_Account;
        private System.Windows.Forms.TextBox txtSpeed_DSR;
        private System.Windows.Forms.Label lblSpeed_DSR;
        private System.Windows.Forms.TextBox txtAttribute_DSR;
        private System.Windows.Forms.Label lblAttribute_DSR;
        private System.Windows.Forms.TextBox txtDescribe_DSR;
        private System.Windows.Forms.Label labelDescribe_DSR;
        private System.Windows.Forms.TextBox txtAccount_DSR;
        private System.Windows.Forms.Label lblAccount_Dsr;
        private System.Windows.Forms.TabPage tabPage_SoftInduction;
        private skinLibrary.EWebBrowser eWebBrowser_SoftInduction;
        private System.Windows.Forms.TabPage tabPage_SoftList;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label10;
        private skinLibrary.skinImageButton skinImageButton8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lb3;
        private System.Windows.Forms.Label lb2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lb8;
        private System.Windows.Forms.Label lb4;
        private System.Windows.Forms.Label lb6;
        private System.Windows.Forms.Label lb7;
        private System.Windows.Forms.Label lb5;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private skinLibrary.skinImageButton skinImageButton7;
        private skinLibrary.skinImageButton skinImageButton6;
        private skinLibrary.skinImageButton skinImageButton5;
        private skinLibrary.skinImageButton skinImageButton4;
        private skinLibrary.skinImageButton skinImageButton1;
        private skinLibrary.skinImageButton skinImageButton2;
        private skinLibrary.skinImageButton skinImageButton3;
        private System.Windows.Forms.TabPage tabPage_Blog;
        private skinLibrary.EWebBrowser eWebBrowser_Blog;
        private System.Windows.Forms.TabPage tabPage_Response;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtQuestion;
        private System.Windows.Forms.TextBox txtContact;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBox_Contact;
        private System.Windows.Forms.Button btnSubmitResponse;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblHasNewVersion;
        private System.Windows.Forms.LinkLabel llblUpDate;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Open;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Exit;
    }
}
