namespace RaldeRel
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	
	using log4net;
	
	/// <summary>
	/// 客户退返单
	/// </summary>
	public partial class CustomerReturnOrderFrm : BaseOrderFrm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerReturnOrderFrm));
            this.tmrQuery = new System.Windows.Forms.Timer(this.components);
            this.barMain = new DevExpress.XtraBars.Bar();
            this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gpTitle = new DevExpress.XtraEditors.GroupControl();
            this.txtCustomerWebId = new DevExpress.XtraEditors.TextEdit();
            this.lblWebId = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderDt = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtShippingOrderCode = new DevExpress.XtraEditors.TextEdit();
            this.lblShippingCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderCode = new DevExpress.XtraEditors.LabelControl();
            this.cboCustomer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.gcMain = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cboWarehouse = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboShippingCompany = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtOrderDt = new DevExpress.XtraEditors.DateEdit();
            this.lblOrderUser = new DevExpress.XtraEditors.LabelControl();
            this.cboOrderUser = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtOrderCode = new DevExpress.XtraEditors.TextEdit();
            this.lblCreatedUser = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerUser = new DevExpress.XtraEditors.LabelControl();
            this.txtCreatedUser = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerUser = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomerTel = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.cboCustomerWebType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.pnlButtom = new DevExpress.XtraEditors.PanelControl();
            this.lblBarCodeTip = new DevExpress.XtraEditors.LabelControl();
            this.btnNewProduct = new DevExpress.XtraEditors.SimpleButton();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.popProduct = new DevExpress.XtraBars.PopupMenu(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.tsInfo = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpTitle)).BeginInit();
            this.gpTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerWebId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingOrderCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShippingCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderDt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderDt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomerWebType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtom)).BeginInit();
            this.pnlButtom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barMain
            // 
            this.barMain.BarName = "Tools";
            this.barMain.DockCol = 0;
            this.barMain.DockRow = 0;
            this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMain.OptionsBar.MultiLine = true;
            this.barMain.OptionsBar.UseWholeRow = true;
            this.barMain.Text = "Tools";
            // 
            // bmMain
            // 
            this.bmMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMain,
            this.bar3});
            this.bmMain.DockControls.Add(this.barDockControlTop);
            this.bmMain.DockControls.Add(this.barDockControlBottom);
            this.bmMain.DockControls.Add(this.barDockControlLeft);
            this.bmMain.DockControls.Add(this.barDockControlRight);
            this.bmMain.Form = this;
            this.bmMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tsInfo});
            this.bmMain.MainMenu = this.barMain;
            this.bmMain.MaxItemId = 21;
            this.bmMain.StatusBar = this.bar3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(794, 20);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 495);
            this.barDockControlBottom.Size = new System.Drawing.Size(794, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 475);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(794, 20);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 475);
            // 
            // gpTitle
            // 
            this.gpTitle.Controls.Add(this.labelControl1);
            this.gpTitle.Controls.Add(this.txtShippingOrderCode);
            this.gpTitle.Controls.Add(this.cboShippingCompany);
            this.gpTitle.Controls.Add(this.lblShippingCompany);
            this.gpTitle.Controls.Add(this.txtRemark);
            this.gpTitle.Controls.Add(this.lblOrderTitle);
            this.gpTitle.Controls.Add(this.txtOrderCode);
            this.gpTitle.Controls.Add(this.lblCustomer);
            this.gpTitle.Controls.Add(this.cboCustomer);
            this.gpTitle.Controls.Add(this.lblOrderDt);
            this.gpTitle.Controls.Add(this.txtOrderDt);
            this.gpTitle.Controls.Add(this.lblWarehouse);
            this.gpTitle.Controls.Add(this.txtCustomerWebId);
            this.gpTitle.Controls.Add(this.cboOrderUser);
            this.gpTitle.Controls.Add(this.cboWarehouse);
            this.gpTitle.Controls.Add(this.txtCustomerTel);
            this.gpTitle.Controls.Add(this.lblAddress);
            this.gpTitle.Controls.Add(this.lblCustomerUser);
            this.gpTitle.Controls.Add(this.lblWebId);
            this.gpTitle.Controls.Add(this.txtCustomerAddress);
            this.gpTitle.Controls.Add(this.txtCustomerUser);
            this.gpTitle.Controls.Add(this.lblRemark);
            this.gpTitle.Controls.Add(this.lblOrderUser);
            this.gpTitle.Controls.Add(this.lblCustomerTel);
            this.gpTitle.Controls.Add(this.lblOrderCode);
            this.gpTitle.Controls.Add(this.cboCustomerWebType);
            this.gpTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpTitle.Location = new System.Drawing.Point(0, 20);
            this.gpTitle.Name = "gpTitle";
            this.gpTitle.ShowCaption = false;
            this.gpTitle.Size = new System.Drawing.Size(794, 168);
            this.gpTitle.TabIndex = 18;
            this.gpTitle.Text = "基本信息";
            // 
            // txtCustomerWebId
            // 
            this.txtCustomerWebId.Location = new System.Drawing.Point(210, 110);
            this.txtCustomerWebId.Name = "txtCustomerWebId";
            this.txtCustomerWebId.Size = new System.Drawing.Size(135, 20);
            this.txtCustomerWebId.TabIndex = 4;
            // 
            // lblWebId
            // 
            this.lblWebId.Location = new System.Drawing.Point(30, 110);
            this.lblWebId.Name = "lblWebId";
            this.lblWebId.Size = new System.Drawing.Size(36, 14);
            this.lblWebId.TabIndex = 4;
            this.lblWebId.Text = "淘宝单号";
            // 
            // lblOrderDt
            // 
            this.lblOrderDt.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblOrderDt.Location = new System.Drawing.Point(375, 50);
            this.lblOrderDt.Name = "lblOrderDt";
            this.lblOrderDt.Size = new System.Drawing.Size(24, 14);
            this.lblOrderDt.TabIndex = 4;
            this.lblOrderDt.Text = "售后日期";
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblWarehouse.Location = new System.Drawing.Point(375, 80);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(48, 14);
            this.lblWarehouse.TabIndex = 4;
            this.lblWarehouse.Text = "仓库：";
            // 
            // lblOrderTitle
            // 
            this.lblOrderTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblOrderTitle.Location = new System.Drawing.Point(330, 10);
            this.lblOrderTitle.Name = "lblOrderTitle";
            this.lblOrderTitle.Size = new System.Drawing.Size(115, 27);
            this.lblOrderTitle.TabIndex = 12;
            this.lblOrderTitle.Text = "客户售后单";
            // 
            // txtShippingOrderCode
            // 
            this.txtShippingOrderCode.EditValue = "";
            this.txtShippingOrderCode.Location = new System.Drawing.Point(645, 107);
            this.txtShippingOrderCode.Name = "txtShippingOrderCode";
            this.txtShippingOrderCode.Size = new System.Drawing.Size(120, 20);
            this.txtShippingOrderCode.TabIndex = 21;
            this.txtShippingOrderCode.Tag = "";
            // 
            // lblShippingCompany
            // 
            this.lblShippingCompany.Location = new System.Drawing.Point(375, 110);
            this.lblShippingCompany.Name = "lblShippingCompany";
            this.lblShippingCompany.Size = new System.Drawing.Size(48, 14);
            this.lblShippingCompany.TabIndex = 19;
            this.lblShippingCompany.Text = "快递公司";
            // 
            // lblOrderCode
            // 
            this.lblOrderCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblOrderCode.Location = new System.Drawing.Point(585, 50);
            this.lblOrderCode.Name = "lblOrderCode";
            this.lblOrderCode.Size = new System.Drawing.Size(24, 14);
            this.lblOrderCode.TabIndex = 4;
            this.lblOrderCode.Text = "单号";
            // 
            // cboCustomer
            // 
            this.cboCustomer.Location = new System.Drawing.Point(90, 50);
            this.cboCustomer.MenuManager = this.bmMain;
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCustomer.Size = new System.Drawing.Size(255, 20);
            this.cboCustomer.TabIndex = 0;
            this.cboCustomer.TextChanged += new System.EventHandler(this.cboCustomer_TextChanged);
            this.cboCustomer.MouseLeave += new System.EventHandler(this.cboCustomer_MouseLeave);
            this.cboCustomer.Leave += new System.EventHandler(this.cboCustomer_Leave);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblCustomer.Location = new System.Drawing.Point(30, 50);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(48, 14);
            this.lblCustomer.TabIndex = 4;
            this.lblCustomer.Text = "客户名称";
            // 
            // gcMain
            // 
            this.gcMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMain.Location = new System.Drawing.Point(0, 188);
            this.gcMain.MainView = this.dgv;
            this.gcMain.MenuManager = this.bmMain;
            this.gcMain.Name = "gcMain";
            this.gcMain.Size = new System.Drawing.Size(794, 267);
            this.gcMain.TabIndex = 33;
            this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // dgv
            // 
            this.dgv.GridControl = this.gcMain;
            this.dgv.Name = "dgv";
            this.dgv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            // 
            // cboWarehouse
            // 
            this.cboWarehouse.Location = new System.Drawing.Point(435, 80);
            this.cboWarehouse.Name = "cboWarehouse";
            this.cboWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWarehouse.Size = new System.Drawing.Size(120, 20);
            this.cboWarehouse.TabIndex = 8;
            // 
            // cboShippingCompany
            // 
            this.cboShippingCompany.Location = new System.Drawing.Point(435, 107);
            this.cboShippingCompany.Name = "cboShippingCompany";
            this.cboShippingCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShippingCompany.Size = new System.Drawing.Size(120, 20);
            this.cboShippingCompany.TabIndex = 20;
            // 
            // txtOrderDt
            // 
            this.txtOrderDt.EditValue = null;
            this.txtOrderDt.Location = new System.Drawing.Point(435, 50);
            this.txtOrderDt.MenuManager = this.bmMain;
            this.txtOrderDt.Name = "txtOrderDt";
            this.txtOrderDt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOrderDt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOrderDt.Size = new System.Drawing.Size(120, 20);
            this.txtOrderDt.TabIndex = 6;
            // 
            // lblOrderUser
            // 
            this.lblOrderUser.Location = new System.Drawing.Point(585, 80);
            this.lblOrderUser.Name = "lblOrderUser";
            this.lblOrderUser.Size = new System.Drawing.Size(36, 14);
            this.lblOrderUser.TabIndex = 4;
            this.lblOrderUser.Text = "经办人";
            // 
            // cboOrderUser
            // 
            this.cboOrderUser.Location = new System.Drawing.Point(645, 80);
            this.cboOrderUser.Name = "cboOrderUser";
            this.cboOrderUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrderUser.Size = new System.Drawing.Size(120, 20);
            this.cboOrderUser.TabIndex = 9;
            // 
            // txtOrderCode
            // 
            this.txtOrderCode.EditValue = "";
            this.txtOrderCode.Location = new System.Drawing.Point(645, 50);
            this.txtOrderCode.Name = "txtOrderCode";
            this.txtOrderCode.Size = new System.Drawing.Size(120, 20);
            this.txtOrderCode.TabIndex = 7;
            this.txtOrderCode.Tag = "";
            // 
            // lblCreatedUser
            // 
            this.lblCreatedUser.Location = new System.Drawing.Point(645, 10);
            this.lblCreatedUser.Name = "lblCreatedUser";
            this.lblCreatedUser.Size = new System.Drawing.Size(36, 14);
            this.lblCreatedUser.TabIndex = 4;
            this.lblCreatedUser.Text = "制单人";
            // 
            // lblCustomerUser
            // 
            this.lblCustomerUser.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCustomerUser.Location = new System.Drawing.Point(30, 80);
            this.lblCustomerUser.Name = "lblCustomerUser";
            this.lblCustomerUser.Size = new System.Drawing.Size(36, 14);
            this.lblCustomerUser.TabIndex = 4;
            this.lblCustomerUser.Text = "联系人";
            // 
            // txtCreatedUser
            // 
            this.txtCreatedUser.Location = new System.Drawing.Point(690, 10);
            this.txtCreatedUser.Name = "txtCreatedUser";
            this.txtCreatedUser.Size = new System.Drawing.Size(75, 20);
            this.txtCreatedUser.TabIndex = 14;
            this.txtCreatedUser.TabStop = false;
            // 
            // txtCustomerUser
            // 
            this.txtCustomerUser.Location = new System.Drawing.Point(90, 80);
            this.txtCustomerUser.MenuManager = this.bmMain;
            this.txtCustomerUser.Name = "txtCustomerUser";
            this.txtCustomerUser.Size = new System.Drawing.Size(75, 20);
            this.txtCustomerUser.TabIndex = 1;
            // 
            // lblCustomerTel
            // 
            this.lblCustomerTel.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCustomerTel.Location = new System.Drawing.Point(180, 80);
            this.lblCustomerTel.Name = "lblCustomerTel";
            this.lblCustomerTel.Size = new System.Drawing.Size(24, 14);
            this.lblCustomerTel.TabIndex = 4;
            this.lblCustomerTel.Text = "电话";
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(30, 140);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(48, 14);
            this.lblAddress.TabIndex = 4;
            this.lblAddress.Text = "收货地址";
            // 
            // cboCustomerWebType
            // 
            this.cboCustomerWebType.Location = new System.Drawing.Point(90, 110);
            this.cboCustomerWebType.Name = "cboCustomerWebType";
            this.cboCustomerWebType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCustomerWebType.Size = new System.Drawing.Size(120, 20);
            this.cboCustomerWebType.TabIndex = 3;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(376, 140);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(24, 14);
            this.lblRemark.TabIndex = 4;
            this.lblRemark.Text = "备注";
            // 
            // txtCustomerAddress
            // 
            this.txtCustomerAddress.Location = new System.Drawing.Point(90, 140);
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.txtCustomerAddress.Size = new System.Drawing.Size(255, 20);
            this.txtCustomerAddress.TabIndex = 5;
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.Location = new System.Drawing.Point(210, 80);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(135, 20);
            this.txtCustomerTel.TabIndex = 2;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(436, 140);
            this.txtRemark.MenuManager = this.bmMain;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.MaxLength = 500;
            this.txtRemark.Size = new System.Drawing.Size(330, 19);
            this.txtRemark.TabIndex = 10;
            // 
            // pnlButtom
            // 
            this.pnlButtom.Controls.Add(this.lblBarCodeTip);
            this.pnlButtom.Controls.Add(this.txtBarCode);
            this.pnlButtom.Controls.Add(this.btnNewProduct);
            this.pnlButtom.Controls.Add(this.txtCreatedUser);
            this.pnlButtom.Controls.Add(this.lblCreatedUser);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Location = new System.Drawing.Point(0, 455);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(794, 40);
            this.pnlButtom.TabIndex = 23;
            // 
            // lblBarCodeTip
            // 
            this.lblBarCodeTip.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblBarCodeTip.Location = new System.Drawing.Point(275, 14);
            this.lblBarCodeTip.Name = "lblBarCodeTip";
            this.lblBarCodeTip.Size = new System.Drawing.Size(157, 14);
            this.lblBarCodeTip.TabIndex = 16;
            this.lblBarCodeTip.Text = "单据关联快捷码/出产条码";
            // 
            // btnNewProduct
            // 
            this.btnNewProduct.Image = global::RaldeRel.Properties.Resources.add_16x16;
            this.btnNewProduct.ImageLocation = DevExpress.XtraEditors.ImageLocation.Default;
            this.btnNewProduct.Location = new System.Drawing.Point(15, 10);
            this.btnNewProduct.Name = "btnNewProduct";
            this.btnNewProduct.Size = new System.Drawing.Size(80, 23);
            this.btnNewProduct.TabIndex = 11;
            this.btnNewProduct.Text = "产品新增";
            this.btnNewProduct.Click += new System.EventHandler(this.btnNewProduct_Click);
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(111, 11);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(159, 20);
            this.txtBarCode.TabIndex = 12;
            this.txtBarCode.ToolTip = "";
            // 
            // popProduct
            // 
            this.popProduct.Manager = this.bmMain;
            this.popProduct.Name = "popProduct";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(588, 110);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "运单号：";
            // 
            // bar3
            // 
            this.bar3.BarName = "Tools";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tsInfo)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Tools";
            this.bar3.Visible = false;
            // 
            // tsInfo
            // 
            this.tsInfo.Caption = "";
            this.tsInfo.Id = 20;
            this.tsInfo.Name = "tsInfo";
            this.tsInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // tmrQuery
            // 
            this.tmrQuery.Enabled = true;
            this.tmrQuery.Tick += new System.EventHandler(this.tmrQuery_Tick);
            // 
            // CustomerReturnOrderFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 522);
            this.Controls.Add(this.gcMain);
            this.Controls.Add(this.pnlButtom);
            this.Controls.Add(this.gpTitle);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "CustomerReturnOrderFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustomerReturnOrderFrm";
            this.Load += new System.EventHandler(this.CustomerReturnOrderFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomerReturnOrderFrm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpTitle)).EndInit();
            this.gpTitle.ResumeLayout(false);
            this.gpTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerWebId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingOrderCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShippingCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderDt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderDt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomerWebType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtom)).EndInit();
            this.pnlButtom.ResumeLayout(false);
            this.pnlButtom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private DevExpress.XtraBars.Bar barMain;
        private DevExpress.XtraBars.BarManager bmMain;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl gpTitle;
        private DevExpress.XtraEditors.LabelControl lblOrderCode;
        /// <summary>
        /// Wired to TextChanged, MouseLeave and Leave, so leaving the box by mouse or by focus can
        /// both run customer handling.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboCustomer;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraGrid.GridControl gcMain;
        /// <summary>
        /// KeyPreview is set on the form, so CustomerReturnOrderFrm_KeyDown sees each key before
        /// this view's KeyDown does.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private DevExpress.XtraEditors.ComboBoxEdit cboWarehouse;
        private DevExpress.XtraEditors.ComboBoxEdit cboShippingCompany;
        private DevExpress.XtraEditors.DateEdit txtOrderDt;
        private DevExpress.XtraEditors.LabelControl lblOrderUser;
        private DevExpress.XtraEditors.ComboBoxEdit cboOrderUser;
        private DevExpress.XtraEditors.TextEdit txtOrderCode;
        private DevExpress.XtraEditors.LabelControl lblCreatedUser;
        private DevExpress.XtraEditors.LabelControl lblCustomerUser;
        /// <summary>
        /// Kept out of the tab order.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCreatedUser;
        private DevExpress.XtraEditors.TextEdit txtCustomerUser;
        private DevExpress.XtraEditors.LabelControl lblCustomerTel;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.ComboBoxEdit cboCustomerWebType;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.TextEdit txtCustomerAddress;
        private DevExpress.XtraEditors.TextEdit txtCustomerTel;
        /// <summary>
        /// Remarks are capped at 500 characters here.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.PanelControl pnlButtom;
        private DevExpress.XtraEditors.LabelControl lblBarCodeTip;
        private DevExpress.XtraEditors.SimpleButton btnNewProduct;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.LabelControl lblOrderTitle;
        private DevExpress.XtraEditors.LabelControl lblWebId;
        private DevExpress.XtraEditors.TextEdit txtCustomerWebId;
        private DevExpress.XtraEditors.LabelControl lblOrderDt;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private DevExpress.XtraEditors.TextEdit txtShippingOrderCode;
        private DevExpress.XtraEditors.LabelControl lblShippingCompany;
        private DevExpress.XtraBars.PopupMenu popProduct;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Registered as bmMain's status bar and holds tsInfo, but starts hidden, so messages in
        /// tsInfo show only once this bar is made visible.
        /// </summary>
        private DevExpress.XtraBars.Bar bar3;
        /// <summary>
        /// Holds Id 20, and bmMain.MaxItemId is 21, so any new bar item must take an Id of 21 or
        /// above, and MaxItemId must be raised with it.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem tsInfo;
        /// <summary>
        /// Enabled at design time with no Interval set, so Tick fires every 100 ms (the WinForms
        /// default) from the moment the form is created, even before Load runs.
        /// </summary>
        private System.Windows.Forms.Timer tmrQuery;
    }
}
