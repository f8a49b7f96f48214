using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RaldeRel
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public partial class SystemSettingFrm : BaseFrm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tpBase = new DevExpress.XtraTab.XtraTabPage();
            this.cboNavigationShowMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkAllowMessageSound = new DevExpress.XtraEditors.CheckEdit();
            this.txtPageSize = new DevExpress.XtraEditors.SpinEdit();
            this.lblNavShowMode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkBarCodeAllowEmpty = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoRepairSelfCheck = new DevExpress.XtraEditors.CheckEdit();
            this.txtOutXlsPath = new DevExpress.XtraEditors.ButtonEdit();
            this.txtMessageAttachment = new DevExpress.XtraEditors.SpinEdit();
            this.txtMainDataDays = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.txtLoadLogDays = new DevExpress.XtraEditors.SpinEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.lblOutXlsPath = new DevExpress.XtraEditors.LabelControl();
            this.tpOrder = new DevExpress.XtraTab.XtraTabPage();
            this.gpOrder = new DevExpress.XtraEditors.GroupControl();
            this.cboPaymentMoneyOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPaymentMoneyOrder = new DevExpress.XtraEditors.LabelControl();
            this.cboCKOrderUpdate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboRepairQuoteOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboReceiveMoneyOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRepairQuoteOrder = new DevExpress.XtraEditors.LabelControl();
            this.lblCKOrder = new DevExpress.XtraEditors.LabelControl();
            this.lblReceiveMoneyOrder = new DevExpress.XtraEditors.LabelControl();
            this.cboRKOrderUpdate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRKOrder = new DevExpress.XtraEditors.LabelControl();
            this.cboSendCustomerOrderUpdate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSendCustomerOrder = new DevExpress.XtraEditors.LabelControl();
            this.cboSupplierReturnOrderUpdate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSupplierReturnOrder = new DevExpress.XtraEditors.LabelControl();
            this.cboSendSupplierOrderUpdate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSendSupplierOrder = new DevExpress.XtraEditors.LabelControl();
            this.cboCustomerReturnOrderUpdate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCustomerReturnOrder = new DevExpress.XtraEditors.LabelControl();
            this.tpCompany = new DevExpress.XtraTab.XtraTabPage();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtContactUser = new DevExpress.XtraEditors.TextEdit();
            this.lblContactUser = new DevExpress.XtraEditors.LabelControl();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.lblTel = new DevExpress.XtraEditors.LabelControl();
            this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.lblCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.tpCache = new DevExpress.XtraTab.XtraTabPage();
            this.btnClearLoginUserCache = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearGridCache = new DevExpress.XtraEditors.SimpleButton();
            this.tpReport = new DevExpress.XtraTab.XtraTabPage();
            this.chkPageSize = new DevExpress.XtraEditors.CheckEdit();
            this.txtReportHeader = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txtReportCompanyAddress = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.tpSyn = new DevExpress.XtraTab.XtraTabPage();
            this.btnRepairStateInfo = new DevExpress.XtraEditors.SimpleButton();
            this.lblSynUrl = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerKey = new DevExpress.XtraEditors.LabelControl();
            this.txtSynUrl = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerKey = new DevExpress.XtraEditors.TextEdit();
            this.btnTrySyn = new DevExpress.XtraEditors.SimpleButton();
            this.lnkQueryOrder = new System.Windows.Forms.LinkLabel();
            this.lnkSynHelp = new System.Windows.Forms.LinkLabel();
            this.cboSynEnabled = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSynEnabled = new DevExpress.XtraEditors.LabelControl();
            this.tpTB = new DevExpress.XtraTab.XtraTabPage();
            this.lblTBApi = new DevExpress.XtraEditors.LabelControl();
            this.txtTBApi = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tpBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboNavigationShowMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowMessageSound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarCodeAllowEmpty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoRepairSelfCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutXlsPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageAttachment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainDataDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadLogDays.Properties)).BeginInit();
            this.tpOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpOrder)).BeginInit();
            this.gpOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaymentMoneyOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCKOrderUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRepairQuoteOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReceiveMoneyOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRKOrderUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSendCustomerOrderUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSupplierReturnOrderUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSendSupplierOrderUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomerReturnOrderUpdate.Properties)).BeginInit();
            this.tpCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            this.tpCache.SuspendLayout();
            this.tpReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportCompanyAddress.Properties)).BeginInit();
            this.tpSyn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSynUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSynEnabled.Properties)).BeginInit();
            this.tpTB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTBApi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(402, 366);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(297, 366);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(80, 26);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Text = "";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(10, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tpBase;
            this.tabControl1.Size = new System.Drawing.Size(477, 350);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpBase,
            this.tpOrder,
            this.tpCompany,
            this.tpCache,
            this.tpReport,
            this.tpSyn,
            this.tpTB});
            // 
            // tpBase
            // 
            this.tpBase.Controls.Add(this.cboNavigationShowMode);
            this.tpBase.Controls.Add(this.chkAllowMessageSound);
            this.tpBase.Controls.Add(this.txtPageSize);
            this.tpBase.Controls.Add(this.lblNavShowMode);
            this.tpBase.Controls.Add(this.labelControl4);
            this.tpBase.Controls.Add(this.chkBarCodeAllowEmpty);
            this.tpBase.Controls.Add(this.chkAutoRepairSelfCheck);
            this.tpBase.Controls.Add(this.txtOutXlsPath);
            this.tpBase.Controls.Add(this.txtMessageAttachment);
            this.tpBase.Controls.Add(this.txtMainDataDays);
            this.tpBase.Controls.Add(this.labelControl3);
            this.tpBase.Controls.Add(this.label6);
            this.tpBase.Controls.Add(this.txtLoadLogDays);
            this.tpBase.Controls.Add(this.label7);
            this.tpBase.Controls.Add(this.lblOutXlsPath);
            this.tpBase.Name = "tpBase";
            this.tpBase.Padding = new System.Windows.Forms.Padding(3);
            this.tpBase.Size = new System.Drawing.Size(471, 321);
            this.tpBase.Text = "";
            // 
            // cboNavigationShowMode
            // 
            this.cboNavigationShowMode.Location = new System.Drawing.Point(45, 162);
            this.cboNavigationShowMode.Name = "cboNavigationShowMode";
            this.cboNavigationShowMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.cboNavigationShowMode.Properties.Items.AddRange(new object[] {
            "",
            ""});
            this.cboNavigationShowMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboNavigationShowMode.Size = new System.Drawing.Size(102, 20);
            this.cboNavigationShowMode.TabIndex = 12;
            // 
            // chkAllowMessageSound
            // 
            this.chkAllowMessageSound.Location = new System.Drawing.Point(45, 226);
            this.chkAllowMessageSound.Name = "chkAllowMessageSound";
            this.chkAllowMessageSound.Properties.Caption = "";
            this.chkAllowMessageSound.Size = new System.Drawing.Size(121, 19);
            this.chkAllowMessageSound.TabIndex = 11;
            this.chkAllowMessageSound.Visible = false;
            // 
            // txtPageSize
            // 
            this.txtPageSize.EditValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.txtPageSize.Location = new System.Drawing.Point(45, 133);
            this.txtPageSize.Name = "txtPageSize";
            this.txtPageSize.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPageSize.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPageSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-7))});
            this.txtPageSize.Properties.MaxLength = 3;
            this.txtPageSize.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtPageSize.Properties.MinValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.txtPageSize.Size = new System.Drawing.Size(73, 20);
            this.txtPageSize.TabIndex = 9;
            // 
            // lblNavShowMode
            // 
            this.lblNavShowMode.Location = new System.Drawing.Point(168, 165);
            this.lblNavShowMode.Name = "lblNavShowMode";
            this.lblNavShowMode.Size = new System.Drawing.Size(120, 14);
            this.lblNavShowMode.TabIndex = 10;
            this.lblNavShowMode.Text = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(135, 136);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(174, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "";
            // 
            // chkBarCodeAllowEmpty
            // 
            this.chkBarCodeAllowEmpty.Location = new System.Drawing.Point(45, 188);
            this.chkBarCodeAllowEmpty.Name = "chkBarCodeAllowEmpty";
            this.chkBarCodeAllowEmpty.Properties.Caption = "";
            this.chkBarCodeAllowEmpty.Size = new System.Drawing.Size(318, 19);
            this.chkBarCodeAllowEmpty.TabIndex = 1;
            // 
            // chkAutoRepairSelfCheck
            // 
            this.chkAutoRepairSelfCheck.Location = new System.Drawing.Point(45, 251);
            this.chkAutoRepairSelfCheck.Name = "chkAutoRepairSelfCheck";
            this.chkAutoRepairSelfCheck.Properties.Caption = "";
            this.chkAutoRepairSelfCheck.Size = new System.Drawing.Size(147, 19);
            this.chkAutoRepairSelfCheck.TabIndex = 1;
            this.chkAutoRepairSelfCheck.Visible = false;
            // 
            // txtOutXlsPath
            // 
            this.txtOutXlsPath.Location = new System.Drawing.Point(135, 15);
            this.txtOutXlsPath.Name = "txtOutXlsPath";
            this.txtOutXlsPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtOutXlsPath.Size = new System.Drawing.Size(285, 20);
            this.txtOutXlsPath.TabIndex = 0;
            this.txtOutXlsPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOutXlsPath_ButtonClick);
            // 
            // txtMessageAttachment
            // 
            this.txtMessageAttachment.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtMessageAttachment.Location = new System.Drawing.Point(45, 104);
            this.txtMessageAttachment.Name = "txtMessageAttachment";
            this.txtMessageAttachment.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMessageAttachment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMessageAttachment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-7))});
            this.txtMessageAttachment.Properties.MaxLength = 1;
            this.txtMessageAttachment.Properties.MaxValue = new decimal(new int[] { 2, 0, 0, 0 });
            this.txtMessageAttachment.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtMessageAttachment.Size = new System.Drawing.Size(73, 20);
            this.txtMessageAttachment.TabIndex = 3;
            // 
            // txtMainDataDays
            // 
            this.txtMainDataDays.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtMainDataDays.Location = new System.Drawing.Point(45, 75);
            this.txtMainDataDays.Name = "txtMainDataDays";
            this.txtMainDataDays.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMainDataDays.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMainDataDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-7))});
            this.txtMainDataDays.Properties.MaxLength = 5;
            this.txtMainDataDays.Properties.MaxValue = new decimal(new int[] { 30, 0, 0, 0 });
            this.txtMainDataDays.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtMainDataDays.Size = new System.Drawing.Size(73, 20);
            this.txtMainDataDays.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(135, 107);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(205, 14);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(135, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(228, 14);
            this.label6.TabIndex = 7;
            this.label6.Text = "";
            // 
            // txtLoadLogDays
            // 
            this.txtLoadLogDays.EditValue = new decimal(new int[] { 30, 0, 0, 0 });
            this.txtLoadLogDays.Location = new System.Drawing.Point(45, 44);
            this.txtLoadLogDays.Name = "txtLoadLogDays";
            this.txtLoadLogDays.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLoadLogDays.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtLoadLogDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-7))});
            this.txtLoadLogDays.Properties.MaxValue = new decimal(new int[] { 30, 0, 0, 0 });
            this.txtLoadLogDays.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtLoadLogDays.Size = new System.Drawing.Size(73, 20);
            this.txtLoadLogDays.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(135, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(144, 14);
            this.label7.TabIndex = 0;
            this.label7.Text = "";
            // 
            // lblOutXlsPath
            // 
            this.lblOutXlsPath.Location = new System.Drawing.Point(45, 18);
            this.lblOutXlsPath.Name = "lblOutXlsPath";
            this.lblOutXlsPath.Size = new System.Drawing.Size(76, 14);
            this.lblOutXlsPath.TabIndex = 0;
            this.lblOutXlsPath.Text = "";
            // 
            // tpOrder
            // 
            this.tpOrder.Controls.Add(this.gpOrder);
            this.tpOrder.Name = "tpOrder";
            this.tpOrder.Size = new System.Drawing.Size(471, 321);
            this.tpOrder.Text = "";
            // 
            // gpOrder
            // 
            this.gpOrder.Controls.Add(this.cboPaymentMoneyOrder);
            this.gpOrder.Controls.Add(this.lblPaymentMoneyOrder);
            this.gpOrder.Controls.Add(this.cboCKOrderUpdate);
            this.gpOrder.Controls.Add(this.cboRepairQuoteOrder);
            this.gpOrder.Controls.Add(this.cboReceiveMoneyOrder);
            this.gpOrder.Controls.Add(this.lblRepairQuoteOrder);
            this.gpOrder.Controls.Add(this.lblCKOrder);
            this.gpOrder.Controls.Add(this.lblReceiveMoneyOrder);
            this.gpOrder.Controls.Add(this.cboRKOrderUpdate);
            this.gpOrder.Controls.Add(this.lblRKOrder);
            this.gpOrder.Controls.Add(this.cboSendCustomerOrderUpdate);
            this.gpOrder.Controls.Add(this.lblSendCustomerOrder);
            this.gpOrder.Controls.Add(this.cboSupplierReturnOrderUpdate);
            this.gpOrder.Controls.Add(this.lblSupplierReturnOrder);
            this.gpOrder.Controls.Add(this.cboSendSupplierOrderUpdate);
            this.gpOrder.Controls.Add(this.lblSendSupplierOrder);
            this.gpOrder.Controls.Add(this.cboCustomerReturnOrderUpdate);
            this.gpOrder.Controls.Add(this.lblCustomerReturnOrder);
            this.gpOrder.Location = new System.Drawing.Point(25, 21);
            this.gpOrder.Name = "gpOrder";
            this.gpOrder.Size = new System.Drawing.Size(437, 231);
            this.gpOrder.TabIndex = 2;
            this.gpOrder.Text = "报表打开权限设置";
            // 
            // cboPaymentMoneyOrder
            // 
            this.cboPaymentMoneyOrder.Location = new System.Drawing.Point(95, 267);
            this.cboPaymentMoneyOrder.Name = "cboPaymentMoneyOrder";
            this.cboPaymentMoneyOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.cboPaymentMoneyOrder.Size = new System.Drawing.Size(228, 20);
            this.cboPaymentMoneyOrder.TabIndex = 0;
            this.cboPaymentMoneyOrder.Visible = false;
            // 
            // lblPaymentMoneyOrder
            // 
            this.lblPaymentMoneyOrder.Location = new System.Drawing.Point(20, 270);
            this.lblPaymentMoneyOrder.Name = "lblPaymentMoneyOrder";
            this.lblPaymentMoneyOrder.Size = new System.Drawing.Size(60, 14);
            this.lblPaymentMoneyOrder.TabIndex = 1;
            this.lblPaymentMoneyOrder.Text = "";
            this.lblPaymentMoneyOrder.Visible = false;
            // 
            // cboCKOrderUpdate
            // 
            this.cboCKOrderUpdate.Location = new System.Drawing.Point(95, 199);
            this.cboCKOrderUpdate.Name = "cboCKOrderUpdate";
            this.cboCKOrderUpdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.cboCKOrderUpdate.Size = new System.Drawing.Size(228, 20);
            this.cboCKOrderUpdate.TabIndex = 0;
            // 
            // cboRepairQuoteOrder
            // 
            this.cboRepairQuoteOrder.Location = new System.Drawing.Point(95, 138);
            this.cboRepairQuoteOrder.Name = "cboRepairQuoteOrder";
            this.cboRepairQuoteOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.cboRepairQuoteOrder.Size = new System.Drawing.Size(228, 20);
            this.cboRepairQuoteOrder.TabIndex = 0;
            this.cboRepairQuoteOrder.Visible = false;
            // 
            // cboReceiveMoneyOrder
            // 
            this.cboReceiveMoneyOrder.Location = new System.Drawing.Point(95, 241);
            this.cboReceiveMoneyOrder.Name = "cboReceiveMoneyOrder";
            this.cboReceiveMoneyOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.cboReceiveMoneyOrder.Size = new System.Drawing.Size(228, 20);
            this.cboReceiveMoneyOrder.TabIndex = 0;
            this.cboReceiveMoneyOrder.Visible = false;
            // 
            // lblRepairQuoteOrder
            // 
            this.lblRepairQuoteOrder.Location = new System.Drawing.Point(20, 141);
            this.lblRepairQuoteOrder.Name = "lblRepairQuoteOrder";
            this.lblRepairQuoteOrder.Size = new System.Drawing.Size(60, 14);
            this.lblRepairQuoteOrder.TabIndex = 1;
            this.lblRepairQuoteOrder.Text = "";
            this.lblRepairQuoteOrder.Visible = false;
            // 
            // lblCKOrder
            // 
            this.lblCKOrder.Location = new System.Drawing.Point(20, 202);
            this.lblCKOrder.Name = "lblCKOrder";
            this.lblCKOrder.Size = new System.Drawing.Size(60, 14);
            this.lblCKOrder.TabIndex = 1;
            this.lblCKOrder.Text = "";
            // 
            // lblReceiveMoneyOrder
            // 
            this.lblReceiveMoneyOrder.Location = new System.Drawing.Point(20, 244);
            this.lblReceiveMoneyOrder.Name = "lblReceiveMoneyOrder";
            this.lblReceiveMoneyOrder.Size = new System.Drawing.Size(60, 14);
            this.lblReceiveMoneyOrder.TabIndex = 1;
            this.lblReceiveMoneyOrder.Text = "";
            this.lblReceiveMoneyOrder.Visible = false;
            // 
            // cboRKOrderUpdate
            // 
            this.cboRKOrderUpdate.Location = new System.Drawing.Point(95, 173);
            this.cboRKOrderUpdate.Name = "cboRKOrderUpdate";
            this.cboRKOrderUpdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.cboRKOrderUpdate.Size = new System.Drawing.Size(228, 20);
            this.cboRKOrderUpdate.TabIndex = 0;
            // 
            // lblRKOrder
            // 
            this.lblRKOrder.Location = new System.Drawing.Point(20, 176);
            this.lblRKOrder.Name = "lblRKOrder";
            this.lblRKOrder.Size = new System.Drawing.Size(60, 14);
            this.lblRKOrder.TabIndex = 1;
            this.lblRKOrder.Text = "";
            // 
            // cboSendCustomerOrderUpdate
            // 
            this.cboSendCustomerOrderUpdate.Location = new System.Drawing.Point(95, 112);
            this.cboSendCustomerOrderUpdate.Name = "cboSendCustomerOrderUpdate";
            this.cboSendCustomerOrderUpdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.cboSendCustomerOrderUpdate.Size = new System.Drawing.Size(228, 20);
            this.cboSendCustomerOrderUpdate.TabIndex = 0;
            // 
            // lblSendCustomerOrder
            // 
            this.lblSendCustomerOrder.Location = new System.Drawing.Point(20, 115);
            this.lblSendCustomerOrder.Name = "lblSendCustomerOrder";
            this.lblSendCustomerOrder.Size = new System.Drawing.Size(60, 14);
            this.lblSendCustomerOrder.TabIndex = 1;
            this.lblSendCustomerOrder.Text = "";
            // 
            // cboSupplierReturnOrderUpdate
            // 
            this.cboSupplierReturnOrderUpdate.Location = new System.Drawing.Point(95, 86);
            this.cboSupplierReturnOrderUpdate.Name = "cboSupplierReturnOrderUpdate";
            this.cboSupplierReturnOrderUpdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.cboSupplierReturnOrderUpdate.Size = new System.Drawing.Size(228, 20);
            this.cboSupplierReturnOrderUpdate.TabIndex = 0;
            // 
            // lblSupplierReturnOrder
            // 
            this.lblSupplierReturnOrder.Location = new System.Drawing.Point(20, 89);
            this.lblSupplierReturnOrder.Name = "lblSupplierReturnOrder";
            this.lblSupplierReturnOrder.Size = new System.Drawing.Size(60, 14);
            this.lblSupplierReturnOrder.TabIndex = 1;
            this.lblSupplierReturnOrder.Text = "";
            // 
            // cboSendSupplierOrderUpdate
            // 
            this.cboSendSupplierOrderUpdate.Location = new System.Drawing.Point(95, 60);
            this.cboSendSupplierOrderUpdate.Name = "cboSendSupplierOrderUpdate";
            this.cboSendSupplierOrderUpdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.cboSendSupplierOrderUpdate.Size = new System.Drawing.Size(228, 20);
            this.cboSendSupplierOrderUpdate.TabIndex = 0;
            // 
            // lblSendSupplierOrder
            // 
            this.lblSendSupplierOrder.Location = new System.Drawing.Point(20, 63);
            this.lblSendSupplierOrder.Name = "lblSendSupplierOrder";
            this.lblSendSupplierOrder.Size = new System.Drawing.Size(60, 14);
            this.lblSendSupplierOrder.TabIndex = 1;
            this.lblSendSupplierOrder.Text = "";
            // 
            // cboCustomerReturnOrderUpdate
            // 
            this.cboCustomerReturnOrderUpdate.Location = new System.Drawing.Point(95, 34);
            this.cboCustomerReturnOrderUpdate.Name = "cboCustomerReturnOrderUpdate";
            this.cboCustomerReturnOrderUpdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.cboCustomerReturnOrderUpdate.Size = new System.Drawing.Size(228, 20);
            this.cboCustomerReturnOrderUpdate.TabIndex = 0;
            // 
            // lblCustomerReturnOrder
            // 
            this.lblCustomerReturnOrder.Location = new System.Drawing.Point(20, 37);
            this.lblCustomerReturnOrder.Name = "lblCustomerReturnOrder";
            this.lblCustomerReturnOrder.Size = new System.Drawing.Size(60, 14);
            this.lblCustomerReturnOrder.TabIndex = 1;
            this.lblCustomerReturnOrder.Text = "";
            // 
            // tpCompany
            // 
            this.tpCompany.Controls.Add(this.txtAddress);
            this.tpCompany.Controls.Add(this.lblAddress);
            this.tpCompany.Controls.Add(this.txtContactUser);
            this.tpCompany.Controls.Add(this.lblContactUser);
            this.tpCompany.Controls.Add(this.txtTel);
            this.tpCompany.Controls.Add(this.lblTel);
            this.tpCompany.Controls.Add(this.txtCompanyName);
            this.tpCompany.Controls.Add(this.lblCompanyName);
            this.tpCompany.Name = "tpCompany";
            this.tpCompany.Size = new System.Drawing.Size(471, 321);
            this.tpCompany.Text = "";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(105, 130);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(330, 20);
            this.txtAddress.TabIndex = 1;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(30, 130);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(48, 14);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "";
            // 
            // txtContactUser
            // 
            this.txtContactUser.Location = new System.Drawing.Point(105, 100);
            this.txtContactUser.Name = "txtContactUser";
            this.txtContactUser.Size = new System.Drawing.Size(330, 20);
            this.txtContactUser.TabIndex = 1;
            // 
            // lblContactUser
            // 
            this.lblContactUser.Location = new System.Drawing.Point(30, 100);
            this.lblContactUser.Name = "lblContactUser";
            this.lblContactUser.Size = new System.Drawing.Size(36, 14);
            this.lblContactUser.TabIndex = 0;
            this.lblContactUser.Text = "";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(105, 70);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(330, 20);
            this.txtTel.TabIndex = 1;
            // 
            // lblTel
            // 
            this.lblTel.Location = new System.Drawing.Point(30, 70);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(48, 14);
            this.lblTel.TabIndex = 0;
            this.lblTel.Text = "";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(105, 40);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(330, 20);
            this.txtCompanyName.TabIndex = 1;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Location = new System.Drawing.Point(30, 40);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(48, 14);
            this.lblCompanyName.TabIndex = 0;
            this.lblCompanyName.Text = "";
            // 
            // tpCache
            // 
            this.tpCache.Controls.Add(this.btnClearLoginUserCache);
            this.tpCache.Controls.Add(this.btnClearGridCache);
            this.tpCache.Name = "tpCache";
            this.tpCache.Padding = new System.Windows.Forms.Padding(3);
            this.tpCache.Size = new System.Drawing.Size(471, 321);
            this.tpCache.Text = "";
            // 
            // btnClearLoginUserCache
            // 
            this.btnClearLoginUserCache.Location = new System.Drawing.Point(135, 110);
            this.btnClearLoginUserCache.Name = "btnClearLoginUserCache";
            this.btnClearLoginUserCache.Size = new System.Drawing.Size(177, 33);
            this.btnClearLoginUserCache.TabIndex = 1;
            this.btnClearLoginUserCache.Text = "";
            this.btnClearLoginUserCache.Click += new System.EventHandler(this.btnClearLoginUserCache_Click);
            // 
            // btnClearGridCache
            // 
            this.btnClearGridCache.Location = new System.Drawing.Point(135, 40);
            this.btnClearGridCache.Name = "btnClearGridCache";
            this.btnClearGridCache.Size = new System.Drawing.Size(177, 33);
            this.btnClearGridCache.TabIndex = 0;
            this.btnClearGridCache.Text = "";
            this.btnClearGridCache.Click += new System.EventHandler(this.btnClearGridCache_Click);
            // 
            // tpReport
            // 
            this.tpReport.Controls.Add(this.chkPageSize);
            this.tpReport.Controls.Add(this.txtReportHeader);
            this.tpReport.Controls.Add(this.label2);
            this.tpReport.Controls.Add(this.txtReportCompanyAddress);
            this.tpReport.Controls.Add(this.label1);
            this.tpReport.Name = "tpReport";
            this.tpReport.Size = new System.Drawing.Size(471, 321);
            this.tpReport.Text = "";
            // 
            // chkPageSize
            // 
            this.chkPageSize.Location = new System.Drawing.Point(30, 150);
            this.chkPageSize.Name = "chkPageSize";
            this.chkPageSize.Properties.Caption = "";
            this.chkPageSize.Size = new System.Drawing.Size(112, 19);
            this.chkPageSize.TabIndex = 2;
            // 
            // txtReportHeader
            // 
            this.txtReportHeader.Location = new System.Drawing.Point(30, 50);
            this.txtReportHeader.Name = "txtReportHeader";
            this.txtReportHeader.Properties.MaxLength = 100;
            this.txtReportHeader.Size = new System.Drawing.Size(426, 20);
            this.txtReportHeader.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(30, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "";
            // 
            // txtReportCompanyAddress
            // 
            this.txtReportCompanyAddress.Location = new System.Drawing.Point(30, 110);
            this.txtReportCompanyAddress.Name = "txtReportCompanyAddress";
            this.txtReportCompanyAddress.Properties.MaxLength = 100;
            this.txtReportCompanyAddress.Size = new System.Drawing.Size(426, 20);
            this.txtReportCompanyAddress.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(30, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "";
            // 
            // tpSyn
            // 
            this.tpSyn.Controls.Add(this.btnRepairStateInfo);
            this.tpSyn.Controls.Add(this.lblSynUrl);
            this.tpSyn.Controls.Add(this.lblCustomerKey);
            this.tpSyn.Controls.Add(this.txtSynUrl);
            this.tpSyn.Controls.Add(this.txtCustomerKey);
            this.tpSyn.Controls.Add(this.btnTrySyn);
            this.tpSyn.Controls.Add(this.lnkQueryOrder);
            this.tpSyn.Controls.Add(this.lnkSynHelp);
            this.tpSyn.Controls.Add(this.cboSynEnabled);
            this.tpSyn.Controls.Add(this.lblSynEnabled);
            this.tpSyn.Name = "tpSyn";
            this.tpSyn.Size = new System.Drawing.Size(471, 321);
            this.tpSyn.Text = "";
            // 
            // btnRepairStateInfo
            // 
            this.btnRepairStateInfo.Location = new System.Drawing.Point(105, 117);
            this.btnRepairStateInfo.Name = "btnRepairStateInfo";
            this.btnRepairStateInfo.Size = new System.Drawing.Size(225, 23);
            this.btnRepairStateInfo.TabIndex = 12;
            this.btnRepairStateInfo.Text = "";
            this.btnRepairStateInfo.Visible = false;
            this.btnRepairStateInfo.Click += new System.EventHandler(this.btnRepairStateInfo_Click);
            // 
            // lblSynUrl
            // 
            this.lblSynUrl.Location = new System.Drawing.Point(45, 160);
            this.lblSynUrl.Name = "lblSynUrl";
            this.lblSynUrl.Size = new System.Drawing.Size(48, 14);
            this.lblSynUrl.TabIndex = 10;
            this.lblSynUrl.Text = "";
            this.lblSynUrl.Visible = false;
            // 
            // lblCustomerKey
            // 
            this.lblCustomerKey.Location = new System.Drawing.Point(45, 200);
            this.lblCustomerKey.Name = "lblCustomerKey";
            this.lblCustomerKey.Size = new System.Drawing.Size(24, 14);
            this.lblCustomerKey.TabIndex = 11;
            this.lblCustomerKey.Text = "";
            this.lblCustomerKey.Visible = false;
            // 
            // txtSynUrl
            // 
            this.txtSynUrl.Location = new System.Drawing.Point(105, 160);
            this.txtSynUrl.Name = "txtSynUrl";
            this.txtSynUrl.Properties.MaxLength = 30;
            this.txtSynUrl.Size = new System.Drawing.Size(352, 20);
            this.txtSynUrl.TabIndex = 2;
            this.txtSynUrl.Visible = false;
            // 
            // txtCustomerKey
            // 
            this.txtCustomerKey.Location = new System.Drawing.Point(105, 200);
            this.txtCustomerKey.Name = "txtCustomerKey";
            this.txtCustomerKey.Properties.MaxLength = 30;
            this.txtCustomerKey.Size = new System.Drawing.Size(352, 20);
            this.txtCustomerKey.TabIndex = 3;
            this.txtCustomerKey.Visible = false;
            // 
            // btnTrySyn
            // 
            this.btnTrySyn.Location = new System.Drawing.Point(240, 37);
            this.btnTrySyn.Name = "btnTrySyn";
            this.btnTrySyn.Size = new System.Drawing.Size(90, 26);
            this.btnTrySyn.TabIndex = 1;
            this.btnTrySyn.Text = "";
            this.btnTrySyn.Click += new System.EventHandler(this.btnTrySyn_Click);
            // 
            // lnkQueryOrder
            // 
            this.lnkQueryOrder.AutoSize = true;
            this.lnkQueryOrder.Location = new System.Drawing.Point(195, 80);
            this.lnkQueryOrder.Name = "lnkQueryOrder";
            this.lnkQueryOrder.Size = new System.Drawing.Size(99, 14);
            this.lnkQueryOrder.TabIndex = 7;
            this.lnkQueryOrder.TabStop = true;
            this.lnkQueryOrder.Text = "单据查询";
            this.lnkQueryOrder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkQueryOrder_LinkClicked);
            // 
            // lnkSynHelp
            // 
            this.lnkSynHelp.AutoSize = true;
            this.lnkSynHelp.Location = new System.Drawing.Point(105, 80);
            this.lnkSynHelp.Name = "lnkSynHelp";
            this.lnkSynHelp.Size = new System.Drawing.Size(67, 14);
            this.lnkSynHelp.TabIndex = 8;
            this.lnkSynHelp.TabStop = true;
            this.lnkSynHelp.Text = "需要帮助？";
            this.lnkSynHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSynHelp_LinkClicked);
            // 
            // cboSynEnabled
            // 
            this.cboSynEnabled.Location = new System.Drawing.Point(105, 40);
            this.cboSynEnabled.Name = "cboSynEnabled";
            this.cboSynEnabled.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-7))});
            this.cboSynEnabled.Properties.Items.AddRange(new object[] {
            "",
            ""});
            this.cboSynEnabled.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSynEnabled.Size = new System.Drawing.Size(120, 20);
            this.cboSynEnabled.TabIndex = 0;
            this.cboSynEnabled.SelectedIndexChanged += new System.EventHandler(this.cboSynEnabled_SelectedIndexChanged);
            // 
            // lblSynEnabled
            // 
            this.lblSynEnabled.Location = new System.Drawing.Point(45, 40);
            this.lblSynEnabled.Name = "lblSynEnabled";
            this.lblSynEnabled.Size = new System.Drawing.Size(48, 14);
            this.lblSynEnabled.TabIndex = 5;
            this.lblSynEnabled.Text = "";
            // 
            // tpTB
            // 
            this.tpTB.Controls.Add(this.lblTBApi);
            this.tpTB.Controls.Add(this.txtTBApi);
            this.tpTB.Name = "tpTB";
            this.tpTB.PageVisible = false;
            this.tpTB.Size = new System.Drawing.Size(471, 321);
            this.tpTB.Text = "";
            // 
            // lblTBApi
            // 
            this.lblTBApi.Location = new System.Drawing.Point(30, 43);
            this.lblTBApi.Name = "lblTBApi";
            this.lblTBApi.Size = new System.Drawing.Size(41, 14);
            this.lblTBApi.TabIndex = 12;
            this.lblTBApi.Text = "";
            this.lblTBApi.Visible = false;
            // 
            // txtTBApi
            // 
            this.txtTBApi.Location = new System.Drawing.Point(90, 43);
            this.txtTBApi.Name = "txtTBApi";
            this.txtTBApi.Properties.MaxLength = 30;
            this.txtTBApi.Size = new System.Drawing.Size(352, 20);
            this.txtTBApi.TabIndex = 11;
            this.txtTBApi.Visible = false;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(491, 377);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // SystemSettingFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 400);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemSettingFrm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.SystemSettingFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tpBase.ResumeLayout(false);
            this.tpBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboNavigationShowMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowMessageSound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarCodeAllowEmpty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoRepairSelfCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutXlsPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageAttachment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainDataDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadLogDays.Properties)).EndInit();
            this.tpOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpOrder)).EndInit();
            this.gpOrder.ResumeLayout(false);
            this.gpOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaymentMoneyOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCKOrderUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRepairQuoteOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReceiveMoneyOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRKOrderUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSendCustomerOrderUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSupplierReturnOrderUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSendSupplierOrderUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomerReturnOrderUpdate.Properties)).EndInit();
            this.tpCompany.ResumeLayout(false);
            this.tpCompany.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            this.tpCache.ResumeLayout(false);
            this.tpReport.ResumeLayout(false);
            this.tpReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportCompanyAddress.Properties)).EndInit();
            this.tpSyn.ResumeLayout(false);
            this.tpSyn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSynUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSynEnabled.Properties)).EndInit();
            this.tpTB.ResumeLayout(false);
            this.tpTB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTBApi.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Tab order is fixed by the AddRange call in InitializeComponent: general, order
        /// permissions, company, cache, report, sync, then the shop-API page, which starts with
        /// PageVisible false.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tpBase;
        private DevExpress.XtraEditors.LabelControl label2;
        /// <summary>
        /// Spin range is 1 to 30 days with a default of 30, so the saved value is never below one
        /// day.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtLoadLogDays;
        private DevExpress.XtraTab.XtraTabPage tpOrder;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblNavShowMode;
        /// <summary>
        /// Holds two items and has its text editor disabled, so only a listed entry can be chosen,
        /// never typed text.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboNavigationShowMode;
        private DevExpress.XtraEditors.CheckEdit chkPageSize;
        /// <summary>
        /// Designer limits this to 50..100 with a default of 50 and at most three typed digits.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtPageSize;
        /// <summary>
        /// Bounded to 1 or 2 with a single-digit MaxLength, so no other value can be entered here.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtMessageAttachment;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label6;
        /// <summary>
        /// Range 1..30 with a default of 1; MaxLength 5 allows longer typing, but the bounds still
        /// cap the value.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtMainDataDays;
        private DevExpress.XtraTab.XtraTabPage tpCompany;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.LabelControl lblCompanyName;
        private DevExpress.XtraTab.XtraTabPage tpReport;
        private DevExpress.XtraEditors.TextEdit txtReportHeader;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Holds one combo per document kind. Several of them, with their labels, start hidden:
        /// repair quote, receive money and payment money.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gpOrder;
        private DevExpress.XtraEditors.LabelControl lblCustomerReturnOrder;
        private DevExpress.XtraEditors.ComboBoxEdit cboCustomerReturnOrderUpdate;
        private DevExpress.XtraEditors.LabelControl lblPaymentMoneyOrder;
        private DevExpress.XtraEditors.LabelControl lblReceiveMoneyOrder;
        private DevExpress.XtraEditors.LabelControl lblRKOrder;
        private DevExpress.XtraEditors.LabelControl lblRepairQuoteOrder;
        private DevExpress.XtraEditors.LabelControl lblSupplierReturnOrder;
        private DevExpress.XtraEditors.ComboBoxEdit cboSupplierReturnOrderUpdate;
        private DevExpress.XtraEditors.ComboBoxEdit cboReceiveMoneyOrder;
        private DevExpress.XtraEditors.ComboBoxEdit cboRKOrderUpdate;
        private DevExpress.XtraEditors.ComboBoxEdit cboSendSupplierOrderUpdate;
        private DevExpress.XtraEditors.ComboBoxEdit cboSendCustomerOrderUpdate;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtCompanyName;
        private DevExpress.XtraEditors.LabelControl lblSendCustomerOrder;
        private DevExpress.XtraEditors.LabelControl lblSendSupplierOrder;
        private DevExpress.XtraEditors.LabelControl lblCKOrder;
        private DevExpress.XtraEditors.ComboBoxEdit cboCKOrderUpdate;
        private DevExpress.XtraEditors.ComboBoxEdit cboRepairQuoteOrder;
        private DevExpress.XtraEditors.TextEdit txtContactUser;
        private DevExpress.XtraEditors.LabelControl lblContactUser;
        private DevExpress.XtraEditors.LabelControl lblTel;
        private DevExpress.XtraTab.XtraTabPage tpSyn;
        private DevExpress.XtraEditors.LabelControl lblCustomerKey;
        private DevExpress.XtraEditors.LabelControl lblSynEnabled;
        private DevExpress.XtraEditors.TextEdit txtCustomerKey;
        /// <summary>
        /// Changing its selection raises cboSynEnabled_SelectedIndexChanged, which may toggle the
        /// hidden URL and key fields.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboSynEnabled;
        private DevExpress.XtraEditors.LabelControl lblSynUrl;
        /// <summary>
        /// URL and customer key both cap input at 30 characters and start hidden.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSynUrl;
        private DevExpress.XtraEditors.SimpleButton btnRepairStateInfo;
        private System.Windows.Forms.LinkLabel lnkSynHelp;
        private System.Windows.Forms.LinkLabel lnkQueryOrder;
        private DevExpress.XtraTab.XtraTabPage tpTB;
        private DevExpress.XtraEditors.SimpleButton btnTrySyn;
        private DevExpress.XtraEditors.LabelControl lblTBApi;
        private DevExpress.XtraEditors.TextEdit txtTBApi;
        private DevExpress.XtraEditors.ComboBoxEdit cboPaymentMoneyOrder;
        private DevExpress.XtraTab.XtraTabPage tpCache;
        private DevExpress.XtraEditors.SimpleButton btnClearGridCache;
        private DevExpress.XtraEditors.SimpleButton btnClearLoginUserCache;
        private DevExpress.XtraEditors.CheckEdit chkAllowMessageSound;
        private DevExpress.XtraEditors.LabelControl lblOutXlsPath;
        private DevExpress.XtraEditors.ButtonEdit txtOutXlsPath;
        private DevExpress.XtraEditors.TextEdit txtReportCompanyAddress;
        private DevExpress.XtraEditors.CheckEdit chkAutoRepairSelfCheck;
        private DevExpress.XtraEditors.CheckEdit chkBarCodeAllowEmpty;
        private DevExpress.XtraEditors.LabelControl label1;
        /// <summary>
        /// Never added to tabControl1, so this page is not shown.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    }
}
