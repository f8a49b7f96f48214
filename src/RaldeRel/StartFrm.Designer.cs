namespace RaldeRel
{
    public partial class StartFrm : BaseFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartFrm));
            this.logoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.popStreamCustom = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnSetStreamCustom = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.spcMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.spcRightNews = new DevExpress.XtraEditors.SplitContainerControl();
            this.gbNews = new DevExpress.XtraEditors.GroupControl();
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.picNewsLoading = new System.Windows.Forms.PictureBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.picSLDJ = new System.Windows.Forms.PictureBox();
            this.picCSHH = new System.Windows.Forms.PictureBox();
            this.picNBZX = new System.Windows.Forms.PictureBox();
            this.picSXCS = new System.Windows.Forms.PictureBox();
            this.picWXBJ = new System.Windows.Forms.PictureBox();
            this.picKHQH = new System.Windows.Forms.PictureBox();
            this.picReSend = new System.Windows.Forms.PictureBox();
            this.gbHelp = new DevExpress.XtraEditors.GroupControl();
            this.picHelpNumber = new System.Windows.Forms.PictureBox();
            this.picHelpLoading = new System.Windows.Forms.PictureBox();
            this.picRefreshHelp = new System.Windows.Forms.PictureBox();
            this.picNewsNumber = new System.Windows.Forms.PictureBox();
            this.picRefreshNews = new System.Windows.Forms.PictureBox();
            this.tip = new DevExpress.Utils.ToolTipController(this.components);
            this.gpNav = new DevExpress.XtraEditors.PanelControl();
            this.gpcVerSelect = new DevExpress.XtraEditors.GroupControl();
            this.ridVerSelect = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrLoadData = new System.Windows.Forms.Timer(this.components);
            this.barStreamCustom = new DevExpress.XtraBars.BarManager(this.components);
            this.cmsPictureBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsbtnChangeBackPic = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.picMain = new System.Windows.Forms.PictureBox();
            this.左上ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.右上ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.左下ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.右下ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中心ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.popStreamCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).BeginInit();
            this.spcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcRightNews)).BeginInit();
            this.spcRightNews.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbNews)).BeginInit();
            this.gbNews.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNewsLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSLDJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCSHH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNBZX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSXCS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWXBJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKHQH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbHelp)).BeginInit();
            this.gbHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRefreshHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNewsNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRefreshNews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpNav)).BeginInit();
            this.gpNav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcVerSelect)).BeginInit();
            this.gpcVerSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ridVerSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barStreamCustom)).BeginInit();
            this.cmsPictureBox.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
            this.SuspendLayout();
            // 
            // logoToolStripMenuItem
            // 
            this.logoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.左上ToolStripMenuItem,
            this.右上ToolStripMenuItem,
            this.左下ToolStripMenuItem,
            this.右下ToolStripMenuItem,
            this.中心ToolStripMenuItem});
            this.logoToolStripMenuItem.Name = "logoToolStripMenuItem";
            this.logoToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.logoToolStripMenuItem.Text = "LOGO 位置";
            // 
            // popStreamCustom
            // 
            this.popStreamCustom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSetStreamCustom)});
            this.popStreamCustom.Manager = this.barStreamCustom;
            this.popStreamCustom.Name = "popStreamCustom";
            // 
            // btnSetStreamCustom
            // 
            this.btnSetStreamCustom.Caption = "全部模块";
            this.btnSetStreamCustom.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSetStreamCustom.Glyph")));
            this.btnSetStreamCustom.Id = 0;
            this.btnSetStreamCustom.Name = "btnSetStreamCustom";
            this.btnSetStreamCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetStreamCustom_ItemClick);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 742);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 742);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1276, 0);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(1276, 0);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1276, 0);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 742);
            // 
            // spcMain
            // 
            this.spcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcMain.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.spcMain.IsSplitterFixed = true;
            this.spcMain.Location = new System.Drawing.Point(0, 0);
            this.spcMain.Name = "spcMain";
            this.spcMain.Panel1.Controls.Add(this.pnlLeft);
            this.spcMain.Panel2.Controls.Add(this.spcRightNews);
            this.spcMain.Size = new System.Drawing.Size(1276, 742);
            this.spcMain.SplitterPosition = 220;
            this.spcMain.TabIndex = 3;
            // 
            // spcRightNews
            // 
            this.spcRightNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcRightNews.Horizontal = false;
            this.spcRightNews.Location = new System.Drawing.Point(0, 0);
            this.spcRightNews.Name = "spcRightNews";
            this.spcRightNews.Panel1.Controls.Add(this.gbHelp);
            this.spcRightNews.Panel2.Controls.Add(this.gbNews);
            this.spcRightNews.Size = new System.Drawing.Size(220, 742);
            this.spcRightNews.SplitterPosition = 250;
            this.spcRightNews.TabIndex = 0;
            // 
            // gbNews
            // 
            this.gbNews.Controls.Add(this.picNewsLoading);
            this.gbNews.Controls.Add(this.picRefreshNews);
            this.gbNews.Controls.Add(this.picNewsNumber);
            this.gbNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbNews.Location = new System.Drawing.Point(0, 0);
            this.gbNews.Name = "gbNews";
            this.gbNews.Size = new System.Drawing.Size(220, 487);
            this.gbNews.TabIndex = 1;
            this.gbNews.Text = "企君动态";
            // 
            // picHelp
            // 
            this.picHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHelp.Image = ((System.Drawing.Image)(resources.GetObject("picHelp.Image")));
            this.picHelp.Location = new System.Drawing.Point(899, 85);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(32, 32);
            this.picHelp.TabIndex = 18;
            this.picHelp.TabStop = false;
            this.toolTip1.SetToolTip(this.picHelp, "搜狗七千条快速操作指令");
            this.picHelp.Visible = false;
            this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
            // 
            // picNewsLoading
            // 
            this.picNewsLoading.Location = new System.Drawing.Point(15, 35);
            this.picNewsLoading.Name = "picNewsLoading";
            this.picNewsLoading.Size = new System.Drawing.Size(30, 30);
            this.picNewsLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNewsLoading.TabIndex = 8;
            this.picNewsLoading.TabStop = false;
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogo.Location = new System.Drawing.Point(30, 30);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(180, 180);
            this.picLogo.TabIndex = 6;
            this.picLogo.TabStop = false;
            this.picLogo.Click += new System.EventHandler(this.picLogo_Click);
            // 
            // picSLDJ
            // 
            this.picSLDJ.BackColor = System.Drawing.Color.Transparent;
            this.picSLDJ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picSLDJ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSLDJ.ErrorImage = null;
            this.picSLDJ.Image = ((System.Drawing.Image)(resources.GetObject("picSLDJ.Image")));
            this.picSLDJ.InitialImage = null;
            this.picSLDJ.Location = new System.Drawing.Point(102, 293);
            this.picSLDJ.Name = "picSLDJ";
            this.picSLDJ.Size = new System.Drawing.Size(75, 75);
            this.picSLDJ.TabIndex = 7;
            this.picSLDJ.TabStop = false;
            this.picSLDJ.MouseEnter += new System.EventHandler(this.pic_MouseEnter);
            this.picSLDJ.MouseLeave += new System.EventHandler(this.pic_MouseLeave);
            // 
            // picCSHH
            // 
            this.picCSHH.BackColor = System.Drawing.Color.Transparent;
            this.picCSHH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picCSHH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCSHH.Image = ((System.Drawing.Image)(resources.GetObject("picCSHH.Image")));
            this.picCSHH.Location = new System.Drawing.Point(610, 293);
            this.picCSHH.Name = "picCSHH";
            this.picCSHH.Size = new System.Drawing.Size(75, 75);
            this.picCSHH.TabIndex = 11;
            this.picCSHH.TabStop = false;
            this.picCSHH.MouseEnter += new System.EventHandler(this.pic_MouseEnter);
            this.picCSHH.MouseLeave += new System.EventHandler(this.pic_MouseLeave);
            // 
            // picNBZX
            // 
            this.picNBZX.BackColor = System.Drawing.Color.Transparent;
            this.picNBZX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picNBZX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNBZX.Image = ((System.Drawing.Image)(resources.GetObject("picNBZX.Image")));
            this.picNBZX.Location = new System.Drawing.Point(437, 110);
            this.picNBZX.Name = "picNBZX";
            this.picNBZX.Size = new System.Drawing.Size(75, 75);
            this.picNBZX.TabIndex = 9;
            this.picNBZX.TabStop = false;
            this.picNBZX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_MouseDown);
            this.picNBZX.MouseEnter += new System.EventHandler(this.pic_MouseEnter);
            this.picNBZX.MouseLeave += new System.EventHandler(this.pic_MouseLeave);
            // 
            // picSXCS
            // 
            this.picSXCS.BackColor = System.Drawing.Color.Transparent;
            this.picSXCS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picSXCS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSXCS.Image = ((System.Drawing.Image)(resources.GetObject("picSXCS.Image")));
            this.picSXCS.Location = new System.Drawing.Point(437, 293);
            this.picSXCS.Name = "picSXCS";
            this.picSXCS.Size = new System.Drawing.Size(75, 75);
            this.picSXCS.TabIndex = 10;
            this.picSXCS.TabStop = false;
            this.picSXCS.MouseEnter += new System.EventHandler(this.pic_MouseEnter);
            this.picSXCS.MouseLeave += new System.EventHandler(this.pic_MouseLeave);
            // 
            // picWXBJ
            // 
            this.picWXBJ.BackColor = System.Drawing.Color.Transparent;
            this.picWXBJ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picWXBJ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picWXBJ.Image = ((System.Drawing.Image)(resources.GetObject("picWXBJ.Image")));
            this.picWXBJ.Location = new System.Drawing.Point(265, 293);
            this.picWXBJ.Name = "picWXBJ";
            this.picWXBJ.Size = new System.Drawing.Size(75, 75);
            this.picWXBJ.TabIndex = 8;
            this.picWXBJ.TabStop = false;
            this.picWXBJ.MouseEnter += new System.EventHandler(this.pic_MouseEnter);
            this.picWXBJ.MouseLeave += new System.EventHandler(this.pic_MouseLeave);
            // 
            // picKHQH
            // 
            this.picKHQH.BackColor = System.Drawing.Color.Transparent;
            this.picKHQH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picKHQH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picKHQH.Image = ((System.Drawing.Image)(resources.GetObject("picKHQH.Image")));
            this.picKHQH.Location = new System.Drawing.Point(778, 293);
            this.picKHQH.Name = "picKHQH";
            this.picKHQH.Size = new System.Drawing.Size(75, 75);
            this.picKHQH.TabIndex = 12;
            this.picKHQH.TabStop = false;
            this.picKHQH.MouseEnter += new System.EventHandler(this.pic_MouseEnter);
            this.picKHQH.MouseLeave += new System.EventHandler(this.pic_MouseLeave);
            // 
            // picReSend
            // 
            this.picReSend.BackColor = System.Drawing.Color.Transparent;
            this.picReSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picReSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picReSend.Image = ((System.Drawing.Image)(resources.GetObject("picReSend.Image")));
            this.picReSend.Location = new System.Drawing.Point(523, 241);
            this.picReSend.Name = "picReSend";
            this.picReSend.Size = new System.Drawing.Size(75, 35);
            this.picReSend.TabIndex = 14;
            this.picReSend.TabStop = false;
            // 
            // gbHelp
            // 
            this.gbHelp.Controls.Add(this.picHelpLoading);
            this.gbHelp.Controls.Add(this.picRefreshHelp);
            this.gbHelp.Controls.Add(this.picHelpNumber);
            this.gbHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbHelp.Location = new System.Drawing.Point(0, 0);
            this.gbHelp.Name = "gbHelp";
            this.gbHelp.Size = new System.Drawing.Size(220, 250);
            this.gbHelp.TabIndex = 0;
            this.gbHelp.Text = "企君帮助";
            // 
            // picHelpNumber
            // 
            this.picHelpNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHelpNumber.Location = new System.Drawing.Point(171, 3);
            this.picHelpNumber.Name = "picHelpNumber";
            this.picHelpNumber.Size = new System.Drawing.Size(16, 16);
            this.picHelpNumber.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHelpNumber.TabIndex = 6;
            this.picHelpNumber.TabStop = false;
            this.picHelpNumber.Click += new System.EventHandler(this.btnHelpNumber_Click);
            // 
            // picHelpLoading
            // 
            this.picHelpLoading.Location = new System.Drawing.Point(15, 35);
            this.picHelpLoading.Name = "picHelpLoading";
            this.picHelpLoading.Size = new System.Drawing.Size(30, 30);
            this.picHelpLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHelpLoading.TabIndex = 7;
            this.picHelpLoading.TabStop = false;
            // 
            // picRefreshHelp
            // 
            this.picRefreshHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRefreshHelp.Location = new System.Drawing.Point(193, 3);
            this.picRefreshHelp.Name = "picRefreshHelp";
            this.picRefreshHelp.Size = new System.Drawing.Size(16, 16);
            this.picRefreshHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRefreshHelp.TabIndex = 6;
            this.picRefreshHelp.TabStop = false;
            this.picRefreshHelp.Click += new System.EventHandler(this.btnRefreshHelp_Click);
            // 
            // picNewsNumber
            // 
            this.picNewsNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNewsNumber.Location = new System.Drawing.Point(171, 3);
            this.picNewsNumber.Name = "picNewsNumber";
            this.picNewsNumber.Size = new System.Drawing.Size(16, 16);
            this.picNewsNumber.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNewsNumber.TabIndex = 6;
            this.picNewsNumber.TabStop = false;
            this.picNewsNumber.Click += new System.EventHandler(this.btnNewsNumber_Click);
            // 
            // picRefreshNews
            // 
            this.picRefreshNews.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRefreshNews.Location = new System.Drawing.Point(193, 3);
            this.picRefreshNews.Name = "picRefreshNews";
            this.picRefreshNews.Size = new System.Drawing.Size(16, 16);
            this.picRefreshNews.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRefreshNews.TabIndex = 6;
            this.picRefreshNews.TabStop = false;
            this.picRefreshNews.Click += new System.EventHandler(this.btnRefreshNews_Click);
            // 
            // gpNav
            // 
            this.gpNav.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gpNav.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.gpNav.Appearance.Options.UseBackColor = true;
            this.gpNav.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.gpNav.ContentImage = ((System.Drawing.Image)(resources.GetObject("gpNav.ContentImage")));
            this.gpNav.Controls.Add(this.picHelp);
            this.gpNav.Controls.Add(this.gpcVerSelect);
            this.gpNav.Controls.Add(this.simpleButton1);
            this.gpNav.Controls.Add(this.picReSend);
            this.gpNav.Controls.Add(this.picKHQH);
            this.gpNav.Controls.Add(this.picCSHH);
            this.gpNav.Controls.Add(this.picSXCS);
            this.gpNav.Controls.Add(this.picNBZX);
            this.gpNav.Controls.Add(this.picWXBJ);
            this.gpNav.Controls.Add(this.picSLDJ);
            this.gpNav.Location = new System.Drawing.Point(56, 82);
            this.gpNav.Name = "gpNav";
            this.gpNav.Size = new System.Drawing.Size(960, 600);
            this.gpNav.TabIndex = 8;
            this.gpNav.DoubleClick += new System.EventHandler(this.gpNav_DoubleClick);
            this.gpNav.Resize += new System.EventHandler(this.gpNav_Resize);
            // 
            // gpcVerSelect
            // 
            this.gpcVerSelect.Controls.Add(this.ridVerSelect);
            this.gpcVerSelect.Location = new System.Drawing.Point(755, 0);
            this.gpcVerSelect.Name = "gpcVerSelect";
            this.gpcVerSelect.Size = new System.Drawing.Size(200, 50);
            this.gpcVerSelect.TabIndex = 17;
            this.gpcVerSelect.Text = "主题风格";
            // 
            // ridVerSelect
            // 
            this.ridVerSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ridVerSelect.Location = new System.Drawing.Point(2, 22);
            this.ridVerSelect.Name = "ridVerSelect";
            this.ridVerSelect.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ridVerSelect.Properties.Columns = 3;
            this.ridVerSelect.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Office2007"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Office2013"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "DevExpress")});
            this.ridVerSelect.Size = new System.Drawing.Size(196, 26);
            this.ridVerSelect.TabIndex = 0;
            this.ridVerSelect.TabStop = false;
            this.ridVerSelect.SelectedIndexChanged += new System.EventHandler(this.ridVerSelect_SelectedIndexChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(512, 70);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 16;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // tmrLoadData
            // 
            this.tmrLoadData.Interval = 1000;
            this.tmrLoadData.Tick += new System.EventHandler(this.tmrLoadData_Tick);
            // 
            // barStreamCustom
            // 
            this.barStreamCustom.DockControls.Add(this.barDockControlTop);
            this.barStreamCustom.DockControls.Add(this.barDockControlBottom);
            this.barStreamCustom.DockControls.Add(this.barDockControlLeft);
            this.barStreamCustom.DockControls.Add(this.barDockControlRight);
            this.barStreamCustom.Form = this;
            this.barStreamCustom.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSetStreamCustom});
            this.barStreamCustom.MaxItemId = 1;
            // 
            // cmsPictureBox
            // 
            this.cmsPictureBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnChangeBackPic,
            this.logoToolStripMenuItem});
            this.cmsPictureBox.Name = "cmsPictureBox";
            this.cmsPictureBox.Size = new System.Drawing.Size(155, 48);
            // 
            // tsbtnChangeBackPic
            // 
            this.tsbtnChangeBackPic.Name = "tsbtnChangeBackPic";
            this.tsbtnChangeBackPic.Size = new System.Drawing.Size(154, 22);
            this.tsbtnChangeBackPic.Text = "重换背影";
            this.tsbtnChangeBackPic.Click += new System.EventHandler(this.tsbtnChangeBackPic_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLeft.Controls.Add(this.gpNav);
            this.pnlLeft.Controls.Add(this.picLogo);
            this.pnlLeft.Controls.Add(this.picMain);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(1051, 742);
            this.pnlLeft.TabIndex = 5;
            // 
            // picMain
            // 
            this.picMain.ContextMenuStrip = this.cmsPictureBox;
            this.picMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMain.Location = new System.Drawing.Point(0, 0);
            this.picMain.Name = "picMain";
            this.picMain.Size = new System.Drawing.Size(1049, 740);
            this.picMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            superToolTip1.Items.Add(toolTipItem1);
            this.tip.SetSuperTip(this.picMain, superToolTip1);
            this.picMain.TabIndex = 5;
            this.picMain.TabStop = false;
            this.picMain.Visible = false;
            this.picMain.Click += new System.EventHandler(this.picMain_Click);
            this.picMain.DoubleClick += new System.EventHandler(this.picMain_DoubleClick);
            this.picMain.Resize += new System.EventHandler(this.picMain_Resize);
            // 
            // 左上ToolStripMenuItem
            // 
            this.左上ToolStripMenuItem.Name = "左上ToolStripMenuItem";
            this.左上ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.左上ToolStripMenuItem.Text = "左上";
            this.左上ToolStripMenuItem.Click += new System.EventHandler(this.左上ToolStripMenuItem_Click);
            // 
            // 右上ToolStripMenuItem
            // 
            this.右上ToolStripMenuItem.Name = "右上ToolStripMenuItem";
            this.右上ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.右上ToolStripMenuItem.Text = "右上";
            this.右上ToolStripMenuItem.Click += new System.EventHandler(this.右上ToolStripMenuItem_Click);
            // 
            // 左下ToolStripMenuItem
            // 
            this.左下ToolStripMenuItem.Name = "左下ToolStripMenuItem";
            this.左下ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.左下ToolStripMenuItem.Text = "左下";
            this.左下ToolStripMenuItem.Click += new System.EventHandler(this.左下ToolStripMenuItem_Click);
            // 
            // 右下ToolStripMenuItem
            // 
            this.右下ToolStripMenuItem.Name = "右下ToolStripMenuItem";
            this.右下ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.右下ToolStripMenuItem.Text = "右下";
            this.右下ToolStripMenuItem.Click += new System.EventHandler(this.右下ToolStripMenuItem_Click);
            // 
            // 中心ToolStripMenuItem
            // 
            this.中心ToolStripMenuItem.Name = "中心ToolStripMenuItem";
            this.中心ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.中心ToolStripMenuItem.Text = "中心";
            this.中心ToolStripMenuItem.Click += new System.EventHandler(this.中心ToolStripMenuItem_Click);
            // 
            // StartFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 742);
            this.Controls.Add(this.spcMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "StartFrm";
            this.Tag = "StartFrm";
            this.Text = "启君管理平台";
            this.Load += new System.EventHandler(this.StartFrm_Load);
            this.Resize += new System.EventHandler(this.StartFrm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.popStreamCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).EndInit();
            this.spcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcRightNews)).EndInit();
            this.spcRightNews.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbNews)).EndInit();
            this.gbNews.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNewsLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSLDJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCSHH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNBZX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSXCS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWXBJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKHQH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbHelp)).EndInit();
            this.gbHelp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHelpNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRefreshHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNewsNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRefreshNews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpNav)).EndInit();
            this.gpNav.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcVerSelect)).EndInit();
            this.gpcVerSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ridVerSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barStreamCustom)).EndInit();
            this.cmsPictureBox.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem logoToolStripMenuItem;
        private DevExpress.XtraBars.PopupMenu popStreamCustom;
        public DevExpress.XtraBars.BarLargeButtonItem btnSetStreamCustom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        public DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl spcMain;
        private DevExpress.XtraEditors.SplitContainerControl spcRightNews;
        private DevExpress.XtraEditors.PanelControl gpNav;
        private DevExpress.XtraEditors.GroupControl gbNews;
        private DevExpress.XtraEditors.GroupControl gbHelp;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.GroupControl gpcVerSelect;
        private DevExpress.XtraEditors.RadioGroup ridVerSelect;
        private System.Windows.Forms.PictureBox picNewsNumber;
        private System.Windows.Forms.PictureBox picRefreshNews;
        private System.Windows.Forms.PictureBox picHelpLoading;
        private System.Windows.Forms.PictureBox picRefreshHelp;
        private System.Windows.Forms.PictureBox picHelpNumber;
        private DevExpress.Utils.ToolTipController tip;
        public System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer tmrLoadData;
        private System.Windows.Forms.PictureBox picNewsLoading;
        private DevExpress.XtraBars.BarManager barStreamCustom;
        private System.Windows.Forms.PictureBox picReSend;
        private System.Windows.Forms.PictureBox picHelp;
        private System.Windows.Forms.ContextMenuStrip cmsPictureBox;
        private System.Windows.Forms.ToolStripMenuItem tsbtnChangeBackPic;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.PictureBox picSLDJ;
        private System.Windows.Forms.PictureBox picCSHH;
        private System.Windows.Forms.PictureBox picNBZX;
        private System.Windows.Forms.PictureBox picSXCS;
        private System.Windows.Forms.PictureBox picWXBJ;
        private System.Windows.Forms.PictureBox picKHQH;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.PictureBox picMain;
        private System.Windows.Forms.ToolStripMenuItem 中心ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 右下ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 左下ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 右上ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 左上ToolStripMenuItem;
    }
}
