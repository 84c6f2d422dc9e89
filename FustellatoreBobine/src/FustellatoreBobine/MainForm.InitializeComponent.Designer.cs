namespace FustellatoreBobine
{
    partial class MainForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            tsbAdvanced = new System.Windows.Forms.ToolStripDropDownButton();
            settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            industry40SettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            italianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            japaneseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            polishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            spanishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            initCutterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripButtonHelp = new System.Windows.Forms.ToolStripDropDownButton();
            userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            howToCreateCuttingFileInIllustratorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            howToLoadTheMaterialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsbPadNumber = new System.Windows.Forms.ToolStripButton();
            tabMain = new System.Windows.Forms.TableLayoutPanel();
            tabLeft = new System.Windows.Forms.TableLayoutPanel();
            tabTopLeft = new System.Windows.Forms.TableLayoutPanel();
            tbOffsetY1 = new System.Windows.Forms.TextBox();
            lblN1_OffX = new System.Windows.Forms.Label();
            lblN2_OffX = new System.Windows.Forms.Label();
            lblN1_OffY = new System.Windows.Forms.Label();
            tabOffsetYMinus = new System.Windows.Forms.TableLayoutPanel();
            btnOffsetYMinus = new System.Windows.Forms.Button();
            lblOffsetX = new System.Windows.Forms.Label();
            tabOffsetXMinus = new System.Windows.Forms.TableLayoutPanel();
            btnOffsetXMinus = new System.Windows.Forms.Button();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            btnOffsetXPlus = new System.Windows.Forms.Button();
            tabOffsetYPlus = new System.Windows.Forms.TableLayoutPanel();
            btnOffsetYPlus = new System.Windows.Forms.Button();
            lblUnitOffX = new System.Windows.Forms.Label();
            lblOffsetY = new System.Windows.Forms.Label();
            lblUnitOffY = new System.Windows.Forms.Label();
            gbPDFpreview = new System.Windows.Forms.GroupBox();
            numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            cbShowCam2 = new System.Windows.Forms.CheckBox();
            cbShowCam1 = new System.Windows.Forms.CheckBox();
            numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            tabPDFpreview = new System.Windows.Forms.TableLayoutPanel();
            pbPDFpreview2 = new System.Windows.Forms.PictureBox();
            pbPDFpreview1 = new System.Windows.Forms.PictureBox();
            button1 = new System.Windows.Forms.Button();
            textBox1 = new System.Windows.Forms.TextBox();
            tbOffsetX1 = new System.Windows.Forms.TextBox();
            tbOffsetX2 = new System.Windows.Forms.TextBox();
            lblN2_OffY = new System.Windows.Forms.Label();
            tbOffsetY2 = new System.Windows.Forms.TextBox();
            lblStatus = new System.Windows.Forms.Label();
            tabBottomLeft = new System.Windows.Forms.TableLayoutPanel();
            btnOpenLastJob = new System.Windows.Forms.Button();
            btnOpen = new System.Windows.Forms.Button();
            tabRight = new System.Windows.Forms.TableLayoutPanel();
            gbBlank = new System.Windows.Forms.GroupBox();
            tabBlank = new System.Windows.Forms.TableLayoutPanel();
            cbBlank = new System.Windows.Forms.CheckBox();
            tbStep = new System.Windows.Forms.TextBox();
            lblStep = new System.Windows.Forms.Label();
            gbBlackmark = new System.Windows.Forms.GroupBox();
            tabBlackmark = new System.Windows.Forms.TableLayoutPanel();
            lblBlackmarks = new System.Windows.Forms.Label();
            cbBlackmarkDefault = new System.Windows.Forms.CheckBox();
            tbBlackmarks = new System.Windows.Forms.TextBox();
            cbBlackmarkFilter = new System.Windows.Forms.CheckBox();
            tabCamera = new System.Windows.Forms.TableLayoutPanel();
            tabPlotterSelector = new System.Windows.Forms.TableLayoutPanel();
            tabPrimaryPlotter = new System.Windows.Forms.TableLayoutPanel();
            cbPrimaryPlotter = new System.Windows.Forms.CheckBox();
            btnColorCal1 = new System.Windows.Forms.Button();
            cbPrimaryLed = new System.Windows.Forms.CheckBox();
            tabSecondaryPlotter = new System.Windows.Forms.TableLayoutPanel();
            cbSecondaryLed = new System.Windows.Forms.CheckBox();
            cbSecondaryPlotter = new System.Windows.Forms.CheckBox();
            btnColorCal2 = new System.Windows.Forms.Button();
            tabCam = new System.Windows.Forms.TableLayoutPanel();
            pbCam1 = new System.Windows.Forms.PictureBox();
            pbCam2 = new System.Windows.Forms.PictureBox();
            tabMoveMedia = new System.Windows.Forms.TableLayoutPanel();
            btnFastForwardMedia = new System.Windows.Forms.Button();
            lblForwardMedia = new System.Windows.Forms.Label();
            lblBackwardMedia = new System.Windows.Forms.Label();
            btnFastBackwardMedia = new System.Windows.Forms.Button();
            btnBackwardMedia = new System.Windows.Forms.Button();
            btnStopMedia = new System.Windows.Forms.Button();
            btnForwardMedia = new System.Windows.Forms.Button();
            tabBottomRight = new System.Windows.Forms.TableLayoutPanel();
            btnTest = new System.Windows.Forms.Button();
            btnPauseResume = new System.Windows.Forms.Button();
            btnPrint = new System.Windows.Forms.Button();
            tabForceSpeed = new System.Windows.Forms.TableLayoutPanel();
            lblN2_Force = new System.Windows.Forms.Label();
            tbForce1 = new System.Windows.Forms.TextBox();
            tbSpeed1 = new System.Windows.Forms.TextBox();
            lblForce = new System.Windows.Forms.Label();
            btnCheckForce = new System.Windows.Forms.Button();
            lblSpeed = new System.Windows.Forms.Label();
            cbLockForceSpeed = new System.Windows.Forms.CheckBox();
            lblN1_Force = new System.Windows.Forms.Label();
            cbSplitFile = new System.Windows.Forms.CheckBox();
            tbForce2 = new System.Windows.Forms.TextBox();
            tbSpeed2 = new System.Windows.Forms.TextBox();
            gbCopyMode = new System.Windows.Forms.GroupBox();
            tabCopyMode = new System.Windows.Forms.TableLayoutPanel();
            cbDeterminedCutsONOFF = new System.Windows.Forms.CheckBox();
            lblCuttingCounter = new System.Windows.Forms.Label();
            lblCopies = new System.Windows.Forms.Label();
            tbCopies = new System.Windows.Forms.TextBox();
            cbUseJustOnePlotter = new System.Windows.Forms.CheckBox();
            ofdOpen = new System.Windows.Forms.OpenFileDialog();
            serialPort1 = new System.IO.Ports.SerialPort(components);
            bwCutJob = new System.ComponentModel.BackgroundWorker();
            bwProcessingCutJob = new System.ComponentModel.BackgroundWorker();
            bwContactServer = new System.ComponentModel.BackgroundWorker();
            serialPort2 = new System.IO.Ports.SerialPort(components);
            bwCut1 = new System.ComponentModel.BackgroundWorker();
            bwCut2 = new System.ComponentModel.BackgroundWorker();
            bwCheckLever1 = new System.ComponentModel.BackgroundWorker();
            bwCheckLever2 = new System.ComponentModel.BackgroundWorker();
            serialPortBarcode = new System.IO.Ports.SerialPort(components);
            bwCheckDmtx1 = new System.ComponentModel.BackgroundWorker();
            bwCheckDmtx2 = new System.ComponentModel.BackgroundWorker();
            timerCam = new System.Windows.Forms.Timer(components);
            bwCam = new System.ComponentModel.BackgroundWorker();
            toolStrip1.SuspendLayout();
            tabMain.SuspendLayout();
            tabLeft.SuspendLayout();
            tabTopLeft.SuspendLayout();
            tabOffsetYMinus.SuspendLayout();
            tabOffsetXMinus.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tabOffsetYPlus.SuspendLayout();
            gbPDFpreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).BeginInit();
            tabPDFpreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbPDFpreview2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbPDFpreview1).BeginInit();
            tabBottomLeft.SuspendLayout();
            tabRight.SuspendLayout();
            gbBlank.SuspendLayout();
            tabBlank.SuspendLayout();
            gbBlackmark.SuspendLayout();
            tabBlackmark.SuspendLayout();
            tabCamera.SuspendLayout();
            tabPlotterSelector.SuspendLayout();
            tabPrimaryPlotter.SuspendLayout();
            tabSecondaryPlotter.SuspendLayout();
            tabCam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbCam1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbCam2).BeginInit();
            tabMoveMedia.SuspendLayout();
            tabBottomRight.SuspendLayout();
            tabForceSpeed.SuspendLayout();
            gbCopyMode.SuspendLayout();
            tabCopyMode.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbAdvanced, toolStripButtonHelp, tsbPadNumber });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(1287, 27);
            toolStrip1.TabIndex = 0;
            toolStrip1.TabStop = true;
            toolStrip1.Text = "toolStrip1";
            // 
            // tsbAdvanced
            // 
            tsbAdvanced.AutoToolTip = false;
            tsbAdvanced.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbAdvanced.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { settingsToolStripMenuItem, industry40SettingsToolStripMenuItem, reportToolStripMenuItem, languageToolStripMenuItem, initCutterToolStripMenuItem, aboutToolStripMenuItem });
            tsbAdvanced.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tsbAdvanced.Image = (System.Drawing.Image)resources.GetObject("tsbAdvanced.Image");
            tsbAdvanced.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbAdvanced.Name = "tsbAdvanced";
            tsbAdvanced.Size = new System.Drawing.Size(89, 24);
            tsbAdvanced.Text = "Advanced";
            // 
            // settingsToolStripMenuItem
            // 
            settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            settingsToolStripMenuItem.Size = new System.Drawing.Size(222, 26);
            settingsToolStripMenuItem.Text = "Settings";
            settingsToolStripMenuItem.Click += settingsToolStripMenuItem_Click;
            // 
            // industry40SettingsToolStripMenuItem
            // 
            industry40SettingsToolStripMenuItem.Name = "industry40SettingsToolStripMenuItem";
            industry40SettingsToolStripMenuItem.Size = new System.Drawing.Size(222, 26);
            industry40SettingsToolStripMenuItem.Text = "Industry 4.0 settings";
            industry40SettingsToolStripMenuItem.Click += industry40SettingsToolStripMenuItem_Click;
            // 
            // reportToolStripMenuItem
            // 
            reportToolStripMenuItem.Enabled = false;
            reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            reportToolStripMenuItem.Size = new System.Drawing.Size(222, 26);
            reportToolStripMenuItem.Text = "Report";
            reportToolStripMenuItem.Click += reportToolStripMenuItem_Click;
            // 
            // languageToolStripMenuItem
            // 
            languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { englishToolStripMenuItem, italianToolStripMenuItem, japaneseToolStripMenuItem, germanToolStripMenuItem, polishToolStripMenuItem, spanishToolStripMenuItem });
            languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            languageToolStripMenuItem.Size = new System.Drawing.Size(222, 26);
            languageToolStripMenuItem.Text = "Language";
            // 
            // englishToolStripMenuItem
            // 
            englishToolStripMenuItem.Checked = true;
            englishToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            englishToolStripMenuItem.Size = new System.Drawing.Size(152, 26);
            englishToolStripMenuItem.Text = "English";
            // 
            // italianToolStripMenuItem
            // 
            italianToolStripMenuItem.Name = "italianToolStripMenuItem";
            italianToolStripMenuItem.Size = new System.Drawing.Size(152, 26);
            italianToolStripMenuItem.Text = "Italian";
            // 
            // japaneseToolStripMenuItem
            // 
            japaneseToolStripMenuItem.Name = "japaneseToolStripMenuItem";
            japaneseToolStripMenuItem.Size = new System.Drawing.Size(152, 26);
            japaneseToolStripMenuItem.Text = "Japanese";
            // 
            // germanToolStripMenuItem
            // 
            germanToolStripMenuItem.Name = "germanToolStripMenuItem";
            germanToolStripMenuItem.Size = new System.Drawing.Size(152, 26);
            germanToolStripMenuItem.Text = "German";
            // 
            // polishToolStripMenuItem
            // 
            polishToolStripMenuItem.Name = "polishToolStripMenuItem";
            polishToolStripMenuItem.Size = new System.Drawing.Size(152, 26);
            polishToolStripMenuItem.Text = "Polish";
            // 
            // spanishToolStripMenuItem
            // 
            spanishToolStripMenuItem.Name = "spanishToolStripMenuItem";
            spanishToolStripMenuItem.Size = new System.Drawing.Size(152, 26);
            spanishToolStripMenuItem.Text = "Spanish";
            // 
            // initCutterToolStripMenuItem
            // 
            initCutterToolStripMenuItem.Name = "initCutterToolStripMenuItem";
            initCutterToolStripMenuItem.Size = new System.Drawing.Size(222, 26);
            initCutterToolStripMenuItem.Text = "Init cutter";
            initCutterToolStripMenuItem.Click += initCutterToolStripMenuItem_Click;
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new System.Drawing.Size(222, 26);
            aboutToolStripMenuItem.Text = "About...";
            aboutToolStripMenuItem.Click += aboutToolStripMenuItem_Click;
            // 
            // toolStripButtonHelp
            // 
            toolStripButtonHelp.AutoToolTip = false;
            toolStripButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripButtonHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { userManualToolStripMenuItem, howToCreateCuttingFileInIllustratorToolStripMenuItem, howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem, howToLoadTheMaterialToolStripMenuItem });
            toolStripButtonHelp.Image = (System.Drawing.Image)resources.GetObject("toolStripButtonHelp.Image");
            toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonHelp.Name = "toolStripButtonHelp";
            toolStripButtonHelp.Size = new System.Drawing.Size(55, 24);
            toolStripButtonHelp.Text = "Help";
            toolStripButtonHelp.Visible = false;
            // 
            // userManualToolStripMenuItem
            // 
            userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            userManualToolStripMenuItem.Size = new System.Drawing.Size(450, 26);
            userManualToolStripMenuItem.Text = "User manual";
            userManualToolStripMenuItem.Visible = false;
            userManualToolStripMenuItem.Click += userManualToolStripMenuItem_Click;
            // 
            // howToCreateCuttingFileInIllustratorToolStripMenuItem
            // 
            howToCreateCuttingFileInIllustratorToolStripMenuItem.Name = "howToCreateCuttingFileInIllustratorToolStripMenuItem";
            howToCreateCuttingFileInIllustratorToolStripMenuItem.Size = new System.Drawing.Size(450, 26);
            howToCreateCuttingFileInIllustratorToolStripMenuItem.Text = "How to create cutting file in illustrator";
            howToCreateCuttingFileInIllustratorToolStripMenuItem.Visible = false;
            howToCreateCuttingFileInIllustratorToolStripMenuItem.Click += howToCreateCuttingFileInIllustratorToolStripMenuItem_Click;
            // 
            // howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem
            // 
            howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem.Name = "howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem";
            howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem.Size = new System.Drawing.Size(450, 26);
            howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem.Text = "How to create cutting file in illustrator for blank mode";
            howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem.Visible = false;
            howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem.Click += howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem_Click;
            // 
            // howToLoadTheMaterialToolStripMenuItem
            // 
            howToLoadTheMaterialToolStripMenuItem.Name = "howToLoadTheMaterialToolStripMenuItem";
            howToLoadTheMaterialToolStripMenuItem.Size = new System.Drawing.Size(450, 26);
            howToLoadTheMaterialToolStripMenuItem.Text = "How to load the material";
            howToLoadTheMaterialToolStripMenuItem.Visible = false;
            howToLoadTheMaterialToolStripMenuItem.Click += howToLoadTheMaterialToolStripMenuItem_Click;
            // 
            // tsbPadNumber
            // 
            tsbPadNumber.AutoToolTip = false;
            tsbPadNumber.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbPadNumber.Image = (System.Drawing.Image)resources.GetObject("tsbPadNumber.Image");
            tsbPadNumber.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbPadNumber.Name = "tsbPadNumber";
            tsbPadNumber.Size = new System.Drawing.Size(97, 24);
            tsbPadNumber.Text = "Number pad";
            tsbPadNumber.Click += tsbPadNumber_Click;
            // 
            // tabMain
            // 
            tabMain.ColumnCount = 2;
            tabMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tabMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tabMain.Controls.Add(tabLeft, 0, 0);
            tabMain.Controls.Add(tabRight, 1, 0);
            tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tabMain.Location = new System.Drawing.Point(0, 27);
            tabMain.Margin = new System.Windows.Forms.Padding(4);
            tabMain.Name = "tabMain";
            tabMain.RowCount = 1;
            tabMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabMain.Size = new System.Drawing.Size(1287, 657);
            tabMain.TabIndex = 1;
            // 
            // tabLeft
            // 
            tabLeft.ColumnCount = 2;
            tabLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tabLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tabLeft.Controls.Add(tabTopLeft, 0, 0);
            tabLeft.Controls.Add(lblStatus, 0, 1);
            tabLeft.Controls.Add(tabBottomLeft, 0, 2);
            tabLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            tabLeft.Location = new System.Drawing.Point(4, 4);
            tabLeft.Margin = new System.Windows.Forms.Padding(4);
            tabLeft.Name = "tabLeft";
            tabLeft.RowCount = 3;
            tabLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87.05882F));
            tabLeft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.94118F));
            tabLeft.Size = new System.Drawing.Size(506, 649);
            tabLeft.TabIndex = 2;
            // 
            // tabTopLeft
            // 
            tabTopLeft.ColumnCount = 8;
            tabLeft.SetColumnSpan(tabTopLeft, 2);
            tabTopLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            tabTopLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.2716F));
            tabTopLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.06697F));
            tabTopLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.28633F));
            tabTopLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            tabTopLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.39902F));
            tabTopLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.87861F));
            tabTopLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.09746F));
            tabTopLeft.Controls.Add(tbOffsetY1, 5, 8);
            tabTopLeft.Controls.Add(lblN1_OffX, 0, 4);
            tabTopLeft.Controls.Add(lblN2_OffX, 0, 3);
            tabTopLeft.Controls.Add(lblN1_OffY, 4, 8);
            tabTopLeft.Controls.Add(tabOffsetYMinus, 2, 7);
            tabTopLeft.Controls.Add(lblOffsetX, 0, 2);
            tabTopLeft.Controls.Add(tabOffsetXMinus, 0, 6);
            tabTopLeft.Controls.Add(tableLayoutPanel2, 0, 1);
            tabTopLeft.Controls.Add(tabOffsetYPlus, 7, 7);
            tabTopLeft.Controls.Add(lblUnitOffX, 0, 5);
            tabTopLeft.Controls.Add(lblOffsetY, 3, 7);
            tabTopLeft.Controls.Add(lblUnitOffY, 6, 7);
            tabTopLeft.Controls.Add(gbPDFpreview, 2, 0);
            tabTopLeft.Controls.Add(button1, 0, 0);
            tabTopLeft.Controls.Add(textBox1, 0, 7);
            tabTopLeft.Controls.Add(tbOffsetX1, 1, 4);
            tabTopLeft.Controls.Add(tbOffsetX2, 1, 3);
            tabTopLeft.Controls.Add(lblN2_OffY, 4, 7);
            tabTopLeft.Controls.Add(tbOffsetY2, 5, 7);
            tabTopLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            tabTopLeft.Location = new System.Drawing.Point(4, 4);
            tabTopLeft.Margin = new System.Windows.Forms.Padding(4);
            tabTopLeft.Name = "tabTopLeft";
            tabTopLeft.RowCount = 9;
            tabTopLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.12481F));
            tabTopLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.97458F));
            tabTopLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.188455F));
            tabTopLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            tabTopLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.539691F));
            tabTopLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.513873F));
            tabTopLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30.58831F));
            tabTopLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            tabTopLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.07028F));
            tabTopLeft.Size = new System.Drawing.Size(498, 541);
            tabTopLeft.TabIndex = 0;
            // 
            // tbOffsetY1
            // 
            tbOffsetY1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbOffsetY1.Enabled = false;
            tbOffsetY1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbOffsetY1.Location = new System.Drawing.Point(275, 487);
            tbOffsetY1.Margin = new System.Windows.Forms.Padding(4);
            tbOffsetY1.Name = "tbOffsetY1";
            tbOffsetY1.Size = new System.Drawing.Size(68, 29);
            tbOffsetY1.TabIndex = 7;
            tbOffsetY1.Text = "0";
            tbOffsetY1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblN1_OffX
            // 
            lblN1_OffX.AutoSize = true;
            lblN1_OffX.BackColor = System.Drawing.SystemColors.ControlLight;
            lblN1_OffX.Dock = System.Windows.Forms.DockStyle.Fill;
            lblN1_OffX.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblN1_OffX.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            lblN1_OffX.Location = new System.Drawing.Point(1, 218);
            lblN1_OffX.Margin = new System.Windows.Forms.Padding(1);
            lblN1_OffX.Name = "lblN1_OffX";
            lblN1_OffX.Size = new System.Drawing.Size(1, 38);
            lblN1_OffX.TabIndex = 48;
            lblN1_OffX.Text = "2";
            lblN1_OffX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblN1_OffX.Visible = false;
            // 
            // lblN2_OffX
            // 
            lblN2_OffX.AutoSize = true;
            lblN2_OffX.BackColor = System.Drawing.SystemColors.ControlLight;
            lblN2_OffX.Dock = System.Windows.Forms.DockStyle.Fill;
            lblN2_OffX.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblN2_OffX.ForeColor = System.Drawing.SystemColors.ControlText;
            lblN2_OffX.Location = new System.Drawing.Point(1, 218);
            lblN2_OffX.Margin = new System.Windows.Forms.Padding(1);
            lblN2_OffX.Name = "lblN2_OffX";
            lblN2_OffX.Size = new System.Drawing.Size(1, 1);
            lblN2_OffX.TabIndex = 49;
            lblN2_OffX.Text = "1";
            lblN2_OffX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblN2_OffX.Visible = false;
            // 
            // lblN1_OffY
            // 
            lblN1_OffY.AutoSize = true;
            lblN1_OffY.BackColor = System.Drawing.SystemColors.ControlLight;
            lblN1_OffY.Dock = System.Windows.Forms.DockStyle.Fill;
            lblN1_OffY.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblN1_OffY.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            lblN1_OffY.Location = new System.Drawing.Point(272, 463);
            lblN1_OffY.Margin = new System.Windows.Forms.Padding(1);
            lblN1_OffY.Name = "lblN1_OffY";
            lblN1_OffY.Size = new System.Drawing.Size(1, 77);
            lblN1_OffY.TabIndex = 47;
            lblN1_OffY.Text = "2";
            lblN1_OffY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblN1_OffY.Visible = false;
            // 
            // tabOffsetYMinus
            // 
            tabOffsetYMinus.ColumnCount = 1;
            tabOffsetYMinus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabOffsetYMinus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tabOffsetYMinus.Controls.Add(btnOffsetYMinus, 0, 0);
            tabOffsetYMinus.Dock = System.Windows.Forms.DockStyle.Fill;
            tabOffsetYMinus.Location = new System.Drawing.Point(90, 466);
            tabOffsetYMinus.Margin = new System.Windows.Forms.Padding(4);
            tabOffsetYMinus.Name = "tabOffsetYMinus";
            tabOffsetYMinus.RowCount = 1;
            tabTopLeft.SetRowSpan(tabOffsetYMinus, 2);
            tabOffsetYMinus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabOffsetYMinus.Size = new System.Drawing.Size(86, 71);
            tabOffsetYMinus.TabIndex = 6;
            // 
            // btnOffsetYMinus
            // 
            btnOffsetYMinus.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnOffsetYMinus.BackgroundImage");
            btnOffsetYMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnOffsetYMinus.Dock = System.Windows.Forms.DockStyle.Fill;
            btnOffsetYMinus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnOffsetYMinus.Location = new System.Drawing.Point(4, 4);
            btnOffsetYMinus.Margin = new System.Windows.Forms.Padding(4);
            btnOffsetYMinus.Name = "btnOffsetYMinus";
            btnOffsetYMinus.Size = new System.Drawing.Size(78, 63);
            btnOffsetYMinus.TabIndex = 5;
            btnOffsetYMinus.UseVisualStyleBackColor = true;
            btnOffsetYMinus.EnabledChanged += btnOffsetYMinus_EnabledChanged;
            btnOffsetYMinus.Click += btnOffsetYMinus_Click;
            // 
            // lblOffsetX
            // 
            lblOffsetX.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblOffsetX.AutoSize = true;
            tabTopLeft.SetColumnSpan(lblOffsetX, 2);
            lblOffsetX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOffsetX.Location = new System.Drawing.Point(12, 184);
            lblOffsetX.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblOffsetX.Name = "lblOffsetX";
            lblOffsetX.Size = new System.Drawing.Size(61, 17);
            lblOffsetX.TabIndex = 1;
            lblOffsetX.Text = "Offset X";
            // 
            // tabOffsetXMinus
            // 
            tabOffsetXMinus.ColumnCount = 1;
            tabTopLeft.SetColumnSpan(tabOffsetXMinus, 2);
            tabOffsetXMinus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabOffsetXMinus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tabOffsetXMinus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tabOffsetXMinus.Controls.Add(btnOffsetXMinus, 0, 0);
            tabOffsetXMinus.Dock = System.Windows.Forms.DockStyle.Fill;
            tabOffsetXMinus.Location = new System.Drawing.Point(4, 301);
            tabOffsetXMinus.Margin = new System.Windows.Forms.Padding(4);
            tabOffsetXMinus.Name = "tabOffsetXMinus";
            tabOffsetXMinus.RowCount = 2;
            tabOffsetXMinus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.54955F));
            tabOffsetXMinus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.45045F));
            tabOffsetXMinus.Size = new System.Drawing.Size(78, 157);
            tabOffsetXMinus.TabIndex = 5;
            // 
            // btnOffsetXMinus
            // 
            btnOffsetXMinus.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnOffsetXMinus.BackgroundImage");
            btnOffsetXMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnOffsetXMinus.Dock = System.Windows.Forms.DockStyle.Fill;
            btnOffsetXMinus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnOffsetXMinus.Location = new System.Drawing.Point(4, 4);
            btnOffsetXMinus.Margin = new System.Windows.Forms.Padding(4);
            btnOffsetXMinus.Name = "btnOffsetXMinus";
            btnOffsetXMinus.Size = new System.Drawing.Size(70, 69);
            btnOffsetXMinus.TabIndex = 4;
            btnOffsetXMinus.UseVisualStyleBackColor = true;
            btnOffsetXMinus.EnabledChanged += btnOffsetXMinus_EnabledChanged;
            btnOffsetXMinus.Click += btnOffsetXMinus_Click;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tabTopLeft.SetColumnSpan(tableLayoutPanel2, 2);
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel2.Controls.Add(btnOffsetXPlus, 0, 1);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(4, 75);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.12903F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 83.87096F));
            tableLayoutPanel2.Size = new System.Drawing.Size(78, 89);
            tableLayoutPanel2.TabIndex = 5;
            // 
            // btnOffsetXPlus
            // 
            btnOffsetXPlus.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnOffsetXPlus.BackgroundImage");
            btnOffsetXPlus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnOffsetXPlus.Dock = System.Windows.Forms.DockStyle.Fill;
            btnOffsetXPlus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnOffsetXPlus.Location = new System.Drawing.Point(4, 18);
            btnOffsetXPlus.Margin = new System.Windows.Forms.Padding(4);
            btnOffsetXPlus.Name = "btnOffsetXPlus";
            btnOffsetXPlus.Size = new System.Drawing.Size(70, 67);
            btnOffsetXPlus.TabIndex = 0;
            btnOffsetXPlus.UseVisualStyleBackColor = true;
            btnOffsetXPlus.EnabledChanged += btnOffsetXPlus_EnabledChanged;
            btnOffsetXPlus.Click += btnOffsetXPlus_Click;
            // 
            // tabOffsetYPlus
            // 
            tabOffsetYPlus.ColumnCount = 1;
            tabOffsetYPlus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabOffsetYPlus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tabOffsetYPlus.Controls.Add(btnOffsetYPlus, 0, 0);
            tabOffsetYPlus.Dock = System.Windows.Forms.DockStyle.Fill;
            tabOffsetYPlus.Location = new System.Drawing.Point(410, 466);
            tabOffsetYPlus.Margin = new System.Windows.Forms.Padding(4);
            tabOffsetYPlus.Name = "tabOffsetYPlus";
            tabOffsetYPlus.RowCount = 1;
            tabTopLeft.SetRowSpan(tabOffsetYPlus, 2);
            tabOffsetYPlus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabOffsetYPlus.Size = new System.Drawing.Size(84, 71);
            tabOffsetYPlus.TabIndex = 5;
            // 
            // btnOffsetYPlus
            // 
            btnOffsetYPlus.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnOffsetYPlus.BackgroundImage");
            btnOffsetYPlus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnOffsetYPlus.Dock = System.Windows.Forms.DockStyle.Fill;
            btnOffsetYPlus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnOffsetYPlus.Location = new System.Drawing.Point(4, 4);
            btnOffsetYPlus.Margin = new System.Windows.Forms.Padding(4);
            btnOffsetYPlus.Name = "btnOffsetYPlus";
            btnOffsetYPlus.Size = new System.Drawing.Size(76, 63);
            btnOffsetYPlus.TabIndex = 9;
            btnOffsetYPlus.UseVisualStyleBackColor = true;
            btnOffsetYPlus.EnabledChanged += btnOffsetYPlus_EnabledChanged;
            btnOffsetYPlus.Click += btnOffsetYPlus_Click;
            // 
            // lblUnitOffX
            // 
            lblUnitOffX.AutoSize = true;
            tabTopLeft.SetColumnSpan(lblUnitOffX, 2);
            lblUnitOffX.Dock = System.Windows.Forms.DockStyle.Fill;
            lblUnitOffX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblUnitOffX.Location = new System.Drawing.Point(4, 261);
            lblUnitOffX.Margin = new System.Windows.Forms.Padding(4);
            lblUnitOffX.Name = "lblUnitOffX";
            lblUnitOffX.Size = new System.Drawing.Size(78, 32);
            lblUnitOffX.TabIndex = 3;
            lblUnitOffX.Text = "mm";
            lblUnitOffX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOffsetY
            // 
            lblOffsetY.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblOffsetY.AutoSize = true;
            lblOffsetY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOffsetY.Location = new System.Drawing.Point(195, 493);
            lblOffsetY.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblOffsetY.Name = "lblOffsetY";
            tabTopLeft.SetRowSpan(lblOffsetY, 2);
            lblOffsetY.Size = new System.Drawing.Size(61, 17);
            lblOffsetY.TabIndex = 6;
            lblOffsetY.Text = "Offset Y";
            lblOffsetY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUnitOffY
            // 
            lblUnitOffY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblUnitOffY.AutoSize = true;
            lblUnitOffY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblUnitOffY.Location = new System.Drawing.Point(351, 493);
            lblUnitOffY.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblUnitOffY.Name = "lblUnitOffY";
            tabTopLeft.SetRowSpan(lblUnitOffY, 2);
            lblUnitOffY.Size = new System.Drawing.Size(34, 17);
            lblUnitOffY.TabIndex = 8;
            lblUnitOffY.Text = "mm";
            lblUnitOffY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbPDFpreview
            // 
            tabTopLeft.SetColumnSpan(gbPDFpreview, 6);
            gbPDFpreview.Controls.Add(numericUpDown3);
            gbPDFpreview.Controls.Add(cbShowCam2);
            gbPDFpreview.Controls.Add(cbShowCam1);
            gbPDFpreview.Controls.Add(numericUpDown2);
            gbPDFpreview.Controls.Add(numericUpDown1);
            gbPDFpreview.Controls.Add(tabPDFpreview);
            gbPDFpreview.Dock = System.Windows.Forms.DockStyle.Fill;
            gbPDFpreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            gbPDFpreview.Location = new System.Drawing.Point(90, 4);
            gbPDFpreview.Margin = new System.Windows.Forms.Padding(4);
            gbPDFpreview.Name = "gbPDFpreview";
            gbPDFpreview.Padding = new System.Windows.Forms.Padding(4);
            tabTopLeft.SetRowSpan(gbPDFpreview, 7);
            gbPDFpreview.Size = new System.Drawing.Size(404, 454);
            gbPDFpreview.TabIndex = 44;
            gbPDFpreview.TabStop = false;
            gbPDFpreview.Text = "PDF preview:";
            // 
            // numericUpDown3
            // 
            numericUpDown3.Location = new System.Drawing.Point(20, 97);
            numericUpDown3.Margin = new System.Windows.Forms.Padding(4);
            numericUpDown3.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            numericUpDown3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown3.Name = "numericUpDown3";
            numericUpDown3.Size = new System.Drawing.Size(96, 26);
            numericUpDown3.TabIndex = 48;
            numericUpDown3.Value = new decimal(new int[] { 9, 0, 0, 0 });
            numericUpDown3.Visible = false;
            // 
            // cbShowCam2
            // 
            cbShowCam2.AutoSize = true;
            cbShowCam2.Location = new System.Drawing.Point(20, 193);
            cbShowCam2.Margin = new System.Windows.Forms.Padding(4);
            cbShowCam2.Name = "cbShowCam2";
            cbShowCam2.Size = new System.Drawing.Size(81, 23);
            cbShowCam2.TabIndex = 47;
            cbShowCam2.Text = "CAM 2";
            cbShowCam2.UseVisualStyleBackColor = true;
            cbShowCam2.Visible = false;
            // 
            // cbShowCam1
            // 
            cbShowCam1.AutoSize = true;
            cbShowCam1.Location = new System.Drawing.Point(20, 155);
            cbShowCam1.Margin = new System.Windows.Forms.Padding(4);
            cbShowCam1.Name = "cbShowCam1";
            cbShowCam1.Size = new System.Drawing.Size(81, 23);
            cbShowCam1.TabIndex = 46;
            cbShowCam1.Text = "CAM 1";
            cbShowCam1.UseVisualStyleBackColor = true;
            cbShowCam1.Visible = false;
            // 
            // numericUpDown2
            // 
            numericUpDown2.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            numericUpDown2.Location = new System.Drawing.Point(173, 57);
            numericUpDown2.Margin = new System.Windows.Forms.Padding(4);
            numericUpDown2.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            numericUpDown2.Minimum = new decimal(new int[] { 500, 0, 0, int.MinValue });
            numericUpDown2.Name = "numericUpDown2";
            numericUpDown2.Size = new System.Drawing.Size(96, 26);
            numericUpDown2.TabIndex = 45;
            numericUpDown2.Value = new decimal(new int[] { 7, 0, 0, 0 });
            numericUpDown2.Visible = false;
            // 
            // numericUpDown1
            // 
            numericUpDown1.DecimalPlaces = 1;
            numericUpDown1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDown1.Location = new System.Drawing.Point(20, 57);
            numericUpDown1.Margin = new System.Windows.Forms.Padding(4);
            numericUpDown1.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            numericUpDown1.Minimum = new decimal(new int[] { 500, 0, 0, int.MinValue });
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new System.Drawing.Size(96, 26);
            numericUpDown1.TabIndex = 44;
            numericUpDown1.Visible = false;
            numericUpDown1.ValueChanged += numericUpDown1_ValueChanged;
            // 
            // tabPDFpreview
            // 
            tabPDFpreview.ColumnCount = 1;
            tabPDFpreview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabPDFpreview.Controls.Add(pbPDFpreview2, 0, 1);
            tabPDFpreview.Controls.Add(pbPDFpreview1, 0, 0);
            tabPDFpreview.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPDFpreview.Location = new System.Drawing.Point(4, 23);
            tabPDFpreview.Margin = new System.Windows.Forms.Padding(4);
            tabPDFpreview.Name = "tabPDFpreview";
            tabPDFpreview.RowCount = 2;
            tabPDFpreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabPDFpreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            tabPDFpreview.Size = new System.Drawing.Size(396, 427);
            tabPDFpreview.TabIndex = 49;
            // 
            // pbPDFpreview2
            // 
            pbPDFpreview2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            pbPDFpreview2.Dock = System.Windows.Forms.DockStyle.Fill;
            pbPDFpreview2.Location = new System.Drawing.Point(4, 431);
            pbPDFpreview2.Margin = new System.Windows.Forms.Padding(4);
            pbPDFpreview2.Name = "pbPDFpreview2";
            pbPDFpreview2.Size = new System.Drawing.Size(388, 1);
            pbPDFpreview2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbPDFpreview2.TabIndex = 44;
            pbPDFpreview2.TabStop = false;
            // 
            // pbPDFpreview1
            // 
            pbPDFpreview1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            pbPDFpreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            pbPDFpreview1.Location = new System.Drawing.Point(4, 4);
            pbPDFpreview1.Margin = new System.Windows.Forms.Padding(4);
            pbPDFpreview1.Name = "pbPDFpreview1";
            pbPDFpreview1.Size = new System.Drawing.Size(388, 419);
            pbPDFpreview1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbPDFpreview1.TabIndex = 43;
            pbPDFpreview1.TabStop = false;
            // 
            // button1
            // 
            tabTopLeft.SetColumnSpan(button1, 2);
            button1.Dock = System.Windows.Forms.DockStyle.Fill;
            button1.Location = new System.Drawing.Point(4, 4);
            button1.Margin = new System.Windows.Forms.Padding(4);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(78, 63);
            button1.TabIndex = 45;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // textBox1
            // 
            tabTopLeft.SetColumnSpan(textBox1, 2);
            textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            textBox1.Location = new System.Drawing.Point(4, 466);
            textBox1.Margin = new System.Windows.Forms.Padding(4);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            tabTopLeft.SetRowSpan(textBox1, 2);
            textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            textBox1.Size = new System.Drawing.Size(78, 71);
            textBox1.TabIndex = 46;
            textBox1.Visible = false;
            // 
            // tbOffsetX1
            // 
            tbOffsetX1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbOffsetX1.Enabled = false;
            tbOffsetX1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbOffsetX1.Location = new System.Drawing.Point(4, 222);
            tbOffsetX1.Margin = new System.Windows.Forms.Padding(4);
            tbOffsetX1.Name = "tbOffsetX1";
            tbOffsetX1.Size = new System.Drawing.Size(78, 29);
            tbOffsetX1.TabIndex = 2;
            tbOffsetX1.Text = "0";
            tbOffsetX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbOffsetX2
            // 
            tbOffsetX2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbOffsetX2.Enabled = false;
            tbOffsetX2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbOffsetX2.Location = new System.Drawing.Point(4, 221);
            tbOffsetX2.Margin = new System.Windows.Forms.Padding(4);
            tbOffsetX2.Name = "tbOffsetX2";
            tbOffsetX2.Size = new System.Drawing.Size(78, 29);
            tbOffsetX2.TabIndex = 45;
            tbOffsetX2.Text = "0";
            tbOffsetX2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            tbOffsetX2.Visible = false;
            // 
            // lblN2_OffY
            // 
            lblN2_OffY.AutoSize = true;
            lblN2_OffY.BackColor = System.Drawing.SystemColors.ControlLight;
            lblN2_OffY.Dock = System.Windows.Forms.DockStyle.Fill;
            lblN2_OffY.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblN2_OffY.ForeColor = System.Drawing.SystemColors.ControlText;
            lblN2_OffY.Location = new System.Drawing.Point(272, 463);
            lblN2_OffY.Margin = new System.Windows.Forms.Padding(1);
            lblN2_OffY.Name = "lblN2_OffY";
            lblN2_OffY.Size = new System.Drawing.Size(1, 1);
            lblN2_OffY.TabIndex = 48;
            lblN2_OffY.Text = "1";
            lblN2_OffY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblN2_OffY.Visible = false;
            // 
            // tbOffsetY2
            // 
            tbOffsetY2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbOffsetY2.Enabled = false;
            tbOffsetY2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbOffsetY2.Location = new System.Drawing.Point(275, 466);
            tbOffsetY2.Margin = new System.Windows.Forms.Padding(4);
            tbOffsetY2.Name = "tbOffsetY2";
            tbOffsetY2.Size = new System.Drawing.Size(68, 29);
            tbOffsetY2.TabIndex = 45;
            tbOffsetY2.Text = "0";
            tbOffsetY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            tbOffsetY2.Visible = false;
            // 
            // lblStatus
            // 
            lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblStatus.AutoSize = true;
            lblStatus.BackColor = System.Drawing.Color.Gold;
            lblStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblStatus.Location = new System.Drawing.Point(4, 549);
            lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(0, 18);
            lblStatus.TabIndex = 0;
            lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabBottomLeft
            // 
            tabBottomLeft.ColumnCount = 2;
            tabLeft.SetColumnSpan(tabBottomLeft, 2);
            tabBottomLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tabBottomLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tabBottomLeft.Controls.Add(btnOpenLastJob, 0, 0);
            tabBottomLeft.Controls.Add(btnOpen, 0, 0);
            tabBottomLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            tabBottomLeft.Location = new System.Drawing.Point(4, 571);
            tabBottomLeft.Margin = new System.Windows.Forms.Padding(4);
            tabBottomLeft.Name = "tabBottomLeft";
            tabBottomLeft.RowCount = 1;
            tabBottomLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tabBottomLeft.Size = new System.Drawing.Size(498, 74);
            tabBottomLeft.TabIndex = 58;
            // 
            // btnOpenLastJob
            // 
            btnOpenLastJob.Dock = System.Windows.Forms.DockStyle.Fill;
            btnOpenLastJob.FlatAppearance.BorderSize = 0;
            btnOpenLastJob.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOpenLastJob.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnOpenLastJob.ForeColor = System.Drawing.SystemColors.ControlText;
            btnOpenLastJob.Location = new System.Drawing.Point(253, 0);
            btnOpenLastJob.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            btnOpenLastJob.Name = "btnOpenLastJob";
            btnOpenLastJob.Size = new System.Drawing.Size(241, 74);
            btnOpenLastJob.TabIndex = 1;
            btnOpenLastJob.Text = "Open last job";
            btnOpenLastJob.UseVisualStyleBackColor = false;
            btnOpenLastJob.Click += btnOpenLastJob_Click;
            // 
            // btnOpen
            // 
            btnOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            btnOpen.FlatAppearance.BorderSize = 0;
            btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOpen.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnOpen.ForeColor = System.Drawing.SystemColors.ControlText;
            btnOpen.Location = new System.Drawing.Point(4, 0);
            btnOpen.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            btnOpen.Name = "btnOpen";
            btnOpen.Size = new System.Drawing.Size(241, 74);
            btnOpen.TabIndex = 0;
            btnOpen.Text = "Open PDF";
            btnOpen.UseVisualStyleBackColor = false;
            btnOpen.Click += btnOpen_Click;
            // 
            // tabRight
            // 
            tabRight.ColumnCount = 2;
            tabRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tabRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tabRight.Controls.Add(gbBlank, 1, 1);
            tabRight.Controls.Add(gbBlackmark, 0, 1);
            tabRight.Controls.Add(tabCamera, 0, 0);
            tabRight.Controls.Add(tabBottomRight, 0, 4);
            tabRight.Controls.Add(tabForceSpeed, 0, 3);
            tabRight.Controls.Add(gbCopyMode, 1, 3);
            tabRight.Controls.Add(cbUseJustOnePlotter, 1, 2);
            tabRight.Dock = System.Windows.Forms.DockStyle.Fill;
            tabRight.Location = new System.Drawing.Point(518, 4);
            tabRight.Margin = new System.Windows.Forms.Padding(4);
            tabRight.Name = "tabRight";
            tabRight.RowCount = 5;
            tabRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.32693F));
            tabRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.67458F));
            tabRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            tabRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.66667F));
            tabRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.7619F));
            tabRight.Size = new System.Drawing.Size(765, 649);
            tabRight.TabIndex = 3;
            // 
            // gbBlank
            // 
            gbBlank.Controls.Add(tabBlank);
            gbBlank.Dock = System.Windows.Forms.DockStyle.Fill;
            gbBlank.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            gbBlank.Location = new System.Drawing.Point(386, 258);
            gbBlank.Margin = new System.Windows.Forms.Padding(4);
            gbBlank.Name = "gbBlank";
            gbBlank.Padding = new System.Windows.Forms.Padding(4);
            gbBlank.Size = new System.Drawing.Size(375, 157);
            gbBlank.TabIndex = 2;
            gbBlank.TabStop = false;
            gbBlank.Text = "Blank mode";
            // 
            // tabBlank
            // 
            tabBlank.ColumnCount = 2;
            tabBlank.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.40927F));
            tabBlank.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.59073F));
            tabBlank.Controls.Add(cbBlank, 0, 0);
            tabBlank.Controls.Add(tbStep, 1, 1);
            tabBlank.Controls.Add(lblStep, 0, 1);
            tabBlank.Dock = System.Windows.Forms.DockStyle.Fill;
            tabBlank.Location = new System.Drawing.Point(4, 23);
            tabBlank.Margin = new System.Windows.Forms.Padding(4);
            tabBlank.Name = "tabBlank";
            tabBlank.RowCount = 2;
            tabBlank.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.28785F));
            tabBlank.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55.71216F));
            tabBlank.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tabBlank.Size = new System.Drawing.Size(367, 130);
            tabBlank.TabIndex = 21;
            // 
            // cbBlank
            // 
            cbBlank.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cbBlank.AutoSize = true;
            cbBlank.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbBlank.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbBlank.Location = new System.Drawing.Point(4, 4);
            cbBlank.Margin = new System.Windows.Forms.Padding(4);
            cbBlank.Name = "cbBlank";
            cbBlank.Size = new System.Drawing.Size(81, 49);
            cbBlank.TabIndex = 0;
            cbBlank.Text = "Enable";
            cbBlank.CheckedChanged += cbBlank_CheckedChanged;
            // 
            // tbStep
            // 
            tbStep.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbStep.Enabled = false;
            tbStep.Font = new System.Drawing.Font("Arial", 11.25F);
            tbStep.Location = new System.Drawing.Point(247, 79);
            tbStep.Margin = new System.Windows.Forms.Padding(4);
            tbStep.Name = "tbStep";
            tbStep.Size = new System.Drawing.Size(116, 29);
            tbStep.TabIndex = 1;
            tbStep.Text = "5";
            // 
            // lblStep
            // 
            lblStep.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblStep.AutoSize = true;
            lblStep.Font = new System.Drawing.Font("Arial", 9.75F);
            lblStep.Location = new System.Drawing.Point(4, 84);
            lblStep.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblStep.Name = "lblStep";
            lblStep.Size = new System.Drawing.Size(90, 19);
            lblStep.TabIndex = 4;
            lblStep.Text = "Step (mm):";
            // 
            // gbBlackmark
            // 
            gbBlackmark.Controls.Add(tabBlackmark);
            gbBlackmark.Dock = System.Windows.Forms.DockStyle.Fill;
            gbBlackmark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            gbBlackmark.Location = new System.Drawing.Point(4, 258);
            gbBlackmark.Margin = new System.Windows.Forms.Padding(4);
            gbBlackmark.Name = "gbBlackmark";
            gbBlackmark.Padding = new System.Windows.Forms.Padding(4);
            tabRight.SetRowSpan(gbBlackmark, 2);
            gbBlackmark.Size = new System.Drawing.Size(374, 157);
            gbBlackmark.TabIndex = 1;
            gbBlackmark.TabStop = false;
            gbBlackmark.Text = "Black-Mark mode";
            // 
            // tabBlackmark
            // 
            tabBlackmark.ColumnCount = 2;
            tabBlackmark.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.84556F));
            tabBlackmark.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.15444F));
            tabBlackmark.Controls.Add(lblBlackmarks, 0, 0);
            tabBlackmark.Controls.Add(cbBlackmarkDefault, 0, 2);
            tabBlackmark.Controls.Add(tbBlackmarks, 1, 0);
            tabBlackmark.Controls.Add(cbBlackmarkFilter, 0, 1);
            tabBlackmark.Dock = System.Windows.Forms.DockStyle.Fill;
            tabBlackmark.Location = new System.Drawing.Point(4, 23);
            tabBlackmark.Margin = new System.Windows.Forms.Padding(4);
            tabBlackmark.Name = "tabBlackmark";
            tabBlackmark.RowCount = 3;
            tabBlackmark.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 54.23477F));
            tabBlackmark.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.88261F));
            tabBlackmark.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.88261F));
            tabBlackmark.Size = new System.Drawing.Size(366, 130);
            tabBlackmark.TabIndex = 5;
            // 
            // lblBlackmarks
            // 
            lblBlackmarks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblBlackmarks.AutoSize = true;
            lblBlackmarks.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblBlackmarks.Location = new System.Drawing.Point(4, 16);
            lblBlackmarks.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblBlackmarks.Name = "lblBlackmarks";
            lblBlackmarks.Size = new System.Drawing.Size(147, 38);
            lblBlackmarks.TabIndex = 2;
            lblBlackmarks.Text = "Distance between\r\nBlack-Marks (mm):";
            // 
            // cbBlackmarkDefault
            // 
            cbBlackmarkDefault.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cbBlackmarkDefault.AutoSize = true;
            cbBlackmarkDefault.Checked = true;
            cbBlackmarkDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            tabBlackmark.SetColumnSpan(cbBlackmarkDefault, 2);
            cbBlackmarkDefault.Font = new System.Drawing.Font("Arial", 9.75F);
            cbBlackmarkDefault.Location = new System.Drawing.Point(4, 103);
            cbBlackmarkDefault.Margin = new System.Windows.Forms.Padding(4);
            cbBlackmarkDefault.Name = "cbBlackmarkDefault";
            cbBlackmarkDefault.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cbBlackmarkDefault.Size = new System.Drawing.Size(153, 23);
            cbBlackmarkDefault.TabIndex = 2;
            cbBlackmarkDefault.Text = "Black-Mark 4mm";
            cbBlackmarkDefault.UseVisualStyleBackColor = true;
            cbBlackmarkDefault.CheckedChanged += cbBlackmarkDefault_CheckedChanged;
            // 
            // tbBlackmarks
            // 
            tbBlackmarks.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbBlackmarks.Font = new System.Drawing.Font("Arial", 11.25F);
            tbBlackmarks.Location = new System.Drawing.Point(223, 20);
            tbBlackmarks.Margin = new System.Windows.Forms.Padding(4);
            tbBlackmarks.Name = "tbBlackmarks";
            tbBlackmarks.Size = new System.Drawing.Size(139, 29);
            tbBlackmarks.TabIndex = 0;
            tbBlackmarks.Text = "70";
            // 
            // cbBlackmarkFilter
            // 
            cbBlackmarkFilter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cbBlackmarkFilter.AutoSize = true;
            tabBlackmark.SetColumnSpan(cbBlackmarkFilter, 2);
            cbBlackmarkFilter.Font = new System.Drawing.Font("Arial", 9.75F);
            cbBlackmarkFilter.Location = new System.Drawing.Point(4, 74);
            cbBlackmarkFilter.Margin = new System.Windows.Forms.Padding(4);
            cbBlackmarkFilter.Name = "cbBlackmarkFilter";
            cbBlackmarkFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cbBlackmarkFilter.Size = new System.Drawing.Size(153, 21);
            cbBlackmarkFilter.TabIndex = 1;
            cbBlackmarkFilter.Text = "Black-Mark 2mm";
            cbBlackmarkFilter.UseVisualStyleBackColor = true;
            cbBlackmarkFilter.CheckedChanged += cbBlackmarkFilter_CheckedChanged;
            // 
            // tabCamera
            // 
            tabCamera.ColumnCount = 3;
            tabRight.SetColumnSpan(tabCamera, 2);
            tabCamera.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.70834F));
            tabCamera.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.112875F));
            tabCamera.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.20988F));
            tabCamera.Controls.Add(tabPlotterSelector, 0, 2);
            tabCamera.Controls.Add(tabCam, 2, 0);
            tabCamera.Controls.Add(tabMoveMedia, 0, 0);
            tabCamera.Dock = System.Windows.Forms.DockStyle.Fill;
            tabCamera.Location = new System.Drawing.Point(4, 4);
            tabCamera.Margin = new System.Windows.Forms.Padding(4);
            tabCamera.Name = "tabCamera";
            tabCamera.RowCount = 3;
            tabCamera.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.40314F));
            tabCamera.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.853403F));
            tabCamera.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38.07711F));
            tabCamera.Size = new System.Drawing.Size(757, 246);
            tabCamera.TabIndex = 0;
            // 
            // tabPlotterSelector
            // 
            tabPlotterSelector.ColumnCount = 2;
            tabCamera.SetColumnSpan(tabPlotterSelector, 2);
            tabPlotterSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tabPlotterSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tabPlotterSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tabPlotterSelector.Controls.Add(tabPrimaryPlotter, 0, 0);
            tabPlotterSelector.Controls.Add(tabSecondaryPlotter, 1, 0);
            tabPlotterSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPlotterSelector.Location = new System.Drawing.Point(4, 155);
            tabPlotterSelector.Margin = new System.Windows.Forms.Padding(4);
            tabPlotterSelector.Name = "tabPlotterSelector";
            tabPlotterSelector.RowCount = 1;
            tabPlotterSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabPlotterSelector.Size = new System.Drawing.Size(421, 87);
            tabPlotterSelector.TabIndex = 6;
            tabPlotterSelector.Visible = false;
            // 
            // tabPrimaryPlotter
            // 
            tabPrimaryPlotter.BackColor = System.Drawing.SystemColors.ControlLight;
            tabPrimaryPlotter.ColumnCount = 3;
            tabPrimaryPlotter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.51656F));
            tabPrimaryPlotter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.82119F));
            tabPrimaryPlotter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            tabPrimaryPlotter.Controls.Add(cbPrimaryPlotter, 0, 1);
            tabPrimaryPlotter.Controls.Add(btnColorCal1, 2, 0);
            tabPrimaryPlotter.Controls.Add(cbPrimaryLed, 0, 0);
            tabPrimaryPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPrimaryPlotter.Location = new System.Drawing.Point(4, 4);
            tabPrimaryPlotter.Margin = new System.Windows.Forms.Padding(4);
            tabPrimaryPlotter.Name = "tabPrimaryPlotter";
            tabPrimaryPlotter.RowCount = 3;
            tabPrimaryPlotter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.37307F));
            tabPrimaryPlotter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72.65311F));
            tabPrimaryPlotter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.97382F));
            tabPrimaryPlotter.Size = new System.Drawing.Size(202, 79);
            tabPrimaryPlotter.TabIndex = 0;
            tabPrimaryPlotter.Click += tabPrimaryPlotter_Click;
            // 
            // cbPrimaryPlotter
            // 
            cbPrimaryPlotter.Appearance = System.Windows.Forms.Appearance.Button;
            cbPrimaryPlotter.AutoSize = true;
            cbPrimaryPlotter.BackColor = System.Drawing.SystemColors.ControlLight;
            tabPrimaryPlotter.SetColumnSpan(cbPrimaryPlotter, 2);
            cbPrimaryPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            cbPrimaryPlotter.FlatAppearance.BorderSize = 0;
            cbPrimaryPlotter.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            cbPrimaryPlotter.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLight;
            cbPrimaryPlotter.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            cbPrimaryPlotter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbPrimaryPlotter.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cbPrimaryPlotter.ForeColor = System.Drawing.SystemColors.ControlText;
            cbPrimaryPlotter.Location = new System.Drawing.Point(4, 17);
            cbPrimaryPlotter.Margin = new System.Windows.Forms.Padding(4);
            cbPrimaryPlotter.Name = "cbPrimaryPlotter";
            cbPrimaryPlotter.Size = new System.Drawing.Size(193, 49);
            cbPrimaryPlotter.TabIndex = 0;
            cbPrimaryPlotter.Text = "  2";
            cbPrimaryPlotter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbPrimaryPlotter.UseVisualStyleBackColor = false;
            cbPrimaryPlotter.CheckedChanged += cbPrimaryPlotter_CheckedChanged;
            cbPrimaryPlotter.EnabledChanged += cbPrimaryPlotter_EnabledChanged;
            // 
            // btnColorCal1
            // 
            btnColorCal1.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnColorCal1.BackgroundImage");
            btnColorCal1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnColorCal1.Dock = System.Windows.Forms.DockStyle.Fill;
            btnColorCal1.FlatAppearance.BorderSize = 0;
            btnColorCal1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnColorCal1.Location = new System.Drawing.Point(205, 4);
            btnColorCal1.Margin = new System.Windows.Forms.Padding(4);
            btnColorCal1.Name = "btnColorCal1";
            tabPrimaryPlotter.SetRowSpan(btnColorCal1, 3);
            btnColorCal1.Size = new System.Drawing.Size(1, 71);
            btnColorCal1.TabIndex = 1;
            btnColorCal1.UseVisualStyleBackColor = true;
            btnColorCal1.Click += btnColorCal1_Click;
            btnColorCal1.MouseLeave += btnColorCal1_MouseLeave;
            btnColorCal1.MouseHover += btnColorCal1_MouseHover;
            // 
            // cbPrimaryLed
            // 
            cbPrimaryLed.Appearance = System.Windows.Forms.Appearance.Button;
            cbPrimaryLed.AutoSize = true;
            cbPrimaryLed.BackColor = System.Drawing.SystemColors.ControlDark;
            cbPrimaryLed.Dock = System.Windows.Forms.DockStyle.Fill;
            cbPrimaryLed.Enabled = false;
            cbPrimaryLed.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(145, 145, 145);
            cbPrimaryLed.FlatAppearance.CheckedBackColor = System.Drawing.Color.Lime;
            cbPrimaryLed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbPrimaryLed.Location = new System.Drawing.Point(5, 5);
            cbPrimaryLed.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            cbPrimaryLed.Name = "cbPrimaryLed";
            cbPrimaryLed.Size = new System.Drawing.Size(40, 8);
            cbPrimaryLed.TabIndex = 2;
            cbPrimaryLed.UseVisualStyleBackColor = false;
            // 
            // tabSecondaryPlotter
            // 
            tabSecondaryPlotter.BackColor = System.Drawing.SystemColors.ControlLight;
            tabSecondaryPlotter.ColumnCount = 3;
            tabSecondaryPlotter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.36842F));
            tabSecondaryPlotter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.97369F));
            tabSecondaryPlotter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            tabSecondaryPlotter.Controls.Add(cbSecondaryLed, 0, 0);
            tabSecondaryPlotter.Controls.Add(cbSecondaryPlotter, 0, 1);
            tabSecondaryPlotter.Controls.Add(btnColorCal2, 2, 0);
            tabSecondaryPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            tabSecondaryPlotter.Location = new System.Drawing.Point(214, 4);
            tabSecondaryPlotter.Margin = new System.Windows.Forms.Padding(4);
            tabSecondaryPlotter.Name = "tabSecondaryPlotter";
            tabSecondaryPlotter.RowCount = 3;
            tabSecondaryPlotter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.37174F));
            tabSecondaryPlotter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72.65726F));
            tabSecondaryPlotter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.970997F));
            tabSecondaryPlotter.Size = new System.Drawing.Size(203, 79);
            tabSecondaryPlotter.TabIndex = 1;
            tabSecondaryPlotter.Click += tabSecondaryPlotter_Click;
            // 
            // cbSecondaryLed
            // 
            cbSecondaryLed.Appearance = System.Windows.Forms.Appearance.Button;
            cbSecondaryLed.AutoSize = true;
            cbSecondaryLed.BackColor = System.Drawing.SystemColors.ControlDark;
            cbSecondaryLed.Dock = System.Windows.Forms.DockStyle.Fill;
            cbSecondaryLed.Enabled = false;
            cbSecondaryLed.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(145, 145, 145);
            cbSecondaryLed.FlatAppearance.CheckedBackColor = System.Drawing.Color.Lime;
            cbSecondaryLed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbSecondaryLed.Location = new System.Drawing.Point(5, 5);
            cbSecondaryLed.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            cbSecondaryLed.Name = "cbSecondaryLed";
            cbSecondaryLed.Size = new System.Drawing.Size(40, 8);
            cbSecondaryLed.TabIndex = 3;
            cbSecondaryLed.UseVisualStyleBackColor = false;
            // 
            // cbSecondaryPlotter
            // 
            cbSecondaryPlotter.Appearance = System.Windows.Forms.Appearance.Button;
            cbSecondaryPlotter.AutoSize = true;
            cbSecondaryPlotter.BackColor = System.Drawing.SystemColors.ControlLight;
            tabSecondaryPlotter.SetColumnSpan(cbSecondaryPlotter, 2);
            cbSecondaryPlotter.Dock = System.Windows.Forms.DockStyle.Fill;
            cbSecondaryPlotter.FlatAppearance.BorderSize = 0;
            cbSecondaryPlotter.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            cbSecondaryPlotter.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLight;
            cbSecondaryPlotter.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            cbSecondaryPlotter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbSecondaryPlotter.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cbSecondaryPlotter.Location = new System.Drawing.Point(4, 17);
            cbSecondaryPlotter.Margin = new System.Windows.Forms.Padding(4);
            cbSecondaryPlotter.Name = "cbSecondaryPlotter";
            cbSecondaryPlotter.Size = new System.Drawing.Size(194, 49);
            cbSecondaryPlotter.TabIndex = 1;
            cbSecondaryPlotter.Text = "1";
            cbSecondaryPlotter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbSecondaryPlotter.UseVisualStyleBackColor = false;
            cbSecondaryPlotter.CheckedChanged += cbSecondaryPlotter_CheckedChanged;
            cbSecondaryPlotter.EnabledChanged += cbSecondaryPlotter_EnabledChanged;
            // 
            // btnColorCal2
            // 
            btnColorCal2.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnColorCal2.BackgroundImage");
            btnColorCal2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnColorCal2.Dock = System.Windows.Forms.DockStyle.Fill;
            btnColorCal2.FlatAppearance.BorderSize = 0;
            btnColorCal2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnColorCal2.Location = new System.Drawing.Point(206, 4);
            btnColorCal2.Margin = new System.Windows.Forms.Padding(4);
            btnColorCal2.Name = "btnColorCal2";
            tabSecondaryPlotter.SetRowSpan(btnColorCal2, 3);
            btnColorCal2.Size = new System.Drawing.Size(1, 71);
            btnColorCal2.TabIndex = 2;
            btnColorCal2.UseVisualStyleBackColor = true;
            btnColorCal2.Click += btnColorCal2_Click;
            btnColorCal2.MouseLeave += btnColorCal2_MouseLeave;
            btnColorCal2.MouseHover += btnColorCal2_MouseHover;
            // 
            // tabCam
            // 
            tabCam.ColumnCount = 2;
            tabCam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabCam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            tabCam.Controls.Add(pbCam1, 0, 0);
            tabCam.Controls.Add(pbCam2, 1, 0);
            tabCam.Dock = System.Windows.Forms.DockStyle.Fill;
            tabCam.Location = new System.Drawing.Point(433, 4);
            tabCam.Margin = new System.Windows.Forms.Padding(4);
            tabCam.Name = "tabCam";
            tabCam.RowCount = 1;
            tabCamera.SetRowSpan(tabCam, 3);
            tabCam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabCam.Size = new System.Drawing.Size(320, 238);
            tabCam.TabIndex = 43;
            // 
            // pbCam1
            // 
            pbCam1.Dock = System.Windows.Forms.DockStyle.Fill;
            pbCam1.Location = new System.Drawing.Point(4, 4);
            pbCam1.Margin = new System.Windows.Forms.Padding(4);
            pbCam1.Name = "pbCam1";
            pbCam1.Size = new System.Drawing.Size(312, 230);
            pbCam1.TabIndex = 0;
            pbCam1.TabStop = false;
            // 
            // pbCam2
            // 
            pbCam2.Dock = System.Windows.Forms.DockStyle.Fill;
            pbCam2.Location = new System.Drawing.Point(324, 4);
            pbCam2.Margin = new System.Windows.Forms.Padding(4);
            pbCam2.Name = "pbCam2";
            pbCam2.Size = new System.Drawing.Size(1, 230);
            pbCam2.TabIndex = 1;
            pbCam2.TabStop = false;
            // 
            // tabMoveMedia
            // 
            tabMoveMedia.ColumnCount = 5;
            tabCamera.SetColumnSpan(tabMoveMedia, 2);
            tabMoveMedia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tabMoveMedia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tabMoveMedia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tabMoveMedia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tabMoveMedia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tabMoveMedia.Controls.Add(btnFastForwardMedia, 0, 1);
            tabMoveMedia.Controls.Add(lblForwardMedia, 0, 0);
            tabMoveMedia.Controls.Add(lblBackwardMedia, 3, 0);
            tabMoveMedia.Controls.Add(btnFastBackwardMedia, 4, 1);
            tabMoveMedia.Controls.Add(btnBackwardMedia, 3, 1);
            tabMoveMedia.Controls.Add(btnStopMedia, 2, 1);
            tabMoveMedia.Controls.Add(btnForwardMedia, 1, 1);
            tabMoveMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            tabMoveMedia.Location = new System.Drawing.Point(4, 4);
            tabMoveMedia.Margin = new System.Windows.Forms.Padding(4);
            tabMoveMedia.Name = "tabMoveMedia";
            tabMoveMedia.RowCount = 2;
            tabMoveMedia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45.09804F));
            tabMoveMedia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 54.90196F));
            tabMoveMedia.Size = new System.Drawing.Size(421, 124);
            tabMoveMedia.TabIndex = 44;
            tabMoveMedia.EnabledChanged += tabMoveMedia_EnabledChanged;
            // 
            // btnFastForwardMedia
            // 
            btnFastForwardMedia.BackColor = System.Drawing.SystemColors.Control;
            btnFastForwardMedia.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnFastForwardMedia.BackgroundImage");
            btnFastForwardMedia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnFastForwardMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            btnFastForwardMedia.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnFastForwardMedia.Location = new System.Drawing.Point(4, 59);
            btnFastForwardMedia.Margin = new System.Windows.Forms.Padding(4);
            btnFastForwardMedia.Name = "btnFastForwardMedia";
            btnFastForwardMedia.Size = new System.Drawing.Size(76, 61);
            btnFastForwardMedia.TabIndex = 0;
            btnFastForwardMedia.UseVisualStyleBackColor = false;
            btnFastForwardMedia.Click += btnFastForwardMedia_Click;
            // 
            // lblForwardMedia
            // 
            lblForwardMedia.AutoSize = true;
            tabMoveMedia.SetColumnSpan(lblForwardMedia, 2);
            lblForwardMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            lblForwardMedia.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblForwardMedia.Location = new System.Drawing.Point(4, 0);
            lblForwardMedia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblForwardMedia.Name = "lblForwardMedia";
            lblForwardMedia.Size = new System.Drawing.Size(160, 55);
            lblForwardMedia.TabIndex = 40;
            lblForwardMedia.Text = "Forward\r\nmedia";
            lblForwardMedia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBackwardMedia
            // 
            lblBackwardMedia.AutoSize = true;
            tabMoveMedia.SetColumnSpan(lblBackwardMedia, 2);
            lblBackwardMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            lblBackwardMedia.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblBackwardMedia.Location = new System.Drawing.Point(256, 0);
            lblBackwardMedia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblBackwardMedia.Name = "lblBackwardMedia";
            lblBackwardMedia.Size = new System.Drawing.Size(161, 55);
            lblBackwardMedia.TabIndex = 39;
            lblBackwardMedia.Text = "Backward\r\nmedia";
            lblBackwardMedia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFastBackwardMedia
            // 
            btnFastBackwardMedia.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnFastBackwardMedia.BackgroundImage");
            btnFastBackwardMedia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnFastBackwardMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            btnFastBackwardMedia.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnFastBackwardMedia.Location = new System.Drawing.Point(340, 59);
            btnFastBackwardMedia.Margin = new System.Windows.Forms.Padding(4);
            btnFastBackwardMedia.Name = "btnFastBackwardMedia";
            btnFastBackwardMedia.Size = new System.Drawing.Size(77, 61);
            btnFastBackwardMedia.TabIndex = 4;
            btnFastBackwardMedia.UseVisualStyleBackColor = true;
            btnFastBackwardMedia.Click += btnFastBackwardMedia_Click;
            // 
            // btnBackwardMedia
            // 
            btnBackwardMedia.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnBackwardMedia.BackgroundImage");
            btnBackwardMedia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnBackwardMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            btnBackwardMedia.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnBackwardMedia.Location = new System.Drawing.Point(256, 59);
            btnBackwardMedia.Margin = new System.Windows.Forms.Padding(4);
            btnBackwardMedia.Name = "btnBackwardMedia";
            btnBackwardMedia.Size = new System.Drawing.Size(76, 61);
            btnBackwardMedia.TabIndex = 3;
            btnBackwardMedia.UseVisualStyleBackColor = true;
            btnBackwardMedia.Click += btnBackwardMedia_Click;
            // 
            // btnStopMedia
            // 
            btnStopMedia.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnStopMedia.BackgroundImage");
            btnStopMedia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnStopMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            btnStopMedia.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnStopMedia.Location = new System.Drawing.Point(172, 59);
            btnStopMedia.Margin = new System.Windows.Forms.Padding(4);
            btnStopMedia.Name = "btnStopMedia";
            btnStopMedia.Size = new System.Drawing.Size(76, 61);
            btnStopMedia.TabIndex = 2;
            btnStopMedia.UseVisualStyleBackColor = true;
            btnStopMedia.Click += btnStopMedia_Click;
            // 
            // btnForwardMedia
            // 
            btnForwardMedia.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnForwardMedia.BackgroundImage");
            btnForwardMedia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnForwardMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            btnForwardMedia.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnForwardMedia.Location = new System.Drawing.Point(88, 59);
            btnForwardMedia.Margin = new System.Windows.Forms.Padding(4);
            btnForwardMedia.Name = "btnForwardMedia";
            btnForwardMedia.Size = new System.Drawing.Size(76, 61);
            btnForwardMedia.TabIndex = 1;
            btnForwardMedia.UseVisualStyleBackColor = true;
            btnForwardMedia.Click += btnForwardMedia_Click;
            // 
            // tabBottomRight
            // 
            tabBottomRight.ColumnCount = 3;
            tabRight.SetColumnSpan(tabBottomRight, 2);
            tabBottomRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tabBottomRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tabBottomRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tabBottomRight.Controls.Add(btnTest, 0, 0);
            tabBottomRight.Controls.Add(btnPauseResume, 0, 0);
            tabBottomRight.Controls.Add(btnPrint, 0, 0);
            tabBottomRight.Dock = System.Windows.Forms.DockStyle.Fill;
            tabBottomRight.Location = new System.Drawing.Point(0, 565);
            tabBottomRight.Margin = new System.Windows.Forms.Padding(0);
            tabBottomRight.Name = "tabBottomRight";
            tabBottomRight.RowCount = 1;
            tabBottomRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabBottomRight.Size = new System.Drawing.Size(765, 84);
            tabBottomRight.TabIndex = 5;
            // 
            // btnTest
            // 
            btnTest.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            btnTest.Dock = System.Windows.Forms.DockStyle.Fill;
            btnTest.Enabled = false;
            btnTest.FlatAppearance.BorderSize = 0;
            btnTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTest.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnTest.ForeColor = System.Drawing.SystemColors.ControlText;
            btnTest.Location = new System.Drawing.Point(514, 4);
            btnTest.Margin = new System.Windows.Forms.Padding(4);
            btnTest.Name = "btnTest";
            btnTest.Size = new System.Drawing.Size(247, 76);
            btnTest.TabIndex = 2;
            btnTest.Text = "Cut test";
            btnTest.UseVisualStyleBackColor = false;
            btnTest.Click += btnTest_Click;
            // 
            // btnPauseResume
            // 
            btnPauseResume.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            btnPauseResume.Dock = System.Windows.Forms.DockStyle.Fill;
            btnPauseResume.Enabled = false;
            btnPauseResume.FlatAppearance.BorderSize = 0;
            btnPauseResume.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPauseResume.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnPauseResume.ForeColor = System.Drawing.SystemColors.ControlText;
            btnPauseResume.Location = new System.Drawing.Point(259, 4);
            btnPauseResume.Margin = new System.Windows.Forms.Padding(4);
            btnPauseResume.Name = "btnPauseResume";
            btnPauseResume.Size = new System.Drawing.Size(247, 76);
            btnPauseResume.TabIndex = 1;
            btnPauseResume.Text = "Pause";
            btnPauseResume.UseVisualStyleBackColor = false;
            btnPauseResume.Click += btnPauseResume_Click;
            // 
            // btnPrint
            // 
            btnPrint.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            btnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            btnPrint.Enabled = false;
            btnPrint.FlatAppearance.BorderSize = 0;
            btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPrint.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnPrint.ForeColor = System.Drawing.SystemColors.ControlText;
            btnPrint.Location = new System.Drawing.Point(4, 4);
            btnPrint.Margin = new System.Windows.Forms.Padding(4);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(247, 76);
            btnPrint.TabIndex = 0;
            btnPrint.Text = "Start";
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += btnPrint_Click;
            // 
            // tabForceSpeed
            // 
            tabForceSpeed.ColumnCount = 5;
            tabForceSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.6517F));
            tabForceSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.86768F));
            tabForceSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.48062F));
            tabForceSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            tabForceSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            tabForceSpeed.Controls.Add(lblN2_Force, 4, 0);
            tabForceSpeed.Controls.Add(tbForce1, 2, 1);
            tabForceSpeed.Controls.Add(tbSpeed1, 2, 2);
            tabForceSpeed.Controls.Add(lblForce, 1, 1);
            tabForceSpeed.Controls.Add(btnCheckForce, 0, 0);
            tabForceSpeed.Controls.Add(lblSpeed, 0, 2);
            tabForceSpeed.Controls.Add(cbLockForceSpeed, 3, 0);
            tabForceSpeed.Controls.Add(lblN1_Force, 2, 0);
            tabForceSpeed.Controls.Add(cbSplitFile, 1, 0);
            tabForceSpeed.Controls.Add(tbForce2, 4, 1);
            tabForceSpeed.Controls.Add(tbSpeed2, 4, 2);
            tabForceSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            tabForceSpeed.Location = new System.Drawing.Point(4, 423);
            tabForceSpeed.Margin = new System.Windows.Forms.Padding(4);
            tabForceSpeed.Name = "tabForceSpeed";
            tabForceSpeed.RowCount = 3;
            tabForceSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabForceSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.0558F));
            tabForceSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.9442F));
            tabForceSpeed.Size = new System.Drawing.Size(374, 138);
            tabForceSpeed.TabIndex = 3;
            // 
            // lblN2_Force
            // 
            lblN2_Force.AutoSize = true;
            lblN2_Force.BackColor = System.Drawing.SystemColors.ControlLight;
            lblN2_Force.Dock = System.Windows.Forms.DockStyle.Fill;
            lblN2_Force.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblN2_Force.ForeColor = System.Drawing.SystemColors.ControlText;
            lblN2_Force.Location = new System.Drawing.Point(381, 1);
            lblN2_Force.Margin = new System.Windows.Forms.Padding(8, 1, 8, 1);
            lblN2_Force.Name = "lblN2_Force";
            lblN2_Force.Size = new System.Drawing.Size(1, 31);
            lblN2_Force.TabIndex = 15;
            lblN2_Force.Text = "1";
            lblN2_Force.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblN2_Force.Visible = false;
            // 
            // tbForce1
            // 
            tbForce1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbForce1.Enabled = false;
            tbForce1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbForce1.Location = new System.Drawing.Point(293, 43);
            tbForce1.Margin = new System.Windows.Forms.Padding(4);
            tbForce1.Name = "tbForce1";
            tbForce1.Size = new System.Drawing.Size(76, 29);
            tbForce1.TabIndex = 0;
            tbForce1.Text = "7";
            tbForce1.TextChanged += tbForce1_TextChanged;
            // 
            // tbSpeed1
            // 
            tbSpeed1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbSpeed1.Enabled = false;
            tbSpeed1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbSpeed1.Location = new System.Drawing.Point(293, 95);
            tbSpeed1.Margin = new System.Windows.Forms.Padding(4);
            tbSpeed1.Name = "tbSpeed1";
            tbSpeed1.Size = new System.Drawing.Size(76, 29);
            tbSpeed1.TabIndex = 1;
            tbSpeed1.Text = "600";
            tbSpeed1.TextChanged += tbSpeed1_TextChanged;
            // 
            // lblForce
            // 
            lblForce.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblForce.AutoSize = true;
            lblForce.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblForce.Location = new System.Drawing.Point(182, 48);
            lblForce.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblForce.Name = "lblForce";
            lblForce.Size = new System.Drawing.Size(103, 19);
            lblForce.TabIndex = 8;
            lblForce.Text = "Cutting force";
            lblForce.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnCheckForce
            // 
            btnCheckForce.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            btnCheckForce.Dock = System.Windows.Forms.DockStyle.Fill;
            btnCheckForce.Enabled = false;
            btnCheckForce.FlatAppearance.BorderSize = 0;
            btnCheckForce.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCheckForce.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnCheckForce.Location = new System.Drawing.Point(4, 4);
            btnCheckForce.Margin = new System.Windows.Forms.Padding(4);
            btnCheckForce.Name = "btnCheckForce";
            tabForceSpeed.SetRowSpan(btnCheckForce, 2);
            btnCheckForce.Size = new System.Drawing.Size(144, 74);
            btnCheckForce.TabIndex = 12;
            btnCheckForce.Text = "Check force";
            btnCheckForce.UseVisualStyleBackColor = false;
            btnCheckForce.Click += btnCheckForce_Click;
            // 
            // lblSpeed
            // 
            lblSpeed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblSpeed.AutoSize = true;
            tabForceSpeed.SetColumnSpan(lblSpeed, 2);
            lblSpeed.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblSpeed.Location = new System.Drawing.Point(120, 100);
            lblSpeed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblSpeed.Name = "lblSpeed";
            lblSpeed.Size = new System.Drawing.Size(165, 19);
            lblSpeed.TabIndex = 11;
            lblSpeed.Text = "Cutting speed (mm/s)";
            // 
            // cbLockForceSpeed
            // 
            cbLockForceSpeed.Appearance = System.Windows.Forms.Appearance.Button;
            cbLockForceSpeed.AutoSize = true;
            cbLockForceSpeed.BackgroundImage = (System.Drawing.Image)resources.GetObject("cbLockForceSpeed.BackgroundImage");
            cbLockForceSpeed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            cbLockForceSpeed.Checked = true;
            cbLockForceSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
            cbLockForceSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            cbLockForceSpeed.FlatAppearance.BorderSize = 0;
            cbLockForceSpeed.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            cbLockForceSpeed.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            cbLockForceSpeed.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            cbLockForceSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbLockForceSpeed.Location = new System.Drawing.Point(376, 2);
            cbLockForceSpeed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            cbLockForceSpeed.Name = "cbLockForceSpeed";
            cbLockForceSpeed.Size = new System.Drawing.Size(1, 29);
            cbLockForceSpeed.TabIndex = 13;
            cbLockForceSpeed.UseVisualStyleBackColor = false;
            cbLockForceSpeed.Visible = false;
            cbLockForceSpeed.CheckedChanged += cbLockForceSpeed_CheckedChanged;
            // 
            // lblN1_Force
            // 
            lblN1_Force.AutoSize = true;
            lblN1_Force.BackColor = System.Drawing.SystemColors.ControlLight;
            lblN1_Force.Dock = System.Windows.Forms.DockStyle.Fill;
            lblN1_Force.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblN1_Force.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            lblN1_Force.Location = new System.Drawing.Point(297, 1);
            lblN1_Force.Margin = new System.Windows.Forms.Padding(8, 1, 8, 1);
            lblN1_Force.Name = "lblN1_Force";
            lblN1_Force.Size = new System.Drawing.Size(68, 31);
            lblN1_Force.TabIndex = 14;
            lblN1_Force.Text = "2";
            lblN1_Force.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblN1_Force.Visible = false;
            // 
            // cbSplitFile
            // 
            cbSplitFile.AutoSize = true;
            cbSplitFile.Location = new System.Drawing.Point(156, 4);
            cbSplitFile.Margin = new System.Windows.Forms.Padding(4);
            cbSplitFile.Name = "cbSplitFile";
            cbSplitFile.Size = new System.Drawing.Size(100, 21);
            cbSplitFile.TabIndex = 16;
            cbSplitFile.Text = "SPLIT FILE";
            cbSplitFile.UseVisualStyleBackColor = true;
            cbSplitFile.Visible = false;
            // 
            // tbForce2
            // 
            tbForce2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbForce2.Enabled = false;
            tbForce2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbForce2.Location = new System.Drawing.Point(377, 43);
            tbForce2.Margin = new System.Windows.Forms.Padding(4);
            tbForce2.Name = "tbForce2";
            tbForce2.Size = new System.Drawing.Size(1, 29);
            tbForce2.TabIndex = 17;
            tbForce2.Text = "7";
            tbForce2.Visible = false;
            tbForce2.TextChanged += tbForce2_TextChanged;
            // 
            // tbSpeed2
            // 
            tbSpeed2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbSpeed2.Enabled = false;
            tbSpeed2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbSpeed2.Location = new System.Drawing.Point(377, 95);
            tbSpeed2.Margin = new System.Windows.Forms.Padding(4);
            tbSpeed2.Name = "tbSpeed2";
            tbSpeed2.Size = new System.Drawing.Size(1, 29);
            tbSpeed2.TabIndex = 18;
            tbSpeed2.Text = "600";
            tbSpeed2.Visible = false;
            tbSpeed2.TextChanged += tbSpeed2_TextChanged;
            // 
            // gbCopyMode
            // 
            gbCopyMode.Controls.Add(tabCopyMode);
            gbCopyMode.Dock = System.Windows.Forms.DockStyle.Fill;
            gbCopyMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            gbCopyMode.Location = new System.Drawing.Point(386, 423);
            gbCopyMode.Margin = new System.Windows.Forms.Padding(4);
            gbCopyMode.Name = "gbCopyMode";
            gbCopyMode.Padding = new System.Windows.Forms.Padding(4);
            gbCopyMode.Size = new System.Drawing.Size(375, 138);
            gbCopyMode.TabIndex = 4;
            gbCopyMode.TabStop = false;
            gbCopyMode.Text = "Copy mode";
            // 
            // tabCopyMode
            // 
            tabCopyMode.ColumnCount = 3;
            tabCopyMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tabCopyMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tabCopyMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tabCopyMode.Controls.Add(cbDeterminedCutsONOFF, 0, 0);
            tabCopyMode.Controls.Add(lblCuttingCounter, 1, 1);
            tabCopyMode.Controls.Add(lblCopies, 0, 1);
            tabCopyMode.Controls.Add(tbCopies, 2, 1);
            tabCopyMode.Dock = System.Windows.Forms.DockStyle.Fill;
            tabCopyMode.Location = new System.Drawing.Point(4, 23);
            tabCopyMode.Margin = new System.Windows.Forms.Padding(4);
            tabCopyMode.Name = "tabCopyMode";
            tabCopyMode.RowCount = 2;
            tabCopyMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tabCopyMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tabCopyMode.Size = new System.Drawing.Size(367, 111);
            tabCopyMode.TabIndex = 60;
            // 
            // cbDeterminedCutsONOFF
            // 
            cbDeterminedCutsONOFF.Anchor = System.Windows.Forms.AnchorStyles.Left;
            cbDeterminedCutsONOFF.AutoSize = true;
            tabCopyMode.SetColumnSpan(cbDeterminedCutsONOFF, 3);
            cbDeterminedCutsONOFF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbDeterminedCutsONOFF.Location = new System.Drawing.Point(4, 16);
            cbDeterminedCutsONOFF.Margin = new System.Windows.Forms.Padding(4);
            cbDeterminedCutsONOFF.Name = "cbDeterminedCutsONOFF";
            cbDeterminedCutsONOFF.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cbDeterminedCutsONOFF.Size = new System.Drawing.Size(79, 23);
            cbDeterminedCutsONOFF.TabIndex = 0;
            cbDeterminedCutsONOFF.Text = "On/Off";
            cbDeterminedCutsONOFF.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            cbDeterminedCutsONOFF.UseVisualStyleBackColor = true;
            cbDeterminedCutsONOFF.CheckedChanged += cbDeterminedCutsONOFF_CheckedChanged;
            // 
            // lblCuttingCounter
            // 
            lblCuttingCounter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCuttingCounter.AutoSize = true;
            lblCuttingCounter.Font = new System.Drawing.Font("Arial", 9.75F);
            lblCuttingCounter.Location = new System.Drawing.Point(126, 73);
            lblCuttingCounter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblCuttingCounter.Name = "lblCuttingCounter";
            lblCuttingCounter.Size = new System.Drawing.Size(18, 19);
            lblCuttingCounter.TabIndex = 4;
            lblCuttingCounter.Text = "0";
            // 
            // lblCopies
            // 
            lblCopies.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblCopies.AutoSize = true;
            lblCopies.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblCopies.Location = new System.Drawing.Point(4, 73);
            lblCopies.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblCopies.Name = "lblCopies";
            lblCopies.Size = new System.Drawing.Size(114, 19);
            lblCopies.TabIndex = 2;
            lblCopies.Text = "Copies:";
            // 
            // tbCopies
            // 
            tbCopies.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbCopies.Enabled = false;
            tbCopies.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbCopies.Location = new System.Drawing.Point(248, 68);
            tbCopies.Margin = new System.Windows.Forms.Padding(4);
            tbCopies.Name = "tbCopies";
            tbCopies.Size = new System.Drawing.Size(115, 29);
            tbCopies.TabIndex = 1;
            tbCopies.Text = "2";
            // 
            // cbUseJustOnePlotter
            // 
            cbUseJustOnePlotter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cbUseJustOnePlotter.AutoSize = true;
            cbUseJustOnePlotter.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbUseJustOnePlotter.Font = new System.Drawing.Font("Arial", 9.75F);
            cbUseJustOnePlotter.Location = new System.Drawing.Point(386, 423);
            cbUseJustOnePlotter.Margin = new System.Windows.Forms.Padding(4);
            cbUseJustOnePlotter.Name = "cbUseJustOnePlotter";
            cbUseJustOnePlotter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cbUseJustOnePlotter.Size = new System.Drawing.Size(224, 1);
            cbUseJustOnePlotter.TabIndex = 5;
            cbUseJustOnePlotter.Text = "Cut just with current plotter";
            cbUseJustOnePlotter.UseVisualStyleBackColor = true;
            cbUseJustOnePlotter.CheckedChanged += cbUseJustOnePlotter_CheckedChanged;
            // 
            // ofdOpen
            // 
            ofdOpen.Filter = "PDF files|*.pdf";
            // 
            // serialPort1
            // 
            serialPort1.ReadTimeout = 300;
            serialPort1.DataReceived += serialPort1_DataReceived;
            // 
            // bwCutJob
            // 
            bwCutJob.WorkerReportsProgress = true;
            bwCutJob.WorkerSupportsCancellation = true;
            bwCutJob.DoWork += bwCutJob_DoWork;
            bwCutJob.ProgressChanged += bwCutJob_ProgressChanged;
            bwCutJob.RunWorkerCompleted += bwCutJob_RunWorkerCompleted;
            // 
            // bwProcessingCutJob
            // 
            bwProcessingCutJob.WorkerReportsProgress = true;
            bwProcessingCutJob.WorkerSupportsCancellation = true;
            bwProcessingCutJob.DoWork += bwProcessingCutJob_DoWork;
            bwProcessingCutJob.ProgressChanged += bwProcessingCutJob_ProgressChanged;
            bwProcessingCutJob.RunWorkerCompleted += bwProcessingCutJob_RunWorkerCompleted;
            // 
            // bwContactServer
            // 
            bwContactServer.WorkerReportsProgress = true;
            bwContactServer.WorkerSupportsCancellation = true;
            bwContactServer.DoWork += bwContactServer_DoWork;
            bwContactServer.ProgressChanged += bwContactServer_ProgressChanged;
            bwContactServer.RunWorkerCompleted += bwContactServer_RunWorkerCompleted;
            // 
            // serialPort2
            // 
            serialPort2.PortName = "COM2";
            serialPort2.ReadTimeout = 300;
            serialPort2.DataReceived += serialPort2_DataReceived;
            // 
            // bwCut1
            // 
            bwCut1.WorkerReportsProgress = true;
            bwCut1.WorkerSupportsCancellation = true;
            bwCut1.DoWork += bwCut1_DoWork;
            bwCut1.RunWorkerCompleted += bwCut1_RunWorkerCompleted;
            // 
            // bwCut2
            // 
            bwCut2.WorkerReportsProgress = true;
            bwCut2.WorkerSupportsCancellation = true;
            bwCut2.DoWork += bwCut2_DoWork;
            bwCut2.RunWorkerCompleted += bwCut2_RunWorkerCompleted;
            // 
            // bwCheckLever1
            // 
            bwCheckLever1.WorkerReportsProgress = true;
            bwCheckLever1.WorkerSupportsCancellation = true;
            bwCheckLever1.DoWork += bwCheckLever1_DoWork;
            bwCheckLever1.ProgressChanged += bwCheckLever1_ProgressChanged;
            bwCheckLever1.RunWorkerCompleted += bwCheckLever1_RunWorkerCompleted;
            // 
            // bwCheckLever2
            // 
            bwCheckLever2.WorkerReportsProgress = true;
            bwCheckLever2.WorkerSupportsCancellation = true;
            bwCheckLever2.DoWork += bwCheckLever2_DoWork;
            bwCheckLever2.ProgressChanged += bwCheckLever2_ProgressChanged;
            bwCheckLever2.RunWorkerCompleted += bwCheckLever2_RunWorkerCompleted;
            // 
            // serialPortBarcode
            // 
            serialPortBarcode.ReadTimeout = 300;
            serialPortBarcode.DataReceived += serialPortBarcode_DataReceived;
            // 
            // bwCheckDmtx1
            // 
            bwCheckDmtx1.WorkerReportsProgress = true;
            bwCheckDmtx1.WorkerSupportsCancellation = true;
            bwCheckDmtx1.DoWork += bwCheckDmtx1_DoWork;
            // 
            // bwCheckDmtx2
            // 
            bwCheckDmtx2.DoWork += bwCheckDmtx2_DoWork;
            // 
            // timerCam
            // 
            timerCam.Interval = 1;
            timerCam.Tick += timerCam_Tick;
            // 
            // bwCam
            // 
            bwCam.WorkerReportsProgress = true;
            bwCam.WorkerSupportsCancellation = true;
            bwCam.DoWork += bwCam_DoWork;
            bwCam.ProgressChanged += bwCam_ProgressChanged;
            bwCam.RunWorkerCompleted += bwCam_RunWorkerCompleted;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1287, 684);
            Controls.Add(tabMain);
            Controls.Add(toolStrip1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4);
            MinimumSize = new System.Drawing.Size(1302, 721);
            Name = "MainForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "PRINEREX Series - Digital Label Finishers";
            FormClosing += MainForm_FormClosing;
            SizeChanged += MainForm_SizeChanged;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            tabMain.ResumeLayout(false);
            tabLeft.ResumeLayout(false);
            tabLeft.PerformLayout();
            tabTopLeft.ResumeLayout(false);
            tabTopLeft.PerformLayout();
            tabOffsetYMinus.ResumeLayout(false);
            tabOffsetXMinus.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tabOffsetYPlus.ResumeLayout(false);
            gbPDFpreview.ResumeLayout(false);
            gbPDFpreview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown3).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown2).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).EndInit();
            tabPDFpreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbPDFpreview2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbPDFpreview1).EndInit();
            tabBottomLeft.ResumeLayout(false);
            tabRight.ResumeLayout(false);
            tabRight.PerformLayout();
            gbBlank.ResumeLayout(false);
            tabBlank.ResumeLayout(false);
            tabBlank.PerformLayout();
            gbBlackmark.ResumeLayout(false);
            tabBlackmark.ResumeLayout(false);
            tabBlackmark.PerformLayout();
            tabCamera.ResumeLayout(false);
            tabPlotterSelector.ResumeLayout(false);
            tabPrimaryPlotter.ResumeLayout(false);
            tabPrimaryPlotter.PerformLayout();
            tabSecondaryPlotter.ResumeLayout(false);
            tabSecondaryPlotter.PerformLayout();
            tabCam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbCam1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbCam2).EndInit();
            tabMoveMedia.ResumeLayout(false);
            tabMoveMedia.PerformLayout();
            tabBottomRight.ResumeLayout(false);
            tabForceSpeed.ResumeLayout(false);
            tabForceSpeed.PerformLayout();
            gbCopyMode.ResumeLayout(false);
            tabCopyMode.ResumeLayout(false);
            tabCopyMode.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
