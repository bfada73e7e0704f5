/*
 * Builds the settings dialog: a fixed-size form whose tab control `aMainTab` fills the client area
 * and holds fourteen pages of settings editors, above a bottom-docked panel with Save, Cancel and
 * a hidden Close button. `InitializeComponent` creates every control, suspends layout on each
 * container, sets properties and parents, wires event handlers, then resumes layout. The handlers
 * it wires (`aOk_Click`, `OnCheckCOA`, `SettingsForm_KeyDown` and others) live elsewhere in the
 * partial class. The private fields below are the only references that code has to these controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace rental.General
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// The steps run in a fixed order: construct all controls, suspend layout, call `BeginInit`
        /// on each DevExpress editor's Properties, configure and add children, then resume and
        /// `EndInit` in the same nesting. This batches layout so it is not recomputed per property.
        /// Resource lookups such as `resources.GetObject("aOk.BackgroundImage")` use control names
        /// as keys, so a renamed control needs a matching entry in the form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            aCommandPanel = new System.Windows.Forms.Panel();
            aClose = new memdb.controls.button();
            imageList1 = new System.Windows.Forms.ImageList(components);
            aCancel = new memdb.controls.button();
            aOk = new memdb.controls.button();
            aReportSumTabPage = new System.Windows.Forms.TabPage();
            label39 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            aCOAReportSumMaintenance = new System.Windows.Forms.ComboBox();
            label36 = new System.Windows.Forms.Label();
            aCOAReportSumOthers = new System.Windows.Forms.ComboBox();
            label37 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            tabControl1 = new System.Windows.Forms.TabControl();
            aSumFlatMortgageTabPage = new System.Windows.Forms.TabPage();
            aReportSumFlatMortgage = new System.Windows.Forms.TextBox();
            aSumFlatTabPage = new System.Windows.Forms.TabPage();
            aReportSumFlat = new System.Windows.Forms.TextBox();
            aSumCarTabPage = new System.Windows.Forms.TabPage();
            aReportSumCar = new System.Windows.Forms.TextBox();
            aCompanyTabPage = new System.Windows.Forms.TabPage();
            aCompanyEmail = new System.Windows.Forms.TextBox();
            aCompanyFax = new System.Windows.Forms.TextBox();
            aCompanyAddress = new System.Windows.Forms.TextBox();
            aCompanyTel = new System.Windows.Forms.TextBox();
            aCompanyName = new System.Windows.Forms.TextBox();
            label34 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            aChartOfAccountTabPage = new System.Windows.Forms.TabPage();
            aChangeCOA = new System.Windows.Forms.CheckBox();
            aCOAGroup = new System.Windows.Forms.GroupBox();
            aAccountTab = new System.Windows.Forms.TabControl();
            aCOAExpenseTabPage = new System.Windows.Forms.TabPage();
            label16 = new System.Windows.Forms.Label();
            aCOARate = new System.Windows.Forms.ComboBox();
            aCOAFee = new System.Windows.Forms.ComboBox();
            label24 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            aCOAInsurance = new System.Windows.Forms.ComboBox();
            label23 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            aCOAElectric = new System.Windows.Forms.ComboBox();
            label20 = new System.Windows.Forms.Label();
            aCOAWater = new System.Windows.Forms.ComboBox();
            label17 = new System.Windows.Forms.Label();
            aCOALand = new System.Windows.Forms.ComboBox();
            label21 = new System.Windows.Forms.Label();
            aCOAMortgage = new System.Windows.Forms.ComboBox();
            label15 = new System.Windows.Forms.Label();
            aCOAMortgageInterest = new System.Windows.Forms.ComboBox();
            aCOAOthersTabPage = new System.Windows.Forms.TabPage();
            label28 = new System.Windows.Forms.Label();
            aCOARetainedProfitLoss = new System.Windows.Forms.ComboBox();
            label27 = new System.Windows.Forms.Label();
            aCOAProfitLoss = new System.Windows.Forms.ComboBox();
            label29 = new System.Windows.Forms.Label();
            aSystemInitDate = new System.Windows.Forms.DateTimePicker();
            label26 = new System.Windows.Forms.Label();
            aAccountTabPage = new System.Windows.Forms.TabPage();
            aGroupBalanceName = new System.Windows.Forms.TextBox();
            aGroupBalanceCode = new System.Windows.Forms.TextBox();
            aGroupName3 = new System.Windows.Forms.TextBox();
            aGroupName2 = new System.Windows.Forms.TextBox();
            aGroupName1 = new System.Windows.Forms.TextBox();
            aGroupCode3 = new System.Windows.Forms.TextBox();
            aGroupCode2 = new System.Windows.Forms.TextBox();
            aGroupCode1 = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            aGroupCaption3 = new System.Windows.Forms.Label();
            aGroupCaption2 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            aGroupCaption1 = new System.Windows.Forms.Label();
            aDesignTabPage = new System.Windows.Forms.TabPage();
            aBrowseReportDesigner = new memdb.controls.button();
            aReportDesigner = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            aPrintTabPage = new System.Windows.Forms.TabPage();
            aFooterTab = new System.Windows.Forms.TabControl();
            aReceiptTabPage = new System.Windows.Forms.TabPage();
            aReceiptFooter = new System.Windows.Forms.TextBox();
            aDebitNoteFooterTabPage = new System.Windows.Forms.TabPage();
            aDebitNoteFooter = new System.Windows.Forms.TextBox();
            aDebitNoteDetailsTabPage = new System.Windows.Forms.TabPage();
            aDebitNoteDetails = new System.Windows.Forms.TextBox();
            aDebitNoteDetailsLabel = new System.Windows.Forms.Label();
            aReportPrinter = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            aGeneralPrinter = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            aListingsTabPage = new System.Windows.Forms.TabPage();
            label81 = new System.Windows.Forms.Label();
            label80 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label6 = new System.Windows.Forms.Label();
            aPaymentPercent = new memdb.controls.numberinput();
            label5 = new System.Windows.Forms.Label();
            aClassLocation = new Master.ListingCommand();
            aProductSelection = new Master.ListingCommand();
            aSource = new Master.ListingCommand();
            aSalesType = new Master.ListingCommand();
            aPayment = new Master.ListingCommand();
            aGeneralTabPage = new System.Windows.Forms.TabPage();
            aCustomerPhotoLimit = new memdb.controls.numberinput();
            label77 = new System.Windows.Forms.Label();
            label78 = new System.Windows.Forms.Label();
            label76 = new System.Windows.Forms.Label();
            aImageBrowse = new memdb.controls.button();
            aImagePath = new System.Windows.Forms.TextBox();
            aYearAfter = new memdb.controls.numberinput();
            aYearBefore = new memdb.controls.numberinput();
            label14 = new System.Windows.Forms.Label();
            aChangeNextNumber = new System.Windows.Forms.CheckBox();
            aChangeNextNumberGroup = new System.Windows.Forms.GroupBox();
            aCustomerNextNumber = new NextNumberControl();
            aContractNextNumber = new NextNumberControl();
            aNextNumber3 = new NextNumberControl();
            aNextNumber2 = new NextNumberControl();
            aNextNumber1 = new NextNumberControl();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            aMainTab = new System.Windows.Forms.TabControl();
            aCheckInPage = new System.Windows.Forms.TabPage();
            label97 = new System.Windows.Forms.Label();
            aAbsentDays = new memdb.controls.numberinput();
            label98 = new System.Windows.Forms.Label();
            label96 = new System.Windows.Forms.Label();
            label95 = new System.Windows.Forms.Label();
            label104 = new System.Windows.Forms.Label();
            aStatusGroup = new System.Windows.Forms.GroupBox();
            aBookColor = new ColorForeBackEdit();
            aOccColor = new ColorForeBackEdit();
            aLockColor = new ColorForeBackEdit();
            aColor2 = new ColorForeBackEdit();
            aColor1 = new ColorForeBackEdit();
            groupBox3 = new System.Windows.Forms.GroupBox();
            label93 = new System.Windows.Forms.Label();
            aCheckInLogin = new System.Windows.Forms.TextBox();
            label94 = new System.Windows.Forms.Label();
            aCheckInPassword = new System.Windows.Forms.TextBox();
            label100 = new System.Windows.Forms.Label();
            aCheckOutTime = new DevExpress.XtraEditors.TimeSpanEdit();
            label101 = new System.Windows.Forms.Label();
            label99 = new System.Windows.Forms.Label();
            label91 = new System.Windows.Forms.Label();
            aCheckInTimeOut = new memdb.controls.numberinput();
            label92 = new System.Windows.Forms.Label();
            label89 = new System.Windows.Forms.Label();
            aMessageSpeed = new memdb.controls.numberinput();
            label90 = new System.Windows.Forms.Label();
            label88 = new System.Windows.Forms.Label();
            aCheckInScreen = new memdb.controls.numberinput();
            label87 = new System.Windows.Forms.Label();
            aCheckInOutTabPage = new System.Windows.Forms.TabPage();
            aCheckOutTel = new System.Windows.Forms.TextBox();
            label79 = new System.Windows.Forms.Label();
            aBookingGroup = new System.Windows.Forms.GroupBox();
            label72 = new System.Windows.Forms.Label();
            label73 = new System.Windows.Forms.Label();
            label74 = new System.Windows.Forms.Label();
            aBookForeColor = new DevExpress.XtraEditors.ColorPickEdit();
            aBookBackColor = new DevExpress.XtraEditors.ColorPickEdit();
            aBookPreserveBackColor = new DevExpress.XtraEditors.ColorPickEdit();
            aBookPreserveForeColor = new DevExpress.XtraEditors.ColorPickEdit();
            label75 = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            label71 = new System.Windows.Forms.Label();
            aLockerDisableBackColor = new DevExpress.XtraEditors.ColorPickEdit();
            label70 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            label69 = new System.Windows.Forms.Label();
            aLockerDisableForeColor = new DevExpress.XtraEditors.ColorPickEdit();
            aLockerForeColor = new DevExpress.XtraEditors.ColorPickEdit();
            label67 = new System.Windows.Forms.Label();
            aLockerBackColor = new DevExpress.XtraEditors.ColorPickEdit();
            aLockerWarnBackColor = new DevExpress.XtraEditors.ColorPickEdit();
            aLockerWarnForeColor = new DevExpress.XtraEditors.ColorPickEdit();
            label68 = new System.Windows.Forms.Label();
            aFloorPlanTabPage = new System.Windows.Forms.TabPage();
            aReserveBackColor = new DevExpress.XtraEditors.ColorPickEdit();
            label64 = new System.Windows.Forms.Label();
            aReserveForeColor = new DevExpress.XtraEditors.ColorPickEdit();
            label65 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            aYearlyAccountDeposit = new System.Windows.Forms.ComboBox();
            label54 = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            aDailyAccountDeposit = new System.Windows.Forms.ComboBox();
            aMonthlyAccountDeposit = new System.Windows.Forms.ComboBox();
            label46 = new System.Windows.Forms.Label();
            aYearlyAccount = new System.Windows.Forms.ComboBox();
            aColorMainHeaderBack = new DevExpress.XtraEditors.ColorPickEdit();
            label43 = new System.Windows.Forms.Label();
            aColorMainHeaderFore = new DevExpress.XtraEditors.ColorPickEdit();
            aColorPaidRent = new DevExpress.XtraEditors.ColorPickEdit();
            aColorRent = new DevExpress.XtraEditors.ColorPickEdit();
            label42 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            aDailyAccount = new System.Windows.Forms.ComboBox();
            aMonthlyAccount = new System.Windows.Forms.ComboBox();
            aContractReportTabPage = new System.Windows.Forms.TabPage();
            aPrintingRemarkTab = new System.Windows.Forms.TabControl();
            aPrintingRemarkContractTab = new System.Windows.Forms.TabPage();
            aContractRemark = new System.Windows.Forms.TextBox();
            aPrintingRemarkInvoiceTab = new System.Windows.Forms.TabPage();
            aInvoiceRemark = new System.Windows.Forms.TextBox();
            aPrintingRemarkDepositTab = new System.Windows.Forms.TabPage();
            aDepositRemark = new System.Windows.Forms.TextBox();
            aContractFooterNoteTab = new System.Windows.Forms.TabPage();
            aContractFooterNote = new System.Windows.Forms.TextBox();
            aContractRightFooter = new System.Windows.Forms.TextBox();
            aContractLeftFooter = new System.Windows.Forms.TextBox();
            label57 = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            aContractBank2 = new System.Windows.Forms.TextBox();
            aContractBank1 = new System.Windows.Forms.TextBox();
            label50 = new System.Windows.Forms.Label();
            aContractAccount2 = new System.Windows.Forms.TextBox();
            aContractAccount1 = new System.Windows.Forms.TextBox();
            label52 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            aContractPayable2 = new System.Windows.Forms.TextBox();
            label51 = new System.Windows.Forms.Label();
            aContractPayable1 = new System.Windows.Forms.TextBox();
            label48 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            aLinkTabPage = new System.Windows.Forms.TabPage();
            aSignDefaultLink = new System.Windows.Forms.Button();
            aSignDelete = new System.Windows.Forms.TextBox();
            label86 = new System.Windows.Forms.Label();
            aSignImage = new System.Windows.Forms.TextBox();
            label85 = new System.Windows.Forms.Label();
            aSignLink = new System.Windows.Forms.TextBox();
            label82 = new System.Windows.Forms.Label();
            aSMSNotice = new System.Windows.Forms.TextBox();
            label63 = new System.Windows.Forms.Label();
            label62 = new System.Windows.Forms.Label();
            aSMSReceipt = new System.Windows.Forms.TextBox();
            label61 = new System.Windows.Forms.Label();
            aSMSLink = new System.Windows.Forms.TextBox();
            label60 = new System.Windows.Forms.Label();
            label59 = new System.Windows.Forms.Label();
            aWebClientLink = new System.Windows.Forms.TextBox();
            label58 = new System.Windows.Forms.Label();
            aInvoicePrintTabPage = new System.Windows.Forms.TabPage();
            aPrintInvoiceFooter = new System.Windows.Forms.TextBox();
            label83 = new System.Windows.Forms.Label();
            aPrintInvoiceCompanyInfo = new System.Windows.Forms.TextBox();
            label84 = new System.Windows.Forms.Label();
            aCommandPanel.SuspendLayout();
            aReportSumTabPage.SuspendLayout();
            tabControl1.SuspendLayout();
            aSumFlatMortgageTabPage.SuspendLayout();
            aSumFlatTabPage.SuspendLayout();
            aSumCarTabPage.SuspendLayout();
            aCompanyTabPage.SuspendLayout();
            aChartOfAccountTabPage.SuspendLayout();
            aCOAGroup.SuspendLayout();
            aAccountTab.SuspendLayout();
            aCOAExpenseTabPage.SuspendLayout();
            aCOAOthersTabPage.SuspendLayout();
            aAccountTabPage.SuspendLayout();
            aDesignTabPage.SuspendLayout();
            aPrintTabPage.SuspendLayout();
            aFooterTab.SuspendLayout();
            aReceiptTabPage.SuspendLayout();
            aDebitNoteFooterTabPage.SuspendLayout();
            aDebitNoteDetailsTabPage.SuspendLayout();
            aListingsTabPage.SuspendLayout();
            groupBox1.SuspendLayout();
            aGeneralTabPage.SuspendLayout();
            aChangeNextNumberGroup.SuspendLayout();
            aMainTab.SuspendLayout();
            aCheckInPage.SuspendLayout();
            aStatusGroup.SuspendLayout();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(aCheckOutTime.Properties)).BeginInit();
            aCheckInOutTabPage.SuspendLayout();
            aBookingGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(aBookForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aBookBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aBookPreserveBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aBookPreserveForeColor.Properties)).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(aLockerDisableBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aLockerDisableForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aLockerForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aLockerBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aLockerWarnBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aLockerWarnForeColor.Properties)).BeginInit();
            aFloorPlanTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(aReserveBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aReserveForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aColorMainHeaderBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aColorMainHeaderFore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aColorPaidRent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aColorRent.Properties)).BeginInit();
            aContractReportTabPage.SuspendLayout();
            aPrintingRemarkTab.SuspendLayout();
            aPrintingRemarkContractTab.SuspendLayout();
            aPrintingRemarkInvoiceTab.SuspendLayout();
            aPrintingRemarkDepositTab.SuspendLayout();
            aContractFooterNoteTab.SuspendLayout();
            aLinkTabPage.SuspendLayout();
            aInvoicePrintTabPage.SuspendLayout();
            SuspendLayout();
            // 
            // aCommandPanel
            // 
            aCommandPanel.Controls.Add(aClose);
            aCommandPanel.Controls.Add(aCancel);
            aCommandPanel.Controls.Add(aOk);
            aCommandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            aCommandPanel.Location = new System.Drawing.Point(5, 548);
            aCommandPanel.Name = "aCommandPanel";
            aCommandPanel.Size = new System.Drawing.Size(677, 60);
            aCommandPanel.TabIndex = 1;
            // 
            // aClose
            // 
            aClose.BackgroundImage = (System.Drawing.Image)resources.GetObject("aClose.BackgroundImage");
            aClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            aClose.Caption = "Close ESC";
            aClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            aClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            aClose.Font = new System.Drawing.Font("Microsoft JhengHei UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aClose.ImageIndex = 1;
            aClose.ImageList = imageList1;
            aClose.Key = null;
            aClose.Location = new System.Drawing.Point(276, 9);
            aClose.Name = "aClose";
            aClose.ShortcutKey = System.Windows.Forms.Keys.None;
            aClose.Size = new System.Drawing.Size(125, 42);
            aClose.TabIndex = 2;
            aClose.Text = "Close ESC";
            aClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            aClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            aClose.UseVisualStyleBackColor = false;
            aClose.Visible = false;
            aClose.WidthCount = 1;
            aClose.Click += new System.EventHandler(aClose_Click);
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.White;
            imageList1.Images.SetKeyName(0, "ok");
            imageList1.Images.SetKeyName(1, "cancel");
            // 
            // aCancel
            // 
            aCancel.BackgroundImage = (System.Drawing.Image)resources.GetObject("aCancel.BackgroundImage");
            aCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            aCancel.Caption = "Cancel ESC";
            aCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            aCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            aCancel.Font = new System.Drawing.Font("Microsoft JhengHei UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aCancel.ImageIndex = 1;
            aCancel.ImageList = imageList1;
            aCancel.Key = null;
            aCancel.Location = new System.Drawing.Point(400, 9);
            aCancel.Name = "aCancel";
            aCancel.ShortcutKey = System.Windows.Forms.Keys.None;
            aCancel.Size = new System.Drawing.Size(153, 42);
            aCancel.TabIndex = 1;
            aCancel.Text = "Cancel ESC";
            aCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            aCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            aCancel.UseVisualStyleBackColor = false;
            aCancel.WidthCount = 1;
            aCancel.Click += new System.EventHandler(aCancel_Click);
            // 
            // aOk
            // 
            aOk.BackgroundImage = (System.Drawing.Image)resources.GetObject("aOk.BackgroundImage");
            aOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            aOk.Caption = "Save";
            aOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            aOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            aOk.Font = new System.Drawing.Font("Microsoft JhengHei UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aOk.ImageIndex = 0;
            aOk.ImageList = imageList1;
            aOk.Key = null;
            aOk.Location = new System.Drawing.Point(162, 9);
            aOk.Name = "aOk";
            aOk.ShortcutKey = System.Windows.Forms.Keys.F4;
            aOk.Size = new System.Drawing.Size(125, 42);
            aOk.TabIndex = 0;
            aOk.Text = "Save F4";
            aOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            aOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            aOk.UseVisualStyleBackColor = false;
            aOk.WidthCount = 1;
            aOk.Click += new System.EventHandler(aOk_Click);
            // 
            // aReportSumTabPage
            // 
            aReportSumTabPage.Controls.Add(label39);
            aReportSumTabPage.Controls.Add(label38);
            aReportSumTabPage.Controls.Add(aCOAReportSumMaintenance);
            aReportSumTabPage.Controls.Add(label36);
            aReportSumTabPage.Controls.Add(aCOAReportSumOthers);
            aReportSumTabPage.Controls.Add(label37);
            aReportSumTabPage.Controls.Add(label35);
            aReportSumTabPage.Controls.Add(tabControl1);
            aReportSumTabPage.Location = new System.Drawing.Point(4, 29);
            aReportSumTabPage.Name = "aReportSumTabPage";
            aReportSumTabPage.Padding = new System.Windows.Forms.Padding(3);
            aReportSumTabPage.Size = new System.Drawing.Size(669, 510);
            aReportSumTabPage.TabIndex = 7;
            aReportSumTabPage.Text = "物業及車全表";
            aReportSumTabPage.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            label39.Font = new System.Drawing.Font("Microsoft JhengHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            label39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label39.Location = new System.Drawing.Point(359, 192);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(288, 134);
            label39.TabIndex = 24;
            label39.Text = "事件檔位格式:\r\n- {位置},{事件備註},{事件備註}\r\n- {位置},@{會計支出項目},@{會計支出項目}\r\n- {位置}," +
    "#{費用項目},#{費用項目}\r\n- {位置},!{費用項目}|{其他標題},!{費用項目}\r\n\r\ne.g.\r\n5,交租日,商業登記證日,核數日\r\n14,@管" +
    "理費,@差餉,@地租";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(23, 252);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(77, 20);
            label38.TabIndex = 23;
            label38.Text = "維修支出:";
            // 
            // aCOAReportSumMaintenance
            // 
            aCOAReportSumMaintenance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aCOAReportSumMaintenance.DropDownWidth = 320;
            aCOAReportSumMaintenance.FormattingEnabled = true;
            aCOAReportSumMaintenance.Location = new System.Drawing.Point(116, 249);
            aCOAReportSumMaintenance.Name = "aCOAReportSumMaintenance";
            aCOAReportSumMaintenance.Size = new System.Drawing.Size(204, 28);
            aCOAReportSumMaintenance.TabIndex = 2;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(23, 218);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(77, 20);
            label36.TabIndex = 21;
            label36.Text = "什項支出:";
            // 
            // aCOAReportSumOthers
            // 
            aCOAReportSumOthers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aCOAReportSumOthers.DropDownWidth = 320;
            aCOAReportSumOthers.FormattingEnabled = true;
            aCOAReportSumOthers.Location = new System.Drawing.Point(116, 215);
            aCOAReportSumOthers.Name = "aCOAReportSumOthers";
            aCOAReportSumOthers.Size = new System.Drawing.Size(204, 28);
            aCOAReportSumOthers.TabIndex = 1;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(112, 192);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(73, 20);
            label37.TabIndex = 20;
            label37.Text = "會計科目";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(18, 15);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(89, 20);
            label35.TabIndex = 14;
            label35.Text = "事件檔位︰";
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(aSumFlatMortgageTabPage);
            tabControl1.Controls.Add(aSumFlatTabPage);
            tabControl1.Controls.Add(aSumCarTabPage);
            tabControl1.Location = new System.Drawing.Point(17, 44);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(630, 139);
            tabControl1.TabIndex = 0;
            // 
            // aSumFlatMortgageTabPage
            // 
            aSumFlatMortgageTabPage.Controls.Add(aReportSumFlatMortgage);
            aSumFlatMortgageTabPage.Location = new System.Drawing.Point(4, 29);
            aSumFlatMortgageTabPage.Name = "aSumFlatMortgageTabPage";
            aSumFlatMortgageTabPage.Padding = new System.Windows.Forms.Padding(5);
            aSumFlatMortgageTabPage.Size = new System.Drawing.Size(622, 106);
            aSumFlatMortgageTabPage.TabIndex = 1;
            aSumFlatMortgageTabPage.Text = "有按揭格式";
            aSumFlatMortgageTabPage.UseVisualStyleBackColor = true;
            // 
            // aReportSumFlatMortgage
            // 
            aReportSumFlatMortgage.Dock = System.Windows.Forms.DockStyle.Fill;
            aReportSumFlatMortgage.Location = new System.Drawing.Point(5, 5);
            aReportSumFlatMortgage.Multiline = true;
            aReportSumFlatMortgage.Name = "aReportSumFlatMortgage";
            aReportSumFlatMortgage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            aReportSumFlatMortgage.Size = new System.Drawing.Size(612, 96);
            aReportSumFlatMortgage.TabIndex = 12;
            aReportSumFlatMortgage.WordWrap = false;
            // 
            // aSumFlatTabPage
            // 
            aSumFlatTabPage.Controls.Add(aReportSumFlat);
            aSumFlatTabPage.Location = new System.Drawing.Point(4, 29);
            aSumFlatTabPage.Name = "aSumFlatTabPage";
            aSumFlatTabPage.Padding = new System.Windows.Forms.Padding(5);
            aSumFlatTabPage.Size = new System.Drawing.Size(622, 106);
            aSumFlatTabPage.TabIndex = 0;
            aSumFlatTabPage.Text = "冇按揭格式";
            aSumFlatTabPage.UseVisualStyleBackColor = true;
            // 
            // aReportSumFlat
            // 
            aReportSumFlat.Dock = System.Windows.Forms.DockStyle.Fill;
            aReportSumFlat.Location = new System.Drawing.Point(5, 5);
            aReportSumFlat.Multiline = true;
            aReportSumFlat.Name = "aReportSumFlat";
            aReportSumFlat.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            aReportSumFlat.Size = new System.Drawing.Size(612, 96);
            aReportSumFlat.TabIndex = 10;
            aReportSumFlat.WordWrap = false;
            // 
            // aSumCarTabPage
            // 
            aSumCarTabPage.Controls.Add(aReportSumCar);
            aSumCarTabPage.Location = new System.Drawing.Point(4, 29);
            aSumCarTabPage.Name = "aSumCarTabPage";
            aSumCarTabPage.Padding = new System.Windows.Forms.Padding(5);
            aSumCarTabPage.Size = new System.Drawing.Size(622, 106);
            aSumCarTabPage.TabIndex = 2;
            aSumCarTabPage.Text = "中港車牌格式";
            aSumCarTabPage.UseVisualStyleBackColor = true;
            // 
            // aReportSumCar
            // 
            aReportSumCar.Dock = System.Windows.Forms.DockStyle.Fill;
            aReportSumCar.Location = new System.Drawing.Point(5, 5);
            aReportSumCar.Multiline = true;
            aReportSumCar.Name = "aReportSumCar";
            aReportSumCar.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            aReportSumCar.Size = new System.Drawing.Size(612, 96);
            aReportSumCar.TabIndex = 13;
            aReportSumCar.WordWrap = false;
            // 
            // aCompanyTabPage
            // 
            aCompanyTabPage.Controls.Add(aCompanyEmail);
            aCompanyTabPage.Controls.Add(aCompanyFax);
            aCompanyTabPage.Controls.Add(aCompanyAddress);
            aCompanyTabPage.Controls.Add(aCompanyTel);
            aCompanyTabPage.Controls.Add(aCompanyName);
            aCompanyTabPage.Controls.Add(label34);
            aCompanyTabPage.Controls.Add(label33);
            aCompanyTabPage.Controls.Add(label32);
            aCompanyTabPage.Controls.Add(label31);
            aCompanyTabPage.Controls.Add(label30);
            aCompanyTabPage.Location = new System.Drawing.Point(4, 29);
            aCompanyTabPage.Name = "aCompanyTabPage";
            aCompanyTabPage.Padding = new System.Windows.Forms.Padding(3);
            aCompanyTabPage.Size = new System.Drawing.Size(669, 510);
            aCompanyTabPage.TabIndex = 6;
            aCompanyTabPage.Text = "Company";
            aCompanyTabPage.UseVisualStyleBackColor = true;
            // 
            // aCompanyEmail
            // 
            aCompanyEmail.Location = new System.Drawing.Point(112, 85);
            aCompanyEmail.Name = "aCompanyEmail";
            aCompanyEmail.Size = new System.Drawing.Size(194, 28);
            aCompanyEmail.TabIndex = 12;
            // 
            // aCompanyFax
            // 
            aCompanyFax.Location = new System.Drawing.Point(395, 51);
            aCompanyFax.Name = "aCompanyFax";
            aCompanyFax.Size = new System.Drawing.Size(194, 28);
            aCompanyFax.TabIndex = 10;
            // 
            // aCompanyAddress
            // 
            aCompanyAddress.Location = new System.Drawing.Point(112, 119);
            aCompanyAddress.Multiline = true;
            aCompanyAddress.Name = "aCompanyAddress";
            aCompanyAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            aCompanyAddress.Size = new System.Drawing.Size(477, 192);
            aCompanyAddress.TabIndex = 8;
            // 
            // aCompanyTel
            // 
            aCompanyTel.Location = new System.Drawing.Point(112, 51);
            aCompanyTel.Name = "aCompanyTel";
            aCompanyTel.Size = new System.Drawing.Size(194, 28);
            aCompanyTel.TabIndex = 6;
            // 
            // aCompanyName
            // 
            aCompanyName.Location = new System.Drawing.Point(112, 17);
            aCompanyName.Name = "aCompanyName";
            aCompanyName.Size = new System.Drawing.Size(477, 28);
            aCompanyName.TabIndex = 4;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(13, 88);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(54, 20);
            label34.TabIndex = 13;
            label34.Text = "Email:";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(334, 54);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(38, 20);
            label33.TabIndex = 11;
            label33.Text = "Fax:";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(13, 119);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(69, 20);
            label32.TabIndex = 9;
            label32.Text = "Address";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(13, 54);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(93, 20);
            label31.TabIndex = 7;
            label31.Text = "Telephone:";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(13, 20);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(59, 20);
            label30.TabIndex = 5;
            label30.Text = "Name:";
            // 
            // aChartOfAccountTabPage
            // 
            aChartOfAccountTabPage.Controls.Add(aChangeCOA);
            aChartOfAccountTabPage.Controls.Add(aCOAGroup);
            aChartOfAccountTabPage.Location = new System.Drawing.Point(4, 29);
            aChartOfAccountTabPage.Name = "aChartOfAccountTabPage";
            aChartOfAccountTabPage.Padding = new System.Windows.Forms.Padding(3);
            aChartOfAccountTabPage.Size = new System.Drawing.Size(669, 510);
            aChartOfAccountTabPage.TabIndex = 5;
            aChartOfAccountTabPage.Text = "會計設定";
            aChartOfAccountTabPage.UseVisualStyleBackColor = true;
            // 
            // aChangeCOA
            // 
            aChangeCOA.AutoSize = true;
            aChangeCOA.BackColor = System.Drawing.SystemColors.Window;
            aChangeCOA.Location = new System.Drawing.Point(23, 5);
            aChangeCOA.Name = "aChangeCOA";
            aChangeCOA.Size = new System.Drawing.Size(124, 24);
            aChangeCOA.TabIndex = 0;
            aChangeCOA.Text = "更改會計資料";
            aChangeCOA.UseVisualStyleBackColor = false;
            aChangeCOA.CheckedChanged += new System.EventHandler(aChangeCOA_CheckedChanged);
            // 
            // aCOAGroup
            // 
            aCOAGroup.Controls.Add(aAccountTab);
            aCOAGroup.Controls.Add(aSystemInitDate);
            aCOAGroup.Controls.Add(label26);
            aCOAGroup.Location = new System.Drawing.Point(12, 6);
            aCOAGroup.Name = "aCOAGroup";
            aCOAGroup.Size = new System.Drawing.Size(651, 307);
            aCOAGroup.TabIndex = 1;
            aCOAGroup.TabStop = false;
            // 
            // aAccountTab
            // 
            aAccountTab.Controls.Add(aCOAExpenseTabPage);
            aAccountTab.Controls.Add(aCOAOthersTabPage);
            aAccountTab.Location = new System.Drawing.Point(11, 29);
            aAccountTab.Name = "aAccountTab";
            aAccountTab.SelectedIndex = 0;
            aAccountTab.Size = new System.Drawing.Size(634, 235);
            aAccountTab.TabIndex = 0;
            // 
            // aCOAExpenseTabPage
            // 
            aCOAExpenseTabPage.Controls.Add(label16);
            aCOAExpenseTabPage.Controls.Add(aCOARate);
            aCOAExpenseTabPage.Controls.Add(aCOAFee);
            aCOAExpenseTabPage.Controls.Add(label24);
            aCOAExpenseTabPage.Controls.Add(label19);
            aCOAExpenseTabPage.Controls.Add(label22);
            aCOAExpenseTabPage.Controls.Add(aCOAInsurance);
            aCOAExpenseTabPage.Controls.Add(label23);
            aCOAExpenseTabPage.Controls.Add(label18);
            aCOAExpenseTabPage.Controls.Add(aCOAElectric);
            aCOAExpenseTabPage.Controls.Add(label20);
            aCOAExpenseTabPage.Controls.Add(aCOAWater);
            aCOAExpenseTabPage.Controls.Add(label17);
            aCOAExpenseTabPage.Controls.Add(aCOALand);
            aCOAExpenseTabPage.Controls.Add(label21);
            aCOAExpenseTabPage.Controls.Add(aCOAMortgage);
            aCOAExpenseTabPage.Controls.Add(label15);
            aCOAExpenseTabPage.Controls.Add(aCOAMortgageInterest);
            aCOAExpenseTabPage.Location = new System.Drawing.Point(4, 29);
            aCOAExpenseTabPage.Name = "aCOAExpenseTabPage";
            aCOAExpenseTabPage.Padding = new System.Windows.Forms.Padding(3);
            aCOAExpenseTabPage.Size = new System.Drawing.Size(626, 202);
            aCOAExpenseTabPage.TabIndex = 0;
            aCOAExpenseTabPage.Text = "物業支出科目";
            aCOAExpenseTabPage.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(15, 41);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(45, 20);
            label16.TabIndex = 18;
            label16.Text = "按揭:";
            // 
            // aCOARate
            // 
            aCOARate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aCOARate.DropDownWidth = 320;
            aCOARate.FormattingEnabled = true;
            aCOARate.Location = new System.Drawing.Point(95, 107);
            aCOARate.Name = "aCOARate";
            aCOARate.Size = new System.Drawing.Size(204, 28);
            aCOARate.TabIndex = 2;
            aCOARate.SelectedIndexChanged += new System.EventHandler(OnCheckCOA);
            // 
            // aCOAFee
            // 
            aCOAFee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aCOAFee.DropDownWidth = 320;
            aCOAFee.FormattingEnabled = true;
            aCOAFee.Location = new System.Drawing.Point(405, 37);
            aCOAFee.Name = "aCOAFee";
            aCOAFee.Size = new System.Drawing.Size(204, 28);
            aCOAFee.TabIndex = 4;
            aCOAFee.SelectedIndexChanged += new System.EventHandler(OnCheckCOA);
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(401, 14);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(73, 20);
            label24.TabIndex = 33;
            label24.Text = "會計科目";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(325, 76);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(45, 20);
            label19.TabIndex = 21;
            label19.Text = "保險:";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(325, 111);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(45, 20);
            label22.TabIndex = 31;
            label22.Text = "水費:";
            // 
            // aCOAInsurance
            // 
            aCOAInsurance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aCOAInsurance.DropDownWidth = 320;
            aCOAInsurance.FormattingEnabled = true;
            aCOAInsurance.Location = new System.Drawing.Point(405, 72);
            aCOAInsurance.Name = "aCOAInsurance";
            aCOAInsurance.Size = new System.Drawing.Size(204, 28);
            aCOAInsurance.TabIndex = 5;
            aCOAInsurance.SelectedIndexChanged += new System.EventHandler(OnCheckCOA);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(325, 146);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(45, 20);
            label23.TabIndex = 32;
            label23.Text = "電費:";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(325, 41);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(61, 20);
            label18.TabIndex = 20;
            label18.Text = "管理費:";
            // 
            // aCOAElectric
            // 
            aCOAElectric.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aCOAElectric.DropDownWidth = 320;
            aCOAElectric.FormattingEnabled = true;
            aCOAElectric.Location = new System.Drawing.Point(405, 142);
            aCOAElectric.Name = "aCOAElectric";
            aCOAElectric.Size = new System.Drawing.Size(204, 28);
            aCOAElectric.TabIndex = 7;
            aCOAElectric.SelectedIndexChanged += new System.EventHandler(OnCheckCOA);
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(15, 146);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(45, 20);
            label20.TabIndex = 25;
            label20.Text = "地租:";
            // 
            // aCOAWater
            // 
            aCOAWater.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aCOAWater.DropDownWidth = 320;
            aCOAWater.FormattingEnabled = true;
            aCOAWater.Location = new System.Drawing.Point(405, 107);
            aCOAWater.Name = "aCOAWater";
            aCOAWater.Size = new System.Drawing.Size(204, 28);
            aCOAWater.TabIndex = 6;
            aCOAWater.SelectedIndexChanged += new System.EventHandler(OnCheckCOA);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(15, 111);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(45, 20);
            label17.TabIndex = 19;
            label17.Text = "差餉:";
            // 
            // aCOALand
            // 
            aCOALand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aCOALand.DropDownWidth = 320;
            aCOALand.FormattingEnabled = true;
            aCOALand.Location = new System.Drawing.Point(95, 142);
            aCOALand.Name = "aCOALand";
            aCOALand.Size = new System.Drawing.Size(204, 28);
            aCOALand.TabIndex = 3;
            aCOALand.SelectedIndexChanged += new System.EventHandler(OnCheckCOA);
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(15, 76);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(77, 20);
            label21.TabIndex = 28;
            label21.Text = "按揭利息:";
            // 
            // aCOAMortgage
            // 
            aCOAMortgage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aCOAMortgage.DropDownWidth = 320;
            aCOAMortgage.FormattingEnabled = true;
            aCOAMortgage.Location = new System.Drawing.Point(95, 37);
            aCOAMortgage.Name = "aCOAMortgage";
            aCOAMortgage.Size = new System.Drawing.Size(204, 28);
            aCOAMortgage.TabIndex = 0;
            aCOAMortgage.SelectedIndexChanged += new System.EventHandler(OnCheckCOA);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(91, 14);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(73, 20);
            label15.TabIndex = 17;
            label15.Text = "會計科目";
            // 
            // aCOAMortgageInterest
            // 
            aCOAMortgageInterest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aCOAMortgageInterest.DropDownWidth = 320;
            aCOAMortgageInterest.FormattingEnabled = true;
            aCOAMortgageInterest.Location = new System.Drawing.Point(95, 72);
            aCOAMortgageInterest.Name = "aCOAMortgageInterest";
            aCOAMortgageInterest.Size = new System.Drawing.Size(204, 28);
            aCOAMortgageInterest.TabIndex = 1;
            aCOAMortgageInterest.SelectedIndexChanged += new System.EventHandler(OnCheckCOA);
            // 
            // aCOAOthersTabPage
            // 
            aCOAOthersTabPage.Controls.Add(label28);
            aCOAOthersTabPage.Controls.Add(aCOARetainedProfitLoss);
            aCOAOthersTabPage.Controls.Add(label27);
            aCOAOthersTabPage.Controls.Add(aCOAProfitLoss);
            aCOAOthersTabPage.Controls.Add(label29);
            aCOAOthersTabPage.Location = new System.Drawing.Point(4, 29);
            aCOAOthersTabPage.Name = "aCOAOthersTabPage";
            aCOAOthersTabPage.Padding = new System.Windows.Forms.Padding(3);
            aCOAOthersTabPage.Size = new System.Drawing.Size(626, 202);
            aCOAOthersTabPage.TabIndex = 1;
            aCOAOthersTabPage.Text = "其他科目";
            aCOAOthersTabPage.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(15, 75);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(77, 20);
            label28.TabIndex = 34;
            label28.Text = "保留盈虧:";
            // 
            // aCOARetainedProfitLoss
            // 
            aCOARetainedProfitLoss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aCOARetainedProfitLoss.DropDownWidth = 320;
            aCOARetainedProfitLoss.FormattingEnabled = true;
            aCOARetainedProfitLoss.Location = new System.Drawing.Point(95, 71);
            aCOARetainedProfitLoss.Name = "aCOARetainedProfitLoss";
            aCOARetainedProfitLoss.Size = new System.Drawing.Size(204, 28);
            aCOARetainedProfitLoss.TabIndex = 33;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(15, 41);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(77, 20);
            label27.TabIndex = 32;
            label27.Text = "本年盈虧:";
            // 
            // aCOAProfitLoss
            // 
            aCOAProfitLoss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aCOAProfitLoss.DropDownWidth = 320;
            aCOAProfitLoss.FormattingEnabled = true;
            aCOAProfitLoss.Location = new System.Drawing.Point(95, 37);
            aCOAProfitLoss.Name = "aCOAProfitLoss";
            aCOAProfitLoss.Size = new System.Drawing.Size(204, 28);
            aCOAProfitLoss.TabIndex = 0;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(91, 14);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(73, 20);
            label29.TabIndex = 31;
            label29.Text = "會計科目";
            // 
            // aSystemInitDate
            // 
            aSystemInitDate.CustomFormat = "yyyy/MM/dd";
            aSystemInitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            aSystemInitDate.Location = new System.Drawing.Point(487, 270);
            aSystemInitDate.Name = "aSystemInitDate";
            aSystemInitDate.Size = new System.Drawing.Size(158, 28);
            aSystemInitDate.TabIndex = 1;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(372, 274);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(109, 20);
            label26.TabIndex = 35;
            label26.Text = "系統初始日期:";
            // 
            // aAccountTabPage
            // 
            aAccountTabPage.Controls.Add(aGroupBalanceName);
            aAccountTabPage.Controls.Add(aGroupBalanceCode);
            aAccountTabPage.Controls.Add(aGroupName3);
            aAccountTabPage.Controls.Add(aGroupName2);
            aAccountTabPage.Controls.Add(aGroupName1);
            aAccountTabPage.Controls.Add(aGroupCode3);
            aAccountTabPage.Controls.Add(aGroupCode2);
            aAccountTabPage.Controls.Add(aGroupCode1);
            aAccountTabPage.Controls.Add(label13);
            aAccountTabPage.Controls.Add(aGroupCaption3);
            aAccountTabPage.Controls.Add(aGroupCaption2);
            aAccountTabPage.Controls.Add(label12);
            aAccountTabPage.Controls.Add(label10);
            aAccountTabPage.Controls.Add(aGroupCaption1);
            aAccountTabPage.Location = new System.Drawing.Point(4, 29);
            aAccountTabPage.Name = "aAccountTabPage";
            aAccountTabPage.Padding = new System.Windows.Forms.Padding(3);
            aAccountTabPage.Size = new System.Drawing.Size(669, 510);
            aAccountTabPage.TabIndex = 4;
            aAccountTabPage.Text = "會計設定";
            aAccountTabPage.UseVisualStyleBackColor = true;
            // 
            // aGroupBalanceName
            // 
            aGroupBalanceName.Location = new System.Drawing.Point(289, 153);
            aGroupBalanceName.Name = "aGroupBalanceName";
            aGroupBalanceName.Size = new System.Drawing.Size(305, 28);
            aGroupBalanceName.TabIndex = 7;
            // 
            // aGroupBalanceCode
            // 
            aGroupBalanceCode.Location = new System.Drawing.Point(132, 153);
            aGroupBalanceCode.Name = "aGroupBalanceCode";
            aGroupBalanceCode.Size = new System.Drawing.Size(151, 28);
            aGroupBalanceCode.TabIndex = 6;
            // 
            // aGroupName3
            // 
            aGroupName3.Location = new System.Drawing.Point(289, 118);
            aGroupName3.Name = "aGroupName3";
            aGroupName3.Size = new System.Drawing.Size(305, 28);
            aGroupName3.TabIndex = 5;
            // 
            // aGroupName2
            // 
            aGroupName2.Location = new System.Drawing.Point(289, 82);
            aGroupName2.Name = "aGroupName2";
            aGroupName2.Size = new System.Drawing.Size(305, 28);
            aGroupName2.TabIndex = 3;
            // 
            // aGroupName1
            // 
            aGroupName1.Location = new System.Drawing.Point(289, 47);
            aGroupName1.Name = "aGroupName1";
            aGroupName1.Size = new System.Drawing.Size(305, 28);
            aGroupName1.TabIndex = 1;
            // 
            // aGroupCode3
            // 
            aGroupCode3.Location = new System.Drawing.Point(132, 118);
            aGroupCode3.Name = "aGroupCode3";
            aGroupCode3.Size = new System.Drawing.Size(151, 28);
            aGroupCode3.TabIndex = 4;
            // 
            // aGroupCode2
            // 
            aGroupCode2.Location = new System.Drawing.Point(132, 82);
            aGroupCode2.Name = "aGroupCode2";
            aGroupCode2.Size = new System.Drawing.Size(151, 28);
            aGroupCode2.TabIndex = 2;
            // 
            // aGroupCode1
            // 
            aGroupCode1.Location = new System.Drawing.Point(132, 47);
            aGroupCode1.Name = "aGroupCode1";
            aGroupCode1.Size = new System.Drawing.Size(151, 28);
            aGroupCode1.TabIndex = 0;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(17, 156);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(77, 20);
            label13.TabIndex = 8;
            label13.Text = "餘額項目:";
            // 
            // aGroupCaption3
            // 
            aGroupCaption3.AutoSize = true;
            aGroupCaption3.Location = new System.Drawing.Point(17, 121);
            aGroupCaption3.Name = "aGroupCaption3";
            aGroupCaption3.Size = new System.Drawing.Size(93, 20);
            aGroupCaption3.TabIndex = 5;
            aGroupCaption3.Text = "管理費項目:";
            // 
            // aGroupCaption2
            // 
            aGroupCaption2.AutoSize = true;
            aGroupCaption2.Location = new System.Drawing.Point(17, 85);
            aGroupCaption2.Name = "aGroupCaption2";
            aGroupCaption2.Size = new System.Drawing.Size(77, 20);
            aGroupCaption2.TabIndex = 5;
            aGroupCaption2.Text = "租金項目:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(285, 24);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(73, 20);
            label12.TabIndex = 3;
            label12.Text = "會計名稱";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(128, 24);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(73, 20);
            label10.TabIndex = 3;
            label10.Text = "會計編號";
            // 
            // aGroupCaption1
            // 
            aGroupCaption1.AutoSize = true;
            aGroupCaption1.Location = new System.Drawing.Point(17, 50);
            aGroupCaption1.Name = "aGroupCaption1";
            aGroupCaption1.Size = new System.Drawing.Size(77, 20);
            aGroupCaption1.TabIndex = 3;
            aGroupCaption1.Text = "押金項目:";
            // 
            // aDesignTabPage
            // 
            aDesignTabPage.Controls.Add(aBrowseReportDesigner);
            aDesignTabPage.Controls.Add(aReportDesigner);
            aDesignTabPage.Controls.Add(label9);
            aDesignTabPage.Location = new System.Drawing.Point(4, 29);
            aDesignTabPage.Name = "aDesignTabPage";
            aDesignTabPage.Padding = new System.Windows.Forms.Padding(3);
            aDesignTabPage.Size = new System.Drawing.Size(669, 510);
            aDesignTabPage.TabIndex = 3;
            aDesignTabPage.Text = "設計";
            aDesignTabPage.UseVisualStyleBackColor = true;
            // 
            // aBrowseReportDesigner
            // 
            aBrowseReportDesigner.BackgroundImage = (System.Drawing.Image)resources.GetObject("aBrowseReportDesigner.BackgroundImage");
            aBrowseReportDesigner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            aBrowseReportDesigner.Caption = "瀏覽";
            aBrowseReportDesigner.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            aBrowseReportDesigner.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aBrowseReportDesigner.Key = null;
            aBrowseReportDesigner.Location = new System.Drawing.Point(566, 18);
            aBrowseReportDesigner.Name = "aBrowseReportDesigner";
            aBrowseReportDesigner.ShortcutKey = System.Windows.Forms.Keys.None;
            aBrowseReportDesigner.Size = new System.Drawing.Size(72, 30);
            aBrowseReportDesigner.TabIndex = 46;
            aBrowseReportDesigner.TabStop = false;
            aBrowseReportDesigner.Text = "瀏覽";
            aBrowseReportDesigner.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            aBrowseReportDesigner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            aBrowseReportDesigner.UseVisualStyleBackColor = false;
            aBrowseReportDesigner.WidthCount = 1;
            aBrowseReportDesigner.Click += new System.EventHandler(aBrowseReportDesigner_Click);
            // 
            // aReportDesigner
            // 
            aReportDesigner.Location = new System.Drawing.Point(132, 21);
            aReportDesigner.Name = "aReportDesigner";
            aReportDesigner.Size = new System.Drawing.Size(428, 28);
            aReportDesigner.TabIndex = 2;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(17, 24);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(109, 20);
            label9.TabIndex = 1;
            label9.Text = "報表設計程式:";
            // 
            // aPrintTabPage
            // 
            aPrintTabPage.Controls.Add(aFooterTab);
            aPrintTabPage.Controls.Add(aReportPrinter);
            aPrintTabPage.Controls.Add(label8);
            aPrintTabPage.Controls.Add(aGeneralPrinter);
            aPrintTabPage.Controls.Add(label4);
            aPrintTabPage.Location = new System.Drawing.Point(4, 29);
            aPrintTabPage.Name = "aPrintTabPage";
            aPrintTabPage.Size = new System.Drawing.Size(669, 510);
            aPrintTabPage.TabIndex = 1;
            aPrintTabPage.Text = "Printer";
            aPrintTabPage.UseVisualStyleBackColor = true;
            // 
            // aFooterTab
            // 
            aFooterTab.Controls.Add(aReceiptTabPage);
            aFooterTab.Controls.Add(aDebitNoteFooterTabPage);
            aFooterTab.Controls.Add(aDebitNoteDetailsTabPage);
            aFooterTab.Location = new System.Drawing.Point(21, 98);
            aFooterTab.Name = "aFooterTab";
            aFooterTab.SelectedIndex = 0;
            aFooterTab.Size = new System.Drawing.Size(630, 217);
            aFooterTab.TabIndex = 12;
            aFooterTab.Visible = false;
            // 
            // aReceiptTabPage
            // 
            aReceiptTabPage.Controls.Add(aReceiptFooter);
            aReceiptTabPage.Location = new System.Drawing.Point(4, 29);
            aReceiptTabPage.Name = "aReceiptTabPage";
            aReceiptTabPage.Padding = new System.Windows.Forms.Padding(5);
            aReceiptTabPage.Size = new System.Drawing.Size(622, 184);
            aReceiptTabPage.TabIndex = 0;
            aReceiptTabPage.Text = "Receipt Footer";
            aReceiptTabPage.UseVisualStyleBackColor = true;
            // 
            // aReceiptFooter
            // 
            aReceiptFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            aReceiptFooter.Location = new System.Drawing.Point(5, 5);
            aReceiptFooter.Multiline = true;
            aReceiptFooter.Name = "aReceiptFooter";
            aReceiptFooter.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            aReceiptFooter.Size = new System.Drawing.Size(612, 174);
            aReceiptFooter.TabIndex = 10;
            aReceiptFooter.WordWrap = false;
            // 
            // aDebitNoteFooterTabPage
            // 
            aDebitNoteFooterTabPage.Controls.Add(aDebitNoteFooter);
            aDebitNoteFooterTabPage.Location = new System.Drawing.Point(4, 29);
            aDebitNoteFooterTabPage.Name = "aDebitNoteFooterTabPage";
            aDebitNoteFooterTabPage.Padding = new System.Windows.Forms.Padding(5);
            aDebitNoteFooterTabPage.Size = new System.Drawing.Size(622, 184);
            aDebitNoteFooterTabPage.TabIndex = 1;
            aDebitNoteFooterTabPage.Text = "Debit Note Footer";
            aDebitNoteFooterTabPage.UseVisualStyleBackColor = true;
            // 
            // aDebitNoteFooter
            // 
            aDebitNoteFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            aDebitNoteFooter.Location = new System.Drawing.Point(5, 5);
            aDebitNoteFooter.Multiline = true;
            aDebitNoteFooter.Name = "aDebitNoteFooter";
            aDebitNoteFooter.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            aDebitNoteFooter.Size = new System.Drawing.Size(612, 174);
            aDebitNoteFooter.TabIndex = 12;
            aDebitNoteFooter.WordWrap = false;
            // 
            // aDebitNoteDetailsTabPage
            // 
            aDebitNoteDetailsTabPage.Controls.Add(aDebitNoteDetails);
            aDebitNoteDetailsTabPage.Controls.Add(aDebitNoteDetailsLabel);
            aDebitNoteDetailsTabPage.Location = new System.Drawing.Point(4, 29);
            aDebitNoteDetailsTabPage.Name = "aDebitNoteDetailsTabPage";
            aDebitNoteDetailsTabPage.Padding = new System.Windows.Forms.Padding(5);
            aDebitNoteDetailsTabPage.Size = new System.Drawing.Size(622, 184);
            aDebitNoteDetailsTabPage.TabIndex = 2;
            aDebitNoteDetailsTabPage.Text = "Debit Note Details";
            aDebitNoteDetailsTabPage.UseVisualStyleBackColor = true;
            // 
            // aDebitNoteDetails
            // 
            aDebitNoteDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            aDebitNoteDetails.Location = new System.Drawing.Point(5, 5);
            aDebitNoteDetails.Multiline = true;
            aDebitNoteDetails.Name = "aDebitNoteDetails";
            aDebitNoteDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            aDebitNoteDetails.Size = new System.Drawing.Size(440, 174);
            aDebitNoteDetails.TabIndex = 13;
            aDebitNoteDetails.WordWrap = false;
            // 
            // aDebitNoteDetailsLabel
            // 
            aDebitNoteDetailsLabel.Dock = System.Windows.Forms.DockStyle.Right;
            aDebitNoteDetailsLabel.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            aDebitNoteDetailsLabel.ForeColor = System.Drawing.Color.Red;
            aDebitNoteDetailsLabel.Location = new System.Drawing.Point(445, 5);
            aDebitNoteDetailsLabel.Name = "aDebitNoteDetailsLabel";
            aDebitNoteDetailsLabel.Padding = new System.Windows.Forms.Padding(5);
            aDebitNoteDetailsLabel.Size = new System.Drawing.Size(172, 174);
            aDebitNoteDetailsLabel.TabIndex = 14;
            aDebitNoteDetailsLabel.Text = "<b></b> : 粗體\r\n<i></i>: 斜字\r\n<s></s>: 刪除線\r\n\r\n可用以下業主資料︰\r\n{name}, {payable}, {tel}" +
    ", {fax}, {email}, {address}, {bank}";
            // 
            // aReportPrinter
            // 
            aReportPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aReportPrinter.FormattingEnabled = true;
            aReportPrinter.IntegralHeight = false;
            aReportPrinter.Location = new System.Drawing.Point(100, 55);
            aReportPrinter.MaxDropDownItems = 10;
            aReportPrinter.Name = "aReportPrinter";
            aReportPrinter.Size = new System.Drawing.Size(347, 28);
            aReportPrinter.TabIndex = 4;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(17, 58);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(64, 20);
            label8.TabIndex = 3;
            label8.Text = "Report:";
            // 
            // aGeneralPrinter
            // 
            aGeneralPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aGeneralPrinter.FormattingEnabled = true;
            aGeneralPrinter.IntegralHeight = false;
            aGeneralPrinter.Location = new System.Drawing.Point(100, 21);
            aGeneralPrinter.MaxDropDownItems = 10;
            aGeneralPrinter.Name = "aGeneralPrinter";
            aGeneralPrinter.Size = new System.Drawing.Size(347, 28);
            aGeneralPrinter.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(17, 24);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(72, 20);
            label4.TabIndex = 1;
            label4.Text = "General:";
            // 
            // aListingsTabPage
            // 
            aListingsTabPage.Controls.Add(label81);
            aListingsTabPage.Controls.Add(label80);
            aListingsTabPage.Controls.Add(label25);
            aListingsTabPage.Controls.Add(label7);
            aListingsTabPage.Controls.Add(label11);
            aListingsTabPage.Controls.Add(groupBox1);
            aListingsTabPage.Controls.Add(aClassLocation);
            aListingsTabPage.Controls.Add(aProductSelection);
            aListingsTabPage.Controls.Add(aSource);
            aListingsTabPage.Controls.Add(aSalesType);
            aListingsTabPage.Controls.Add(aPayment);
            aListingsTabPage.Location = new System.Drawing.Point(4, 29);
            aListingsTabPage.Name = "aListingsTabPage";
            aListingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            aListingsTabPage.Size = new System.Drawing.Size(669, 510);
            aListingsTabPage.TabIndex = 2;
            aListingsTabPage.Text = "選擇設定";
            aListingsTabPage.UseVisualStyleBackColor = true;
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Location = new System.Drawing.Point(17, 124);
            label81.Name = "label81";
            label81.Size = new System.Drawing.Size(77, 20);
            label81.TabIndex = 35;
            label81.Text = "課堂地點:";
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Location = new System.Drawing.Point(17, 74);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(77, 20);
            label80.TabIndex = 33;
            label80.Text = "貨品類別:";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(17, 296);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(77, 20);
            label25.TabIndex = 31;
            label25.Text = "租約來源:";
            label25.Visible = false;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(17, 246);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(77, 20);
            label7.TabIndex = 29;
            label7.Text = "銷售類別:";
            label7.Visible = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(17, 24);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(77, 20);
            label11.TabIndex = 27;
            label11.Text = "繳款方式:";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(aPaymentPercent);
            groupBox1.Controls.Add(label5);
            groupBox1.Location = new System.Drawing.Point(467, 24);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(196, 66);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            groupBox1.Text = "手續費";
            groupBox1.Visible = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(153, 30);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(23, 20);
            label6.TabIndex = 29;
            label6.Text = "%";
            // 
            // aPaymentPercent
            // 
            aPaymentPercent.AllowDecimal = true;
            aPaymentPercent.ImeMode = System.Windows.Forms.ImeMode.Disable;
            aPaymentPercent.Location = new System.Drawing.Point(73, 27);
            aPaymentPercent.Name = "aPaymentPercent";
            aPaymentPercent.Size = new System.Drawing.Size(78, 28);
            aPaymentPercent.TabIndex = 1;
            aPaymentPercent.Text = "0";
            aPaymentPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(16, 30);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(45, 20);
            label5.TabIndex = 27;
            label5.Text = "費用:";
            // 
            // aClassLocation
            // 
            aClassLocation.Caption = "";
            aClassLocation.CheckSql = "";
            aClassLocation.CheckSqlList = ((System.Collections.Generic.List<string>)(resources.GetObject("aClassLocation.CheckSqlList")));
            aClassLocation.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aClassLocation.Location = new System.Drawing.Point(97, 117);
            aClassLocation.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            aClassLocation.Name = "aClassLocation";
            aClassLocation.SelectedValue = null;
            aClassLocation.ShowAmount = false;
            aClassLocation.Size = new System.Drawing.Size(343, 42);
            aClassLocation.TabIndex = 2;
            aClassLocation.Type = ListingType.Area;
            // 
            // aProductSelection
            // 
            aProductSelection.Caption = "";
            aProductSelection.CheckSql = "";
            aProductSelection.CheckSqlList = ((System.Collections.Generic.List<string>)(resources.GetObject("aProductSelection.CheckSqlList")));
            aProductSelection.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aProductSelection.Location = new System.Drawing.Point(97, 67);
            aProductSelection.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            aProductSelection.Name = "aProductSelection";
            aProductSelection.SelectedValue = null;
            aProductSelection.ShowAmount = false;
            aProductSelection.Size = new System.Drawing.Size(343, 42);
            aProductSelection.TabIndex = 1;
            aProductSelection.Type = ListingType.Area;
            // 
            // aSource
            // 
            aSource.Caption = "";
            aSource.CheckSql = "";
            aSource.CheckSqlList = ((System.Collections.Generic.List<string>)(resources.GetObject("aSource.CheckSqlList")));
            aSource.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aSource.Location = new System.Drawing.Point(97, 289);
            aSource.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            aSource.Name = "aSource";
            aSource.SelectedValue = null;
            aSource.ShowAmount = false;
            aSource.Size = new System.Drawing.Size(343, 42);
            aSource.TabIndex = 4;
            aSource.Type = ListingType.Area;
            aSource.Visible = false;
            // 
            // aSalesType
            // 
            aSalesType.Caption = "";
            aSalesType.CheckSql = "";
            aSalesType.CheckSqlList = ((System.Collections.Generic.List<string>)(resources.GetObject("aSalesType.CheckSqlList")));
            aSalesType.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aSalesType.Location = new System.Drawing.Point(97, 239);
            aSalesType.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            aSalesType.Name = "aSalesType";
            aSalesType.SelectedValue = null;
            aSalesType.ShowAmount = false;
            aSalesType.Size = new System.Drawing.Size(343, 42);
            aSalesType.TabIndex = 3;
            aSalesType.Type = ListingType.Area;
            aSalesType.Visible = false;
            // 
            // aPayment
            // 
            aPayment.Caption = "";
            aPayment.CheckSql = "";
            aPayment.CheckSqlList = ((System.Collections.Generic.List<string>)(resources.GetObject("aPayment.CheckSqlList")));
            aPayment.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aPayment.Location = new System.Drawing.Point(97, 17);
            aPayment.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            aPayment.Name = "aPayment";
            aPayment.SelectedValue = null;
            aPayment.ShowAmount = true;
            aPayment.Size = new System.Drawing.Size(343, 42);
            aPayment.TabIndex = 0;
            aPayment.Type = ListingType.Area;
            aPayment.OnSelectedValueChange += new System.EventHandler(aPayment_OnSelectedValueChange);
            // 
            // aGeneralTabPage
            // 
            aGeneralTabPage.Controls.Add(aCustomerPhotoLimit);
            aGeneralTabPage.Controls.Add(label77);
            aGeneralTabPage.Controls.Add(label78);
            aGeneralTabPage.Controls.Add(label76);
            aGeneralTabPage.Controls.Add(aImageBrowse);
            aGeneralTabPage.Controls.Add(aImagePath);
            aGeneralTabPage.Controls.Add(aYearAfter);
            aGeneralTabPage.Controls.Add(aYearBefore);
            aGeneralTabPage.Controls.Add(label14);
            aGeneralTabPage.Controls.Add(aChangeNextNumber);
            aGeneralTabPage.Controls.Add(aChangeNextNumberGroup);
            aGeneralTabPage.Controls.Add(label3);
            aGeneralTabPage.Controls.Add(label2);
            aGeneralTabPage.Controls.Add(label1);
            aGeneralTabPage.Location = new System.Drawing.Point(4, 29);
            aGeneralTabPage.Name = "aGeneralTabPage";
            aGeneralTabPage.Padding = new System.Windows.Forms.Padding(3);
            aGeneralTabPage.Size = new System.Drawing.Size(669, 510);
            aGeneralTabPage.TabIndex = 0;
            aGeneralTabPage.Text = "一般設定";
            aGeneralTabPage.UseVisualStyleBackColor = true;
            // 
            // aCustomerPhotoLimit
            // 
            aCustomerPhotoLimit.AllowDecimal = true;
            aCustomerPhotoLimit.ImeMode = System.Windows.Forms.ImeMode.Disable;
            aCustomerPhotoLimit.Location = new System.Drawing.Point(491, 97);
            aCustomerPhotoLimit.Name = "aCustomerPhotoLimit";
            aCustomerPhotoLimit.Size = new System.Drawing.Size(40, 28);
            aCustomerPhotoLimit.TabIndex = 5;
            aCustomerPhotoLimit.Text = "0";
            aCustomerPhotoLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Location = new System.Drawing.Point(533, 100);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(34, 20);
            label77.TabIndex = 7;
            label77.Text = "MB";
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            label78.Location = new System.Drawing.Point(413, 128);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(75, 17);
            label78.TabIndex = 7;
            label78.Text = "** 1 - 5 MB";
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Location = new System.Drawing.Point(379, 100);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(109, 20);
            label76.TabIndex = 7;
            label76.Text = "會員圖片最大:";
            // 
            // aImageBrowse
            // 
            aImageBrowse.BackgroundImage = (System.Drawing.Image)resources.GetObject("aImageBrowse.BackgroundImage");
            aImageBrowse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            aImageBrowse.Caption = "瀏覽";
            aImageBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            aImageBrowse.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aImageBrowse.Key = null;
            aImageBrowse.Location = new System.Drawing.Point(570, 60);
            aImageBrowse.Name = "aImageBrowse";
            aImageBrowse.ShortcutKey = System.Windows.Forms.Keys.None;
            aImageBrowse.Size = new System.Drawing.Size(72, 30);
            aImageBrowse.TabIndex = 3;
            aImageBrowse.TabStop = false;
            aImageBrowse.Text = "瀏覽";
            aImageBrowse.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            aImageBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            aImageBrowse.UseVisualStyleBackColor = false;
            aImageBrowse.WidthCount = 1;
            aImageBrowse.Click += new System.EventHandler(aImageBrowse_Click);
            // 
            // aImagePath
            // 
            aImagePath.Location = new System.Drawing.Point(116, 63);
            aImagePath.Name = "aImagePath";
            aImagePath.Size = new System.Drawing.Size(448, 28);
            aImagePath.TabIndex = 2;
            // 
            // aYearAfter
            // 
            aYearAfter.AllowDecimal = true;
            aYearAfter.ImeMode = System.Windows.Forms.ImeMode.Disable;
            aYearAfter.Location = new System.Drawing.Point(215, 21);
            aYearAfter.Name = "aYearAfter";
            aYearAfter.Size = new System.Drawing.Size(40, 28);
            aYearAfter.TabIndex = 1;
            aYearAfter.Text = "0";
            aYearAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // aYearBefore
            // 
            aYearBefore.AllowDecimal = true;
            aYearBefore.ImeMode = System.Windows.Forms.ImeMode.Disable;
            aYearBefore.Location = new System.Drawing.Point(131, 21);
            aYearBefore.Name = "aYearBefore";
            aYearBefore.Size = new System.Drawing.Size(40, 28);
            aYearBefore.TabIndex = 0;
            aYearBefore.Text = "0";
            aYearBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(17, 66);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(93, 20);
            label14.TabIndex = 3;
            label14.Text = "圖片文件夾:";
            // 
            // aChangeNextNumber
            // 
            aChangeNextNumber.AutoSize = true;
            aChangeNextNumber.BackColor = System.Drawing.SystemColors.Window;
            aChangeNextNumber.Location = new System.Drawing.Point(31, 150);
            aChangeNextNumber.Name = "aChangeNextNumber";
            aChangeNextNumber.Size = new System.Drawing.Size(140, 24);
            aChangeNextNumber.TabIndex = 4;
            aChangeNextNumber.Text = "更改下一個編號";
            aChangeNextNumber.UseVisualStyleBackColor = false;
            aChangeNextNumber.CheckedChanged += new System.EventHandler(aChangeNextNumber_CheckedChanged);
            // 
            // aChangeNextNumberGroup
            // 
            aChangeNextNumberGroup.Controls.Add(aCustomerNextNumber);
            aChangeNextNumberGroup.Controls.Add(aContractNextNumber);
            aChangeNextNumberGroup.Controls.Add(aNextNumber3);
            aChangeNextNumberGroup.Controls.Add(aNextNumber2);
            aChangeNextNumberGroup.Controls.Add(aNextNumber1);
            aChangeNextNumberGroup.Enabled = false;
            aChangeNextNumberGroup.Location = new System.Drawing.Point(21, 153);
            aChangeNextNumberGroup.Name = "aChangeNextNumberGroup";
            aChangeNextNumberGroup.Size = new System.Drawing.Size(327, 237);
            aChangeNextNumberGroup.TabIndex = 4;
            aChangeNextNumberGroup.TabStop = false;
            // 
            // aCustomerNextNumber
            // 
            aCustomerNextNumber.Caption = "Caption:";
            aCustomerNextNumber.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aCustomerNextNumber.Location = new System.Drawing.Point(21, 105);
            aCustomerNextNumber.Margin = new System.Windows.Forms.Padding(5);
            aCustomerNextNumber.Name = "aCustomerNextNumber";
            aCustomerNextNumber.Number = "0";
            aCustomerNextNumber.Prefix = "Prefix";
            aCustomerNextNumber.Size = new System.Drawing.Size(298, 36);
            aCustomerNextNumber.TabIndex = 2;
            // 
            // aContractNextNumber
            // 
            aContractNextNumber.Caption = "Caption:";
            aContractNextNumber.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aContractNextNumber.Location = new System.Drawing.Point(21, 67);
            aContractNextNumber.Margin = new System.Windows.Forms.Padding(5);
            aContractNextNumber.Name = "aContractNextNumber";
            aContractNextNumber.Number = "0";
            aContractNextNumber.Prefix = "Prefix";
            aContractNextNumber.Size = new System.Drawing.Size(298, 36);
            aContractNextNumber.TabIndex = 1;
            // 
            // aNextNumber3
            // 
            aNextNumber3.Caption = "Caption:";
            aNextNumber3.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aNextNumber3.Location = new System.Drawing.Point(21, 195);
            aNextNumber3.Margin = new System.Windows.Forms.Padding(5);
            aNextNumber3.Name = "aNextNumber3";
            aNextNumber3.Number = "0";
            aNextNumber3.Prefix = "Prefix";
            aNextNumber3.Size = new System.Drawing.Size(298, 36);
            aNextNumber3.TabIndex = 2;
            aNextNumber3.Visible = false;
            // 
            // aNextNumber2
            // 
            aNextNumber2.Caption = "Caption:";
            aNextNumber2.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aNextNumber2.Location = new System.Drawing.Point(21, 29);
            aNextNumber2.Margin = new System.Windows.Forms.Padding(5);
            aNextNumber2.Name = "aNextNumber2";
            aNextNumber2.Number = "0";
            aNextNumber2.Prefix = "Prefix";
            aNextNumber2.Size = new System.Drawing.Size(298, 36);
            aNextNumber2.TabIndex = 0;
            // 
            // aNextNumber1
            // 
            aNextNumber1.Caption = "Caption:";
            aNextNumber1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aNextNumber1.Location = new System.Drawing.Point(21, 236);
            aNextNumber1.Margin = new System.Windows.Forms.Padding(5);
            aNextNumber1.Name = "aNextNumber1";
            aNextNumber1.Number = "0";
            aNextNumber1.Prefix = "Prefix";
            aNextNumber1.Size = new System.Drawing.Size(298, 36);
            aNextNumber1.TabIndex = 0;
            aNextNumber1.Visible = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(184, 24);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(25, 20);
            label3.TabIndex = 1;
            label3.Text = "後";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(100, 24);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(25, 20);
            label2.TabIndex = 1;
            label2.Text = "前";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(17, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(77, 20);
            label1.TabIndex = 0;
            label1.Text = "篩選年份:";
            // 
            // aMainTab
            // 
            aMainTab.Controls.Add(aGeneralTabPage);
            aMainTab.Controls.Add(aCheckInPage);
            aMainTab.Controls.Add(aCheckInOutTabPage);
            aMainTab.Controls.Add(aFloorPlanTabPage);
            aMainTab.Controls.Add(aContractReportTabPage);
            aMainTab.Controls.Add(aLinkTabPage);
            aMainTab.Controls.Add(aListingsTabPage);
            aMainTab.Controls.Add(aPrintTabPage);
            aMainTab.Controls.Add(aDesignTabPage);
            aMainTab.Controls.Add(aAccountTabPage);
            aMainTab.Controls.Add(aChartOfAccountTabPage);
            aMainTab.Controls.Add(aCompanyTabPage);
            aMainTab.Controls.Add(aReportSumTabPage);
            aMainTab.Controls.Add(aInvoicePrintTabPage);
            aMainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            aMainTab.Location = new System.Drawing.Point(5, 5);
            aMainTab.Name = "aMainTab";
            aMainTab.SelectedIndex = 0;
            aMainTab.Size = new System.Drawing.Size(677, 543);
            aMainTab.TabIndex = 0;
            // 
            // aCheckInPage
            // 
            aCheckInPage.Controls.Add(label97);
            aCheckInPage.Controls.Add(aAbsentDays);
            aCheckInPage.Controls.Add(label98);
            aCheckInPage.Controls.Add(label96);
            aCheckInPage.Controls.Add(label95);
            aCheckInPage.Controls.Add(label104);
            aCheckInPage.Controls.Add(aStatusGroup);
            aCheckInPage.Controls.Add(aColor2);
            aCheckInPage.Controls.Add(aColor1);
            aCheckInPage.Controls.Add(groupBox3);
            aCheckInPage.Controls.Add(label100);
            aCheckInPage.Controls.Add(aCheckOutTime);
            aCheckInPage.Controls.Add(label101);
            aCheckInPage.Controls.Add(label99);
            aCheckInPage.Controls.Add(label91);
            aCheckInPage.Controls.Add(aCheckInTimeOut);
            aCheckInPage.Controls.Add(label92);
            aCheckInPage.Controls.Add(label89);
            aCheckInPage.Controls.Add(aMessageSpeed);
            aCheckInPage.Controls.Add(label90);
            aCheckInPage.Controls.Add(label88);
            aCheckInPage.Controls.Add(aCheckInScreen);
            aCheckInPage.Controls.Add(label87);
            aCheckInPage.Location = new System.Drawing.Point(4, 29);
            aCheckInPage.Name = "aCheckInPage";
            aCheckInPage.Padding = new System.Windows.Forms.Padding(3);
            aCheckInPage.Size = new System.Drawing.Size(669, 510);
            aCheckInPage.TabIndex = 13;
            aCheckInPage.Text = "Check In";
            aCheckInPage.UseVisualStyleBackColor = true;
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            label97.Location = new System.Drawing.Point(217, 206);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(45, 20);
            label97.TabIndex = 100;
            label97.Text = "Days";
            // 
            // aAbsentDays
            // 
            aAbsentDays.AllowDecimal = false;
            aAbsentDays.ImeMode = System.Windows.Forms.ImeMode.Disable;
            aAbsentDays.Location = new System.Drawing.Point(149, 202);
            aAbsentDays.Name = "aAbsentDays";
            aAbsentDays.Size = new System.Drawing.Size(62, 28);
            aAbsentDays.TabIndex = 10;
            aAbsentDays.Text = "0";
            aAbsentDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.Location = new System.Drawing.Point(18, 206);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(113, 20);
            label98.TabIndex = 99;
            label98.Text = "Absent Check";
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Location = new System.Drawing.Point(393, 253);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(90, 20);
            label96.TabIndex = 97;
            label96.Text = "Back Color";
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Location = new System.Drawing.Point(187, 253);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(87, 20);
            label95.TabIndex = 96;
            label95.Text = "Fore Color";
            // 
            // label104
            // 
            label104.AutoSize = true;
            label104.Location = new System.Drawing.Point(286, 74);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(104, 20);
            label104.TabIndex = 95;
            label104.Text = "Booked Fore";
            // 
            // aStatusGroup
            // 
            aStatusGroup.Controls.Add(aBookColor);
            aStatusGroup.Controls.Add(aOccColor);
            aStatusGroup.Controls.Add(aLockColor);
            aStatusGroup.Location = new System.Drawing.Point(22, 350);
            aStatusGroup.Name = "aStatusGroup";
            aStatusGroup.Size = new System.Drawing.Size(620, 138);
            aStatusGroup.TabIndex = 6;
            aStatusGroup.TabStop = false;
            aStatusGroup.Text = "Status";
            // 
            // aBookColor
            // 
            aBookColor.Caption = "Booked";
            aBookColor.CaptionWidth = 120;
            aBookColor.ColorBack = System.Drawing.Color.Empty;
            aBookColor.ColorFore = System.Drawing.Color.Empty;
            aBookColor.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aBookColor.Location = new System.Drawing.Point(29, 91);
            aBookColor.Margin = new System.Windows.Forms.Padding(5);
            aBookColor.Name = "aBookColor";
            aBookColor.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            aBookColor.Size = new System.Drawing.Size(578, 32);
            aBookColor.TabIndex = 2;
            // 
            // aOccColor
            // 
            aOccColor.Caption = "Occupied";
            aOccColor.CaptionWidth = 120;
            aOccColor.ColorBack = System.Drawing.Color.Empty;
            aOccColor.ColorFore = System.Drawing.Color.Empty;
            aOccColor.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aOccColor.Location = new System.Drawing.Point(29, 59);
            aOccColor.Margin = new System.Windows.Forms.Padding(5);
            aOccColor.Name = "aOccColor";
            aOccColor.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            aOccColor.Size = new System.Drawing.Size(578, 32);
            aOccColor.TabIndex = 1;
            // 
            // aLockColor
            // 
            aLockColor.Caption = "Locked";
            aLockColor.CaptionWidth = 120;
            aLockColor.ColorBack = System.Drawing.Color.Empty;
            aLockColor.ColorFore = System.Drawing.Color.Empty;
            aLockColor.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aLockColor.Location = new System.Drawing.Point(29, 29);
            aLockColor.Margin = new System.Windows.Forms.Padding(5);
            aLockColor.Name = "aLockColor";
            aLockColor.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            aLockColor.Size = new System.Drawing.Size(578, 32);
            aLockColor.TabIndex = 0;
            // 
            // aColor2
            // 
            aColor2.Caption = "Color2";
            aColor2.CaptionWidth = 120;
            aColor2.ColorBack = System.Drawing.Color.Empty;
            aColor2.ColorFore = System.Drawing.Color.Empty;
            aColor2.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aColor2.Location = new System.Drawing.Point(22, 310);
            aColor2.Margin = new System.Windows.Forms.Padding(5);
            aColor2.Name = "aColor2";
            aColor2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            aColor2.Size = new System.Drawing.Size(578, 32);
            aColor2.TabIndex = 5;
            // 
            // aColor1
            // 
            aColor1.Caption = "Color1";
            aColor1.CaptionWidth = 120;
            aColor1.ColorBack = System.Drawing.Color.Empty;
            aColor1.ColorFore = System.Drawing.Color.Empty;
            aColor1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aColor1.Location = new System.Drawing.Point(22, 278);
            aColor1.Margin = new System.Windows.Forms.Padding(5);
            aColor1.Name = "aColor1";
            aColor1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            aColor1.Size = new System.Drawing.Size(578, 32);
            aColor1.TabIndex = 4;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(label93);
            groupBox3.Controls.Add(aCheckInLogin);
            groupBox3.Controls.Add(label94);
            groupBox3.Controls.Add(aCheckInPassword);
            groupBox3.Location = new System.Drawing.Point(396, 19);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(246, 124);
            groupBox3.TabIndex = 3;
            groupBox3.TabStop = false;
            groupBox3.Text = "Logout Password";
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Location = new System.Drawing.Point(15, 41);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(51, 20);
            label93.TabIndex = 23;
            label93.Text = "Login";
            // 
            // aCheckInLogin
            // 
            aCheckInLogin.Location = new System.Drawing.Point(109, 33);
            aCheckInLogin.MaxLength = 4;
            aCheckInLogin.Name = "aCheckInLogin";
            aCheckInLogin.Size = new System.Drawing.Size(108, 28);
            aCheckInLogin.TabIndex = 0;
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Location = new System.Drawing.Point(15, 82);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(80, 20);
            label94.TabIndex = 23;
            label94.Text = "Password";
            // 
            // aCheckInPassword
            // 
            aCheckInPassword.Location = new System.Drawing.Point(109, 75);
            aCheckInPassword.MaxLength = 4;
            aCheckInPassword.Name = "aCheckInPassword";
            aCheckInPassword.Size = new System.Drawing.Size(108, 28);
            aCheckInPassword.TabIndex = 1;
            // 
            // label100
            // 
            label100.AutoSize = true;
            label100.Location = new System.Drawing.Point(286, 41);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(118, 20);
            label100.TabIndex = 89;
            label100.Text = "Occupied Fore";
            // 
            // aCheckOutTime
            // 
            aCheckOutTime.EditValue = System.TimeSpan.Parse("00:00:00");
            aCheckOutTime.Location = new System.Drawing.Point(534, 153);
            aCheckOutTime.Name = "aCheckOutTime";
            aCheckOutTime.Properties.AllowEditDays = false;
            aCheckOutTime.Properties.AllowEditSeconds = false;
            aCheckOutTime.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aCheckOutTime.Properties.Appearance.Options.UseFont = true;
            aCheckOutTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aCheckOutTime.Properties.Mask.EditMask = "HH:mm";
            aCheckOutTime.Size = new System.Drawing.Size(108, 26);
            aCheckOutTime.TabIndex = 9;
            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.Location = new System.Drawing.Point(268, 19);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(100, 20);
            label101.TabIndex = 90;
            label101.Text = "Locked Fore";
            // 
            // label99
            // 
            label99.AutoSize = true;
            label99.Location = new System.Drawing.Point(398, 157);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(130, 20);
            label99.TabIndex = 85;
            label99.Text = "Check Out Time";
            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            label91.Location = new System.Drawing.Point(217, 156);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(72, 20);
            label91.TabIndex = 22;
            label91.Text = "Seconds";
            // 
            // aCheckInTimeOut
            // 
            aCheckInTimeOut.AllowDecimal = false;
            aCheckInTimeOut.ImeMode = System.Windows.Forms.ImeMode.Disable;
            aCheckInTimeOut.Location = new System.Drawing.Point(149, 152);
            aCheckInTimeOut.Name = "aCheckInTimeOut";
            aCheckInTimeOut.Size = new System.Drawing.Size(62, 28);
            aCheckInTimeOut.TabIndex = 2;
            aCheckInTimeOut.Text = "0";
            aCheckInTimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Location = new System.Drawing.Point(18, 156);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(118, 20);
            label92.TabIndex = 21;
            label92.Text = "Login Timeout";
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            label89.Location = new System.Drawing.Point(149, 117);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(215, 17);
            label89.TabIndex = 19;
            label89.Text = "*2 - Default, 10 - Faster, 1 - Slower";
            // 
            // aMessageSpeed
            // 
            aMessageSpeed.AllowDecimal = false;
            aMessageSpeed.ImeMode = System.Windows.Forms.ImeMode.Disable;
            aMessageSpeed.Location = new System.Drawing.Point(149, 85);
            aMessageSpeed.Name = "aMessageSpeed";
            aMessageSpeed.Size = new System.Drawing.Size(62, 28);
            aMessageSpeed.TabIndex = 1;
            aMessageSpeed.Text = "0";
            aMessageSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Location = new System.Drawing.Point(18, 88);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(126, 20);
            label90.TabIndex = 18;
            label90.Text = "Message Speed";
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            label88.Location = new System.Drawing.Point(149, 56);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(137, 17);
            label88.TabIndex = 16;
            label88.Text = "* 0 - Primary Monitor";
            // 
            // aCheckInScreen
            // 
            aCheckInScreen.AllowDecimal = false;
            aCheckInScreen.ImeMode = System.Windows.Forms.ImeMode.Disable;
            aCheckInScreen.Location = new System.Drawing.Point(149, 23);
            aCheckInScreen.Name = "aCheckInScreen";
            aCheckInScreen.Size = new System.Drawing.Size(62, 28);
            aCheckInScreen.TabIndex = 0;
            aCheckInScreen.Text = "0";
            aCheckInScreen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Location = new System.Drawing.Point(18, 27);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(125, 20);
            label87.TabIndex = 15;
            label87.Text = "Screen Monitor";
            // 
            // aCheckInOutTabPage
            // 
            aCheckInOutTabPage.Controls.Add(aCheckOutTel);
            aCheckInOutTabPage.Controls.Add(label79);
            aCheckInOutTabPage.Controls.Add(aBookingGroup);
            aCheckInOutTabPage.Controls.Add(groupBox2);
            aCheckInOutTabPage.Location = new System.Drawing.Point(4, 29);
            aCheckInOutTabPage.Name = "aCheckInOutTabPage";
            aCheckInOutTabPage.Padding = new System.Windows.Forms.Padding(3);
            aCheckInOutTabPage.Size = new System.Drawing.Size(669, 510);
            aCheckInOutTabPage.TabIndex = 11;
            aCheckInOutTabPage.Text = "報到及預約設定";
            aCheckInOutTabPage.UseVisualStyleBackColor = true;
            // 
            // aCheckOutTel
            // 
            aCheckOutTel.Location = new System.Drawing.Point(134, 283);
            aCheckOutTel.Name = "aCheckOutTel";
            aCheckOutTel.Size = new System.Drawing.Size(203, 28);
            aCheckOutTel.TabIndex = 89;
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new System.Drawing.Point(17, 286);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(121, 20);
            label79.TabIndex = 90;
            label79.Text = "簽名電話號碼︰";
            // 
            // aBookingGroup
            // 
            aBookingGroup.Controls.Add(label72);
            aBookingGroup.Controls.Add(label73);
            aBookingGroup.Controls.Add(label74);
            aBookingGroup.Controls.Add(aBookForeColor);
            aBookingGroup.Controls.Add(aBookBackColor);
            aBookingGroup.Controls.Add(aBookPreserveBackColor);
            aBookingGroup.Controls.Add(aBookPreserveForeColor);
            aBookingGroup.Controls.Add(label75);
            aBookingGroup.Location = new System.Drawing.Point(354, 17);
            aBookingGroup.Name = "aBookingGroup";
            aBookingGroup.Size = new System.Drawing.Size(303, 248);
            aBookingGroup.TabIndex = 88;
            aBookingGroup.TabStop = false;
            aBookingGroup.Text = "預約課程";
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new System.Drawing.Point(10, 36);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(77, 20);
            label72.TabIndex = 87;
            label72.Text = "正常字色:";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(10, 69);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(77, 20);
            label73.TabIndex = 88;
            label73.Text = "正常底色:";
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new System.Drawing.Point(10, 102);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(93, 20);
            label74.TabIndex = 89;
            label74.Text = "已預約字色:";
            // 
            // aBookForeColor
            // 
            aBookForeColor.EditValue = System.Drawing.Color.Empty;
            aBookForeColor.Location = new System.Drawing.Point(109, 33);
            aBookForeColor.Name = "aBookForeColor";
            aBookForeColor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aBookForeColor.Properties.Appearance.Options.UseFont = true;
            aBookForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aBookForeColor.Size = new System.Drawing.Size(181, 26);
            aBookForeColor.TabIndex = 83;
            // 
            // aBookBackColor
            // 
            aBookBackColor.EditValue = System.Drawing.Color.Empty;
            aBookBackColor.Location = new System.Drawing.Point(109, 66);
            aBookBackColor.Name = "aBookBackColor";
            aBookBackColor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aBookBackColor.Properties.Appearance.Options.UseFont = true;
            aBookBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aBookBackColor.Size = new System.Drawing.Size(181, 26);
            aBookBackColor.TabIndex = 84;
            // 
            // aBookPreserveBackColor
            // 
            aBookPreserveBackColor.EditValue = System.Drawing.Color.Empty;
            aBookPreserveBackColor.Location = new System.Drawing.Point(109, 132);
            aBookPreserveBackColor.Name = "aBookPreserveBackColor";
            aBookPreserveBackColor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aBookPreserveBackColor.Properties.Appearance.Options.UseFont = true;
            aBookPreserveBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aBookPreserveBackColor.Size = new System.Drawing.Size(181, 26);
            aBookPreserveBackColor.TabIndex = 86;
            // 
            // aBookPreserveForeColor
            // 
            aBookPreserveForeColor.EditValue = System.Drawing.Color.Empty;
            aBookPreserveForeColor.Location = new System.Drawing.Point(109, 99);
            aBookPreserveForeColor.Name = "aBookPreserveForeColor";
            aBookPreserveForeColor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aBookPreserveForeColor.Properties.Appearance.Options.UseFont = true;
            aBookPreserveForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aBookPreserveForeColor.Size = new System.Drawing.Size(181, 26);
            aBookPreserveForeColor.TabIndex = 85;
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(10, 135);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(93, 20);
            label75.TabIndex = 90;
            label75.Text = "已預約底色:";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(label71);
            groupBox2.Controls.Add(aLockerDisableBackColor);
            groupBox2.Controls.Add(label70);
            groupBox2.Controls.Add(label66);
            groupBox2.Controls.Add(label69);
            groupBox2.Controls.Add(aLockerDisableForeColor);
            groupBox2.Controls.Add(aLockerForeColor);
            groupBox2.Controls.Add(label67);
            groupBox2.Controls.Add(aLockerBackColor);
            groupBox2.Controls.Add(aLockerWarnBackColor);
            groupBox2.Controls.Add(aLockerWarnForeColor);
            groupBox2.Controls.Add(label68);
            groupBox2.Location = new System.Drawing.Point(18, 17);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(319, 248);
            groupBox2.TabIndex = 87;
            groupBox2.TabStop = false;
            groupBox2.Text = "儲物櫃";
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new System.Drawing.Point(24, 36);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(77, 20);
            label71.TabIndex = 79;
            label71.Text = "正常字色:";
            // 
            // aLockerDisableBackColor
            // 
            aLockerDisableBackColor.EditValue = System.Drawing.Color.Empty;
            aLockerDisableBackColor.Location = new System.Drawing.Point(116, 198);
            aLockerDisableBackColor.Name = "aLockerDisableBackColor";
            aLockerDisableBackColor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aLockerDisableBackColor.Properties.Appearance.Options.UseFont = true;
            aLockerDisableBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aLockerDisableBackColor.Size = new System.Drawing.Size(181, 26);
            aLockerDisableBackColor.TabIndex = 84;
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(24, 69);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(77, 20);
            label70.TabIndex = 80;
            label70.Text = "正常底色:";
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new System.Drawing.Point(24, 201);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(77, 20);
            label66.TabIndex = 86;
            label66.Text = "停用底色:";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new System.Drawing.Point(24, 102);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(77, 20);
            label69.TabIndex = 81;
            label69.Text = "警告字色:";
            // 
            // aLockerDisableForeColor
            // 
            aLockerDisableForeColor.EditValue = System.Drawing.Color.Empty;
            aLockerDisableForeColor.Location = new System.Drawing.Point(116, 165);
            aLockerDisableForeColor.Name = "aLockerDisableForeColor";
            aLockerDisableForeColor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aLockerDisableForeColor.Properties.Appearance.Options.UseFont = true;
            aLockerDisableForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aLockerDisableForeColor.Size = new System.Drawing.Size(181, 26);
            aLockerDisableForeColor.TabIndex = 83;
            // 
            // aLockerForeColor
            // 
            aLockerForeColor.EditValue = System.Drawing.Color.Empty;
            aLockerForeColor.Location = new System.Drawing.Point(116, 33);
            aLockerForeColor.Name = "aLockerForeColor";
            aLockerForeColor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aLockerForeColor.Properties.Appearance.Options.UseFont = true;
            aLockerForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aLockerForeColor.Size = new System.Drawing.Size(181, 26);
            aLockerForeColor.TabIndex = 75;
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Location = new System.Drawing.Point(24, 168);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(77, 20);
            label67.TabIndex = 85;
            label67.Text = "停用字色:";
            // 
            // aLockerBackColor
            // 
            aLockerBackColor.EditValue = System.Drawing.Color.Empty;
            aLockerBackColor.Location = new System.Drawing.Point(116, 66);
            aLockerBackColor.Name = "aLockerBackColor";
            aLockerBackColor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aLockerBackColor.Properties.Appearance.Options.UseFont = true;
            aLockerBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aLockerBackColor.Size = new System.Drawing.Size(181, 26);
            aLockerBackColor.TabIndex = 76;
            // 
            // aLockerWarnBackColor
            // 
            aLockerWarnBackColor.EditValue = System.Drawing.Color.Empty;
            aLockerWarnBackColor.Location = new System.Drawing.Point(116, 132);
            aLockerWarnBackColor.Name = "aLockerWarnBackColor";
            aLockerWarnBackColor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aLockerWarnBackColor.Properties.Appearance.Options.UseFont = true;
            aLockerWarnBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aLockerWarnBackColor.Size = new System.Drawing.Size(181, 26);
            aLockerWarnBackColor.TabIndex = 78;
            // 
            // aLockerWarnForeColor
            // 
            aLockerWarnForeColor.EditValue = System.Drawing.Color.Empty;
            aLockerWarnForeColor.Location = new System.Drawing.Point(116, 99);
            aLockerWarnForeColor.Name = "aLockerWarnForeColor";
            aLockerWarnForeColor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aLockerWarnForeColor.Properties.Appearance.Options.UseFont = true;
            aLockerWarnForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aLockerWarnForeColor.Size = new System.Drawing.Size(181, 26);
            aLockerWarnForeColor.TabIndex = 77;
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Location = new System.Drawing.Point(24, 135);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(77, 20);
            label68.TabIndex = 82;
            label68.Text = "警告底色:";
            // 
            // aFloorPlanTabPage
            // 
            aFloorPlanTabPage.Controls.Add(aReserveBackColor);
            aFloorPlanTabPage.Controls.Add(label64);
            aFloorPlanTabPage.Controls.Add(aReserveForeColor);
            aFloorPlanTabPage.Controls.Add(label65);
            aFloorPlanTabPage.Controls.Add(label53);
            aFloorPlanTabPage.Controls.Add(aYearlyAccountDeposit);
            aFloorPlanTabPage.Controls.Add(label54);
            aFloorPlanTabPage.Controls.Add(label55);
            aFloorPlanTabPage.Controls.Add(aDailyAccountDeposit);
            aFloorPlanTabPage.Controls.Add(aMonthlyAccountDeposit);
            aFloorPlanTabPage.Controls.Add(label46);
            aFloorPlanTabPage.Controls.Add(aYearlyAccount);
            aFloorPlanTabPage.Controls.Add(aColorMainHeaderBack);
            aFloorPlanTabPage.Controls.Add(label43);
            aFloorPlanTabPage.Controls.Add(aColorMainHeaderFore);
            aFloorPlanTabPage.Controls.Add(aColorPaidRent);
            aFloorPlanTabPage.Controls.Add(aColorRent);
            aFloorPlanTabPage.Controls.Add(label42);
            aFloorPlanTabPage.Controls.Add(label41);
            aFloorPlanTabPage.Controls.Add(label40);
            aFloorPlanTabPage.Controls.Add(label44);
            aFloorPlanTabPage.Controls.Add(label45);
            aFloorPlanTabPage.Controls.Add(aDailyAccount);
            aFloorPlanTabPage.Controls.Add(aMonthlyAccount);
            aFloorPlanTabPage.Location = new System.Drawing.Point(4, 29);
            aFloorPlanTabPage.Name = "aFloorPlanTabPage";
            aFloorPlanTabPage.Padding = new System.Windows.Forms.Padding(3);
            aFloorPlanTabPage.Size = new System.Drawing.Size(669, 510);
            aFloorPlanTabPage.TabIndex = 8;
            aFloorPlanTabPage.Text = "租約平面圖設定";
            aFloorPlanTabPage.UseVisualStyleBackColor = true;
            // 
            // aReserveBackColor
            // 
            aReserveBackColor.EditValue = System.Drawing.Color.Empty;
            aReserveBackColor.Location = new System.Drawing.Point(465, 186);
            aReserveBackColor.Name = "aReserveBackColor";
            aReserveBackColor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aReserveBackColor.Properties.Appearance.Options.UseFont = true;
            aReserveBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aReserveBackColor.Size = new System.Drawing.Size(181, 26);
            aReserveBackColor.TabIndex = 72;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new System.Drawing.Point(347, 189);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(77, 20);
            label64.TabIndex = 74;
            label64.Text = "保留底色:";
            // 
            // aReserveForeColor
            // 
            aReserveForeColor.EditValue = System.Drawing.Color.Empty;
            aReserveForeColor.Location = new System.Drawing.Point(465, 154);
            aReserveForeColor.Name = "aReserveForeColor";
            aReserveForeColor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aReserveForeColor.Properties.Appearance.Options.UseFont = true;
            aReserveForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aReserveForeColor.Size = new System.Drawing.Size(181, 26);
            aReserveForeColor.TabIndex = 71;
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new System.Drawing.Point(347, 157);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(77, 20);
            label65.TabIndex = 73;
            label65.Text = "保留字色:";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(21, 225);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(77, 20);
            label53.TabIndex = 70;
            label53.Text = "年租按金:";
            // 
            // aYearlyAccountDeposit
            // 
            aYearlyAccountDeposit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aYearlyAccountDeposit.DropDownWidth = 320;
            aYearlyAccountDeposit.FormattingEnabled = true;
            aYearlyAccountDeposit.Location = new System.Drawing.Point(101, 221);
            aYearlyAccountDeposit.Name = "aYearlyAccountDeposit";
            aYearlyAccountDeposit.Size = new System.Drawing.Size(204, 28);
            aYearlyAccountDeposit.TabIndex = 5;
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new System.Drawing.Point(21, 156);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(77, 20);
            label54.TabIndex = 67;
            label54.Text = "日租按金:";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new System.Drawing.Point(21, 191);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(77, 20);
            label55.TabIndex = 68;
            label55.Text = "月租按金:";
            // 
            // aDailyAccountDeposit
            // 
            aDailyAccountDeposit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aDailyAccountDeposit.DropDownWidth = 320;
            aDailyAccountDeposit.FormattingEnabled = true;
            aDailyAccountDeposit.Location = new System.Drawing.Point(101, 152);
            aDailyAccountDeposit.Name = "aDailyAccountDeposit";
            aDailyAccountDeposit.Size = new System.Drawing.Size(204, 28);
            aDailyAccountDeposit.TabIndex = 3;
            // 
            // aMonthlyAccountDeposit
            // 
            aMonthlyAccountDeposit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aMonthlyAccountDeposit.DropDownWidth = 320;
            aMonthlyAccountDeposit.FormattingEnabled = true;
            aMonthlyAccountDeposit.Location = new System.Drawing.Point(101, 187);
            aMonthlyAccountDeposit.Name = "aMonthlyAccountDeposit";
            aMonthlyAccountDeposit.Size = new System.Drawing.Size(204, 28);
            aMonthlyAccountDeposit.TabIndex = 4;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(21, 92);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(77, 20);
            label46.TabIndex = 64;
            label46.Text = "年租租金:";
            // 
            // aYearlyAccount
            // 
            aYearlyAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aYearlyAccount.DropDownWidth = 320;
            aYearlyAccount.FormattingEnabled = true;
            aYearlyAccount.Location = new System.Drawing.Point(101, 88);
            aYearlyAccount.Name = "aYearlyAccount";
            aYearlyAccount.Size = new System.Drawing.Size(204, 28);
            aYearlyAccount.TabIndex = 2;
            // 
            // aColorMainHeaderBack
            // 
            aColorMainHeaderBack.EditValue = System.Drawing.Color.Empty;
            aColorMainHeaderBack.Location = new System.Drawing.Point(465, 115);
            aColorMainHeaderBack.Name = "aColorMainHeaderBack";
            aColorMainHeaderBack.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aColorMainHeaderBack.Properties.Appearance.Options.UseFont = true;
            aColorMainHeaderBack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aColorMainHeaderBack.Size = new System.Drawing.Size(181, 26);
            aColorMainHeaderBack.TabIndex = 9;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(347, 118);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(109, 20);
            label43.TabIndex = 62;
            label43.Text = "格位標題底色:";
            // 
            // aColorMainHeaderFore
            // 
            aColorMainHeaderFore.EditValue = System.Drawing.Color.Empty;
            aColorMainHeaderFore.Location = new System.Drawing.Point(465, 83);
            aColorMainHeaderFore.Name = "aColorMainHeaderFore";
            aColorMainHeaderFore.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aColorMainHeaderFore.Properties.Appearance.Options.UseFont = true;
            aColorMainHeaderFore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aColorMainHeaderFore.Size = new System.Drawing.Size(181, 26);
            aColorMainHeaderFore.TabIndex = 8;
            // 
            // aColorPaidRent
            // 
            aColorPaidRent.EditValue = System.Drawing.Color.Empty;
            aColorPaidRent.Location = new System.Drawing.Point(465, 51);
            aColorPaidRent.Name = "aColorPaidRent";
            aColorPaidRent.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aColorPaidRent.Properties.Appearance.Options.UseFont = true;
            aColorPaidRent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aColorPaidRent.Size = new System.Drawing.Size(181, 26);
            aColorPaidRent.TabIndex = 7;
            // 
            // aColorRent
            // 
            aColorRent.EditValue = System.Drawing.Color.Empty;
            aColorRent.Location = new System.Drawing.Point(465, 19);
            aColorRent.Name = "aColorRent";
            aColorRent.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            aColorRent.Properties.Appearance.Options.UseFont = true;
            aColorRent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            aColorRent.Size = new System.Drawing.Size(181, 26);
            aColorRent.TabIndex = 6;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(347, 86);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(109, 20);
            label42.TabIndex = 61;
            label42.Text = "格位標題字色:";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(347, 54);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(61, 20);
            label41.TabIndex = 60;
            label41.Text = "已收款:";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(347, 22);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(45, 20);
            label40.TabIndex = 58;
            label40.Text = "已租:";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(21, 23);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(77, 20);
            label44.TabIndex = 31;
            label44.Text = "日租租金:";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(21, 58);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(77, 20);
            label45.TabIndex = 32;
            label45.Text = "月租租金:";
            // 
            // aDailyAccount
            // 
            aDailyAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aDailyAccount.DropDownWidth = 320;
            aDailyAccount.FormattingEnabled = true;
            aDailyAccount.Location = new System.Drawing.Point(101, 19);
            aDailyAccount.Name = "aDailyAccount";
            aDailyAccount.Size = new System.Drawing.Size(204, 28);
            aDailyAccount.TabIndex = 0;
            // 
            // aMonthlyAccount
            // 
            aMonthlyAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            aMonthlyAccount.DropDownWidth = 320;
            aMonthlyAccount.FormattingEnabled = true;
            aMonthlyAccount.Location = new System.Drawing.Point(101, 54);
            aMonthlyAccount.Name = "aMonthlyAccount";
            aMonthlyAccount.Size = new System.Drawing.Size(204, 28);
            aMonthlyAccount.TabIndex = 1;
            // 
            // aContractReportTabPage
            // 
            aContractReportTabPage.Controls.Add(aPrintingRemarkTab);
            aContractReportTabPage.Controls.Add(aContractRightFooter);
            aContractReportTabPage.Controls.Add(aContractLeftFooter);
            aContractReportTabPage.Controls.Add(label57);
            aContractReportTabPage.Controls.Add(label56);
            aContractReportTabPage.Controls.Add(aContractBank2);
            aContractReportTabPage.Controls.Add(aContractBank1);
            aContractReportTabPage.Controls.Add(label50);
            aContractReportTabPage.Controls.Add(aContractAccount2);
            aContractReportTabPage.Controls.Add(aContractAccount1);
            aContractReportTabPage.Controls.Add(label52);
            aContractReportTabPage.Controls.Add(label49);
            aContractReportTabPage.Controls.Add(aContractPayable2);
            aContractReportTabPage.Controls.Add(label51);
            aContractReportTabPage.Controls.Add(aContractPayable1);
            aContractReportTabPage.Controls.Add(label48);
            aContractReportTabPage.Controls.Add(label47);
            aContractReportTabPage.Location = new System.Drawing.Point(4, 29);
            aContractReportTabPage.Name = "aContractReportTabPage";
            aContractReportTabPage.Size = new System.Drawing.Size(669, 510);
            aContractReportTabPage.TabIndex = 9;
            aContractReportTabPage.Text = "列印相關設定";
            aContractReportTabPage.UseVisualStyleBackColor = true;
            aContractReportTabPage.Click += new System.EventHandler(aContractReportTabPage_Click);
            // 
            // aPrintingRemarkTab
            // 
            aPrintingRemarkTab.Controls.Add(aPrintingRemarkContractTab);
            aPrintingRemarkTab.Controls.Add(aPrintingRemarkInvoiceTab);
            aPrintingRemarkTab.Controls.Add(aPrintingRemarkDepositTab);
            aPrintingRemarkTab.Controls.Add(aContractFooterNoteTab);
            aPrintingRemarkTab.Location = new System.Drawing.Point(113, 134);
            aPrintingRemarkTab.Name = "aPrintingRemarkTab";
            aPrintingRemarkTab.SelectedIndex = 0;
            aPrintingRemarkTab.Size = new System.Drawing.Size(513, 144);
            aPrintingRemarkTab.TabIndex = 6;
            aPrintingRemarkTab.Visible = false;
            // 
            // aPrintingRemarkContractTab
            // 
            aPrintingRemarkContractTab.Controls.Add(aContractRemark);
            aPrintingRemarkContractTab.Location = new System.Drawing.Point(4, 29);
            aPrintingRemarkContractTab.Name = "aPrintingRemarkContractTab";
            aPrintingRemarkContractTab.Padding = new System.Windows.Forms.Padding(3);
            aPrintingRemarkContractTab.Size = new System.Drawing.Size(505, 111);
            aPrintingRemarkContractTab.TabIndex = 0;
            aPrintingRemarkContractTab.Text = "借用書";
            aPrintingRemarkContractTab.UseVisualStyleBackColor = true;
            // 
            // aContractRemark
            // 
            aContractRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            aContractRemark.Location = new System.Drawing.Point(3, 3);
            aContractRemark.Multiline = true;
            aContractRemark.Name = "aContractRemark";
            aContractRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            aContractRemark.Size = new System.Drawing.Size(499, 105);
            aContractRemark.TabIndex = 6;
            aContractRemark.WordWrap = false;
            // 
            // aPrintingRemarkInvoiceTab
            // 
            aPrintingRemarkInvoiceTab.Controls.Add(aInvoiceRemark);
            aPrintingRemarkInvoiceTab.Location = new System.Drawing.Point(4, 29);
            aPrintingRemarkInvoiceTab.Name = "aPrintingRemarkInvoiceTab";
            aPrintingRemarkInvoiceTab.Padding = new System.Windows.Forms.Padding(3);
            aPrintingRemarkInvoiceTab.Size = new System.Drawing.Size(505, 111);
            aPrintingRemarkInvoiceTab.TabIndex = 1;
            aPrintingRemarkInvoiceTab.Text = "發票";
            aPrintingRemarkInvoiceTab.UseVisualStyleBackColor = true;
            // 
            // aInvoiceRemark
            // 
            aInvoiceRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            aInvoiceRemark.Location = new System.Drawing.Point(3, 3);
            aInvoiceRemark.Multiline = true;
            aInvoiceRemark.Name = "aInvoiceRemark";
            aInvoiceRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            aInvoiceRemark.Size = new System.Drawing.Size(499, 105);
            aInvoiceRemark.TabIndex = 7;
            aInvoiceRemark.WordWrap = false;
            // 
            // aPrintingRemarkDepositTab
            // 
            aPrintingRemarkDepositTab.Controls.Add(aDepositRemark);
            aPrintingRemarkDepositTab.Location = new System.Drawing.Point(4, 29);
            aPrintingRemarkDepositTab.Name = "aPrintingRemarkDepositTab";
            aPrintingRemarkDepositTab.Size = new System.Drawing.Size(505, 111);
            aPrintingRemarkDepositTab.TabIndex = 2;
            aPrintingRemarkDepositTab.Text = "按金發票";
            aPrintingRemarkDepositTab.UseVisualStyleBackColor = true;
            // 
            // aDepositRemark
            // 
            aDepositRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            aDepositRemark.Location = new System.Drawing.Point(0, 0);
            aDepositRemark.Multiline = true;
            aDepositRemark.Name = "aDepositRemark";
            aDepositRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            aDepositRemark.Size = new System.Drawing.Size(505, 111);
            aDepositRemark.TabIndex = 7;
            aDepositRemark.WordWrap = false;
            // 
            // aContractFooterNoteTab
            // 
            aContractFooterNoteTab.Controls.Add(aContractFooterNote);
            aContractFooterNoteTab.Location = new System.Drawing.Point(4, 29);
            aContractFooterNoteTab.Name = "aContractFooterNoteTab";
            aContractFooterNoteTab.Padding = new System.Windows.Forms.Padding(3);
            aContractFooterNoteTab.Size = new System.Drawing.Size(505, 111);
            aContractFooterNoteTab.TabIndex = 3;
            aContractFooterNoteTab.Text = "借用書頁底備註";
            aContractFooterNoteTab.UseVisualStyleBackColor = true;
            // 
            // aContractFooterNote
            // 
            aContractFooterNote.Dock = System.Windows.Forms.DockStyle.Fill;
            aContractFooterNote.Location = new System.Drawing.Point(3, 3);
            aContractFooterNote.Multiline = true;
            aContractFooterNote.Name = "aContractFooterNote";
            aContractFooterNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            aContractFooterNote.Size = new System.Drawing.Size(499, 105);
            aContractFooterNote.TabIndex = 7;
            aContractFooterNote.WordWrap = false;
            // 
            // aContractRightFooter
            // 
            aContractRightFooter.Location = new System.Drawing.Point(113, 345);
            aContractRightFooter.Multiline = true;
            aContractRightFooter.Name = "aContractRightFooter";
            aContractRightFooter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            aContractRightFooter.Size = new System.Drawing.Size(513, 55);
            aContractRightFooter.TabIndex = 8;
            aContractRightFooter.Visible = false;
            aContractRightFooter.WordWrap = false;
            // 
            // aContractLeftFooter
            // 
            aContractLeftFooter.Location = new System.Drawing.Point(113, 284);
            aContractLeftFooter.Multiline = true;
            aContractLeftFooter.Name = "aContractLeftFooter";
            aContractLeftFooter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            aContractLeftFooter.Size = new System.Drawing.Size(513, 55);
            aContractLeftFooter.TabIndex = 7;
            aContractLeftFooter.Visible = false;
            aContractLeftFooter.WordWrap = false;
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(15, 345);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(93, 20);
            label57.TabIndex = 17;
            label57.Text = "頁尾右文字:";
            label57.Visible = false;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(15, 284);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(93, 20);
            label56.TabIndex = 17;
            label56.Text = "頁尾左文字:";
            label56.Visible = false;
            // 
            // aContractBank2
            // 
            aContractBank2.Location = new System.Drawing.Point(377, 100);
            aContractBank2.Name = "aContractBank2";
            aContractBank2.Size = new System.Drawing.Size(249, 28);
            aContractBank2.TabIndex = 5;
            // 
            // aContractBank1
            // 
            aContractBank1.Location = new System.Drawing.Point(113, 100);
            aContractBank1.Name = "aContractBank1";
            aContractBank1.Size = new System.Drawing.Size(249, 28);
            aContractBank1.TabIndex = 4;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(15, 104);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(77, 20);
            label50.TabIndex = 14;
            label50.Text = "銀行名稱:";
            // 
            // aContractAccount2
            // 
            aContractAccount2.Location = new System.Drawing.Point(377, 66);
            aContractAccount2.Name = "aContractAccount2";
            aContractAccount2.Size = new System.Drawing.Size(249, 28);
            aContractAccount2.TabIndex = 3;
            // 
            // aContractAccount1
            // 
            aContractAccount1.Location = new System.Drawing.Point(113, 66);
            aContractAccount1.Name = "aContractAccount1";
            aContractAccount1.Size = new System.Drawing.Size(249, 28);
            aContractAccount1.TabIndex = 2;
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(377, 10);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(41, 20);
            label52.TabIndex = 14;
            label52.Text = "英文";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(15, 70);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(77, 20);
            label49.TabIndex = 14;
            label49.Text = "戶口號碼:";
            // 
            // aContractPayable2
            // 
            aContractPayable2.Location = new System.Drawing.Point(377, 32);
            aContractPayable2.Name = "aContractPayable2";
            aContractPayable2.Size = new System.Drawing.Size(249, 28);
            aContractPayable2.TabIndex = 1;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(113, 10);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(41, 20);
            label51.TabIndex = 14;
            label51.Text = "中文";
            // 
            // aContractPayable1
            // 
            aContractPayable1.Location = new System.Drawing.Point(113, 32);
            aContractPayable1.Name = "aContractPayable1";
            aContractPayable1.Size = new System.Drawing.Size(249, 28);
            aContractPayable1.TabIndex = 0;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(15, 36);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(45, 20);
            label48.TabIndex = 14;
            label48.Text = "抬頭:";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(15, 141);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(45, 20);
            label47.TabIndex = 12;
            label47.Text = "備註:";
            label47.Visible = false;
            // 
            // aLinkTabPage
            // 
            aLinkTabPage.Controls.Add(aSignDefaultLink);
            aLinkTabPage.Controls.Add(aSignDelete);
            aLinkTabPage.Controls.Add(label86);
            aLinkTabPage.Controls.Add(aSignImage);
            aLinkTabPage.Controls.Add(label85);
            aLinkTabPage.Controls.Add(aSignLink);
            aLinkTabPage.Controls.Add(label82);
            aLinkTabPage.Controls.Add(aSMSNotice);
            aLinkTabPage.Controls.Add(label63);
            aLinkTabPage.Controls.Add(label62);
            aLinkTabPage.Controls.Add(aSMSReceipt);
            aLinkTabPage.Controls.Add(label61);
            aLinkTabPage.Controls.Add(aSMSLink);
            aLinkTabPage.Controls.Add(label60);
            aLinkTabPage.Controls.Add(label59);
            aLinkTabPage.Controls.Add(aWebClientLink);
            aLinkTabPage.Controls.Add(label58);
            aLinkTabPage.Location = new System.Drawing.Point(4, 29);
            aLinkTabPage.Name = "aLinkTabPage";
            aLinkTabPage.Padding = new System.Windows.Forms.Padding(3);
            aLinkTabPage.Size = new System.Drawing.Size(669, 510);
            aLinkTabPage.TabIndex = 10;
            aLinkTabPage.Text = "連結設定";
            aLinkTabPage.UseVisualStyleBackColor = true;
            // 
            // aSignDefaultLink
            // 
            aSignDefaultLink.Location = new System.Drawing.Point(503, 257);
            aSignDefaultLink.Name = "aSignDefaultLink";
            aSignDefaultLink.Size = new System.Drawing.Size(140, 32);
            aSignDefaultLink.TabIndex = 13;
            aSignDefaultLink.TabStop = false;
            aSignDefaultLink.Text = "預設簽名 URL";
            aSignDefaultLink.UseVisualStyleBackColor = true;
            aSignDefaultLink.Click += new System.EventHandler(aSignDefaultLink_Click);
            // 
            // aSignDelete
            // 
            aSignDelete.Location = new System.Drawing.Point(141, 363);
            aSignDelete.Name = "aSignDelete";
            aSignDelete.Size = new System.Drawing.Size(502, 28);
            aSignDelete.TabIndex = 6;
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Location = new System.Drawing.Point(21, 366);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(111, 20);
            label86.TabIndex = 12;
            label86.Text = "簽名刪除 URL:";
            // 
            // aSignImage
            // 
            aSignImage.Location = new System.Drawing.Point(141, 329);
            aSignImage.Name = "aSignImage";
            aSignImage.Size = new System.Drawing.Size(502, 28);
            aSignImage.TabIndex = 5;
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Location = new System.Drawing.Point(21, 332);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(111, 20);
            label85.TabIndex = 12;
            label85.Text = "簽名圖片 URL:";
            // 
            // aSignLink
            // 
            aSignLink.Location = new System.Drawing.Point(141, 295);
            aSignLink.Name = "aSignLink";
            aSignLink.Size = new System.Drawing.Size(502, 28);
            aSignLink.TabIndex = 4;
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new System.Drawing.Point(21, 298);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(79, 20);
            label82.TabIndex = 12;
            label82.Text = "簽名 URL:";
            // 
            // aSMSNotice
            // 
            aSMSNotice.Location = new System.Drawing.Point(173, 156);
            aSMSNotice.Name = "aSMSNotice";
            aSMSNotice.Size = new System.Drawing.Size(470, 28);
            aSMSNotice.TabIndex = 3;
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            label63.ForeColor = System.Drawing.Color.Red;
            label63.Location = new System.Drawing.Point(170, 187);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(145, 105);
            label63.TabIndex = 10;
            label63.Text = "公司名稱︰{company}\r\n會員編號︰{custcode}\r\n會員名稱︰{custname}\r\n發票編號︰{invcode}\r\n已收日期︰{paiddate}\r\n已收金額︰{paidamount}\r\n應收金額︰{totalamount}";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(21, 159);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(146, 20);
            label62.TabIndex = 10;
            label62.Text = "SMS 到期通知內容:";
            // 
            // aSMSReceipt
            // 
            aSMSReceipt.Location = new System.Drawing.Point(173, 122);
            aSMSReceipt.Name = "aSMSReceipt";
            aSMSReceipt.Size = new System.Drawing.Size(470, 28);
            aSMSReceipt.TabIndex = 2;
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new System.Drawing.Point(21, 125);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(114, 20);
            label61.TabIndex = 8;
            label61.Text = "SMS 收據內容:";
            // 
            // aSMSLink
            // 
            aSMSLink.Location = new System.Drawing.Point(141, 61);
            aSMSLink.Name = "aSMSLink";
            aSMSLink.Size = new System.Drawing.Size(502, 28);
            aSMSLink.TabIndex = 1;
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            label60.Location = new System.Drawing.Point(136, 93);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(147, 17);
            label60.TabIndex = 6;
            label60.Text = "{tel} - 電話, {msg} - 訊息";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(21, 64);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(46, 20);
            label59.TabIndex = 6;
            label59.Text = "SMS:";
            // 
            // aWebClientLink
            // 
            aWebClientLink.Location = new System.Drawing.Point(141, 27);
            aWebClientLink.Name = "aWebClientLink";
            aWebClientLink.Size = new System.Drawing.Size(502, 28);
            aWebClientLink.TabIndex = 0;
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(21, 30);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(109, 20);
            label58.TabIndex = 6;
            label58.Text = "網上會員資料:";
            // 
            // aInvoicePrintTabPage
            // 
            aInvoicePrintTabPage.Controls.Add(aPrintInvoiceFooter);
            aInvoicePrintTabPage.Controls.Add(label83);
            aInvoicePrintTabPage.Controls.Add(aPrintInvoiceCompanyInfo);
            aInvoicePrintTabPage.Controls.Add(label84);
            aInvoicePrintTabPage.Location = new System.Drawing.Point(4, 29);
            aInvoicePrintTabPage.Name = "aInvoicePrintTabPage";
            aInvoicePrintTabPage.Padding = new System.Windows.Forms.Padding(3);
            aInvoicePrintTabPage.Size = new System.Drawing.Size(669, 510);
            aInvoicePrintTabPage.TabIndex = 12;
            aInvoicePrintTabPage.Text = "發票列印設定";
            aInvoicePrintTabPage.UseVisualStyleBackColor = true;
            // 
            // aPrintInvoiceFooter
            // 
            aPrintInvoiceFooter.Location = new System.Drawing.Point(18, 239);
            aPrintInvoiceFooter.Multiline = true;
            aPrintInvoiceFooter.Name = "aPrintInvoiceFooter";
            aPrintInvoiceFooter.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            aPrintInvoiceFooter.Size = new System.Drawing.Size(623, 125);
            aPrintInvoiceFooter.TabIndex = 1;
            aPrintInvoiceFooter.WordWrap = false;
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Location = new System.Drawing.Point(18, 216);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(73, 20);
            label83.TabIndex = 22;
            label83.Text = "頁底資料";
            // 
            // aPrintInvoiceCompanyInfo
            // 
            aPrintInvoiceCompanyInfo.Location = new System.Drawing.Point(18, 43);
            aPrintInvoiceCompanyInfo.Multiline = true;
            aPrintInvoiceCompanyInfo.Name = "aPrintInvoiceCompanyInfo";
            aPrintInvoiceCompanyInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            aPrintInvoiceCompanyInfo.Size = new System.Drawing.Size(623, 157);
            aPrintInvoiceCompanyInfo.TabIndex = 0;
            aPrintInvoiceCompanyInfo.WordWrap = false;
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Location = new System.Drawing.Point(18, 20);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(73, 20);
            label84.TabIndex = 23;
            label84.Text = "公司資料";
            // 
            // SettingsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(687, 613);
            Controls.Add(aMainTab);
            Controls.Add(aCommandPanel);
            Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(5);
            Name = "SettingsForm";
            Padding = new System.Windows.Forms.Padding(5);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "系統設定";
            KeyDown += new System.Windows.Forms.KeyEventHandler(SettingsForm_KeyDown);
            aCommandPanel.ResumeLayout(false);
            aReportSumTabPage.ResumeLayout(false);
            aReportSumTabPage.PerformLayout();
            tabControl1.ResumeLayout(false);
            aSumFlatMortgageTabPage.ResumeLayout(false);
            aSumFlatMortgageTabPage.PerformLayout();
            aSumFlatTabPage.ResumeLayout(false);
            aSumFlatTabPage.PerformLayout();
            aSumCarTabPage.ResumeLayout(false);
            aSumCarTabPage.PerformLayout();
            aCompanyTabPage.ResumeLayout(false);
            aCompanyTabPage.PerformLayout();
            aChartOfAccountTabPage.ResumeLayout(false);
            aChartOfAccountTabPage.PerformLayout();
            aCOAGroup.ResumeLayout(false);
            aCOAGroup.PerformLayout();
            aAccountTab.ResumeLayout(false);
            aCOAExpenseTabPage.ResumeLayout(false);
            aCOAExpenseTabPage.PerformLayout();
            aCOAOthersTabPage.ResumeLayout(false);
            aCOAOthersTabPage.PerformLayout();
            aAccountTabPage.ResumeLayout(false);
            aAccountTabPage.PerformLayout();
            aDesignTabPage.ResumeLayout(false);
            aDesignTabPage.PerformLayout();
            aPrintTabPage.ResumeLayout(false);
            aPrintTabPage.PerformLayout();
            aFooterTab.ResumeLayout(false);
            aReceiptTabPage.ResumeLayout(false);
            aReceiptTabPage.PerformLayout();
            aDebitNoteFooterTabPage.ResumeLayout(false);
            aDebitNoteFooterTabPage.PerformLayout();
            aDebitNoteDetailsTabPage.ResumeLayout(false);
            aDebitNoteDetailsTabPage.PerformLayout();
            aListingsTabPage.ResumeLayout(false);
            aListingsTabPage.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            aGeneralTabPage.ResumeLayout(false);
            aGeneralTabPage.PerformLayout();
            aChangeNextNumberGroup.ResumeLayout(false);
            aMainTab.ResumeLayout(false);
            aCheckInPage.ResumeLayout(false);
            aCheckInPage.PerformLayout();
            aStatusGroup.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(aCheckOutTime.Properties)).EndInit();
            aCheckInOutTabPage.ResumeLayout(false);
            aCheckInOutTabPage.PerformLayout();
            aBookingGroup.ResumeLayout(false);
            aBookingGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(aBookForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aBookBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aBookPreserveBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aBookPreserveForeColor.Properties)).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(aLockerDisableBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aLockerDisableForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aLockerForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aLockerBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aLockerWarnBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aLockerWarnForeColor.Properties)).EndInit();
            aFloorPlanTabPage.ResumeLayout(false);
            aFloorPlanTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(aReserveBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aReserveForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aColorMainHeaderBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aColorMainHeaderFore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aColorPaidRent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aColorRent.Properties)).EndInit();
            aContractReportTabPage.ResumeLayout(false);
            aContractReportTabPage.PerformLayout();
            aPrintingRemarkTab.ResumeLayout(false);
            aPrintingRemarkContractTab.ResumeLayout(false);
            aPrintingRemarkContractTab.PerformLayout();
            aPrintingRemarkInvoiceTab.ResumeLayout(false);
            aPrintingRemarkInvoiceTab.PerformLayout();
            aPrintingRemarkDepositTab.ResumeLayout(false);
            aPrintingRemarkDepositTab.PerformLayout();
            aContractFooterNoteTab.ResumeLayout(false);
            aContractFooterNoteTab.PerformLayout();
            aLinkTabPage.ResumeLayout(false);
            aLinkTabPage.PerformLayout();
            aInvoicePrintTabPage.ResumeLayout(false);
            aInvoicePrintTabPage.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Owner container handed to the `ImageList` constructor, so `imageList1` is registered as
        /// a component of this form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel aCommandPanel;
        /// <summary>
        /// Closes with `DialogResult.Cancel` like `aCancel` and uses the same image index 1, but
        /// starts hidden.
        /// </summary>
        private memdb.controls.button aClose;
        /// <summary>
        /// Image 0 (key "ok") is used by `aOk`, and image 1 (key "cancel") by `aCancel` and
        /// `aClose`; white pixels are drawn transparent.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private memdb.controls.button aCancel;
        /// <summary>
        /// Carries `DialogResult.OK` and the F4 `ShortcutKey`; its Click goes to `aOk_Click`.
        /// </summary>
        private memdb.controls.button aOk;
        private System.Windows.Forms.TabPage aReportSumTabPage;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        /// <summary>
        /// `DropDownList` style allows only listed items. Unlike the expense-account combos,
        /// neither this box nor `aCOAReportSumOthers` is wired to `OnCheckCOA`.
        /// </summary>
        private System.Windows.Forms.ComboBox aCOAReportSumMaintenance;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox aCOAReportSumOthers;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label35;
        /// <summary>
        /// Holds three multiline editors (mortgaged flat, flat, car) for the report's event-slot
        /// text; `label39` on the same page shows the expected comma-separated line format.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage aSumFlatMortgageTabPage;
        private System.Windows.Forms.TextBox aReportSumFlatMortgage;
        private System.Windows.Forms.TabPage aSumFlatTabPage;
        private System.Windows.Forms.TextBox aReportSumFlat;
        private System.Windows.Forms.TabPage aSumCarTabPage;
        private System.Windows.Forms.TextBox aReportSumCar;
        private System.Windows.Forms.TabPage aCompanyTabPage;
        private System.Windows.Forms.TextBox aCompanyEmail;
        private System.Windows.Forms.TextBox aCompanyFax;
        private System.Windows.Forms.TextBox aCompanyAddress;
        private System.Windows.Forms.TextBox aCompanyTel;
        private System.Windows.Forms.TextBox aCompanyName;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TabPage aChartOfAccountTabPage;
        /// <summary>
        /// Sits on the tab page over `aCOAGroup` rather than inside it. Its CheckedChanged goes to
        /// `aChangeCOA_CheckedChanged`.
        /// </summary>
        private System.Windows.Forms.CheckBox aChangeCOA;
        private System.Windows.Forms.GroupBox aCOAGroup;
        private System.Windows.Forms.TabControl aAccountTab;
        private System.Windows.Forms.TabPage aCOAExpenseTabPage;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Eight expense combos share the `OnCheckCOA` SelectedIndexChanged handler:
        /// `aCOAMortgage`, `aCOAMortgageInterest`, `aCOARate`, `aCOALand`, `aCOAFee`,
        /// `aCOAInsurance`, `aCOAWater` and `aCOAElectric`. The profit and loss combos on the other
        /// page are not wired.
        /// </summary>
        private System.Windows.Forms.ComboBox aCOARate;
        private System.Windows.Forms.ComboBox aCOAFee;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox aCOAInsurance;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox aCOAElectric;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox aCOAWater;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox aCOALand;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox aCOAMortgage;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox aCOAMortgageInterest;
        private System.Windows.Forms.TabPage aCOAOthersTabPage;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox aCOARetainedProfitLoss;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox aCOAProfitLoss;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// Shows and edits the date in the custom format yyyy/MM/dd.
        /// </summary>
        private System.Windows.Forms.DateTimePicker aSystemInitDate;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Its page caption is the same text as `aChartOfAccountTabPage`'s, so the two pages can
        /// only be told apart by field name.
        /// </summary>
        private System.Windows.Forms.TabPage aAccountTabPage;
        private System.Windows.Forms.TextBox aGroupBalanceName;
        private System.Windows.Forms.TextBox aGroupBalanceCode;
        private System.Windows.Forms.TextBox aGroupName3;
        private System.Windows.Forms.TextBox aGroupName2;
        private System.Windows.Forms.TextBox aGroupName1;
        private System.Windows.Forms.TextBox aGroupCode3;
        private System.Windows.Forms.TextBox aGroupCode2;
        private System.Windows.Forms.TextBox aGroupCode1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label aGroupCaption3;
        private System.Windows.Forms.Label aGroupCaption2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label aGroupCaption1;
        private System.Windows.Forms.TabPage aDesignTabPage;
        private memdb.controls.button aBrowseReportDesigner;
        private System.Windows.Forms.TextBox aReportDesigner;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage aPrintTabPage;
        /// <summary>
        /// Starts hidden, together with its three footer pages.
        /// </summary>
        private System.Windows.Forms.TabControl aFooterTab;
        private System.Windows.Forms.TabPage aReceiptTabPage;
        private System.Windows.Forms.TextBox aReceiptFooter;
        private System.Windows.Forms.TabPage aDebitNoteFooterTabPage;
        private System.Windows.Forms.TextBox aDebitNoteFooter;
        private System.Windows.Forms.TabPage aDebitNoteDetailsTabPage;
        private System.Windows.Forms.TextBox aDebitNoteDetails;
        /// <summary>
        /// Docked right at width 172 inside a page whose inner width is 622 − 2×5 padding = 612, so
        /// the fill-docked `aDebitNoteDetails` gets 612 − 172 = 440.
        /// </summary>
        private System.Windows.Forms.Label aDebitNoteDetailsLabel;
        /// <summary>
        /// Both printer combos are drop-down lists with `IntegralHeight` off and at most 10 visible
        /// items.
        /// </summary>
        private System.Windows.Forms.ComboBox aReportPrinter;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox aGeneralPrinter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage aListingsTabPage;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Hidden group, so `aPaymentPercent` inside it is not visible either.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private memdb.controls.numberinput aPaymentPercent;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// All five `ListingCommand` fields use `ListingType.Area` and load `CheckSqlList` from the
        /// resource file. Only `aPayment` has `ShowAmount` on and an `OnSelectedValueChange`
        /// handler. `aSource` and `aSalesType` are hidden along with their labels `label25` and
        /// `label7`.
        /// </summary>
        private Master.ListingCommand aClassLocation;
        private Master.ListingCommand aProductSelection;
        private Master.ListingCommand aSource;
        private Master.ListingCommand aSalesType;
        private Master.ListingCommand aPayment;
        private System.Windows.Forms.TabPage aGeneralTabPage;
        /// <summary>
        /// Accepts decimals; `label78` shows the hint range 1–5 MB next to it.
        /// </summary>
        private memdb.controls.numberinput aCustomerPhotoLimit;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label76;
        private memdb.controls.button aImageBrowse;
        private System.Windows.Forms.TextBox aImagePath;
        /// <summary>
        /// `aYearBefore` and `aYearAfter` sit after the labels 前 and 後 on the year-filter row.
        /// </summary>
        private memdb.controls.numberinput aYearAfter;
        private memdb.controls.numberinput aYearBefore;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// A sibling of `aChangeNextNumberGroup` on the tab page, not a child, so it stays usable
        /// while that group starts disabled. Its handler is `aChangeNextNumber_CheckedChanged`.
        /// </summary>
        private System.Windows.Forms.CheckBox aChangeNextNumber;
        private System.Windows.Forms.GroupBox aChangeNextNumberGroup;
        /// <summary>
        /// Visible number editors stack by Y: `aNextNumber2` at 29, `aContractNextNumber` at 67,
        /// `aCustomerNextNumber` at 105. `aNextNumber1` and `aNextNumber3` start hidden.
        /// </summary>
        private NextNumberControl aCustomerNextNumber;
        private NextNumberControl aContractNextNumber;
        private NextNumberControl aNextNumber3;
        private NextNumberControl aNextNumber2;
        private NextNumberControl aNextNumber1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The page order comes from the sequence of `Controls.Add` calls, not from each page's
        /// `TabIndex`. With `SelectedIndex` 0, the general settings page opens first.
        /// </summary>
        private System.Windows.Forms.TabControl aMainTab;
        private System.Windows.Forms.TabPage aCheckInPage;
        private System.Windows.Forms.Label label97;
        private memdb.controls.numberinput aAbsentDays;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label104;
        /// <summary>
        /// Groups the Locked, Occupied and Booked fore/back color editors, each with a 120-pixel
        /// caption.
        /// </summary>
        private System.Windows.Forms.GroupBox aStatusGroup;
        private ColorForeBackEdit aBookColor;
        private ColorForeBackEdit aOccColor;
        private ColorForeBackEdit aLockColor;
        private ColorForeBackEdit aColor2;
        private ColorForeBackEdit aColor1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label93;
        /// <summary>
        /// Login and password boxes are both limited to 4 characters.
        /// </summary>
        private System.Windows.Forms.TextBox aCheckInLogin;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox aCheckInPassword;
        private System.Windows.Forms.Label label100;
        /// <summary>
        /// Edits hours and minutes only (mask HH:mm, with days and seconds editing off), starting
        /// at 00:00:00.
        /// </summary>
        private DevExpress.XtraEditors.TimeSpanEdit aCheckOutTime;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label91;
        /// <summary>
        /// Whole numbers only, shown with a Seconds label. `aMessageSpeed`, `aCheckInScreen` and
        /// `aAbsentDays` also disallow decimals. Their hint labels give 2 as the default speed and
        /// 0 as the primary monitor.
        /// </summary>
        private memdb.controls.numberinput aCheckInTimeOut;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label89;
        private memdb.controls.numberinput aMessageSpeed;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label88;
        private memdb.controls.numberinput aCheckInScreen;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TabPage aCheckInOutTabPage;
        private System.Windows.Forms.TextBox aCheckOutTel;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.GroupBox aBookingGroup;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        /// <summary>
        /// Each DevExpress `ColorPickEdit` starts at `Color.Empty`, and its Properties are
        /// bracketed by `BeginInit`/`EndInit` in `InitializeComponent`.
        /// </summary>
        private DevExpress.XtraEditors.ColorPickEdit aBookForeColor;
        private DevExpress.XtraEditors.ColorPickEdit aBookBackColor;
        private DevExpress.XtraEditors.ColorPickEdit aBookPreserveBackColor;
        private DevExpress.XtraEditors.ColorPickEdit aBookPreserveForeColor;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label71;
        private DevExpress.XtraEditors.ColorPickEdit aLockerDisableBackColor;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label69;
        private DevExpress.XtraEditors.ColorPickEdit aLockerDisableForeColor;
        private DevExpress.XtraEditors.ColorPickEdit aLockerForeColor;
        private System.Windows.Forms.Label label67;
        private DevExpress.XtraEditors.ColorPickEdit aLockerBackColor;
        private DevExpress.XtraEditors.ColorPickEdit aLockerWarnBackColor;
        private DevExpress.XtraEditors.ColorPickEdit aLockerWarnForeColor;
        private System.Windows.Forms.Label label68;
        /// <summary>
        /// Holds six account combos (daily, monthly and yearly rent and deposit) plus color pickers
        /// for rented, paid, header and reserved cells.
        /// </summary>
        private System.Windows.Forms.TabPage aFloorPlanTabPage;
        private DevExpress.XtraEditors.ColorPickEdit aReserveBackColor;
        private System.Windows.Forms.Label label64;
        private DevExpress.XtraEditors.ColorPickEdit aReserveForeColor;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox aYearlyAccountDeposit;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox aDailyAccountDeposit;
        private System.Windows.Forms.ComboBox aMonthlyAccountDeposit;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox aYearlyAccount;
        private DevExpress.XtraEditors.ColorPickEdit aColorMainHeaderBack;
        private System.Windows.Forms.Label label43;
        private DevExpress.XtraEditors.ColorPickEdit aColorMainHeaderFore;
        private DevExpress.XtraEditors.ColorPickEdit aColorPaidRent;
        private DevExpress.XtraEditors.ColorPickEdit aColorRent;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox aDailyAccount;
        private System.Windows.Forms.ComboBox aMonthlyAccount;
        /// <summary>
        /// Its Click is wired to `aContractReportTabPage_Click`.
        /// </summary>
        private System.Windows.Forms.TabPage aContractReportTabPage;
        /// <summary>
        /// Starts hidden, along with `label47`; the left and right footer boxes and their labels on
        /// this page are hidden too.
        /// </summary>
        private System.Windows.Forms.TabControl aPrintingRemarkTab;
        private System.Windows.Forms.TabPage aPrintingRemarkContractTab;
        private System.Windows.Forms.TextBox aContractRemark;
        private System.Windows.Forms.TabPage aPrintingRemarkInvoiceTab;
        private System.Windows.Forms.TextBox aInvoiceRemark;
        private System.Windows.Forms.TabPage aPrintingRemarkDepositTab;
        private System.Windows.Forms.TextBox aDepositRemark;
        private System.Windows.Forms.TabPage aContractFooterNoteTab;
        private System.Windows.Forms.TextBox aContractFooterNote;
        private System.Windows.Forms.TextBox aContractRightFooter;
        private System.Windows.Forms.TextBox aContractLeftFooter;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox aContractBank2;
        private System.Windows.Forms.TextBox aContractBank1;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox aContractAccount2;
        private System.Windows.Forms.TextBox aContractAccount1;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox aContractPayable2;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox aContractPayable1;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TabPage aLinkTabPage;
        /// <summary>
        /// A standard WinForms `Button`, unlike the dialog's other buttons, and skipped by Tab. Its
        /// Click goes to `aSignDefaultLink_Click`.
        /// </summary>
        private System.Windows.Forms.Button aSignDefaultLink;
        private System.Windows.Forms.TextBox aSignDelete;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox aSignImage;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox aSignLink;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox aSMSNotice;
        /// <summary>
        /// Lists the placeholders for the SMS text boxes, such as {company}, {custcode} and
        /// {paidamount}. `label60` lists {tel} and {msg} for `aSMSLink`.
        /// </summary>
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox aSMSReceipt;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox aSMSLink;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox aWebClientLink;
        private System.Windows.Forms.Label label58;
        /// <summary>
        /// Last page added to `aMainTab`, holding the invoice company-info and footer text boxes.
        /// </summary>
        private System.Windows.Forms.TabPage aInvoicePrintTabPage;
        private System.Windows.Forms.TextBox aPrintInvoiceFooter;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox aPrintInvoiceCompanyInfo;
        private System.Windows.Forms.Label label84;
    }
}
