using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using NPOI.HSSF.Util;
using DevExpress.XtraEditors;
using System.Management;

namespace RaldeRel
{
    public partial class ProductDetailsFrm : BaseListFrm
    {
        public ProductDetailsFrm()
        {
            // Must run first, so later code finds the grids and tabs already created.
            InitializeComponent();
        }

        /// <summary>
        /// Builds and lays out every control; each BeginInit or SuspendLayout call here needs its
        /// matching EndInit or ResumeLayout before returning.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gpInfo = new DevExpress.XtraEditors.GroupControl();
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.tcMain = new DevExpress.XtraTab.XtraTabControl();
            this.tpCustomer = new DevExpress.XtraTab.XtraTabPage();
            this.txtCustomerAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerWebNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomer = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tpSupplier = new DevExpress.XtraTab.XtraTabPage();
            this.txtSupplier = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplierAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplierTel = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplierUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.tpProblems = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtFeeTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblFeeTotal = new DevExpress.XtraEditors.LabelControl();
            this.gcProblems = new DevExpress.XtraGrid.GridControl();
            this.dgvProblems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CreatedDt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.TestContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.ReasonContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.ResolventContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.FeeMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreatedUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductStreamName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboProductStreamName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblProductStreamName = new DevExpress.XtraEditors.LabelControl();
            this.tpPayment = new DevExpress.XtraTab.XtraTabPage();
            this.gcPayment = new DevExpress.XtraGrid.GridControl();
            this.dgvPayment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tpShipping = new DevExpress.XtraTab.XtraTabPage();
            this.gpShippingState = new DevExpress.XtraEditors.GroupControl();
            this.gcShipDetail = new DevExpress.XtraGrid.GridControl();
            this.dgvShipDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Ftime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Fcontext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcShipping = new DevExpress.XtraGrid.GridControl();
            this.dgvShipping = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tpRepairLog = new DevExpress.XtraTab.XtraTabPage();
            this.gcRepairLog = new DevExpress.XtraGrid.GridControl();
            this.dgvRepairLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.txtStateName = new DevExpress.XtraEditors.TextEdit();
            this.lblStateName = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.btnModify = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpInfo)).BeginInit();
            this.gpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).BeginInit();
            this.tcMain.SuspendLayout();
            this.tpCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerWebNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerUser.Properties)).BeginInit();
            this.tpSupplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierUser.Properties)).BeginInit();
            this.tpProblems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProblems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProblems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductStreamName.Properties)).BeginInit();
            this.tpPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).BeginInit();
            this.tpShipping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpShippingState)).BeginInit();
            this.gpShippingState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcShipDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShipDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShipping)).BeginInit();
            this.tpRepairLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRepairLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRepairLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Panel1.Controls.Add(this.gpInfo);
            this.splitContainerControl1.Panel2.Controls.Add(this.tcMain);
            this.splitContainerControl1.Panel2.Controls.Add(this.pnlTop);
            this.splitContainerControl1.Size = new System.Drawing.Size(884, 542);
            this.splitContainerControl1.SplitterPosition = 220;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // gpInfo
            // 
            this.gpInfo.Controls.Add(this.gc);
            this.gpInfo.Controls.Add(this.btnModify);
            this.gpInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpInfo.Location = new System.Drawing.Point(0, 0);
            this.gpInfo.Size = new System.Drawing.Size(220, 542);
            this.gpInfo.TabIndex = 0;
            // 
            // gc
            // 
            this.gc.Cursor = System.Windows.Forms.Cursors.Default;
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.Location = new System.Drawing.Point(2, 21);
            this.gc.MainView = this.dgv;
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2});
            this.gc.Size = new System.Drawing.Size(216, 496);
            this.gc.TabIndex = 13;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.dgv.GridControl = this.gc;
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsBehavior.ReadOnly = true;
            this.dgv.OptionsCustomization.AllowColumnMoving = false;
            this.dgv.OptionsCustomization.AllowColumnResizing = false;
            this.dgv.OptionsCustomization.AllowFilter = false;
            this.dgv.OptionsCustomization.AllowGroup = false;
            this.dgv.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgv.OptionsCustomization.AllowSort = false;
            this.dgv.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.dgv.OptionsView.RowAutoHeight = true;
            this.dgv.OptionsView.ShowColumnHeaders = false;
            this.dgv.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 68;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn2.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 132;
            // 
            // tcMain
            // 
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 55);
            this.tcMain.SelectedTabPage = this.tpCustomer;
            this.tcMain.Size = new System.Drawing.Size(659, 487);
            this.tcMain.TabIndex = 4;
            this.tcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCustomer,
            this.tpSupplier,
            this.tpProblems,
            this.tpPayment,
            this.tpShipping,
            this.tpRepairLog});
            this.tcMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tcMain_SelectedPageChanged);
            // 
            // tpCustomer
            // 
            this.tpCustomer.Controls.Add(this.txtCustomerAddress);
            this.tpCustomer.Controls.Add(this.txtCustomerWebNo);
            this.tpCustomer.Controls.Add(this.labelControl5);
            this.tpCustomer.Controls.Add(this.txtCustomer);
            this.tpCustomer.Controls.Add(this.txtCustomerTel);
            this.tpCustomer.Controls.Add(this.labelControl4);
            this.tpCustomer.Controls.Add(this.txtCustomerUser);
            this.tpCustomer.Controls.Add(this.labelControl3);
            this.tpCustomer.Controls.Add(this.labelControl2);
            this.tpCustomer.Controls.Add(this.labelControl1);
            this.tpCustomer.Size = new System.Drawing.Size(653, 458);
            // 
            // txtCustomerAddress
            // 
            this.txtCustomerAddress.Location = new System.Drawing.Point(84, 115);
            this.txtCustomerAddress.Size = new System.Drawing.Size(225, 20);
            this.txtCustomerAddress.TabIndex = 28;
            // 
            // txtCustomerWebNo
            // 
            this.txtCustomerWebNo.Location = new System.Drawing.Point(84, 85);
            this.txtCustomerWebNo.Size = new System.Drawing.Size(225, 20);
            this.txtCustomerWebNo.TabIndex = 29;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(24, 115);
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 23;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(84, 25);
            this.txtCustomer.Size = new System.Drawing.Size(225, 20);
            this.txtCustomer.TabIndex = 30;
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.Location = new System.Drawing.Point(189, 55);
            this.txtCustomerTel.Size = new System.Drawing.Size(120, 20);
            this.txtCustomerTel.TabIndex = 31;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 85);
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 24;
            // 
            // txtCustomerUser
            // 
            this.txtCustomerUser.EditValue = "";
            this.txtCustomerUser.Location = new System.Drawing.Point(84, 55);
            this.txtCustomerUser.Size = new System.Drawing.Size(60, 20);
            this.txtCustomerUser.TabIndex = 32;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(159, 55);
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 25;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 55);
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 26;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 25);
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 27;
            // 
            // tpSupplier
            // 
            this.tpSupplier.Controls.Add(this.txtSupplier);
            this.tpSupplier.Controls.Add(this.txtSupplierAddress);
            this.tpSupplier.Controls.Add(this.labelControl6);
            this.tpSupplier.Controls.Add(this.txtSupplierTel);
            this.tpSupplier.Controls.Add(this.txtSupplierUser);
            this.tpSupplier.Controls.Add(this.labelControl8);
            this.tpSupplier.Controls.Add(this.labelControl9);
            this.tpSupplier.Controls.Add(this.labelControl10);
            this.tpSupplier.Size = new System.Drawing.Size(653, 458);
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(82, 26);
            this.txtSupplier.Size = new System.Drawing.Size(225, 20);
            this.txtSupplier.TabIndex = 34;
            // 
            // txtSupplierAddress
            // 
            this.txtSupplierAddress.Location = new System.Drawing.Point(82, 86);
            this.txtSupplierAddress.Size = new System.Drawing.Size(225, 20);
            this.txtSupplierAddress.TabIndex = 35;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(22, 86);
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 30;
            // 
            // txtSupplierTel
            // 
            this.txtSupplierTel.Location = new System.Drawing.Point(187, 56);
            this.txtSupplierTel.Size = new System.Drawing.Size(120, 20);
            this.txtSupplierTel.TabIndex = 36;
            // 
            // txtSupplierUser
            // 
            this.txtSupplierUser.EditValue = "";
            this.txtSupplierUser.Location = new System.Drawing.Point(82, 56);
            this.txtSupplierUser.Size = new System.Drawing.Size(60, 20);
            this.txtSupplierUser.TabIndex = 37;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(157, 56);
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 31;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(22, 56);
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 32;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(22, 26);
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 33;
            // 
            // tpProblems
            // 
            this.tpProblems.Controls.Add(this.groupControl1);
            this.tpProblems.Size = new System.Drawing.Size(653, 458);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtFeeTotal);
            this.groupControl1.Controls.Add(this.lblFeeTotal);
            this.groupControl1.Controls.Add(this.gcProblems);
            this.groupControl1.Controls.Add(this.cboProductStreamName);
            this.groupControl1.Controls.Add(this.lblProductStreamName);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(653, 458);
            this.groupControl1.TabIndex = 11;
            // 
            // txtFeeTotal
            // 
            this.txtFeeTotal.Location = new System.Drawing.Point(525, 5);
            this.txtFeeTotal.Properties.ReadOnly = true;
            this.txtFeeTotal.Size = new System.Drawing.Size(121, 20);
            this.txtFeeTotal.TabIndex = 12;
            // 
            // lblFeeTotal
            // 
            this.lblFeeTotal.Location = new System.Drawing.Point(471, 8);
            this.lblFeeTotal.Size = new System.Drawing.Size(48, 14);
            this.lblFeeTotal.TabIndex = 11;
            // 
            // gcProblems
            // 
            this.gcProblems.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcProblems.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcProblems.Location = new System.Drawing.Point(2, 29);
            this.gcProblems.MainView = this.dgvProblems;
            this.gcProblems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemMemoEdit3,
            this.repositoryItemMemoEdit4,
            this.repositoryItemMemoEdit5});
            this.gcProblems.Size = new System.Drawing.Size(649, 427);
            this.gcProblems.TabIndex = 10;
            this.gcProblems.TabStop = false;
            this.gcProblems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvProblems});
            // 
            // dgvProblems
            // 
            this.dgvProblems.Appearance.Row.Options.UseTextOptions = true;
            this.dgvProblems.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dgvProblems.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvProblems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CreatedDt,
            this.TestContent,
            this.ReasonContent,
            this.ResolventContent,
            this.FeeMoney,
            this.CreatedUser,
            this.ProductStreamName});
            this.dgvProblems.FooterPanelHeight = 18;
            this.dgvProblems.GridControl = this.gcProblems;
            this.dgvProblems.OptionsBehavior.Editable = false;
            this.dgvProblems.OptionsCustomization.AllowColumnMoving = false;
            this.dgvProblems.OptionsCustomization.AllowFilter = false;
            this.dgvProblems.OptionsCustomization.AllowGroup = false;
            this.dgvProblems.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvProblems.OptionsCustomization.AllowRowSizing = true;
            this.dgvProblems.OptionsCustomization.AllowSort = false;
            this.dgvProblems.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvProblems.OptionsFilter.AllowFilterEditor = false;
            this.dgvProblems.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvProblems.OptionsFilter.AllowMRUFilterList = false;
            this.dgvProblems.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvProblems.OptionsMenu.EnableColumnMenu = false;
            this.dgvProblems.OptionsMenu.EnableFooterMenu = false;
            this.dgvProblems.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvProblems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvProblems.OptionsView.RowAutoHeight = true;
            this.dgvProblems.OptionsView.ShowGroupPanel = false;
            // 
            // CreatedDt
            // 
            this.CreatedDt.AppearanceCell.Options.UseTextOptions = true;
            this.CreatedDt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CreatedDt.AppearanceHeader.Options.UseTextOptions = true;
            this.CreatedDt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CreatedDt.ColumnEdit = this.repositoryItemDateEdit1;
            this.CreatedDt.Visible = true;
            this.CreatedDt.VisibleIndex = 0;
            this.CreatedDt.Width = 95;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            // 
            // TestContent
            // 
            this.TestContent.AppearanceCell.Options.UseTextOptions = true;
            this.TestContent.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.TestContent.AppearanceHeader.Options.UseTextOptions = true;
            this.TestContent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TestContent.ColumnEdit = this.repositoryItemMemoEdit3;
            this.TestContent.Visible = true;
            this.TestContent.VisibleIndex = 1;
            this.TestContent.Width = 160;
            // 
            // ReasonContent
            // 
            this.ReasonContent.AppearanceCell.Options.UseTextOptions = true;
            this.ReasonContent.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ReasonContent.AppearanceHeader.Options.UseTextOptions = true;
            this.ReasonContent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ReasonContent.ColumnEdit = this.repositoryItemMemoEdit4;
            this.ReasonContent.Visible = true;
            this.ReasonContent.VisibleIndex = 2;
            this.ReasonContent.Width = 160;
            // 
            // ResolventContent
            // 
            this.ResolventContent.AppearanceCell.Options.UseTextOptions = true;
            this.ResolventContent.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ResolventContent.AppearanceHeader.Options.UseTextOptions = true;
            this.ResolventContent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ResolventContent.ColumnEdit = this.repositoryItemMemoEdit5;
            this.ResolventContent.Visible = true;
            this.ResolventContent.VisibleIndex = 3;
            this.ResolventContent.Width = 160;
            // 
            // FeeMoney
            // 
            this.FeeMoney.AppearanceCell.Options.UseTextOptions = true;
            this.FeeMoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FeeMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.FeeMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FeeMoney.OptionsColumn.AllowFocus = false;
            this.FeeMoney.Visible = true;
            this.FeeMoney.VisibleIndex = 4;
            // 
            // CreatedUser
            // 
            this.CreatedUser.AppearanceCell.Options.UseTextOptions = true;
            this.CreatedUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CreatedUser.AppearanceHeader.Options.UseTextOptions = true;
            this.CreatedUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CreatedUser.Visible = true;
            this.CreatedUser.VisibleIndex = 5;
            this.CreatedUser.Width = 97;
            // 
            // ProductStreamName
            // 
            this.ProductStreamName.AppearanceCell.Options.UseTextOptions = true;
            this.ProductStreamName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProductStreamName.AppearanceHeader.Options.UseTextOptions = true;
            this.ProductStreamName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProductStreamName.OptionsColumn.AllowFocus = false;
            this.ProductStreamName.Visible = true;
            this.ProductStreamName.VisibleIndex = 6;
            // 
            // cboProductStreamName
            // 
            this.cboProductStreamName.Location = new System.Drawing.Point(67, 5);
            this.cboProductStreamName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductStreamName.Size = new System.Drawing.Size(165, 20);
            this.cboProductStreamName.TabIndex = 9;
            this.cboProductStreamName.SelectedIndexChanged += new System.EventHandler(this.cboProductStreamName_SelectedIndexChanged);
            // 
            // lblProductStreamName
            // 
            this.lblProductStreamName.Location = new System.Drawing.Point(13, 8);
            this.lblProductStreamName.Size = new System.Drawing.Size(48, 14);
            this.lblProductStreamName.TabIndex = 2;
            // 
            // tpPayment
            // 
            this.tpPayment.Controls.Add(this.gcPayment);
            this.tpPayment.Size = new System.Drawing.Size(653, 458);
            // 
            // gcPayment
            // 
            this.gcPayment.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPayment.Location = new System.Drawing.Point(0, 0);
            this.gcPayment.MainView = this.dgvPayment;
            this.gcPayment.Size = new System.Drawing.Size(653, 458);
            this.gcPayment.TabIndex = 8;
            this.gcPayment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPayment});
            // 
            // dgvPayment
            // 
            this.dgvPayment.GridControl = this.gcPayment;
            this.dgvPayment.OptionsView.ShowGroupPanel = false;
            // 
            // tpShipping
            // 
            this.tpShipping.Controls.Add(this.gpShippingState);
            this.tpShipping.Controls.Add(this.gcShipping);
            this.tpShipping.Size = new System.Drawing.Size(653, 458);
            // 
            // gpShippingState
            // 
            this.gpShippingState.Controls.Add(this.gcShipDetail);
            this.gpShippingState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpShippingState.Location = new System.Drawing.Point(0, 126);
            this.gpShippingState.Size = new System.Drawing.Size(653, 332);
            this.gpShippingState.TabIndex = 15;
            // 
            // gcShipDetail
            // 
            this.gcShipDetail.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcShipDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcShipDetail.Location = new System.Drawing.Point(2, 21);
            this.gcShipDetail.MainView = this.dgvShipDetail;
            this.gcShipDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gcShipDetail.Size = new System.Drawing.Size(649, 309);
            this.gcShipDetail.TabIndex = 12;
            this.gcShipDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvShipDetail});
            // 
            // dgvShipDetail
            // 
            this.dgvShipDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Ftime,
            this.Fcontext});
            this.dgvShipDetail.GridControl = this.gcShipDetail;
            this.dgvShipDetail.OptionsBehavior.Editable = false;
            this.dgvShipDetail.OptionsBehavior.ReadOnly = true;
            this.dgvShipDetail.OptionsCustomization.AllowColumnMoving = false;
            this.dgvShipDetail.OptionsCustomization.AllowColumnResizing = false;
            this.dgvShipDetail.OptionsCustomization.AllowFilter = false;
            this.dgvShipDetail.OptionsCustomization.AllowGroup = false;
            this.dgvShipDetail.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvShipDetail.OptionsCustomization.AllowSort = false;
            this.dgvShipDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.dgvShipDetail.OptionsView.RowAutoHeight = true;
            this.dgvShipDetail.OptionsView.ShowColumnHeaders = false;
            this.dgvShipDetail.OptionsView.ShowGroupPanel = false;
            // 
            // Ftime
            // 
            this.Ftime.AppearanceCell.Options.UseTextOptions = true;
            this.Ftime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Ftime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Ftime.OptionsColumn.AllowEdit = false;
            this.Ftime.Visible = true;
            this.Ftime.VisibleIndex = 0;
            this.Ftime.Width = 138;
            // 
            // Fcontext
            // 
            this.Fcontext.AppearanceCell.Options.UseTextOptions = true;
            this.Fcontext.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Fcontext.ColumnEdit = this.repositoryItemMemoEdit1;
            this.Fcontext.OptionsColumn.AllowEdit = false;
            this.Fcontext.Visible = true;
            this.Fcontext.VisibleIndex = 1;
            this.Fcontext.Width = 495;
            // 
            // gcShipping
            // 
            this.gcShipping.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcShipping.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcShipping.Location = new System.Drawing.Point(0, 0);
            this.gcShipping.MainView = this.dgvShipping;
            this.gcShipping.Size = new System.Drawing.Size(653, 126);
            this.gcShipping.TabIndex = 8;
            this.gcShipping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvShipping});
            // 
            // dgvShipping
            // 
            this.dgvShipping.GridControl = this.gcShipping;
            this.dgvShipping.OptionsView.ShowGroupPanel = false;
            this.dgvShipping.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvShip_FocusedRowChanged);
            // 
            // tpRepairLog
            // 
            this.tpRepairLog.Controls.Add(this.gcRepairLog);
            this.tpRepairLog.Size = new System.Drawing.Size(653, 458);
            // 
            // gcRepairLog
            // 
            this.gcRepairLog.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcRepairLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRepairLog.Location = new System.Drawing.Point(0, 0);
            this.gcRepairLog.MainView = this.dgvRepairLog;
            this.gcRepairLog.Size = new System.Drawing.Size(653, 458);
            this.gcRepairLog.TabIndex = 11;
            this.gcRepairLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvRepairLog,
            this.gridView1});
            // 
            // dgvRepairLog
            // 
            this.dgvRepairLog.GridControl = this.gcRepairLog;
            this.dgvRepairLog.OptionsView.ShowGroupPanel = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcRepairLog;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtStateName);
            this.pnlTop.Controls.Add(this.lblStateName);
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Controls.Add(this.txtTitle);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Size = new System.Drawing.Size(659, 55);
            this.pnlTop.TabIndex = 3;
            // 
            // txtStateName
            // 
            this.txtStateName.Location = new System.Drawing.Point(532, 15);
            this.txtStateName.Properties.Appearance.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F);
            this.txtStateName.Properties.Appearance.Options.UseFont = true;
            this.txtStateName.Properties.ReadOnly = true;
            this.txtStateName.Size = new System.Drawing.Size(116, 26);
            this.txtStateName.TabIndex = 1;
            // 
            // lblStateName
            // 
            this.lblStateName.Location = new System.Drawing.Point(478, 22);
            this.lblStateName.Size = new System.Drawing.Size(48, 14);
            this.lblStateName.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(7, 18);
            this.lblTitle.Size = new System.Drawing.Size(48, 14);
            this.lblTitle.TabIndex = 0;
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(61, 15);
            this.txtTitle.Properties.Appearance.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F);
            this.txtTitle.Properties.Appearance.Options.UseFont = true;
            this.txtTitle.Properties.ReadOnly = true;
            this.txtTitle.Size = new System.Drawing.Size(403, 26);
            this.txtTitle.TabIndex = 1;
            // 
            // btnModify
            // 
            this.btnModify.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnModify.Location = new System.Drawing.Point(2, 517);
            this.btnModify.Size = new System.Drawing.Size(216, 23);
            this.btnModify.TabIndex = 14;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // ProductDetailsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 542);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.ProductDetailsFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpInfo)).EndInit();
            this.gpInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).EndInit();
            this.tcMain.ResumeLayout(false);
            this.tpCustomer.ResumeLayout(false);
            this.tpCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerWebNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerUser.Properties)).EndInit();
            this.tpSupplier.ResumeLayout(false);
            this.tpSupplier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierUser.Properties)).EndInit();
            this.tpProblems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProblems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProblems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductStreamName.Properties)).EndInit();
            this.tpPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).EndInit();
            this.tpShipping.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpShippingState)).EndInit();
            this.gpShippingState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcShipDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShipDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShipping)).EndInit();
            this.tpRepairLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRepairLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRepairLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
