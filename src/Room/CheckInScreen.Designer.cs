namespace rental.Room
{
    partial class CheckInScreen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.aMainTab = new DevExpress.XtraTab.XtraTabControl();
            this.aLoginPage = new DevExpress.XtraTab.XtraTabPage();
            this.aLoginPanel = new System.Windows.Forms.Panel();
            this.aNumberInputPanel = new System.Windows.Forms.Panel();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.aNext = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.aClear = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.aPassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.aLoginUser = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.aMenuPage = new DevExpress.XtraTab.XtraTabPage();
            this.aMenuPanel = new System.Windows.Forms.Panel();
            this.aMenuPersonal = new DevExpress.XtraEditors.SimpleButton();
            this.aMenuCheckOut = new DevExpress.XtraEditors.SimpleButton();
            this.aMenuCheckIn = new DevExpress.XtraEditors.SimpleButton();
            this.aPackagePage = new DevExpress.XtraTab.XtraTabPage();
            this.aPlanGrid = new PlanGrid();
            this.aPackagePanel = new System.Windows.Forms.Panel();
            this.aPackageSelectCaption = new System.Windows.Forms.Label();
            this.aSeatPage = new DevExpress.XtraTab.XtraTabPage();
            this.aSeatPanel = new System.Windows.Forms.Panel();
            this.aSeatListing = new ButtonSelection();
            this.aSeatBack = new DevExpress.XtraEditors.SimpleButton();
            this.aCheckInPage = new DevExpress.XtraTab.XtraTabPage();
            this.aCheckInPanel = new System.Windows.Forms.Panel();
            this.aCheckInClose = new DevExpress.XtraEditors.SimpleButton();
            this.aCheckInMessage3 = new CaptionValueLabel();
            this.aCheckInMessage2 = new CaptionValueLabel();
            this.aCheckInMessage1 = new CaptionValueLabel();
            this.aCheckOutPage = new DevExpress.XtraTab.XtraTabPage();
            this.aCheckOutPanel = new System.Windows.Forms.Panel();
            this.aCheckOutMessage4 = new CaptionValueLabel();
            this.aCheckOutClose = new DevExpress.XtraEditors.SimpleButton();
            this.aCheckOutMessage3 = new CaptionValueLabel();
            this.aCheckOutMessage2 = new CaptionValueLabel();
            this.aCheckOutMessage1 = new CaptionValueLabel();
            this.aPersonalPage = new DevExpress.XtraTab.XtraTabPage();
            this.aPersonalPackageGrid = new PlanGrid();
            this.aPersonalPanel = new System.Windows.Forms.Panel();
            this.aPersonalName = new CaptionValueLabel();
            this.aPersonalDetailsPage = new DevExpress.XtraTab.XtraTabPage();
            this.aPersonalSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aDetailsPaymentGrid = new PlanGrid();
            this.aDetailsAttendanceGrid = new PlanGrid();
            this.aDetailsPanel = new System.Windows.Forms.Panel();
            this.aDetailsMessage1 = new CaptionValueLabel();
            this.aCommandPanel = new System.Windows.Forms.Panel();
            this.aHome = new DevExpress.XtraEditors.SimpleButton();
            this.aBackButton = new DevExpress.XtraEditors.SimpleButton();
            this.aRightCaption = new System.Windows.Forms.Label();
            this.aCaption = new System.Windows.Forms.Label();
            this.aDateTime = new System.Windows.Forms.Label();
            this.aUserInfo = new System.Windows.Forms.Label();
            this.aSystemMessage = new rental.General.MarqueeLabel();
            this.aMessage = new System.Windows.Forms.Label();
            this.aMessagePanel = new System.Windows.Forms.Panel();
            this.aTimeoutBar = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
            this.aMainTab.SuspendLayout();
            this.aLoginPage.SuspendLayout();
            this.aLoginPanel.SuspendLayout();
            this.aNumberInputPanel.SuspendLayout();
            this.aMenuPage.SuspendLayout();
            this.aMenuPanel.SuspendLayout();
            this.aPackagePage.SuspendLayout();
            this.aPackagePanel.SuspendLayout();
            this.aSeatPage.SuspendLayout();
            this.aSeatPanel.SuspendLayout();
            this.aCheckInPage.SuspendLayout();
            this.aCheckInPanel.SuspendLayout();
            this.aCheckOutPage.SuspendLayout();
            this.aCheckOutPanel.SuspendLayout();
            this.aPersonalPage.SuspendLayout();
            this.aPersonalPanel.SuspendLayout();
            this.aPersonalDetailsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aPersonalSplit)).BeginInit();
            this.aPersonalSplit.SuspendLayout();
            this.aDetailsPanel.SuspendLayout();
            this.aCommandPanel.SuspendLayout();
            this.aMessagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aTimeoutBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainTab
            // 
            this.aMainTab.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aMainTab.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aMainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainTab.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.aMainTab.Location = new System.Drawing.Point(0, 242);
            this.aMainTab.Name = "aMainTab";
            this.aMainTab.PaintStyleName = "Flat";
            this.aMainTab.SelectedTabPage = this.aLoginPage;
            this.aMainTab.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.aMainTab.Size = new System.Drawing.Size(844, 482);
            this.aMainTab.TabIndex = 0;
            this.aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.aLoginPage,
            this.aMenuPage,
            this.aPackagePage,
            this.aSeatPage,
            this.aCheckInPage,
            this.aCheckOutPage,
            this.aPersonalPage,
            this.aPersonalDetailsPage});
            this.aMainTab.TabStop = false;
            this.aMainTab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.AMainTab_SelectedPageChanged);
            this.aMainTab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AMainTab_KeyDown);
            // 
            // aLoginPage
            // 
            this.aLoginPage.Appearance.PageClient.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.aLoginPage.Appearance.PageClient.Options.UseFont = true;
            this.aLoginPage.Controls.Add(this.aLoginPanel);
            this.aLoginPage.Name = "aLoginPage";
            this.aLoginPage.Size = new System.Drawing.Size(844, 459);
            this.aLoginPage.Text = "Login";
            // 
            // aLoginPanel
            // 
            this.aLoginPanel.Controls.Add(this.aNumberInputPanel);
            this.aLoginPanel.Controls.Add(this.aPassword);
            this.aLoginPanel.Controls.Add(this.label2);
            this.aLoginPanel.Controls.Add(this.aLoginUser);
            this.aLoginPanel.Controls.Add(this.label1);
            this.aLoginPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aLoginPanel.Font = new System.Drawing.Font("Microsoft JhengHei UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aLoginPanel.Location = new System.Drawing.Point(0, 0);
            this.aLoginPanel.Name = "aLoginPanel";
            this.aLoginPanel.Size = new System.Drawing.Size(844, 459);
            this.aLoginPanel.TabIndex = 0;
            // 
            // aNumberInputPanel
            // 
            this.aNumberInputPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.aNumberInputPanel.Controls.Add(this.simpleButton3);
            this.aNumberInputPanel.Controls.Add(this.simpleButton1);
            this.aNumberInputPanel.Controls.Add(this.simpleButton2);
            this.aNumberInputPanel.Controls.Add(this.simpleButton4);
            this.aNumberInputPanel.Controls.Add(this.aNext);
            this.aNumberInputPanel.Controls.Add(this.simpleButton5);
            this.aNumberInputPanel.Controls.Add(this.simpleButton11);
            this.aNumberInputPanel.Controls.Add(this.simpleButton6);
            this.aNumberInputPanel.Controls.Add(this.aClear);
            this.aNumberInputPanel.Controls.Add(this.simpleButton7);
            this.aNumberInputPanel.Controls.Add(this.simpleButton9);
            this.aNumberInputPanel.Controls.Add(this.simpleButton8);
            this.aNumberInputPanel.Location = new System.Drawing.Point(283, 116);
            this.aNumberInputPanel.Name = "aNumberInputPanel";
            this.aNumberInputPanel.Size = new System.Drawing.Size(279, 314);
            this.aNumberInputPanel.TabIndex = 3;
            this.aNumberInputPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.ANumberInputPanel_Paint);
            // 
            // simpleButton3
            // 
            this.simpleButton3.AllowFocus = false;
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(185, 13);
            this.simpleButton3.LookAndFeel.SkinName = "Office 2010 Blue";
            this.simpleButton3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(80, 60);
            this.simpleButton3.TabIndex = 4;
            this.simpleButton3.TabStop = false;
            this.simpleButton3.Text = "9";
            this.simpleButton3.Click += new System.EventHandler(this.OnNumberClick);
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(13, 13);
            this.simpleButton1.LookAndFeel.SkinName = "Office 2010 Blue";
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(80, 60);
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "7";
            this.simpleButton1.Click += new System.EventHandler(this.OnNumberClick);
            // 
            // simpleButton2
            // 
            this.simpleButton2.AllowFocus = false;
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(99, 13);
            this.simpleButton2.LookAndFeel.SkinName = "Office 2010 Blue";
            this.simpleButton2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(80, 60);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.TabStop = false;
            this.simpleButton2.Text = "8";
            this.simpleButton2.Click += new System.EventHandler(this.OnNumberClick);
            // 
            // simpleButton4
            // 
            this.simpleButton4.AllowFocus = false;
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(13, 79);
            this.simpleButton4.LookAndFeel.SkinName = "Office 2010 Blue";
            this.simpleButton4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(80, 60);
            this.simpleButton4.TabIndex = 4;
            this.simpleButton4.TabStop = false;
            this.simpleButton4.Text = "4";
            this.simpleButton4.Click += new System.EventHandler(this.OnNumberClick);
            // 
            // aNext
            // 
            this.aNext.AllowFocus = false;
            this.aNext.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.aNext.Appearance.Options.UseFont = true;
            this.aNext.Location = new System.Drawing.Point(185, 211);
            this.aNext.LookAndFeel.SkinName = "Office 2010 Blue";
            this.aNext.LookAndFeel.UseDefaultLookAndFeel = false;
            this.aNext.Name = "aNext";
            this.aNext.Size = new System.Drawing.Size(80, 60);
            this.aNext.TabIndex = 4;
            this.aNext.TabStop = false;
            this.aNext.Text = "Next";
            this.aNext.Click += new System.EventHandler(this.ANumberNext_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.AllowFocus = false;
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Location = new System.Drawing.Point(99, 79);
            this.simpleButton5.LookAndFeel.SkinName = "Office 2010 Blue";
            this.simpleButton5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(80, 60);
            this.simpleButton5.TabIndex = 4;
            this.simpleButton5.TabStop = false;
            this.simpleButton5.Text = "5";
            this.simpleButton5.Click += new System.EventHandler(this.OnNumberClick);
            // 
            // simpleButton11
            // 
            this.simpleButton11.AllowFocus = false;
            this.simpleButton11.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.simpleButton11.Appearance.Options.UseFont = true;
            this.simpleButton11.Location = new System.Drawing.Point(99, 211);
            this.simpleButton11.LookAndFeel.SkinName = "Office 2010 Blue";
            this.simpleButton11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.Size = new System.Drawing.Size(80, 60);
            this.simpleButton11.TabIndex = 4;
            this.simpleButton11.TabStop = false;
            this.simpleButton11.Text = "0";
            this.simpleButton11.Click += new System.EventHandler(this.OnNumberClick);
            // 
            // simpleButton6
            // 
            this.simpleButton6.AllowFocus = false;
            this.simpleButton6.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.simpleButton6.Appearance.Options.UseFont = true;
            this.simpleButton6.Location = new System.Drawing.Point(185, 79);
            this.simpleButton6.LookAndFeel.SkinName = "Office 2010 Blue";
            this.simpleButton6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(80, 60);
            this.simpleButton6.TabIndex = 4;
            this.simpleButton6.TabStop = false;
            this.simpleButton6.Text = "6";
            this.simpleButton6.Click += new System.EventHandler(this.OnNumberClick);
            // 
            // aClear
            // 
            this.aClear.AllowFocus = false;
            this.aClear.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.aClear.Appearance.Options.UseFont = true;
            this.aClear.Location = new System.Drawing.Point(13, 211);
            this.aClear.LookAndFeel.SkinName = "Office 2010 Blue";
            this.aClear.LookAndFeel.UseDefaultLookAndFeel = false;
            this.aClear.Name = "aClear";
            this.aClear.Size = new System.Drawing.Size(80, 60);
            this.aClear.TabIndex = 4;
            this.aClear.TabStop = false;
            this.aClear.Text = "Clear";
            this.aClear.Click += new System.EventHandler(this.ANumberClear_Click);
            // 
            // simpleButton7
            // 
            this.simpleButton7.AllowFocus = false;
            this.simpleButton7.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.Location = new System.Drawing.Point(13, 145);
            this.simpleButton7.LookAndFeel.SkinName = "Office 2010 Blue";
            this.simpleButton7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(80, 60);
            this.simpleButton7.TabIndex = 4;
            this.simpleButton7.TabStop = false;
            this.simpleButton7.Text = "1";
            this.simpleButton7.Click += new System.EventHandler(this.OnNumberClick);
            // 
            // simpleButton9
            // 
            this.simpleButton9.AllowFocus = false;
            this.simpleButton9.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.simpleButton9.Appearance.Options.UseFont = true;
            this.simpleButton9.Location = new System.Drawing.Point(185, 145);
            this.simpleButton9.LookAndFeel.SkinName = "Office 2010 Blue";
            this.simpleButton9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Size = new System.Drawing.Size(80, 60);
            this.simpleButton9.TabIndex = 4;
            this.simpleButton9.TabStop = false;
            this.simpleButton9.Text = "3";
            this.simpleButton9.Click += new System.EventHandler(this.OnNumberClick);
            // 
            // simpleButton8
            // 
            this.simpleButton8.AllowFocus = false;
            this.simpleButton8.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.simpleButton8.Appearance.Options.UseFont = true;
            this.simpleButton8.Location = new System.Drawing.Point(99, 145);
            this.simpleButton8.LookAndFeel.SkinName = "Office 2010 Blue";
            this.simpleButton8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(80, 60);
            this.simpleButton8.TabIndex = 4;
            this.simpleButton8.TabStop = false;
            this.simpleButton8.Text = "2";
            this.simpleButton8.Click += new System.EventHandler(this.OnNumberClick);
            // 
            // aPassword
            // 
            this.aPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.aPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.aPassword.Location = new System.Drawing.Point(321, 51);
            this.aPassword.MaxLength = 4;
            this.aPassword.Name = "aPassword";
            this.aPassword.PasswordChar = '*';
            this.aPassword.Size = new System.Drawing.Size(202, 42);
            this.aPassword.TabIndex = 1;
            this.aPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.aPassword.UseSystemPasswordChar = true;
            this.aPassword.Enter += new System.EventHandler(this.OnEnter);
            this.aPassword.Leave += new System.EventHandler(this.OnLeave);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(176, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 35);
            this.label2.TabIndex = 2;
            this.label2.Text = "Password:";
            // 
            // aLoginUser
            // 
            this.aLoginUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.aLoginUser.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.aLoginUser.Location = new System.Drawing.Point(321, -2);
            this.aLoginUser.MaxLength = 4;
            this.aLoginUser.Name = "aLoginUser";
            this.aLoginUser.Size = new System.Drawing.Size(202, 42);
            this.aLoginUser.TabIndex = 0;
            this.aLoginUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.aLoginUser.Enter += new System.EventHandler(this.OnEnter);
            this.aLoginUser.Leave += new System.EventHandler(this.OnLeave);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(225, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 35);
            this.label1.TabIndex = 0;
            this.label1.Text = "Login:";
            // 
            // aMenuPage
            // 
            this.aMenuPage.Appearance.PageClient.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.aMenuPage.Appearance.PageClient.Options.UseFont = true;
            this.aMenuPage.Controls.Add(this.aMenuPanel);
            this.aMenuPage.Name = "aMenuPage";
            this.aMenuPage.Size = new System.Drawing.Size(844, 459);
            this.aMenuPage.Text = "Menu";
            // 
            // aMenuPanel
            // 
            this.aMenuPanel.Controls.Add(this.aMenuPersonal);
            this.aMenuPanel.Controls.Add(this.aMenuCheckOut);
            this.aMenuPanel.Controls.Add(this.aMenuCheckIn);
            this.aMenuPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMenuPanel.Font = new System.Drawing.Font("Microsoft JhengHei UI", 20.25F);
            this.aMenuPanel.Location = new System.Drawing.Point(0, 0);
            this.aMenuPanel.Name = "aMenuPanel";
            this.aMenuPanel.Size = new System.Drawing.Size(844, 459);
            this.aMenuPanel.TabIndex = 0;
            // 
            // aMenuPersonal
            // 
            this.aMenuPersonal.AllowFocus = false;
            this.aMenuPersonal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.aMenuPersonal.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aMenuPersonal.Appearance.Options.UseFont = true;
            this.aMenuPersonal.Appearance.Options.UseTextOptions = true;
            this.aMenuPersonal.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.aMenuPersonal.Location = new System.Drawing.Point(585, 77);
            this.aMenuPersonal.LookAndFeel.SkinName = "Office 2010 Blue";
            this.aMenuPersonal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.aMenuPersonal.Name = "aMenuPersonal";
            this.aMenuPersonal.Size = new System.Drawing.Size(180, 180);
            this.aMenuPersonal.TabIndex = 6;
            this.aMenuPersonal.TabStop = false;
            this.aMenuPersonal.Text = "Personal Record";
            this.aMenuPersonal.Click += new System.EventHandler(this.AMenuPersonal_Click);
            // 
            // aMenuCheckOut
            // 
            this.aMenuCheckOut.AllowFocus = false;
            this.aMenuCheckOut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.aMenuCheckOut.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aMenuCheckOut.Appearance.Options.UseFont = true;
            this.aMenuCheckOut.Location = new System.Drawing.Point(332, 77);
            this.aMenuCheckOut.LookAndFeel.SkinName = "Office 2010 Blue";
            this.aMenuCheckOut.LookAndFeel.UseDefaultLookAndFeel = false;
            this.aMenuCheckOut.Name = "aMenuCheckOut";
            this.aMenuCheckOut.Size = new System.Drawing.Size(180, 180);
            this.aMenuCheckOut.TabIndex = 6;
            this.aMenuCheckOut.TabStop = false;
            this.aMenuCheckOut.Text = "Check Out";
            this.aMenuCheckOut.Click += new System.EventHandler(this.AMenuCheckOut_Click);
            // 
            // aMenuCheckIn
            // 
            this.aMenuCheckIn.AllowFocus = false;
            this.aMenuCheckIn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.aMenuCheckIn.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aMenuCheckIn.Appearance.Options.UseFont = true;
            this.aMenuCheckIn.Location = new System.Drawing.Point(79, 77);
            this.aMenuCheckIn.LookAndFeel.SkinName = "Office 2010 Blue";
            this.aMenuCheckIn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.aMenuCheckIn.Name = "aMenuCheckIn";
            this.aMenuCheckIn.Size = new System.Drawing.Size(180, 180);
            this.aMenuCheckIn.TabIndex = 6;
            this.aMenuCheckIn.TabStop = false;
            this.aMenuCheckIn.Text = "Check In";
            this.aMenuCheckIn.Click += new System.EventHandler(this.AMenuCheckIn_Click);
            // 
            // aPackagePage
            // 
            this.aPackagePage.Appearance.PageClient.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.aPackagePage.Appearance.PageClient.Options.UseFont = true;
            this.aPackagePage.Controls.Add(this.aPlanGrid);
            this.aPackagePage.Controls.Add(this.aPackagePanel);
            this.aPackagePage.Name = "aPackagePage";
            this.aPackagePage.Size = new System.Drawing.Size(844, 459);
            this.aPackagePage.Text = "Package";
            // 
            // aPlanGrid
            // 
            this.aPlanGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aPlanGrid.Location = new System.Drawing.Point(0, 38);
            this.aPlanGrid.Margin = new System.Windows.Forms.Padding(5);
            this.aPlanGrid.Name = "aPlanGrid";
            this.aPlanGrid.Size = new System.Drawing.Size(844, 421);
            this.aPlanGrid.TabIndex = 9;
            this.aPlanGrid.CellClicked += new System.EventHandler<DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs>(this.OnCellClicked);
            this.aPlanGrid.CellEnter += new System.EventHandler(this.OnCellEnter);
            // 
            // aPackagePanel
            // 
            this.aPackagePanel.Controls.Add(this.aPackageSelectCaption);
            this.aPackagePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.aPackagePanel.Location = new System.Drawing.Point(0, 0);
            this.aPackagePanel.Name = "aPackagePanel";
            this.aPackagePanel.Size = new System.Drawing.Size(844, 38);
            this.aPackagePanel.TabIndex = 8;
            this.aPackagePanel.Visible = false;
            // 
            // aPackageSelectCaption
            // 
            this.aPackageSelectCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aPackageSelectCaption.Font = new System.Drawing.Font("Microsoft JhengHei UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aPackageSelectCaption.ForeColor = System.Drawing.Color.White;
            this.aPackageSelectCaption.Location = new System.Drawing.Point(0, 0);
            this.aPackageSelectCaption.Name = "aPackageSelectCaption";
            this.aPackageSelectCaption.Size = new System.Drawing.Size(844, 38);
            this.aPackageSelectCaption.TabIndex = 7;
            this.aPackageSelectCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aSeatPage
            // 
            this.aSeatPage.Appearance.PageClient.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.aSeatPage.Appearance.PageClient.Options.UseFont = true;
            this.aSeatPage.Controls.Add(this.aSeatPanel);
            this.aSeatPage.Name = "aSeatPage";
            this.aSeatPage.Size = new System.Drawing.Size(844, 459);
            this.aSeatPage.Text = "Seat";
            // 
            // aSeatPanel
            // 
            this.aSeatPanel.Controls.Add(this.aSeatListing);
            this.aSeatPanel.Controls.Add(this.aSeatBack);
            this.aSeatPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aSeatPanel.Location = new System.Drawing.Point(0, 0);
            this.aSeatPanel.Name = "aSeatPanel";
            this.aSeatPanel.Size = new System.Drawing.Size(844, 459);
            this.aSeatPanel.TabIndex = 0;
            // 
            // aSeatListing
            // 
            this.aSeatListing.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.aSeatListing.BackColor = System.Drawing.Color.Transparent;
            this.aSeatListing.Font = new System.Drawing.Font("Microsoft JhengHei UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aSeatListing.Location = new System.Drawing.Point(212, 29);
            this.aSeatListing.Margin = new System.Windows.Forms.Padding(5);
            this.aSeatListing.Name = "aSeatListing";
            this.aSeatListing.Size = new System.Drawing.Size(420, 350);
            this.aSeatListing.TabIndex = 8;
            // 
            // aSeatBack
            // 
            this.aSeatBack.AllowFocus = false;
            this.aSeatBack.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.aSeatBack.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.aSeatBack.Appearance.Options.UseFont = true;
            this.aSeatBack.Location = new System.Drawing.Point(261, 404);
            this.aSeatBack.LookAndFeel.SkinName = "Office 2010 Blue";
            this.aSeatBack.LookAndFeel.UseDefaultLookAndFeel = false;
            this.aSeatBack.Name = "aSeatBack";
            this.aSeatBack.Size = new System.Drawing.Size(323, 62);
            this.aSeatBack.TabIndex = 7;
            this.aSeatBack.TabStop = false;
            this.aSeatBack.Text = "Back";
            this.aSeatBack.Click += new System.EventHandler(this.ASeatBack_Click);
            // 
            // aCheckInPage
            // 
            this.aCheckInPage.Appearance.PageClient.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.aCheckInPage.Appearance.PageClient.Options.UseFont = true;
            this.aCheckInPage.Controls.Add(this.aCheckInPanel);
            this.aCheckInPage.Name = "aCheckInPage";
            this.aCheckInPage.Size = new System.Drawing.Size(844, 459);
            this.aCheckInPage.Text = "CheckIn";
            // 
            // aCheckInPanel
            // 
            this.aCheckInPanel.BackColor = System.Drawing.Color.Black;
            this.aCheckInPanel.Controls.Add(this.aCheckInClose);
            this.aCheckInPanel.Controls.Add(this.aCheckInMessage3);
            this.aCheckInPanel.Controls.Add(this.aCheckInMessage2);
            this.aCheckInPanel.Controls.Add(this.aCheckInMessage1);
            this.aCheckInPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aCheckInPanel.Font = new System.Drawing.Font("Microsoft JhengHei UI", 20.25F);
            this.aCheckInPanel.Location = new System.Drawing.Point(0, 0);
            this.aCheckInPanel.Name = "aCheckInPanel";
            this.aCheckInPanel.Size = new System.Drawing.Size(844, 459);
            this.aCheckInPanel.TabIndex = 2;
            // 
            // aCheckInClose
            // 
            this.aCheckInClose.AllowFocus = false;
            this.aCheckInClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.aCheckInClose.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.aCheckInClose.Appearance.Options.UseFont = true;
            this.aCheckInClose.Location = new System.Drawing.Point(261, 285);
            this.aCheckInClose.LookAndFeel.SkinName = "Office 2010 Blue";
            this.aCheckInClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.aCheckInClose.Name = "aCheckInClose";
            this.aCheckInClose.Size = new System.Drawing.Size(323, 62);
            this.aCheckInClose.TabIndex = 8;
            this.aCheckInClose.TabStop = false;
            this.aCheckInClose.Text = "Close";
            this.aCheckInClose.Click += new System.EventHandler(this.ACheckInClose_Click);
            // 
            // aCheckInMessage3
            // 
            this.aCheckInMessage3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.aCheckInMessage3.BackColor = System.Drawing.Color.Transparent;
            this.aCheckInMessage3.Caption = "Caption:";
            this.aCheckInMessage3.CaptionColor = System.Drawing.Color.White;
            this.aCheckInMessage3.CaptionTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.aCheckInMessage3.CaptionVisible = false;
            this.aCheckInMessage3.CaptionWidth = 380;
            this.aCheckInMessage3.Font = new System.Drawing.Font("Microsoft JhengHei UI", 26.25F);
            this.aCheckInMessage3.ForeColor = System.Drawing.Color.White;
            this.aCheckInMessage3.Location = new System.Drawing.Point(50, 173);
            this.aCheckInMessage3.Margin = new System.Windows.Forms.Padding(5);
            this.aCheckInMessage3.Name = "aCheckInMessage3";
            this.aCheckInMessage3.Size = new System.Drawing.Size(744, 51);
            this.aCheckInMessage3.TabIndex = 3;
            this.aCheckInMessage3.Value = "Value";
            this.aCheckInMessage3.ValueColor = System.Drawing.Color.White;
            this.aCheckInMessage3.ValueTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aCheckInMessage2
            // 
            this.aCheckInMessage2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.aCheckInMessage2.BackColor = System.Drawing.Color.Transparent;
            this.aCheckInMessage2.Caption = "Caption:";
            this.aCheckInMessage2.CaptionColor = System.Drawing.Color.White;
            this.aCheckInMessage2.CaptionTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.aCheckInMessage2.CaptionVisible = false;
            this.aCheckInMessage2.CaptionWidth = 200;
            this.aCheckInMessage2.Font = new System.Drawing.Font("Microsoft JhengHei UI", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aCheckInMessage2.ForeColor = System.Drawing.Color.White;
            this.aCheckInMessage2.Location = new System.Drawing.Point(172, 80);
            this.aCheckInMessage2.Margin = new System.Windows.Forms.Padding(10, 11, 10, 11);
            this.aCheckInMessage2.Name = "aCheckInMessage2";
            this.aCheckInMessage2.Size = new System.Drawing.Size(500, 89);
            this.aCheckInMessage2.TabIndex = 2;
            this.aCheckInMessage2.Value = "Value";
            this.aCheckInMessage2.ValueColor = System.Drawing.Color.White;
            this.aCheckInMessage2.ValueTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aCheckInMessage1
            // 
            this.aCheckInMessage1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.aCheckInMessage1.BackColor = System.Drawing.Color.Transparent;
            this.aCheckInMessage1.Caption = "Caption:";
            this.aCheckInMessage1.CaptionColor = System.Drawing.Color.White;
            this.aCheckInMessage1.CaptionTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.aCheckInMessage1.CaptionVisible = false;
            this.aCheckInMessage1.CaptionWidth = 380;
            this.aCheckInMessage1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 26.25F);
            this.aCheckInMessage1.ForeColor = System.Drawing.Color.White;
            this.aCheckInMessage1.Location = new System.Drawing.Point(50, 27);
            this.aCheckInMessage1.Margin = new System.Windows.Forms.Padding(5);
            this.aCheckInMessage1.Name = "aCheckInMessage1";
            this.aCheckInMessage1.Size = new System.Drawing.Size(744, 51);
            this.aCheckInMessage1.TabIndex = 1;
            this.aCheckInMessage1.Value = "Value";
            this.aCheckInMessage1.ValueColor = System.Drawing.Color.White;
            this.aCheckInMessage1.ValueTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aCheckOutPage
            // 
            this.aCheckOutPage.Appearance.PageClient.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.aCheckOutPage.Appearance.PageClient.Options.UseFont = true;
            this.aCheckOutPage.Controls.Add(this.aCheckOutPanel);
            this.aCheckOutPage.Name = "aCheckOutPage";
            this.aCheckOutPage.Size = new System.Drawing.Size(844, 459);
            this.aCheckOutPage.Text = "CheckOut";
            // 
            // aCheckOutPanel
            // 
            this.aCheckOutPanel.BackColor = System.Drawing.Color.Black;
            this.aCheckOutPanel.Controls.Add(this.aCheckOutMessage4);
            this.aCheckOutPanel.Controls.Add(this.aCheckOutClose);
            this.aCheckOutPanel.Controls.Add(this.aCheckOutMessage3);
            this.aCheckOutPanel.Controls.Add(this.aCheckOutMessage2);
            this.aCheckOutPanel.Controls.Add(this.aCheckOutMessage1);
            this.aCheckOutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aCheckOutPanel.Font = new System.Drawing.Font("Microsoft JhengHei UI", 20.25F);
            this.aCheckOutPanel.Location = new System.Drawing.Point(0, 0);
            this.aCheckOutPanel.Name = "aCheckOutPanel";
            this.aCheckOutPanel.Size = new System.Drawing.Size(844, 459);
            this.aCheckOutPanel.TabIndex = 3;
            // 
            // aCheckOutMessage4
            // 
            this.aCheckOutMessage4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.aCheckOutMessage4.BackColor = System.Drawing.Color.Transparent;
            this.aCheckOutMessage4.Caption = "Caption:";
            this.aCheckOutMessage4.CaptionColor = System.Drawing.Color.White;
            this.aCheckOutMessage4.CaptionTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.aCheckOutMessage4.CaptionVisible = false;
            this.aCheckOutMessage4.CaptionWidth = 380;
            this.aCheckOutMessage4.Font = new System.Drawing.Font("Microsoft JhengHei UI", 26.25F);
            this.aCheckOutMessage4.ForeColor = System.Drawing.Color.White;
            this.aCheckOutMessage4.Location = new System.Drawing.Point(50, 255);
            this.aCheckOutMessage4.Margin = new System.Windows.Forms.Padding(5);
            this.aCheckOutMessage4.Name = "aCheckOutMessage4";
            this.aCheckOutMessage4.Size = new System.Drawing.Size(744, 51);
            this.aCheckOutMessage4.TabIndex = 9;
            this.aCheckOutMessage4.Value = "Value";
            this.aCheckOutMessage4.ValueColor = System.Drawing.Color.White;
            this.aCheckOutMessage4.ValueTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aCheckOutClose
            // 
            this.aCheckOutClose.AllowFocus = false;
            this.aCheckOutClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.aCheckOutClose.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.aCheckOutClose.Appearance.Options.UseFont = true;
            this.aCheckOutClose.Location = new System.Drawing.Point(261, 355);
            this.aCheckOutClose.LookAndFeel.SkinName = "Office 2010 Blue";
            this.aCheckOutClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.aCheckOutClose.Name = "aCheckOutClose";
            this.aCheckOutClose.Size = new System.Drawing.Size(323, 62);
            this.aCheckOutClose.TabIndex = 8;
            this.aCheckOutClose.TabStop = false;
            this.aCheckOutClose.Text = "Close";
            this.aCheckOutClose.Click += new System.EventHandler(this.ACheckOutClose_Click);
            // 
            // aCheckOutMessage3
            // 
            this.aCheckOutMessage3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.aCheckOutMessage3.BackColor = System.Drawing.Color.Transparent;
            this.aCheckOutMessage3.Caption = "Caption:";
            this.aCheckOutMessage3.CaptionColor = System.Drawing.Color.White;
            this.aCheckOutMessage3.CaptionTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.aCheckOutMessage3.CaptionVisible = false;
            this.aCheckOutMessage3.CaptionWidth = 380;
            this.aCheckOutMessage3.Font = new System.Drawing.Font("Microsoft JhengHei UI", 26.25F);
            this.aCheckOutMessage3.ForeColor = System.Drawing.Color.White;
            this.aCheckOutMessage3.Location = new System.Drawing.Point(50, 179);
            this.aCheckOutMessage3.Margin = new System.Windows.Forms.Padding(5);
            this.aCheckOutMessage3.Name = "aCheckOutMessage3";
            this.aCheckOutMessage3.Size = new System.Drawing.Size(744, 51);
            this.aCheckOutMessage3.TabIndex = 3;
            this.aCheckOutMessage3.Value = "Value";
            this.aCheckOutMessage3.ValueColor = System.Drawing.Color.White;
            this.aCheckOutMessage3.ValueTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aCheckOutMessage2
            // 
            this.aCheckOutMessage2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.aCheckOutMessage2.BackColor = System.Drawing.Color.Transparent;
            this.aCheckOutMessage2.Caption = "Caption:";
            this.aCheckOutMessage2.CaptionColor = System.Drawing.Color.White;
            this.aCheckOutMessage2.CaptionTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.aCheckOutMessage2.CaptionVisible = false;
            this.aCheckOutMessage2.CaptionWidth = 380;
            this.aCheckOutMessage2.Font = new System.Drawing.Font("Microsoft JhengHei UI", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aCheckOutMessage2.ForeColor = System.Drawing.Color.White;
            this.aCheckOutMessage2.Location = new System.Drawing.Point(50, 103);
            this.aCheckOutMessage2.Margin = new System.Windows.Forms.Padding(10, 11, 10, 11);
            this.aCheckOutMessage2.Name = "aCheckOutMessage2";
            this.aCheckOutMessage2.Size = new System.Drawing.Size(744, 51);
            this.aCheckOutMessage2.TabIndex = 2;
            this.aCheckOutMessage2.Value = "Value";
            this.aCheckOutMessage2.ValueColor = System.Drawing.Color.White;
            this.aCheckOutMessage2.ValueTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aCheckOutMessage1
            // 
            this.aCheckOutMessage1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.aCheckOutMessage1.BackColor = System.Drawing.Color.Transparent;
            this.aCheckOutMessage1.Caption = "Caption:";
            this.aCheckOutMessage1.CaptionColor = System.Drawing.Color.White;
            this.aCheckOutMessage1.CaptionTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.aCheckOutMessage1.CaptionVisible = false;
            this.aCheckOutMessage1.CaptionWidth = 380;
            this.aCheckOutMessage1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 26.25F);
            this.aCheckOutMessage1.ForeColor = System.Drawing.Color.White;
            this.aCheckOutMessage1.Location = new System.Drawing.Point(50, 27);
            this.aCheckOutMessage1.Margin = new System.Windows.Forms.Padding(5);
            this.aCheckOutMessage1.Name = "aCheckOutMessage1";
            this.aCheckOutMessage1.Size = new System.Drawing.Size(744, 51);
            this.aCheckOutMessage1.TabIndex = 1;
            this.aCheckOutMessage1.Value = "Value";
            this.aCheckOutMessage1.ValueColor = System.Drawing.Color.White;
            this.aCheckOutMessage1.ValueTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aPersonalPage
            // 
            this.aPersonalPage.Appearance.PageClient.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.aPersonalPage.Appearance.PageClient.Options.UseFont = true;
            this.aPersonalPage.Controls.Add(this.aPersonalPackageGrid);
            this.aPersonalPage.Controls.Add(this.aPersonalPanel);
            this.aPersonalPage.Name = "aPersonalPage";
            this.aPersonalPage.Size = new System.Drawing.Size(844, 459);
            this.aPersonalPage.Text = "Personal";
            // 
            // aPersonalPackageGrid
            // 
            this.aPersonalPackageGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aPersonalPackageGrid.Location = new System.Drawing.Point(0, 100);
            this.aPersonalPackageGrid.Margin = new System.Windows.Forms.Padding(8);
            this.aPersonalPackageGrid.Name = "aPersonalPackageGrid";
            this.aPersonalPackageGrid.Size = new System.Drawing.Size(844, 359);
            this.aPersonalPackageGrid.TabIndex = 10;
            this.aPersonalPackageGrid.CellClicked += new System.EventHandler<DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs>(this.APersonalPackageGrid_CellClicked);
            this.aPersonalPackageGrid.CellEnter += new System.EventHandler(this.APersonalPackageGrid_CellEnter);
            // 
            // aPersonalPanel
            // 
            this.aPersonalPanel.BackColor = System.Drawing.Color.Black;
            this.aPersonalPanel.Controls.Add(this.aPersonalName);
            this.aPersonalPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.aPersonalPanel.Location = new System.Drawing.Point(0, 0);
            this.aPersonalPanel.Name = "aPersonalPanel";
            this.aPersonalPanel.Size = new System.Drawing.Size(844, 100);
            this.aPersonalPanel.TabIndex = 0;
            // 
            // aPersonalName
            // 
            this.aPersonalName.BackColor = System.Drawing.Color.Transparent;
            this.aPersonalName.Caption = "Caption:";
            this.aPersonalName.CaptionColor = System.Drawing.Color.White;
            this.aPersonalName.CaptionTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.aPersonalName.CaptionVisible = false;
            this.aPersonalName.CaptionWidth = 160;
            this.aPersonalName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aPersonalName.Font = new System.Drawing.Font("Microsoft JhengHei UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aPersonalName.ForeColor = System.Drawing.Color.White;
            this.aPersonalName.Location = new System.Drawing.Point(0, 0);
            this.aPersonalName.Margin = new System.Windows.Forms.Padding(5);
            this.aPersonalName.Name = "aPersonalName";
            this.aPersonalName.Size = new System.Drawing.Size(844, 100);
            this.aPersonalName.TabIndex = 2;
            this.aPersonalName.Value = "Value";
            this.aPersonalName.ValueColor = System.Drawing.Color.White;
            this.aPersonalName.ValueTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aPersonalDetailsPage
            // 
            this.aPersonalDetailsPage.Appearance.PageClient.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.aPersonalDetailsPage.Appearance.PageClient.Options.UseFont = true;
            this.aPersonalDetailsPage.Controls.Add(this.aPersonalSplit);
            this.aPersonalDetailsPage.Controls.Add(this.aDetailsPanel);
            this.aPersonalDetailsPage.Name = "aPersonalDetailsPage";
            this.aPersonalDetailsPage.Size = new System.Drawing.Size(844, 459);
            this.aPersonalDetailsPage.Text = "Details";
            // 
            // aPersonalSplit
            // 
            this.aPersonalSplit.Appearance.BackColor = System.Drawing.Color.White;
            this.aPersonalSplit.Appearance.Options.UseBackColor = true;
            this.aPersonalSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aPersonalSplit.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.aPersonalSplit.Location = new System.Drawing.Point(0, 100);
            this.aPersonalSplit.Name = "aPersonalSplit";
            this.aPersonalSplit.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.aPersonalSplit.Panel1.Controls.Add(this.aDetailsPaymentGrid);
            this.aPersonalSplit.Panel1.ShowCaption = true;
            this.aPersonalSplit.Panel1.Text = "Payment";
            this.aPersonalSplit.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.aPersonalSplit.Panel2.Controls.Add(this.aDetailsAttendanceGrid);
            this.aPersonalSplit.Panel2.ShowCaption = true;
            this.aPersonalSplit.Panel2.Text = "Attendance";
            this.aPersonalSplit.Size = new System.Drawing.Size(844, 359);
            this.aPersonalSplit.SplitterPosition = 380;
            this.aPersonalSplit.TabIndex = 0;
            this.aPersonalSplit.Text = "splitContainerControl1";
            // 
            // aDetailsPaymentGrid
            // 
            this.aDetailsPaymentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aDetailsPaymentGrid.Location = new System.Drawing.Point(0, 0);
            this.aDetailsPaymentGrid.Margin = new System.Windows.Forms.Padding(6);
            this.aDetailsPaymentGrid.Name = "aDetailsPaymentGrid";
            this.aDetailsPaymentGrid.Size = new System.Drawing.Size(377, 335);
            this.aDetailsPaymentGrid.TabIndex = 10;
            // 
            // aDetailsAttendanceGrid
            // 
            this.aDetailsAttendanceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aDetailsAttendanceGrid.Location = new System.Drawing.Point(0, 0);
            this.aDetailsAttendanceGrid.Margin = new System.Windows.Forms.Padding(6);
            this.aDetailsAttendanceGrid.Name = "aDetailsAttendanceGrid";
            this.aDetailsAttendanceGrid.Size = new System.Drawing.Size(454, 335);
            this.aDetailsAttendanceGrid.TabIndex = 10;
            // 
            // aDetailsPanel
            // 
            this.aDetailsPanel.BackColor = System.Drawing.Color.Black;
            this.aDetailsPanel.Controls.Add(this.aDetailsMessage1);
            this.aDetailsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.aDetailsPanel.Location = new System.Drawing.Point(0, 0);
            this.aDetailsPanel.Name = "aDetailsPanel";
            this.aDetailsPanel.Size = new System.Drawing.Size(844, 100);
            this.aDetailsPanel.TabIndex = 0;
            // 
            // aDetailsMessage1
            // 
            this.aDetailsMessage1.BackColor = System.Drawing.Color.Transparent;
            this.aDetailsMessage1.Caption = "Caption:";
            this.aDetailsMessage1.CaptionColor = System.Drawing.Color.White;
            this.aDetailsMessage1.CaptionTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.aDetailsMessage1.CaptionVisible = false;
            this.aDetailsMessage1.CaptionWidth = 140;
            this.aDetailsMessage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aDetailsMessage1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aDetailsMessage1.ForeColor = System.Drawing.Color.White;
            this.aDetailsMessage1.Location = new System.Drawing.Point(0, 0);
            this.aDetailsMessage1.Margin = new System.Windows.Forms.Padding(5);
            this.aDetailsMessage1.Name = "aDetailsMessage1";
            this.aDetailsMessage1.Size = new System.Drawing.Size(844, 100);
            this.aDetailsMessage1.TabIndex = 4;
            this.aDetailsMessage1.Value = "Value";
            this.aDetailsMessage1.ValueColor = System.Drawing.Color.White;
            this.aDetailsMessage1.ValueTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aCommandPanel
            // 
            this.aCommandPanel.Controls.Add(this.aHome);
            this.aCommandPanel.Controls.Add(this.aBackButton);
            this.aCommandPanel.Controls.Add(this.aRightCaption);
            this.aCommandPanel.Controls.Add(this.aCaption);
            this.aCommandPanel.Controls.Add(this.aDateTime);
            this.aCommandPanel.Controls.Add(this.aUserInfo);
            this.aCommandPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.aCommandPanel.Location = new System.Drawing.Point(0, 0);
            this.aCommandPanel.Name = "aCommandPanel";
            this.aCommandPanel.Size = new System.Drawing.Size(844, 183);
            this.aCommandPanel.TabIndex = 3;
            // 
            // aHome
            // 
            this.aHome.AllowFocus = false;
            this.aHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aHome.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.aHome.Appearance.Options.UseFont = true;
            this.aHome.Location = new System.Drawing.Point(596, 130);
            this.aHome.LookAndFeel.SkinName = "Office 2010 Blue";
            this.aHome.LookAndFeel.UseDefaultLookAndFeel = false;
            this.aHome.Name = "aHome";
            this.aHome.Size = new System.Drawing.Size(165, 48);
            this.aHome.TabIndex = 5;
            this.aHome.TabStop = false;
            this.aHome.Text = "Exit to Home";
            this.aHome.Click += new System.EventHandler(this.AHome_Click);
            // 
            // aBackButton
            // 
            this.aBackButton.AllowFocus = false;
            this.aBackButton.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F);
            this.aBackButton.Appearance.Options.UseFont = true;
            this.aBackButton.Location = new System.Drawing.Point(83, 128);
            this.aBackButton.LookAndFeel.SkinName = "Office 2010 Blue";
            this.aBackButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.aBackButton.Name = "aBackButton";
            this.aBackButton.Size = new System.Drawing.Size(165, 50);
            this.aBackButton.TabIndex = 5;
            this.aBackButton.TabStop = false;
            this.aBackButton.Text = "< Back";
            this.aBackButton.Click += new System.EventHandler(this.ABackButton_Click);
            // 
            // aRightCaption
            // 
            this.aRightCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aRightCaption.Font = new System.Drawing.Font("Microsoft JhengHei UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aRightCaption.ForeColor = System.Drawing.Color.White;
            this.aRightCaption.Location = new System.Drawing.Point(583, 0);
            this.aRightCaption.Name = "aRightCaption";
            this.aRightCaption.Padding = new System.Windows.Forms.Padding(5, 0, 10, 0);
            this.aRightCaption.Size = new System.Drawing.Size(261, 56);
            this.aRightCaption.TabIndex = 8;
            this.aRightCaption.Text = "-";
            this.aRightCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aCaption
            // 
            this.aCaption.Font = new System.Drawing.Font("Microsoft JhengHei UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aCaption.ForeColor = System.Drawing.Color.White;
            this.aCaption.Location = new System.Drawing.Point(0, 0);
            this.aCaption.Name = "aCaption";
            this.aCaption.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.aCaption.Size = new System.Drawing.Size(261, 56);
            this.aCaption.TabIndex = 3;
            this.aCaption.Text = "Welcome!";
            this.aCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aDateTime
            // 
            this.aDateTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.aDateTime.Font = new System.Drawing.Font("Microsoft JhengHei UI", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aDateTime.ForeColor = System.Drawing.Color.White;
            this.aDateTime.Location = new System.Drawing.Point(0, 0);
            this.aDateTime.Name = "aDateTime";
            this.aDateTime.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.aDateTime.Size = new System.Drawing.Size(844, 73);
            this.aDateTime.TabIndex = 7;
            this.aDateTime.Text = "10:00";
            this.aDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aUserInfo
            // 
            this.aUserInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.aUserInfo.Font = new System.Drawing.Font("Microsoft JhengHei UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aUserInfo.ForeColor = System.Drawing.Color.White;
            this.aUserInfo.Location = new System.Drawing.Point(7, 82);
            this.aUserInfo.Name = "aUserInfo";
            this.aUserInfo.Size = new System.Drawing.Size(832, 44);
            this.aUserInfo.TabIndex = 6;
            this.aUserInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aSystemMessage
            // 
            this.aSystemMessage.BackColor = System.Drawing.Color.Transparent;
            this.aSystemMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aSystemMessage.Font = new System.Drawing.Font("Microsoft JhengHei UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aSystemMessage.ForeColor = System.Drawing.Color.White;
            this.aSystemMessage.Location = new System.Drawing.Point(0, 724);
            this.aSystemMessage.Margin = new System.Windows.Forms.Padding(5);
            this.aSystemMessage.Name = "aSystemMessage";
            this.aSystemMessage.Size = new System.Drawing.Size(844, 50);
            this.aSystemMessage.Speed = 10;
            this.aSystemMessage.StepWidth = 1F;
            this.aSystemMessage.TabIndex = 9;
            this.aSystemMessage.MessageRequest += new System.EventHandler(this.ASystemMessage_MessageRequest);
            // 
            // aMessage
            // 
            this.aMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMessage.Font = new System.Drawing.Font("Microsoft JhengHei UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aMessage.Location = new System.Drawing.Point(0, 0);
            this.aMessage.Name = "aMessage";
            this.aMessage.Size = new System.Drawing.Size(844, 37);
            this.aMessage.TabIndex = 2;
            this.aMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aMessagePanel
            // 
            this.aMessagePanel.Controls.Add(this.aMessage);
            this.aMessagePanel.Controls.Add(this.aTimeoutBar);
            this.aMessagePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.aMessagePanel.Location = new System.Drawing.Point(0, 183);
            this.aMessagePanel.Name = "aMessagePanel";
            this.aMessagePanel.Size = new System.Drawing.Size(844, 59);
            this.aMessagePanel.TabIndex = 4;
            // 
            // aTimeoutBar
            // 
            this.aTimeoutBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aTimeoutBar.EditValue = 50;
            this.aTimeoutBar.Location = new System.Drawing.Point(0, 37);
            this.aTimeoutBar.Name = "aTimeoutBar";
            this.aTimeoutBar.Properties.AllowFocused = false;
            this.aTimeoutBar.Properties.EndColor = System.Drawing.SystemColors.Control;
            this.aTimeoutBar.Properties.FlowAnimationEnabled = true;
            this.aTimeoutBar.Properties.LookAndFeel.SkinName = "Office 2010 Black";
            this.aTimeoutBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.aTimeoutBar.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.aTimeoutBar.Properties.NullText = " ";
            this.aTimeoutBar.Size = new System.Drawing.Size(844, 22);
            this.aTimeoutBar.TabIndex = 3;
            // 
            // CheckInScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainTab);
            this.Controls.Add(this.aMessagePanel);
            this.Controls.Add(this.aCommandPanel);
            this.Controls.Add(this.aSystemMessage);
            this.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "CheckInScreen";
            this.Size = new System.Drawing.Size(844, 774);
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
            this.aMainTab.ResumeLayout(false);
            this.aLoginPage.ResumeLayout(false);
            this.aLoginPanel.ResumeLayout(false);
            this.aLoginPanel.PerformLayout();
            this.aNumberInputPanel.ResumeLayout(false);
            this.aMenuPage.ResumeLayout(false);
            this.aMenuPanel.ResumeLayout(false);
            this.aPackagePage.ResumeLayout(false);
            this.aPackagePanel.ResumeLayout(false);
            this.aSeatPage.ResumeLayout(false);
            this.aSeatPanel.ResumeLayout(false);
            this.aCheckInPage.ResumeLayout(false);
            this.aCheckInPanel.ResumeLayout(false);
            this.aCheckOutPage.ResumeLayout(false);
            this.aCheckOutPanel.ResumeLayout(false);
            this.aPersonalPage.ResumeLayout(false);
            this.aPersonalPanel.ResumeLayout(false);
            this.aPersonalDetailsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aPersonalSplit)).EndInit();
            this.aPersonalSplit.ResumeLayout(false);
            this.aDetailsPanel.ResumeLayout(false);
            this.aCommandPanel.ResumeLayout(false);
            this.aMessagePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aTimeoutBar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl aMainTab;
        private DevExpress.XtraTab.XtraTabPage aLoginPage;
        private DevExpress.XtraTab.XtraTabPage aMenuPage;
        private DevExpress.XtraTab.XtraTabPage aPackagePage;
        private DevExpress.XtraTab.XtraTabPage aSeatPage;
        private DevExpress.XtraTab.XtraTabPage aCheckInPage;
        private DevExpress.XtraTab.XtraTabPage aCheckOutPage;
        private DevExpress.XtraTab.XtraTabPage aPersonalPage;
        private DevExpress.XtraTab.XtraTabPage aPersonalDetailsPage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel aLoginPanel;
        private System.Windows.Forms.TextBox aPassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox aLoginUser;
        private System.Windows.Forms.Panel aCommandPanel;
        private System.Windows.Forms.Panel aNumberInputPanel;
        private System.Windows.Forms.Label aCaption;
        private System.Windows.Forms.Label aMessage;
        private System.Windows.Forms.Panel aMenuPanel;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton aNext;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton aClear;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton aHome;
        private DevExpress.XtraEditors.SimpleButton aBackButton;
        private DevExpress.XtraEditors.SimpleButton aMenuPersonal;
        private DevExpress.XtraEditors.SimpleButton aMenuCheckOut;
        private DevExpress.XtraEditors.SimpleButton aMenuCheckIn;
        private System.Windows.Forms.Label aUserInfo;
        private System.Windows.Forms.Panel aMessagePanel;
        private System.Windows.Forms.Label aDateTime;
        private System.Windows.Forms.Label aRightCaption;
        private System.Windows.Forms.Label aPackageSelectCaption;
        private rental.General.MarqueeLabel aSystemMessage;
        private System.Windows.Forms.Panel aPackagePanel;
        private PlanGrid aPlanGrid;
        private DevExpress.XtraEditors.ProgressBarControl aTimeoutBar;
        private System.Windows.Forms.Panel aSeatPanel;
        private DevExpress.XtraEditors.SimpleButton aSeatBack;
        private ButtonSelection aSeatListing;
        private System.Windows.Forms.Panel aCheckInPanel;
        private CaptionValueLabel aCheckInMessage3;
        private CaptionValueLabel aCheckInMessage2;
        private CaptionValueLabel aCheckInMessage1;
        private DevExpress.XtraEditors.SimpleButton aCheckInClose;
        private System.Windows.Forms.Panel aCheckOutPanel;
        private DevExpress.XtraEditors.SimpleButton aCheckOutClose;
        private CaptionValueLabel aCheckOutMessage3;
        private CaptionValueLabel aCheckOutMessage2;
        private CaptionValueLabel aCheckOutMessage1;
        private CaptionValueLabel aCheckOutMessage4;
        private System.Windows.Forms.Panel aPersonalPanel;
        private PlanGrid aPersonalPackageGrid;
        private CaptionValueLabel aPersonalName;
        private System.Windows.Forms.Panel aDetailsPanel;
        private DevExpress.XtraEditors.SplitContainerControl aPersonalSplit;
        private PlanGrid aDetailsPaymentGrid;
        private PlanGrid aDetailsAttendanceGrid;
        private CaptionValueLabel aDetailsMessage1;
    }
}
