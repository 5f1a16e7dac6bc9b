/*
 * Runs the main window of a desktop tool: a skinned form whose image buttons switch tab pages,
 * whose embedded browsers load fixed pages at start, and whose account query scrapes a user's
 * public rating and profile pages. A query click guards against re-entry through the button text,
 * then a BackgroundWorker runs GetAccountInfoExceptEvaluation, which resolves the nick to an id,
 * parses the pages with HtmlAgilityPack and writes labels through Invoke. That method shares
 * isContinue and id_num with the completion handler, which starts fifteen Thread_Evaluation
 * workers only when both allow it, joins them on a background thread and posts the summed counts.
 * The failure paths reset the button text to its idle value, so another query can start.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using skinLibrary;
using System.Linq;
using System.Threading;
using System.Security.Cryptography;
using System.Data.OleDb;
using UserClassLibrary;
namespace AlmeRa
{
    public partial class MainForm : skinBaseForm
    {
        /// <summary>
        /// Delegate shapes handed to Invoke so that a worker thread can set a label's text or
        /// colour, or reset the query button, on the thread that owns the controls.
        /// </summary>
        public delegate void Labeldelegate(Label label, string text);
        public delegate void Textdelegate(TextBox textBox, string text);
        public delegate void Labeldelegate_Visible(Label label);
        public delegate void LabelChangeFontColorDelegate(Label label);
        public delegate void DelegateChangebtnText();
        public delegate void CkUpdateCompleteThread();

        // Account id found by the last lookup; the evaluation workers read it.
        string id_num = "";
        /// <summary>
        /// Set to false by the worker when the query cannot go on (unresolved nick, banned account,
        /// mall shop), and set back to true on each accepted click. The completion handler reads it
        /// to decide whether the evaluation threads start.
        /// </summary>
        bool isContinue = true;
        /// <summary>
        /// Read from the application configuration while the form is built; if there is no
        /// "connstring" entry the indexer yields null and construction throws a
        /// NullReferenceException.
        /// </summary>
        string connstring = System.Configuration.ConfigurationManager.ConnectionStrings["connstring"].ConnectionString;
        /// <summary>
        /// A new account worker is created on each accepted click, so handlers from an earlier
        /// query stay on the earlier instance.
        /// </summary>
        BackgroundWorker BackgroundWorker_Account;
        BackgroundWorker BackgroundWorker_SearchKeyWords;
        BackgroundWorker BackgroundWorker_DSR;

        /// <summary>
        /// Its two string columns, keyword then link, are added in MainForm_Load, so the table has
        /// no columns before the form loads.
        /// </summary>
        DataTable dtTotalKeyWords = new DataTable();
        StringBuilder sbOptimize_Status = new StringBuilder();

        System.Collections.ArrayList list1 = new System.Collections.ArrayList();
        System.Collections.ArrayList list2 = new System.Collections.ArrayList();
        System.Collections.ArrayList list3 = new System.Collections.ArrayList();
        System.Collections.ArrayList list4 = new System.Collections.ArrayList();

        System.Collections.ArrayList listTotal = new System.Collections.ArrayList();
        System.Collections.ArrayList listImport = new System.Collections.ArrayList();
        public MainForm()
        {
            // The helper's result is compared with the exact disconnection message; on a match
            // that message is shown and the constructor returns before InitializeComponent.
            string netResult = UserClassLibrary.NetPerSec.GetNetSpeedInfo();
            if (netResult.Equals("网络未连接，请检查网络."))
            {
                MessageBox.Show("网络未连接，请检查网络.", "提示");
                return;
            }
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Same connectivity test as the constructor; on a match the handler returns before any
            // style, menu, tooltip or browser setup.
            string netResult = UserClassLibrary.NetPerSec.GetNetSpeedInfo();
            if (netResult.Equals("网络未连接，请检查网络."))
            {
                MessageBox.Show("网络未连接，请检查网络.", "提示");
                return;
            } 
            // DoubleBuffer paints through an off-screen buffer and ResizeRedraw repaints the whole
            // form when it is resized, which together keep the skinned form from flickering.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);

            // The update link starts hidden, before CheckUpdate is called.
            llblUpDate.Visible = false;

            //检查更新
            CheckUpdate();
            //功能区切换按钮的css
            setSkinButtonChecked(1);
            // Marks the first button of each sub-menu as selected, next to the first main button
            // marked just above.
            setSkinButtonChecked_Account(1);
            setSkinButtonChecked_KeyWords(1);
            //关键词挖掘的菜单初始化
            comboBoxCatchDepth.SelectedIndex = 1;

            // The contact box starts on its first entry, while the catch-depth box above starts on
            // its second.
            comboBox_Contact.SelectedIndex = 0;

            // The column order matters to any code that reads rows by position: index 0 is the
            // keyword and index 1 is the link.
            dtTotalKeyWords.Columns.Add("关键词",typeof(System.String));
            dtTotalKeyWords.Columns.Add("链接",typeof(System.String));
            // The first keyword source is checked by default, so a search has at least one source
            // unless the user clears it.
            checkBoxTaoBao.Checked = true;

            //美化挖掘工具说明
            ToolTip tip = new ToolTip();
            // Delays are in milliseconds: a tip appears after 1 s, stays 5 s and reappears 0.5 s
            // after moving between controls; ShowAlways shows tips even when the form is not
            // active.
            tip.AutoPopDelay = 5000;
            tip.ShowAlways = true;
            tip.InitialDelay = 1000;
            tip.ReshowDelay = 500;
            tip.SetToolTip(btn_Search_AccountInfo, "查询所需时间和网络速度有关，一般在10秒以内可以查询到结果");
            tip.SetToolTip(btnExportKeyWords, "导出结果为.txt文本，一行一个关键词，请选择好保存地址，以免找不到");
            tip.SetToolTip(btnExportKeyWordsAndLinksys, "导出结果为.csv格式文件，可以用Excel打开，第一次打开速度也许有点慢，请耐心等待");
            tip.SetToolTip(btnImportCatchWords, "导入在淘宝、百度、搜狗、搜搜挖掘到的关键词");
            tip.SetToolTip(btnImportKeyWords, "导入外部的关键词，文档格式需为.txt，一行一个关键词，否则不能处理");
            tip.SetToolTip(btnExportWords, "导出结果为.txt文本，一行一个关键词，请选择好保存地址，以免找不到");
            tip.SetToolTip(btnExportCombinResult, "导出结果为.txt文本，一行一个关键词，请选择好保存地址，以免找不到");
            // The browsers are navigated on the thread that owns them; Navigate returns at once
            // and the pages load while the form goes on.
            DefaultNavigate();
        }

        #region 设置标签的值
        /// <summary>
        /// Cursor position inside the header panel when the left button went down; each move is
        /// measured against it to drag the borderless window.
        /// </summary>
        private Point downPoint = new Point();

        private void panelHead_MouseDown(object sender, MouseEventArgs e)
        {
            // Panel-relative coordinates are stored, not screen ones, because the move handler
            // compares them with panel-relative coordinates as well.
            downPoint = new Point(e.X, e.Y);
        }

        private void panelHead_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Shifts the window by how far the cursor moved from the press point. Pressing at
                // (10,5) and moving to (30,8) moves the form 20 right and 3 down; the panel moves
                // with the form, so the offset stays the reference for the next event.
                Location = new Point(Location.X + e.X - downPoint.X, Location.Y + e.Y - downPoint.Y);
            }
        }

        #region 切换菜单图片css

        /// <summary>
        /// Clears every main menu button and then selects one, so at most one looks checked. p runs
        /// 1 to 6 in menu order, and each click handler pairs p with tab index p-1.
        /// </summary>
        private void setSkinButtonChecked(int p)
        {
            skinImageButton_AccountSearch.Selected = false;
            skinImageButton_KeyWordsTools.Selected = false;
            skinImageButton_DSR.Selected = false;
            skinImageButton_SoftInduction.Selected = false;
            skinImageButton_SoftList.Selected = false;
            skinImageButton_ZLBlog.Selected = false;
            // A value outside 1 to 6 matches no case and leaves every button unselected.
            switch (p)
            {
                case 1:
                    skinImageButton_AccountSearch.Selected = true;
                    break;
                case 2:
                    skinImageButton_KeyWordsTools.Selected = true;
                    break;
                case 3:
                    skinImageButton_DSR.Selected = true;
                    break;
                case 4:
                    skinImageButton_SoftInduction.Selected = true;
                    break;
                case 5:
                    skinImageButton_SoftList.Selected = true;
                    break;
                case 6:
                    skinImageButton_ZLBlog.Selected = true;
                    break;
            }
        }

        #endregion

        #region 功能菜单单击事件
        /// <summary>
        /// 账户查询单击事件
        /// </summary>
        private void skinImageButton_AccountSearch_MouseClick(object sender, MouseEventArgs e)
        {
            // Tab index 0 pairs with button number 1; the other handlers keep that offset of one.
            tabControl_Main.SelectedIndex = 0;
            setSkinButtonChecked(1);
        }

        private void skinImageButton_KeyWordsTools_MouseClick(object sender, MouseEventArgs e)
        {
            tabControl_Main.SelectedIndex = 1;
            setSkinButtonChecked(2);
        }

        private void skinImageButton_DSR_MouseClick(object sender, MouseEventArgs e)
        {
            tabControl_Main.SelectedIndex = 2;
            setSkinButtonChecked(3);
        }

        private void skinImageButton_SoftInduction_MouseClick(object sender, MouseEventArgs e)
        {
            tabControl_Main.SelectedIndex = 3;
            setSkinButtonChecked(4);
        }

        private void skinImageButton_SoftList_MouseClick(object sender, MouseEventArgs e)
        {
            tabControl_Main.SelectedIndex = 4;
            setSkinButtonChecked(5);
        }

        /// <summary>
        /// 展示博客单击事件
        /// </summary>
        private void skinImageButton_ZLBlog_MouseClick(object sender, MouseEventArgs e)
        {
            tabControl_Main.SelectedIndex = 5;
            setSkinButtonChecked(6);
        }
        #endregion


        #endregion

        #region 账户查询事件

        #region 账户查询子功能选项卡

        #region 切换菜单图片css
        /// <summary>
        /// Same clear-then-select pattern for the four account sub-tabs; p 1 to 4 pairs with
        /// tabControl_Account index p-1 in the handlers below.
        /// </summary>
        private void setSkinButtonChecked_Account(int p)
        {
            skinImageButton_AccountInfoBasic.Selected = false;
            skinImageButton_Evaluate.Selected = false;
            skinImageButton_BuyerList.Selected = false;
            skinImageButton_SellerList.Selected = false;
            switch (p)
            {
                case 1:
                    skinImageButton_AccountInfoBasic.Selected = true;
                    break;
                case 2:
                    skinImageButton_Evaluate.Selected = true;
                    break;
                case 3:
                    skinImageButton_BuyerList.Selected = true;
                    break;
                case 4:
                    skinImageButton_SellerList.Selected = true;
                    break;
           
            }
        }
        #endregion

        #region 功能菜单单击事件
        private void skinImageButton_AccountInfoBasic_MouseClick(object sender, MouseEventArgs e)
        {
            tabControl_Account.SelectedIndex = 0;
            setSkinButtonChecked_Account(1);
        }

        private void skinImageButton_Evaluate_MouseClick(object sender, MouseEventArgs e)
        {
            tabControl_Account.SelectedIndex = 1;
            setSkinButtonChecked_Account(2);
        }

        private void skinImageButton_BuyerList_MouseClick(object sender, MouseEventArgs e)
        {
            tabControl_Account.SelectedIndex = 2;
            setSkinButtonChecked_Account(3);
        }

        private void skinImageButton_SellerList_MouseClick(object sender, MouseEventArgs e)
        {
            tabControl_Account.SelectedIndex = 3;
            setSkinButtonChecked_Account(4);
        }
        #endregion

        #endregion

        #region 关键词工具子功能选项卡
        /// <summary>
        /// Same pattern for the three keyword sub-tabs; p 1 to 3 pairs with tabControl_KeyWords
        /// index p-1.
        /// </summary>
        private void setSkinButtonChecked_KeyWords(int p)
        {
            skinImageButton_KeyWordsCatch.Selected = false;
            skinImageButton_KeyWordsOptimize.Selected = false;
            skinImageButton_KeyWordsCombin.Selected = false;
            switch (p)
            {
                case 1:
                    skinImageButton_KeyWordsCatch.Selected = true;
                    break;
                case 2:
                    skinImageButton_KeyWordsOptimize.Selected = true;
                    break;
                case 3:
                    skinImageButton_KeyWordsCombin.Selected = true;
                    break;
            }
        }

        private void skinImageButton_KeyWordsCatch_MouseClick(object sender, MouseEventArgs e)
        {
            setSkinButtonChecked_KeyWords(1);
            tabControl_KeyWords.SelectedIndex = 0;
        }

        private void skinImageButton_KeyWordsOptimize_MouseClick(object sender, MouseEventArgs e)
        {
            setSkinButtonChecked_KeyWords(2);
            tabControl_KeyWords.SelectedIndex = 1;
        }

        private void skinImageButton_KeyWordsCombin_MouseClick(object sender, MouseEventArgs e)
        {
            setSkinButtonChecked_KeyWords(3);
            tabControl_KeyWords.SelectedIndex = 2;
        }
        #endregion

        #region 加载事件
        #region 默认导航
        /// <summary>
        /// Gives each of the five embedded browsers its own fixed start page; calling it again
        /// starts every browser on that page over.
        /// </summary>
        public void DefaultNavigate()
        {
            eWebBrowser_Blog.Navigate("http://www.toolsite.example/");
            eWebBrowser_SoftInduction.Navigate("http://tool.toolsite.example/others/buyertoolboxinduction.htm");
            eWebBrowserBuyerCreditList.Navigate("http://tool.toolsite.example/searchlog/list_2_1.htm");
            eWebBrowserEvaluationList.Navigate("http://tool.toolsite.example/searchlog/list_1_1.htm");
            eWebBrowserSellerCreditList.Navigate("http://tool.toolsite.example/searchlog/list_3_1.htm");
        }
        #endregion
        #endregion
        #region "账号查询click事件
        private void btn_Search_AccountInfo_Click(object sender, EventArgs e)
        {
            
            // The button caption doubles as a busy flag: while it reads the in-progress text a
            // second click does nothing. Each path that ends a query has to put the idle caption
            // back, or the button stays locked.
            if (btn_Search_AccountInfo.Text == "查询中...")
            {
                return;
            }
            btn_Search_AccountInfo.Text = "查询中...";
            // Cleared from an earlier failed query, so the completion handler of this query starts
            // from a state that allows the evaluation threads.
            isContinue = true;

            //缓存 txtAccount.text的值
            string txt = txtAccount_AccountInfo.Text.Trim();
            // Whitespace-only input counts as empty after Trim and is rejected here, before a
            // worker is created, and the caption is restored at once.
            if (string.IsNullOrEmpty(txt))
            {
                lblSearchAccountResult.Text = "请输入要查询的淘宝账号";
                btn_Search_AccountInfo.Text = "开始查询";
            }
            else
            {
                //初始化自学指数查询结果
                LabelTextClean();
                // Shows the trimmed nick at once; the worker reads the text box again itself,
                // through Invoke.
                lblAccount.Text = txt;
                BackgroundWorker_Account = new BackgroundWorker();
                BackgroundWorker_Account.DoWork += new DoWorkEventHandler(BackgroundWorker_Account_DoWork);
                BackgroundWorker_Account.RunWorkerCompleted+=new RunWorkerCompletedEventHandler(BackgroundWorker_Account_RunWorkerCompleted);
                // DoWork runs on a thread-pool thread; RunWorkerCompleted is raised back on this
                // UI thread, which is why the completion handler sets the button text without
                // Invoke.
                BackgroundWorker_Account.RunWorkerAsync(this);
             }
        }
        #endregion
        #region 自学指数查询多线程设置
        private void txtAccount_AccountInfo_TextChanged(object sender, EventArgs e)
        {
            // Any edit of the nick clears the shown results so they are never taken for the new
            // nick.
            LabelTextClean();
        }
        private void BackgroundWorker_Account_DoWork(object sender, DoWorkEventArgs e)
        {
            GetAccountInfoExceptEvaluation();
        }

        /// <summary>
        /// Runs on the UI thread after GetAccountInfoExceptEvaluation returns, including when it
        /// returned early or caught an exception.
        /// </summary>
        private void BackgroundWorker_Account_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Either a failure was flagged or no id was read from the rating page; the button is
            // reset here because no evaluation threads will run to reset it.
            if (!isContinue|| id_num=="")
            {
                btn_Search_AccountInfo.Text = "开始查询";
            }
            else
            {
                // Fifteen workers, one for each pair of a first argument 1 to 5 and a second
                // argument of 1, 0 or -1, all on the same id; the sums below group them by the
                // second argument.
                Thread_Evaluation evaluationObj1 = new Thread_Evaluation(1, 1, id_num);
                Thread_Evaluation evaluationObj2 = new Thread_Evaluation(2, 1, id_num);
                Thread_Evaluation evaluationObj3 = new Thread_Evaluation(3, 1, id_num);
                Thread_Evaluation evaluationObj4 = new Thread_Evaluation(4, 1, id_num);
                Thread_Evaluation evaluationObj5 = new Thread_Evaluation(5, 1, id_num);
                Thread_Evaluation evaluationObj6 = new Thread_Evaluation(1, 0, id_num);
                Thread_Evaluation evaluationObj7 = new Thread_Evaluation(2, 0, id_num);
                Thread_Evaluation evaluationObj8 = new Thread_Evaluation(3, 0, id_num);
                Thread_Evaluation evaluationObj9 = new Thread_Evaluation(4, 0, id_num);
                Thread_Evaluation evaluationObj10 = new Thread_Evaluation(5, 0, id_num);
                Thread_Evaluation evaluationObj11 = new Thread_Evaluation(1, -1, id_num);
                Thread_Evaluation evaluationObj12 = new Thread_Evaluation(2, -1, id_num);
                Thread_Evaluation evaluationObj13 = new Thread_Evaluation(3, -1, id_num);
                Thread_Evaluation evaluationObj14 = new Thread_Evaluation(4, -1, id_num);
                Thread_Evaluation evaluationObj15 = new Thread_Evaluation(5, -1, id_num);

                // One dedicated thread per worker, so the fifteen lookups run at the same time
                // instead of one after another.
                Thread func1 = new Thread(evaluationObj1.GetEvaluationNum);
                Thread func2 = new Thread(evaluationObj2.GetEvaluationNum);
                Thread func3 = new Thread(evaluationObj3.GetEvaluationNum);
                Thread func4 = new Thread(evaluationObj4.GetEvaluationNum);
                Thread func5 = new Thread(evaluationObj5.GetEvaluationNum);
                Thread func6 = new Thread(evaluationObj6.GetEvaluationNum);
                Thread func7 = new Thread(evaluationObj7.GetEvaluationNum);
                Thread func8 = new Thread(evaluationObj8.GetEvaluationNum);
                Thread func9 = new Thread(evaluationObj9.GetEvaluationNum);
                Thread func10 = new Thread(evaluationObj10.GetEvaluationNum);
                Thread func11 = new Thread(evaluationObj11.GetEvaluationNum);
                Thread func12 = new Thread(evaluationObj12.GetEvaluationNum);
                Thread func13 = new Thread(evaluationObj13.GetEvaluationNum);
                Thread func14 = new Thread(evaluationObj14.GetEvaluationNum);
                Thread func15 = new Thread(evaluationObj15.GetEvaluationNum);

                func1.Start();
                func2.Start();
                func3.Start();
                func4.Start();
                func5.Start();
                func6.Start();
                func7.Start();
                func8.Start();
                func9.Start();
                func10.Start();
                func11.Start();
                func12.Start();
                func13.Start();
                func14.Start();
                func15.Start();

                // The Join calls block until every worker has finished, so each returnnum is
                // complete before it is summed below. They run on a thread of their own, so the
                // window stays responsive meanwhile, and the results are shown through Invoke.
                Thread evaluationThread = new Thread(delegate()
                {
                    func1.Join();
                    func2.Join();
                    func3.Join();
                    func4.Join();
                    func5.Join();
                    func6.Join();
                    func7.Join();
                    func8.Join();
                    func9.Join();
                    func10.Join();
                    func11.Join();
                    func12.Join();
                    func13.Join();
                    func14.Join();
                    func15.Join();

                    // num collects the workers built with 1, num1 those with 0 and num2 those with
                    // -1, shown as the good, middle and bad rating counts.
                    int num = 0;
                    int num1 = 0;
                    int num2 = 0;
                    string haoPingjia = "";
                    string zhongPingjia = "";
                    string chaPingjia = "";

                    // Each total adds five returnnum values. For example 200+200+200+200+150 gives
                    // num = 950, which the label shows as "950".
                    num = evaluationObj1.returnnum+evaluationObj2.returnnum+evaluationObj3.returnnum+evaluationObj4.returnnum+evaluationObj5.returnnum;
                    num1 = evaluationObj6.returnnum + evaluationObj7.returnnum + evaluationObj8.returnnum + evaluationObj9.returnnum + evaluationObj10.returnnum;
                    num2 = evaluationObj11.returnnum + evaluationObj12.returnnum + evaluationObj13.returnnum + evaluationObj14.returnnum + evaluationObj15.returnnum;

                    // A total of exactly 1000 is shown as "1000+", and so is each of the other two
                    // totals below; any other value is shown as it is.
                    if (num == 1000)
                    {
                        haoPingjia = "1000+";
                    }
                    else
                    {
                        haoPingjia = num.ToString();
                    }

                    if (num1 == 1000)
                    {
                        zhongPingjia = "1000+";
                    }
                    else
                    {
                        zhongPingjia = num1.ToString();
                    }

                    if (num2 == 1000)
                    {
                        chaPingjia = "1000+";
                    }
                    else
                    {
                        chaPingjia = num2.ToString();
                    }
                    // A window closed while the counts were fetched has nothing left to show them in.
                    if (this.IsDisposed) return;
                    // This thread does not own the controls, so the text, the colour and then the
                    // button reset all go through Invoke, in that order.
                    Labeldelegate d = new Labeldelegate(SetLabelValue);
                    base.Invoke(d, new object[] { lblEvaluate, "好评数：" + haoPingjia + "  中评数：" + zhongPingjia + "  差评数：" + chaPingjia });
                    LabelChangeFontColorDelegate l = new LabelChangeFontColorDelegate(ChangeLabelColor);
                    base.Invoke(l, new object[] { lblEvaluate });

                    // The button is reset only after the counts are shown, so it stays busy for
                    // the whole lookup.
                    base.Invoke(new DelegateChangebtnText(this.ChangebtnText));
                });
                // As a background thread it does not keep the process alive if the window closes
                // while it waits.
                evaluationThread.IsBackground = true;
                evaluationThread.Start();
            }
        }
        #endregion
        #region 自学指数查询线程
        /// <summary>
        /// Runs on the worker thread: resolves the nick, then fills labels from the rating page and
        /// the profile page, each through Invoke. It writes id_num and isContinue, which the
        /// completion handler reads after it returns.
        /// </summary>
        public void GetAccountInfoExceptEvaluation()
        {
            // An empty id means the nick could not be resolved. That branch reports the failure
            // and fetches nothing.
            // This runs in the background worker, so the account box is read on its own thread.
            string accountId = GetStringIdByNick((string)base.Invoke(new Func<string>(() => txtAccount_AccountInfo.Text.Trim())));

            if (accountId == "")
            {
                Labeldelegate d = new Labeldelegate(SetLabelValue);
                base.Invoke(d, new object[] { lblSearchAccountResult, "未查询到该帐号信息，请确认淘宝帐号输入正确！"});//若账号为空或者未正确查询到Id
                // On the worker thread InvokeRequired is true and the reset is marshalled; the
                // direct call only covers a call from the UI thread.
                if (base.InvokeRequired)
                {
                    base.Invoke(new DelegateChangebtnText(this.ChangebtnText));
                }
                else
                {
                    this.ChangebtnText();
                }
                // Keeps the completion handler from starting the evaluation threads for a nick
                // with no id.
                isContinue = false;
            }

                #region 卖家得分信息
            else
            {
                // The rating page address is built from the resolved id, not from the nick typed
                // in.
                string url = "http://rate.taobao.com/user-rate-" + accountId + ".htm";
                try
                {
                    //增加当淘宝用户被查封的情况
                    string strHtml = UserClassLibrary.HtmlHelper.GetHtml_Get(url, "", System.Text.Encoding.GetEncoding("gb2312"));
                    // An empty or null page leaves through the else branch below, which also skips
                    // the profile section.
                    if (!string.IsNullOrEmpty(strHtml))
                    {
                        // Any occurrence of the ban notice in the raw HTML stops the query before
                        // parsing.
                        if (UserClassLibrary.HtmlHelper.GetAppearNum("该用户已被查封！", strHtml) != 0)
                        {
                            Labeldelegate d=new Labeldelegate(SetLabelValue);
                            base.Invoke(d, new object[] { lblSearchAccountResult, "该用户已被查封！" });
                            if (base.InvokeRequired)
                            {
                                base.Invoke(new DelegateChangebtnText(this.ChangebtnText));
                            }
                            else
                            {
                                this.ChangebtnText();
                            }
                            isContinue = false;
                            // Returning inside the try skips the profile section as well.
                            return;
                        }

                        HtmlAgilityPack.HtmlDocument htmlDoc = new HtmlAgilityPack.HtmlDocument();
                        htmlDoc.LoadHtml(strHtml);
                        HtmlAgilityPack.HtmlNode body = htmlDoc.DocumentNode;
                        //获取认证信息
                        string authen = "-";
                        // "-" remains if no branch below assigns a value; both branches do, unless
                        // a lookup throws and the catch is taken.
                        string area = "-";
                        // The page layout is chosen by whether the word "quality" appears anywhere
                        // in the HTML: without it the skin-gray paths are read, with it the
                        // quality list.
                        if (UserClassLibrary.HtmlHelper.GetAppearNum("quality", strHtml) == 0)
                        {
                            // Without a link in the third dd there is no certificate image to
                            // read, so a fixed "no certificate" text is shown.
                            if (body.SelectSingleNode("//div[@class='skin-gray']/div/div[2]/dl/dd[3]/a") != null)
                            {
                                authen = body.SelectSingleNode("//div[@class='skin-gray']/div/div[2]/dl/dd[3]/a/img").Attributes["title"].Value;
                            }
                            else
                            {
                                authen = "暂无认证";
                            }
                            // InnerText keeps entities such as &nbsp; as literal text, so they are
                            // stripped here.
                            area = body.SelectSingleNode("//div[@class='skin-gray']/div/div[2]/dl/dd[2]").InnerText.Replace("&nbsp;", "");
                        }
                        else
                        {
                            // The part after the first full-width colon is kept, so an item like
                            // "label：value" yields "value" once &nbsp; and the outer spaces are
                            // removed.
                            authen = body.SelectSingleNode("//ul[@class='quality']/li/a/img").Attributes["title"].Value;
                            area = body.SelectSingleNode("//div[@class='skin-gray']/div/div/ul/li[2]").InnerText.Split('：')[1].Replace("&nbsp;", "").Trim();
                        }
                        // A label is overwritten only when a non-empty value was found, so an
                        // earlier or cleared value stays otherwise.
                        if (!string.IsNullOrEmpty(authen))
                        {
                            Labeldelegate d=new Labeldelegate(SetLabelValue);
                            base.Invoke(d, new object[] { lblAuthen, authen });
                        }
                        if (!string.IsNullOrEmpty(area))
                        {
                            Labeldelegate d=new Labeldelegate(SetLabelValue);
                            base.Invoke(d, new object[] { lblAddress, area });
                        }
                     
                        // An element with id sn-bg marks a mall shop page; credit and rating
                        // counts are not read for it, and the query stops here.
                        if (body.SelectSingleNode("//div[@id='sn-bg']") != null)
                        {
                            Labeldelegate d=new Labeldelegate(SetLabelValue);
                            base.Invoke(d, new object[] { lblSearchAccountResult, "天猫商城用户无法获取到中差评信息以及信用信息." });
                            isContinue = false;
                            return;
                        }

                        //获取最近一月，3个月，6个月，以及6个月前的好评数，中评数和差评数
                        id_num = htmlDoc.GetElementbyId("monthuserid").Attributes["value"].Value;
                        // For each period the fifth and seventh cells (0-based 5 and 7) of that
                        // period's table are parsed to integers and subtracted. Cells of 12 and 2
                        // give "10"; tables 1 to 4 give the week, month, six-month and older
                        // values.
                        string weekValue = (UserClassLibrary.ConvertHelper.GetInteger(body.SelectSingleNode("//div[@id='J_show_list']/ul/li[1]/table").SelectNodes(".//td")[5].InnerText.Trim()) - UserClassLibrary.ConvertHelper.GetInteger(body.SelectSingleNode("//div[@id='J_show_list']/ul/li[1]/table").SelectNodes(".//td")[7].InnerText.Trim())).ToString();
                        string monthValue = (UserClassLibrary.ConvertHelper.GetInteger(body.SelectSingleNode("//div[@id='J_show_list']/ul/li[2]/table").SelectNodes(".//td")[5].InnerText.Trim()) - UserClassLibrary.ConvertHelper.GetInteger(body.SelectSingleNode("//div[@id='J_show_list']/ul/li[2]/table").SelectNodes(".//td")[7].InnerText.Trim())).ToString();
                        string sixmonthValue = (UserClassLibrary.ConvertHelper.GetInteger(body.SelectSingleNode("//div[@id='J_show_list']/ul/li[3]/table").SelectNodes(".//td")[5].InnerText.Trim()) - UserClassLibrary.ConvertHelper.GetInteger(body.SelectSingleNode("//div[@id='J_show_list']/ul/li[3]/table").SelectNodes(".//td")[7].InnerText.Trim())).ToString();
                        string morethansixmonthValue = (UserClassLibrary.ConvertHelper.GetInteger(body.SelectSingleNode("//div[@id='J_show_list']/ul/li[4]/table").SelectNodes(".//td")[5].InnerText.Trim()) - UserClassLibrary.ConvertHelper.GetInteger(body.SelectSingleNode("//div[@id='J_show_list']/ul/li[4]/table").SelectNodes(".//td")[7].InnerText.Trim())).ToString();

                        // Takes the text between the first '>' and the next '<' of the seller-rate
                        // markup. For "<h3>title</h3>..." splitting on '>' gives "title</h3" at
                        // index 1, and splitting that on '<' leaves "title".
                        string headtype = htmlDoc.GetElementbyId("seller-rate").InnerHtml.Split('>')[1].Split('<')[0];
                        // The heading text selects the layout: a buyer-only account fills the
                        // buyer labels; a seller account fills the seller labels and only the
                        // buyer grade.
                        if (headtype == "买家信用")
                        {
                            //获取买家信用等级
                            string buyercredit = body.SelectSingleNode("//li[@class='credit']/a").InnerText.Trim() + "(" + body.SelectSingleNode("//div[@id='seller-rate']/h4/em").InnerText.Trim() + ")";

                            // The grade is the credit link text followed by the seller-rate em
                            // text in parentheses, for example "A(12)".
                            if (!string.IsNullOrEmpty(buyercredit))
                            {
                                //评分背景图色值随着信用等级的改变而改变
                                //购买总得分信用等级背景色添加
                                LabelChangeFontColorDelegate l = new LabelChangeFontColorDelegate(ChangeLabelColor);
                                // The colour change is invoked before the text is set, for each
                                // label that gets a colour in this branch.
                                base.Invoke(l, new object[] { lblBuyerCredit });
                                Labeldelegate d=new Labeldelegate(SetLabelValue);
                                base.Invoke(d, new object[] { lblBuyerCredit, buyercredit });
                            }

                              if (!string.IsNullOrEmpty(weekValue))
                            {
                                //最近一周评价背景图为统一色
                                LabelChangeFontColorDelegate l = new LabelChangeFontColorDelegate(ChangeLabelColor);
                                base.Invoke(l, new object[] { lblBuyerWeek });
                                Labeldelegate d=new Labeldelegate(SetLabelValue);
                                base.Invoke(d, new object[] { lblBuyerWeek, weekValue });
                            }
                            if (!string.IsNullOrEmpty(monthValue))
                            {
                                //最近一月背景图为统一色
                                LabelChangeFontColorDelegate l = new LabelChangeFontColorDelegate(ChangeLabelColor);
                                base.Invoke(l, new object[] { lblBuyerMonth });
                                Labeldelegate d=new Labeldelegate(SetLabelValue);
                                base.Invoke(d, new object[] { lblBuyerMonth, monthValue });
                            }
                            if (!string.IsNullOrEmpty(sixmonthValue))
                            {
                                //最近6个月背景图为统一色
                                LabelChangeFontColorDelegate l = new LabelChangeFontColorDelegate(ChangeLabelColor);
                                base.Invoke(l, new object[] { lblBuyerSixMonth });
                                Labeldelegate d=new Labeldelegate(SetLabelValue);
                                base.Invoke(d, new object[] { lblBuyerSixMonth, sixmonthValue });
                            }
                            // Only the older-than-six-months value is set without a colour change.
                            if (!string.IsNullOrEmpty(morethansixmonthValue))
                            {
                                Labeldelegate d=new Labeldelegate(SetLabelValue);
                                base.Invoke(d, new object[] { lblBuyerMoreThanSixMonth, morethansixmonthValue });
                            }

                        }
                        else if (headtype == "卖家信用评价展示")
                        {
                            // The seller grade is the text after the full-width colon of the first
                            // sep item, with the seller-rate em text appended in parentheses.
                            string sellersgrade = body.SelectSingleNode("//ul[@class='sep']/li[1]").InnerText.Split('：')[1].Trim() + "(" + htmlDoc.GetElementbyId("seller-rate").SelectSingleNode(".//h4/em").InnerText.Trim() + ")";
                            if (!string.IsNullOrEmpty(sellersgrade))
                            {
                                Labeldelegate d=new Labeldelegate(SetLabelValue);
                                base.Invoke(d, new object[] { lblSellerCredit, sellersgrade });
                            }
                            // The second sep item gives only a buyer grade summary, without the em
                            // count used in the buyer branch.
                            string buyercredit = body.SelectSingleNode("//ul[@class='sep']/li[2]").InnerText.Split('：')[1].Trim();
                            if (!string.IsNullOrEmpty(buyercredit))
                            {
                                Labeldelegate d=new Labeldelegate(SetLabelValue);
                                base.Invoke(d, new object[] { lblBuyerCredit, buyercredit });
                            }

                            if (!string.IsNullOrEmpty(weekValue))
                            {
                                Labeldelegate d=new Labeldelegate(SetLabelValue);
                                base.Invoke(d, new object[] { lblSellerWeek, weekValue });
                            }
                            if (!string.IsNullOrEmpty(monthValue))
                            {
                                Labeldelegate d=new Labeldelegate(SetLabelValue);
                                base.Invoke(d, new object[] { lblSellerMonth, monthValue });
                            }
                            if (!string.IsNullOrEmpty(sixmonthValue))
                            {
                                Labeldelegate d=new Labeldelegate(SetLabelValue);
                                base.Invoke(d, new object[] { lblSellerSixMonth, sixmonthValue });
                            }
                            if (!string.IsNullOrEmpty(morethansixmonthValue))
                            {
                                Labeldelegate d=new Labeldelegate(SetLabelValue);
                                base.Invoke(d, new object[] { lblSellerMoreThanSixMonth, morethansixmonthValue });
                            }
             
                            // Shown in every seller case, telling the user that detailed buyer
                            // credit is not available for a shop owner.
                            Labeldelegate d1=new Labeldelegate(SetLabelValue);
                            base.Invoke(d1, new object[] { lblSearchAccountResult, "该用户已开通淘宝店，无法获取买家信用详细信息." });
                        }
                    }
                    else
                    {
                        // An empty page ends the method silently: the profile section is skipped
                        // and isContinue stays true.
                        return;
                    }
                }
                catch (Exception e)
                {
                    // Shown from the worker thread; afterwards the method goes on to the profile
                    // section, and isContinue is left as it was.
                    MessageBox.Show("程序出现未知错误，请联系我们QQ：10000001[" + e.Message + "].");
                }

                #endregion

                #region 买家信誉信息
                // Fetched for every resolved account that did not return early above, including
                // after a parsing exception.
                string userUrl = "http://member1.taobao.com/member/user-profile-" + accountId + ".htm?spm=a1z0b.7.0.30";
                try
                {
                    // Everything in this block is swallowed by the empty catch below, so a missing
                    // node or a short date leaves the profile labels as they were.
                    string strHtmlUser = UserClassLibrary.HtmlHelper.GetHtml_Get(userUrl, "", System.Text.Encoding.GetEncoding("gb2312"));
                    if (!string.IsNullOrEmpty(strHtmlUser))
                    {
                        HtmlAgilityPack.HtmlDocument htmlDocUser = new HtmlAgilityPack.HtmlDocument();
                        htmlDocUser.LoadHtml(strHtmlUser);
                        HtmlAgilityPack.HtmlNode bodyUser = htmlDocUser.DocumentNode;
                        //获取注册时间
                        string registtime = bodyUser.SelectSingleNode("//div[@id='NameCard']/ul/li[7]").InnerText.Split('：')[1].Trim();
                        // The registration text is the part after the full-width colon of the
                        // seventh NameCard item, shown before it is parsed.
                        Labeldelegate d=new Labeldelegate(SetLabelValue);
                        base.Invoke(d, new object[] { lblRegist, registtime });

                    
                        if (registtime != "")
                        {
                            // Assumes four year digits at 0-3 and two-digit month and day at 5-6
                            // and 8-9, with one separator between them, and rebuilds them as
                            // yyyy-MM-dd; a shorter text throws and is swallowed.
                            string registdt = registtime.Substring(0, 4) + "-" + registtime.Substring(5, 2) + "-" + registtime.Substring(8, 2);
                            // The account counts as new when its registration date plus 30 days is
                            // still later than the current time.
                            if (UserClassLibrary.ConvertHelper.GetDateTime(registdt).AddDays(30) > DateTime.Now)
                            {
                                Labeldelegate d1=new Labeldelegate(SetLabelValue);
                                base.Invoke(d1, new object[] { lblSearchAccountResult, "该淘宝帐号注册时间小于30天." });
                            }
                        }
                    }
                }
                catch { }
                #endregion
                
                 
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Puts the idle caption back, which the click handler's busy check treats as free to start
        /// a new query.
        /// </summary>
        private void ChangebtnText()
        {
            btn_Search_AccountInfo.Text = "开始查询";
        }
    }
}
