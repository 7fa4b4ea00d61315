public partial class MainForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.timer = new System.Windows.Forms.Timer(this.components);
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.helpProvider = new System.Windows.Forms.HelpProvider();
        this.fileDialog = new System.Windows.Forms.OpenFileDialog();
        this.mainMenu = new System.Windows.Forms.MenuStrip();
        this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
        this.separator1 = new System.Windows.Forms.ToolStripSeparator();
        this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem6 = new System.Windows.Forms.ToolStripMenuItem();
        this.separator2 = new System.Windows.Forms.ToolStripSeparator();
        this.menuItem7 = new System.Windows.Forms.ToolStripMenuItem();
        this.separator3 = new System.Windows.Forms.ToolStripSeparator();
        this.menuItem8 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem9 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem10 = new System.Windows.Forms.ToolStripMenuItem();
        this.separator4 = new System.Windows.Forms.ToolStripSeparator();
        this.menuItem11 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem12 = new System.Windows.Forms.ToolStripMenuItem();
        this.separator5 = new System.Windows.Forms.ToolStripSeparator();
        this.menuItem13 = new System.Windows.Forms.ToolStripMenuItem();
        this.browserPanel = new System.Windows.Forms.Panel();
        this.pictureBox3 = new System.Windows.Forms.PictureBox();
        this.webBrowser = new System.Windows.Forms.WebBrowser();
        this.importPanel = new System.Windows.Forms.Panel();
        this.importGroupBox = new System.Windows.Forms.GroupBox();
        this.importClosePictureBox = new System.Windows.Forms.PictureBox();
        this.importLabel1 = new System.Windows.Forms.Label();
        this.separatedFormatRadioButton = new System.Windows.Forms.RadioButton();
        this.plainFormatRadioButton = new System.Windows.Forms.RadioButton();
        this.importPictureBox1 = new System.Windows.Forms.PictureBox();
        this.importLabel2 = new System.Windows.Forms.Label();
        this.allProvidersCheckBox = new System.Windows.Forms.CheckBox();
        this.gmailCheckBox = new System.Windows.Forms.CheckBox();
        this.yandexCheckBox = new System.Windows.Forms.CheckBox();
        this.hotmailCheckBox = new System.Windows.Forms.CheckBox();
        this.extraProviderCheckBox = new System.Windows.Forms.CheckBox();
        this.otherProvidersCheckBox = new System.Windows.Forms.CheckBox();
        this.unusedProviderCheckBox = new System.Windows.Forms.CheckBox();
        this.importButton = new System.Windows.Forms.Button();
        this.importStatusLabel = new System.Windows.Forms.Label();
        this.importProgressBar = new System.Windows.Forms.ProgressBar();
        this.importPictureBox2 = new System.Windows.Forms.PictureBox();
        this.newMessagePanel = new System.Windows.Forms.Panel();
        this.newMessageGroupBox = new System.Windows.Forms.GroupBox();
        this.newMessageClosePictureBox = new System.Windows.Forms.PictureBox();
        this.newMessageLabel = new System.Windows.Forms.Label();
        this.newMessageTextBox = new System.Windows.Forms.TextBox();
        this.newMessageButton = new System.Windows.Forms.Button();
        this.label2 = new System.Windows.Forms.Label();
        this.renamePanel = new System.Windows.Forms.Panel();
        this.renameGroupBox = new System.Windows.Forms.GroupBox();
        this.renameClosePictureBox = new System.Windows.Forms.PictureBox();
        this.renameLabel = new System.Windows.Forms.Label();
        this.renameTextBox = new System.Windows.Forms.TextBox();
        this.renameButton = new System.Windows.Forms.Button();
        this.addRecipientPanel = new System.Windows.Forms.Panel();
        this.addRecipientGroupBox = new System.Windows.Forms.GroupBox();
        this.addClosePictureBox = new System.Windows.Forms.PictureBox();
        this.addNameLabel = new System.Windows.Forms.Label();
        this.addNameTextBox = new System.Windows.Forms.TextBox();
        this.addAddressLabel = new System.Windows.Forms.Label();
        this.addAddressTextBox = new System.Windows.Forms.TextBox();
        this.addSenderLabel = new System.Windows.Forms.Label();
        this.addSenderTextBox = new System.Windows.Forms.TextBox();
        this.addRecipientButton = new System.Windows.Forms.Button();
        this.editRecipientPanel = new System.Windows.Forms.Panel();
        this.editRecipientGroupBox = new System.Windows.Forms.GroupBox();
        this.editClosePictureBox = new System.Windows.Forms.PictureBox();
        this.editNameLabel = new System.Windows.Forms.Label();
        this.editNameTextBox = new System.Windows.Forms.TextBox();
        this.editAddressLabel = new System.Windows.Forms.Label();
        this.editAddressTextBox = new System.Windows.Forms.TextBox();
        this.editNoteLabel = new System.Windows.Forms.Label();
        this.editNoteTextBox = new System.Windows.Forms.TextBox();
        this.editSaveButton = new System.Windows.Forms.Button();
        this.panel1 = new System.Windows.Forms.Panel();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.messagesListView = new System.Windows.Forms.ListView();
        this.messageColumn1 = new System.Windows.Forms.ColumnHeader();
        this.messageColumn2 = new System.Windows.Forms.ColumnHeader();
        this.messageColumn3 = new System.Windows.Forms.ColumnHeader();
        this.messageColumn4 = new System.Windows.Forms.ColumnHeader();
        this.button1 = new System.Windows.Forms.Button();
        this.button4 = new System.Windows.Forms.Button();
        this.button3 = new System.Windows.Forms.Button();
        this.button2 = new System.Windows.Forms.Button();
        this.button6 = new System.Windows.Forms.Button();
        this.button5 = new System.Windows.Forms.Button();
        this.panel2 = new System.Windows.Forms.Panel();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.searchLabel = new System.Windows.Forms.Label();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.searchButton = new System.Windows.Forms.Button();
        this.recipientsListView = new System.Windows.Forms.ListView();
        this.recipientColumn1 = new System.Windows.Forms.ColumnHeader();
        this.recipientColumn2 = new System.Windows.Forms.ColumnHeader();
        this.recipientColumn3 = new System.Windows.Forms.ColumnHeader();
        this.recipientColumn4 = new System.Windows.Forms.ColumnHeader();
        this.recipientButton1 = new System.Windows.Forms.Button();
        this.recipientButton2 = new System.Windows.Forms.Button();
        this.recipientButton3 = new System.Windows.Forms.Button();
        this.panel3 = new System.Windows.Forms.Panel();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.label3 = new System.Windows.Forms.Label();
        this.pictureBox2 = new System.Windows.Forms.PictureBox();
        this.promoPictureBox = new System.Windows.Forms.PictureBox();
        this.pictureBox4 = new System.Windows.Forms.PictureBox();
        this.label1 = new System.Windows.Forms.Label();
        this.pictureBox5 = new System.Windows.Forms.PictureBox();
        this.pictureBox6 = new System.Windows.Forms.PictureBox();
        this.licenseLabel = new System.Windows.Forms.Label();
        this.helpLabel = new System.Windows.Forms.Label();
        this.remoteTextBox = new System.Windows.Forms.TextBox();
        this.button7 = new System.Windows.Forms.Button();
        this.mainMenu.SuspendLayout();
        this.browserPanel.SuspendLayout();
        this.importPanel.SuspendLayout();
        this.importGroupBox.SuspendLayout();
        this.newMessagePanel.SuspendLayout();
        this.newMessageGroupBox.SuspendLayout();
        this.renamePanel.SuspendLayout();
        this.renameGroupBox.SuspendLayout();
        this.addRecipientPanel.SuspendLayout();
        this.addRecipientGroupBox.SuspendLayout();
        this.editRecipientPanel.SuspendLayout();
        this.editRecipientGroupBox.SuspendLayout();
        this.panel1.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.panel2.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.panel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.importClosePictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.importPictureBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.importPictureBox2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.newMessageClosePictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.renameClosePictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.addClosePictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.editClosePictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.promoPictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
        this.SuspendLayout();
        // 
        // timer
        // 
        this.timer.Enabled = true;
        this.timer.Interval = 600000;
        this.timer.Tick += new System.EventHandler(this.RefreshPublicIp);
        // 
        // toolTip
        // 
        // 
        // helpProvider
        // 
        // 
        // fileDialog
        // 
        this.fileDialog.FileName = "";
        // 
        // mainMenu
        // 
        this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.menuItem1,
                    this.menuItem9,
                    this.menuItem2});
        this.mainMenu.Location = new System.Drawing.Point(0, 0);
        this.mainMenu.Name = "mainMenu";
        this.mainMenu.Size = new System.Drawing.Size(1000, 24);
        this.mainMenu.TabIndex = 13;
        this.mainMenu.Text = "mainMenu";
        // 
        // menuItem1
        // 
        this.menuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.menuItem3,
                    this.separator1,
                    this.menuItem4,
                    this.menuItem5,
                    this.menuItem6,
                    this.separator2,
                    this.menuItem7,
                    this.separator3,
                    this.menuItem8});
        this.menuItem1.Name = "menuItem1";
        this.menuItem1.Size = new System.Drawing.Size(51, 20);
        this.menuItem1.Text = "Dosya";
        // 
        // menuItem3
        // 
        this.menuItem3.Name = "menuItem3";
        this.menuItem3.Size = new System.Drawing.Size(210, 22);
        this.menuItem3.Text = "Ayarlar";
        this.menuItem3.Click += new System.EventHandler(this.OpenDatabaseManager_Click);
        // 
        // separator1
        // 
        this.separator1.Name = "separator1";
        this.separator1.Size = new System.Drawing.Size(207, 6);
        // 
        // menuItem4
        // 
        this.menuItem4.Name = "menuItem4";
        this.menuItem4.Size = new System.Drawing.Size(210, 22);
        this.menuItem4.Text = "Mesaj Editörü";
        this.menuItem4.Click += new System.EventHandler(this.OpenMainForm3Menu_Click);
        // 
        // menuItem5
        // 
        this.menuItem5.Name = "menuItem5";
        this.menuItem5.Size = new System.Drawing.Size(210, 22);
        this.menuItem5.Text = "Taslaklar";
        this.menuItem5.Click += new System.EventHandler(this.OpenRecordsForm_Click);
        // 
        // menuItem6
        // 
        this.menuItem6.Name = "menuItem6";
        this.menuItem6.Size = new System.Drawing.Size(210, 22);
        this.menuItem6.Text = "Sonuçlar";
        this.menuItem6.Click += new System.EventHandler(this.OpenResultsForm_Click);
        // 
        // separator2
        // 
        this.separator2.Name = "separator2";
        this.separator2.Size = new System.Drawing.Size(207, 6);
        // 
        // menuItem7
        // 
        this.menuItem7.Name = "menuItem7";
        this.menuItem7.Size = new System.Drawing.Size(210, 22);
        this.menuItem7.Text = "Veritabanı Tarayıcı";
        this.menuItem7.Click += new System.EventHandler(this.OpenDatabaseBrowser_Click);
        // 
        // separator3
        // 
        this.separator3.Name = "separator3";
        this.separator3.Size = new System.Drawing.Size(207, 6);
        // 
        // menuItem8
        // 
        this.menuItem8.Name = "menuItem8";
        this.menuItem8.Size = new System.Drawing.Size(210, 22);
        this.menuItem8.Text = "Çıkış";
        this.menuItem8.Click += new System.EventHandler(this.ExitMenu_Click);
        // 
        // menuItem9
        // 
        this.menuItem9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.menuItem10,
                    this.separator4,
                    this.menuItem11});
        this.menuItem9.Name = "menuItem9";
        this.menuItem9.Size = new System.Drawing.Size(58, 20);
        this.menuItem9.Text = "Kişiler";
        // 
        // menuItem10
        // 
        this.menuItem10.Name = "menuItem10";
        this.menuItem10.Size = new System.Drawing.Size(210, 22);
        this.menuItem10.Text = "Seçili Kişiyi Düzenle";
        this.menuItem10.Click += new System.EventHandler(this.EditRecipientMenu_Click);
        // 
        // separator4
        // 
        this.separator4.Name = "separator4";
        this.separator4.Size = new System.Drawing.Size(207, 6);
        // 
        // menuItem11
        // 
        this.menuItem11.Name = "menuItem11";
        this.menuItem11.Size = new System.Drawing.Size(210, 22);
        this.menuItem11.Text = "Kara Liste";
        this.menuItem11.Click += new System.EventHandler(this.BlockRecipient_Click);
        // 
        // menuItem2
        // 
        this.menuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.menuItem12,
                    this.separator5,
                    this.menuItem13});
        this.menuItem2.Name = "menuItem2";
        this.menuItem2.Size = new System.Drawing.Size(58, 20);
        this.menuItem2.Text = "Yardım";
        // 
        // menuItem12
        // 
        this.menuItem12.Name = "menuItem12";
        this.menuItem12.Size = new System.Drawing.Size(210, 22);
        this.menuItem12.Text = "Sayfalandırma Komutları";
        this.menuItem12.Click += new System.EventHandler(this.OpenNoticeForm_Click);
        // 
        // separator5
        // 
        this.separator5.Name = "separator5";
        this.separator5.Size = new System.Drawing.Size(207, 6);
        // 
        // menuItem13
        // 
        this.menuItem13.Name = "menuItem13";
        this.menuItem13.Size = new System.Drawing.Size(210, 22);
        this.menuItem13.Text = "Hakkında";
        this.menuItem13.Click += new System.EventHandler(this.OpenActivationForm_Click);
        // 
        // browserPanel
        // 
        this.browserPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.browserPanel.Controls.Add(this.pictureBox3);
        this.browserPanel.Controls.Add(this.webBrowser);
        this.browserPanel.Location = new System.Drawing.Point(10, 88);
        this.browserPanel.Name = "browserPanel";
        this.browserPanel.Size = new System.Drawing.Size(980, 500);
        this.browserPanel.TabIndex = 7;
        this.browserPanel.Visible = false;
        // 
        // pictureBox3
        // 
        this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox3.Location = new System.Drawing.Point(952, 4);
        this.pictureBox3.Name = "pictureBox3";
        this.pictureBox3.Size = new System.Drawing.Size(20, 20);
        this.pictureBox3.TabIndex = 0;
        this.pictureBox3.TabStop = false;
        this.toolTip.SetToolTip(this.pictureBox3, "Kapat");
        this.pictureBox3.Click += new System.EventHandler(this.CloseBrowserPanel_Click);
        // 
        // webBrowser
        // 
        this.webBrowser.Location = new System.Drawing.Point(4, 28);
        this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
        this.webBrowser.Name = "webBrowser";
        this.webBrowser.Size = new System.Drawing.Size(970, 466);
        this.webBrowser.TabIndex = 1;
        this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowser_DocumentCompleted);
        // 
        // importPanel
        // 
        this.importPanel.Controls.Add(this.importGroupBox);
        this.importPanel.Location = new System.Drawing.Point(30, 150);
        this.importPanel.Name = "importPanel";
        this.importPanel.Size = new System.Drawing.Size(440, 320);
        this.importPanel.TabIndex = 8;
        this.importPanel.Visible = false;
        // 
        // importGroupBox
        // 
        this.importGroupBox.Controls.Add(this.importClosePictureBox);
        this.importGroupBox.Controls.Add(this.importLabel1);
        this.importGroupBox.Controls.Add(this.separatedFormatRadioButton);
        this.importGroupBox.Controls.Add(this.plainFormatRadioButton);
        this.importGroupBox.Controls.Add(this.importPictureBox1);
        this.importGroupBox.Controls.Add(this.importLabel2);
        this.importGroupBox.Controls.Add(this.allProvidersCheckBox);
        this.importGroupBox.Controls.Add(this.gmailCheckBox);
        this.importGroupBox.Controls.Add(this.yandexCheckBox);
        this.importGroupBox.Controls.Add(this.hotmailCheckBox);
        this.importGroupBox.Controls.Add(this.extraProviderCheckBox);
        this.importGroupBox.Controls.Add(this.otherProvidersCheckBox);
        this.importGroupBox.Controls.Add(this.unusedProviderCheckBox);
        this.importGroupBox.Controls.Add(this.importButton);
        this.importGroupBox.Controls.Add(this.importStatusLabel);
        this.importGroupBox.Controls.Add(this.importProgressBar);
        this.importGroupBox.Controls.Add(this.importPictureBox2);
        this.importGroupBox.Location = new System.Drawing.Point(0, 0);
        this.importGroupBox.Name = "importGroupBox";
        this.importGroupBox.Size = new System.Drawing.Size(440, 320);
        this.importGroupBox.TabIndex = 0;
        this.importGroupBox.TabStop = false;
        this.importGroupBox.Text = "Kişi Aktar";
        // 
        // importClosePictureBox
        // 
        this.importClosePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.importClosePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
        this.importClosePictureBox.Location = new System.Drawing.Point(410, 12);
        this.importClosePictureBox.Name = "importClosePictureBox";
        this.importClosePictureBox.Size = new System.Drawing.Size(20, 20);
        this.importClosePictureBox.TabIndex = 0;
        this.importClosePictureBox.TabStop = false;
        this.toolTip.SetToolTip(this.importClosePictureBox, "Kapat");
        this.importClosePictureBox.Click += new System.EventHandler(this.CloseImportPanel_Click);
        // 
        // importLabel1
        // 
        this.importLabel1.AutoSize = true;
        this.importLabel1.Location = new System.Drawing.Point(12, 30);
        this.importLabel1.Name = "importLabel1";
        this.importLabel1.Size = new System.Drawing.Size(72, 13);
        this.importLabel1.TabIndex = 1;
        this.importLabel1.Text = "Dosya Biçimi:";
        // 
        // separatedFormatRadioButton
        // 
        this.separatedFormatRadioButton.AutoSize = true;
        this.separatedFormatRadioButton.Location = new System.Drawing.Point(24, 50);
        this.separatedFormatRadioButton.Name = "separatedFormatRadioButton";
        this.separatedFormatRadioButton.Size = new System.Drawing.Size(140, 17);
        this.separatedFormatRadioButton.TabIndex = 2;
        this.separatedFormatRadioButton.TabStop = true;
        this.separatedFormatRadioButton.Text = "Ayrılmış (adres;ad)";
        this.separatedFormatRadioButton.UseVisualStyleBackColor = true;
        // 
        // plainFormatRadioButton
        // 
        this.plainFormatRadioButton.AutoSize = true;
        this.plainFormatRadioButton.Location = new System.Drawing.Point(24, 74);
        this.plainFormatRadioButton.Name = "plainFormatRadioButton";
        this.plainFormatRadioButton.Size = new System.Drawing.Size(200, 17);
        this.plainFormatRadioButton.TabIndex = 3;
        this.plainFormatRadioButton.TabStop = true;
        this.plainFormatRadioButton.Text = "Düz liste (satır başına bir adres)";
        this.plainFormatRadioButton.UseVisualStyleBackColor = true;
        // 
        // importPictureBox1
        // 
        this.importPictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.importPictureBox1.Location = new System.Drawing.Point(90, 28);
        this.importPictureBox1.Name = "importPictureBox1";
        this.importPictureBox1.Size = new System.Drawing.Size(16, 16);
        this.importPictureBox1.TabIndex = 4;
        this.importPictureBox1.TabStop = false;
        this.toolTip.SetToolTip(this.importPictureBox1, "Ayrılmış: her satır ad;adres. Düz liste: her satır bir email adresi.");
        // 
        // importLabel2
        // 
        this.importLabel2.AutoSize = true;
        this.importLabel2.Location = new System.Drawing.Point(12, 104);
        this.importLabel2.Name = "importLabel2";
        this.importLabel2.Size = new System.Drawing.Size(95, 13);
        this.importLabel2.TabIndex = 5;
        this.importLabel2.Text = "Sağlayıcı Filtresi:";
        // 
        // allProvidersCheckBox
        // 
        this.allProvidersCheckBox.AutoSize = true;
        this.allProvidersCheckBox.Checked = true;
        this.allProvidersCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.allProvidersCheckBox.Location = new System.Drawing.Point(24, 124);
        this.allProvidersCheckBox.Name = "allProvidersCheckBox";
        this.allProvidersCheckBox.Size = new System.Drawing.Size(48, 17);
        this.allProvidersCheckBox.TabIndex = 6;
        this.allProvidersCheckBox.Text = "Tümü";
        this.allProvidersCheckBox.UseVisualStyleBackColor = true;
        this.allProvidersCheckBox.CheckedChanged += new System.EventHandler(this.AllProvidersCheckBox_CheckedChanged);
        // 
        // gmailCheckBox
        // 
        this.gmailCheckBox.AutoSize = true;
        this.gmailCheckBox.Location = new System.Drawing.Point(24, 148);
        this.gmailCheckBox.Name = "gmailCheckBox";
        this.gmailCheckBox.Size = new System.Drawing.Size(52, 17);
        this.gmailCheckBox.TabIndex = 7;
        this.gmailCheckBox.Text = "Gmail";
        this.gmailCheckBox.UseVisualStyleBackColor = true;
        this.gmailCheckBox.CheckedChanged += new System.EventHandler(this.GmailCheckBox_CheckedChanged);
        // 
        // yandexCheckBox
        // 
        this.yandexCheckBox.AutoSize = true;
        this.yandexCheckBox.Location = new System.Drawing.Point(24, 172);
        this.yandexCheckBox.Name = "yandexCheckBox";
        this.yandexCheckBox.Size = new System.Drawing.Size(60, 17);
        this.yandexCheckBox.TabIndex = 8;
        this.yandexCheckBox.Text = "Yandex";
        this.yandexCheckBox.UseVisualStyleBackColor = true;
        this.yandexCheckBox.CheckedChanged += new System.EventHandler(this.YandexCheckBox_CheckedChanged);
        // 
        // hotmailCheckBox
        // 
        this.hotmailCheckBox.AutoSize = true;
        this.hotmailCheckBox.Location = new System.Drawing.Point(24, 196);
        this.hotmailCheckBox.Name = "hotmailCheckBox";
        this.hotmailCheckBox.Size = new System.Drawing.Size(62, 17);
        this.hotmailCheckBox.TabIndex = 9;
        this.hotmailCheckBox.Text = "Hotmail";
        this.hotmailCheckBox.UseVisualStyleBackColor = true;
        this.hotmailCheckBox.CheckedChanged += new System.EventHandler(this.HotmailCheckBox_CheckedChanged);
        // 
        // extraProviderCheckBox
        // 
        this.extraProviderCheckBox.AutoSize = true;
        this.extraProviderCheckBox.Location = new System.Drawing.Point(200, 148);
        this.extraProviderCheckBox.Name = "extraProviderCheckBox";
        this.extraProviderCheckBox.Size = new System.Drawing.Size(40, 17);
        this.extraProviderCheckBox.TabIndex = 10;
        this.extraProviderCheckBox.Text = "İki";
        this.extraProviderCheckBox.UseVisualStyleBackColor = true;
        this.extraProviderCheckBox.CheckedChanged += new System.EventHandler(this.ExtraProviderCheckBox_CheckedChanged);
        // 
        // otherProvidersCheckBox
        // 
        this.otherProvidersCheckBox.AutoSize = true;
        this.otherProvidersCheckBox.Location = new System.Drawing.Point(200, 172);
        this.otherProvidersCheckBox.Name = "otherProvidersCheckBox";
        this.otherProvidersCheckBox.Size = new System.Drawing.Size(160, 17);
        this.otherProvidersCheckBox.TabIndex = 11;
        this.otherProvidersCheckBox.Text = "Yahoo, Mynet, GMX ve diğerleri";
        this.otherProvidersCheckBox.UseVisualStyleBackColor = true;
        this.otherProvidersCheckBox.CheckedChanged += new System.EventHandler(this.OtherProvidersCheckBox_CheckedChanged);
        // 
        // unusedProviderCheckBox
        // 
        this.unusedProviderCheckBox.AutoSize = true;
        this.unusedProviderCheckBox.Location = new System.Drawing.Point(200, 196);
        this.unusedProviderCheckBox.Name = "unusedProviderCheckBox";
        this.unusedProviderCheckBox.Size = new System.Drawing.Size(50, 17);
        this.unusedProviderCheckBox.TabIndex = 12;
        this.unusedProviderCheckBox.Text = "Diğer";
        this.unusedProviderCheckBox.UseVisualStyleBackColor = true;
        this.unusedProviderCheckBox.CheckedChanged += new System.EventHandler(this.UnusedProviderCheckBox_CheckedChanged);
        // 
        // importButton
        // 
        this.importButton.Location = new System.Drawing.Point(24, 230);
        this.importButton.Name = "importButton";
        this.importButton.Size = new System.Drawing.Size(160, 28);
        this.importButton.TabIndex = 13;
        this.importButton.Text = "Dosya Seç ve Aktar";
        this.importButton.UseVisualStyleBackColor = true;
        this.importButton.Click += new System.EventHandler(this.ImportRecipients_Click);
        // 
        // importStatusLabel
        // 
        this.importStatusLabel.AutoSize = true;
        this.importStatusLabel.Location = new System.Drawing.Point(200, 238);
        this.importStatusLabel.Name = "importStatusLabel";
        this.importStatusLabel.Size = new System.Drawing.Size(50, 13);
        this.importStatusLabel.TabIndex = 14;
        this.importStatusLabel.Text = "Durum...";
        // 
        // importProgressBar
        // 
        this.importProgressBar.Location = new System.Drawing.Point(24, 272);
        this.importProgressBar.Name = "importProgressBar";
        this.importProgressBar.Size = new System.Drawing.Size(370, 20);
        this.importProgressBar.TabIndex = 15;
        this.importProgressBar.Visible = false;
        // 
        // importPictureBox2
        // 
        this.importPictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.importPictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.importPictureBox2.Location = new System.Drawing.Point(404, 272);
        this.importPictureBox2.Name = "importPictureBox2";
        this.importPictureBox2.Size = new System.Drawing.Size(20, 20);
        this.importPictureBox2.TabIndex = 16;
        this.importPictureBox2.TabStop = false;
        this.toolTip.SetToolTip(this.importPictureBox2, "Aktarmayı durdur");
        this.importPictureBox2.Click += new System.EventHandler(this.StopImport_Click);
        // 
        // newMessagePanel
        // 
        this.newMessagePanel.Controls.Add(this.newMessageGroupBox);
        this.newMessagePanel.Location = new System.Drawing.Point(60, 220);
        this.newMessagePanel.Name = "newMessagePanel";
        this.newMessagePanel.Size = new System.Drawing.Size(380, 140);
        this.newMessagePanel.TabIndex = 9;
        this.newMessagePanel.Visible = false;
        // 
        // newMessageGroupBox
        // 
        this.newMessageGroupBox.Controls.Add(this.newMessageClosePictureBox);
        this.newMessageGroupBox.Controls.Add(this.newMessageLabel);
        this.newMessageGroupBox.Controls.Add(this.newMessageTextBox);
        this.newMessageGroupBox.Controls.Add(this.newMessageButton);
        this.newMessageGroupBox.Controls.Add(this.label2);
        this.newMessageGroupBox.Location = new System.Drawing.Point(0, 0);
        this.newMessageGroupBox.Name = "newMessageGroupBox";
        this.newMessageGroupBox.Size = new System.Drawing.Size(380, 140);
        this.newMessageGroupBox.TabIndex = 0;
        this.newMessageGroupBox.TabStop = false;
        this.newMessageGroupBox.Text = "Yeni Mesaj";
        // 
        // newMessageClosePictureBox
        // 
        this.newMessageClosePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.newMessageClosePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
        this.newMessageClosePictureBox.Location = new System.Drawing.Point(350, 12);
        this.newMessageClosePictureBox.Name = "newMessageClosePictureBox";
        this.newMessageClosePictureBox.Size = new System.Drawing.Size(20, 20);
        this.newMessageClosePictureBox.TabIndex = 0;
        this.newMessageClosePictureBox.TabStop = false;
        this.toolTip.SetToolTip(this.newMessageClosePictureBox, "Kapat");
        this.newMessageClosePictureBox.Click += new System.EventHandler(this.HideNewMessagePanel);
        // 
        // newMessageLabel
        // 
        this.newMessageLabel.AutoSize = true;
        this.newMessageLabel.Location = new System.Drawing.Point(12, 45);
        this.newMessageLabel.Name = "newMessageLabel";
        this.newMessageLabel.Size = new System.Drawing.Size(58, 13);
        this.newMessageLabel.TabIndex = 1;
        this.newMessageLabel.Text = "Mesaj Adı:";
        // 
        // newMessageTextBox
        // 
        this.newMessageTextBox.Location = new System.Drawing.Point(90, 42);
        this.newMessageTextBox.Name = "newMessageTextBox";
        this.newMessageTextBox.Size = new System.Drawing.Size(270, 20);
        this.newMessageTextBox.TabIndex = 2;
        this.newMessageTextBox.Text = "mesaj";
        // 
        // newMessageButton
        // 
        this.newMessageButton.Location = new System.Drawing.Point(90, 80);
        this.newMessageButton.Name = "newMessageButton";
        this.newMessageButton.Size = new System.Drawing.Size(100, 28);
        this.newMessageButton.TabIndex = 3;
        this.newMessageButton.Text = "Kaydet";
        this.newMessageButton.UseVisualStyleBackColor = true;
        this.newMessageButton.Click += new System.EventHandler(this.SaveNewMessage_Click);
        // 
        // label2
        // 
        this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.label2.Location = new System.Drawing.Point(200, 80);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(100, 28);
        this.label2.TabIndex = 4;
        this.label2.Text = "İptal";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.label2.Click += new System.EventHandler(this.CancelNewMessage_Click);
        // 
        // renamePanel
        // 
        this.renamePanel.Controls.Add(this.renameGroupBox);
        this.renamePanel.Location = new System.Drawing.Point(60, 220);
        this.renamePanel.Name = "renamePanel";
        this.renamePanel.Size = new System.Drawing.Size(380, 140);
        this.renamePanel.TabIndex = 10;
        this.renamePanel.Visible = false;
        // 
        // renameGroupBox
        // 
        this.renameGroupBox.Controls.Add(this.renameClosePictureBox);
        this.renameGroupBox.Controls.Add(this.renameLabel);
        this.renameGroupBox.Controls.Add(this.renameTextBox);
        this.renameGroupBox.Controls.Add(this.renameButton);
        this.renameGroupBox.Location = new System.Drawing.Point(0, 0);
        this.renameGroupBox.Name = "renameGroupBox";
        this.renameGroupBox.Size = new System.Drawing.Size(380, 140);
        this.renameGroupBox.TabIndex = 0;
        this.renameGroupBox.TabStop = false;
        this.renameGroupBox.Text = "Mesaj Adını Değiştir";
        // 
        // renameClosePictureBox
        // 
        this.renameClosePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.renameClosePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
        this.renameClosePictureBox.Location = new System.Drawing.Point(350, 12);
        this.renameClosePictureBox.Name = "renameClosePictureBox";
        this.renameClosePictureBox.Size = new System.Drawing.Size(20, 20);
        this.renameClosePictureBox.TabIndex = 0;
        this.renameClosePictureBox.TabStop = false;
        this.toolTip.SetToolTip(this.renameClosePictureBox, "Kapat");
        this.renameClosePictureBox.Click += new System.EventHandler(this.CloseRenamePanel_Click);
        // 
        // renameLabel
        // 
        this.renameLabel.AutoSize = true;
        this.renameLabel.Location = new System.Drawing.Point(12, 45);
        this.renameLabel.Name = "renameLabel";
        this.renameLabel.Size = new System.Drawing.Size(47, 13);
        this.renameLabel.TabIndex = 1;
        this.renameLabel.Text = "Yeni Ad:";
        // 
        // renameTextBox
        // 
        this.renameTextBox.Location = new System.Drawing.Point(90, 42);
        this.renameTextBox.Name = "renameTextBox";
        this.renameTextBox.Size = new System.Drawing.Size(270, 20);
        this.renameTextBox.TabIndex = 2;
        this.renameTextBox.Text = "mesaj";
        // 
        // renameButton
        // 
        this.renameButton.Location = new System.Drawing.Point(90, 80);
        this.renameButton.Name = "renameButton";
        this.renameButton.Size = new System.Drawing.Size(100, 28);
        this.renameButton.TabIndex = 3;
        this.renameButton.Text = "Kaydet";
        this.renameButton.UseVisualStyleBackColor = true;
        this.renameButton.Click += new System.EventHandler(this.SaveRename_Click);
        // 
        // addRecipientPanel
        // 
        this.addRecipientPanel.Controls.Add(this.addRecipientGroupBox);
        this.addRecipientPanel.Location = new System.Drawing.Point(550, 200);
        this.addRecipientPanel.Name = "addRecipientPanel";
        this.addRecipientPanel.Size = new System.Drawing.Size(390, 180);
        this.addRecipientPanel.TabIndex = 11;
        this.addRecipientPanel.Visible = false;
        // 
        // addRecipientGroupBox
        // 
        this.addRecipientGroupBox.Controls.Add(this.addClosePictureBox);
        this.addRecipientGroupBox.Controls.Add(this.addNameLabel);
        this.addRecipientGroupBox.Controls.Add(this.addNameTextBox);
        this.addRecipientGroupBox.Controls.Add(this.addAddressLabel);
        this.addRecipientGroupBox.Controls.Add(this.addAddressTextBox);
        this.addRecipientGroupBox.Controls.Add(this.addSenderLabel);
        this.addRecipientGroupBox.Controls.Add(this.addSenderTextBox);
        this.addRecipientGroupBox.Controls.Add(this.addRecipientButton);
        this.addRecipientGroupBox.Location = new System.Drawing.Point(0, 0);
        this.addRecipientGroupBox.Name = "addRecipientGroupBox";
        this.addRecipientGroupBox.Size = new System.Drawing.Size(390, 180);
        this.addRecipientGroupBox.TabIndex = 0;
        this.addRecipientGroupBox.TabStop = false;
        this.addRecipientGroupBox.Text = "Kişi Ekle";
        // 
        // addClosePictureBox
        // 
        this.addClosePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.addClosePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
        this.addClosePictureBox.Location = new System.Drawing.Point(360, 12);
        this.addClosePictureBox.Name = "addClosePictureBox";
        this.addClosePictureBox.Size = new System.Drawing.Size(20, 20);
        this.addClosePictureBox.TabIndex = 0;
        this.addClosePictureBox.TabStop = false;
        this.toolTip.SetToolTip(this.addClosePictureBox, "Kapat");
        this.addClosePictureBox.Click += new System.EventHandler(this.CloseAddRecipientPanel_Click);
        // 
        // addNameLabel
        // 
        this.addNameLabel.AutoSize = true;
        this.addNameLabel.Location = new System.Drawing.Point(12, 43);
        this.addNameLabel.Name = "addNameLabel";
        this.addNameLabel.Size = new System.Drawing.Size(23, 13);
        this.addNameLabel.TabIndex = 1;
        this.addNameLabel.Text = "Ad:";
        // 
        // addNameTextBox
        // 
        this.addNameTextBox.Location = new System.Drawing.Point(100, 40);
        this.addNameTextBox.Name = "addNameTextBox";
        this.addNameTextBox.Size = new System.Drawing.Size(260, 20);
        this.addNameTextBox.TabIndex = 2;
        this.addNameTextBox.Text = "Ad";
        // 
        // addAddressLabel
        // 
        this.addAddressLabel.AutoSize = true;
        this.addAddressLabel.Location = new System.Drawing.Point(12, 71);
        this.addAddressLabel.Name = "addAddressLabel";
        this.addAddressLabel.Size = new System.Drawing.Size(67, 13);
        this.addAddressLabel.TabIndex = 3;
        this.addAddressLabel.Text = "Email Adres:";
        // 
        // addAddressTextBox
        // 
        this.addAddressTextBox.Location = new System.Drawing.Point(100, 68);
        this.addAddressTextBox.Name = "addAddressTextBox";
        this.addAddressTextBox.Size = new System.Drawing.Size(260, 20);
        this.addAddressTextBox.TabIndex = 4;
        this.addAddressTextBox.Text = "Email Adres";
        // 
        // addSenderLabel
        // 
        this.addSenderLabel.AutoSize = true;
        this.addSenderLabel.Location = new System.Drawing.Point(12, 99);
        this.addSenderLabel.Name = "addSenderLabel";
        this.addSenderLabel.Size = new System.Drawing.Size(45, 13);
        this.addSenderLabel.TabIndex = 5;
        this.addSenderLabel.Text = "Kimden:";
        // 
        // addSenderTextBox
        // 
        this.addSenderTextBox.Location = new System.Drawing.Point(100, 96);
        this.addSenderTextBox.Name = "addSenderTextBox";
        this.addSenderTextBox.Size = new System.Drawing.Size(260, 20);
        this.addSenderTextBox.TabIndex = 6;
        this.addSenderTextBox.Text = "Kimden";
        // 
        // addRecipientButton
        // 
        this.addRecipientButton.Location = new System.Drawing.Point(100, 134);
        this.addRecipientButton.Name = "addRecipientButton";
        this.addRecipientButton.Size = new System.Drawing.Size(100, 28);
        this.addRecipientButton.TabIndex = 7;
        this.addRecipientButton.Text = "Ekle";
        this.addRecipientButton.UseVisualStyleBackColor = true;
        this.addRecipientButton.Click += new System.EventHandler(this.AddRecipient_Click);
        // 
        // editRecipientPanel
        // 
        this.editRecipientPanel.Controls.Add(this.editRecipientGroupBox);
        this.editRecipientPanel.Location = new System.Drawing.Point(550, 200);
        this.editRecipientPanel.Name = "editRecipientPanel";
        this.editRecipientPanel.Size = new System.Drawing.Size(390, 180);
        this.editRecipientPanel.TabIndex = 12;
        this.editRecipientPanel.Visible = false;
        // 
        // editRecipientGroupBox
        // 
        this.editRecipientGroupBox.Controls.Add(this.editClosePictureBox);
        this.editRecipientGroupBox.Controls.Add(this.editNameLabel);
        this.editRecipientGroupBox.Controls.Add(this.editNameTextBox);
        this.editRecipientGroupBox.Controls.Add(this.editAddressLabel);
        this.editRecipientGroupBox.Controls.Add(this.editAddressTextBox);
        this.editRecipientGroupBox.Controls.Add(this.editNoteLabel);
        this.editRecipientGroupBox.Controls.Add(this.editNoteTextBox);
        this.editRecipientGroupBox.Controls.Add(this.editSaveButton);
        this.editRecipientGroupBox.Location = new System.Drawing.Point(0, 0);
        this.editRecipientGroupBox.Name = "editRecipientGroupBox";
        this.editRecipientGroupBox.Size = new System.Drawing.Size(390, 180);
        this.editRecipientGroupBox.TabIndex = 0;
        this.editRecipientGroupBox.TabStop = false;
        this.editRecipientGroupBox.Text = "Kişiyi Düzenle";
        // 
        // editClosePictureBox
        // 
        this.editClosePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.editClosePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
        this.editClosePictureBox.Location = new System.Drawing.Point(360, 12);
        this.editClosePictureBox.Name = "editClosePictureBox";
        this.editClosePictureBox.Size = new System.Drawing.Size(20, 20);
        this.editClosePictureBox.TabIndex = 0;
        this.editClosePictureBox.TabStop = false;
        this.toolTip.SetToolTip(this.editClosePictureBox, "Kapat");
        this.editClosePictureBox.Click += new System.EventHandler(this.CloseEditPanel_Click);
        // 
        // editNameLabel
        // 
        this.editNameLabel.AutoSize = true;
        this.editNameLabel.Location = new System.Drawing.Point(12, 43);
        this.editNameLabel.Name = "editNameLabel";
        this.editNameLabel.Size = new System.Drawing.Size(23, 13);
        this.editNameLabel.TabIndex = 1;
        this.editNameLabel.Text = "Ad:";
        // 
        // editNameTextBox
        // 
        this.editNameTextBox.Location = new System.Drawing.Point(100, 40);
        this.editNameTextBox.Name = "editNameTextBox";
        this.editNameTextBox.Size = new System.Drawing.Size(260, 20);
        this.editNameTextBox.TabIndex = 2;
        this.editNameTextBox.Text = "Email Adi";
        // 
        // editAddressLabel
        // 
        this.editAddressLabel.AutoSize = true;
        this.editAddressLabel.Location = new System.Drawing.Point(12, 71);
        this.editAddressLabel.Name = "editAddressLabel";
        this.editAddressLabel.Size = new System.Drawing.Size(67, 13);
        this.editAddressLabel.TabIndex = 3;
        this.editAddressLabel.Text = "Email Adres:";
        // 
        // editAddressTextBox
        // 
        this.editAddressTextBox.Location = new System.Drawing.Point(100, 68);
        this.editAddressTextBox.Name = "editAddressTextBox";
        this.editAddressTextBox.Size = new System.Drawing.Size(260, 20);
        this.editAddressTextBox.TabIndex = 4;
        this.editAddressTextBox.Text = "Telefon";
        // 
        // editNoteLabel
        // 
        this.editNoteLabel.AutoSize = true;
        this.editNoteLabel.Location = new System.Drawing.Point(12, 99);
        this.editNoteLabel.Name = "editNoteLabel";
        this.editNoteLabel.Size = new System.Drawing.Size(57, 13);
        this.editNoteLabel.TabIndex = 5;
        this.editNoteLabel.Text = "İtiraz/Not:";
        // 
        // editNoteTextBox
        // 
        this.editNoteTextBox.Location = new System.Drawing.Point(100, 96);
        this.editNoteTextBox.Name = "editNoteTextBox";
        this.editNoteTextBox.Size = new System.Drawing.Size(260, 20);
        this.editNoteTextBox.TabIndex = 6;
        this.editNoteTextBox.Text = "ithirasi";
        // 
        // editSaveButton
        // 
        this.editSaveButton.Location = new System.Drawing.Point(100, 134);
        this.editSaveButton.Name = "editSaveButton";
        this.editSaveButton.Size = new System.Drawing.Size(100, 28);
        this.editSaveButton.TabIndex = 7;
        this.editSaveButton.Text = "Kaydet";
        this.editSaveButton.UseVisualStyleBackColor = true;
        this.editSaveButton.Click += new System.EventHandler(this.SaveRecipient_Click);
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.groupBox1);
        this.panel1.Location = new System.Drawing.Point(10, 88);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(480, 500);
        this.panel1.TabIndex = 0;
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.messagesListView);
        this.groupBox1.Controls.Add(this.button1);
        this.groupBox1.Controls.Add(this.button4);
        this.groupBox1.Controls.Add(this.button3);
        this.groupBox1.Controls.Add(this.button2);
        this.groupBox1.Controls.Add(this.button6);
        this.groupBox1.Controls.Add(this.button5);
        this.groupBox1.Location = new System.Drawing.Point(0, 0);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(480, 500);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Mesajlar";
        // 
        // messagesListView
        // 
        this.messagesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.messageColumn1,
                    this.messageColumn2,
                    this.messageColumn3,
                    this.messageColumn4});
        this.messagesListView.FullRowSelect = true;
        this.messagesListView.HideSelection = false;
        this.messagesListView.Location = new System.Drawing.Point(10, 20);
        this.messagesListView.MultiSelect = true;
        this.messagesListView.Name = "messagesListView";
        this.messagesListView.Size = new System.Drawing.Size(460, 400);
        this.messagesListView.TabIndex = 0;
        this.messagesListView.UseCompatibleStateImageBehavior = false;
        this.messagesListView.View = System.Windows.Forms.View.Details;
        this.messagesListView.Click += new System.EventHandler(this.MessagesListView_Click);
        // 
        // messageColumn1
        // 
        this.messageColumn1.Text = "No";
        this.messageColumn1.Width = 45;
        // 
        // messageColumn2
        // 
        this.messageColumn2.Text = "Mesaj Adı";
        this.messageColumn2.Width = 190;
        // 
        // messageColumn3
        // 
        this.messageColumn3.Text = "Tarih";
        this.messageColumn3.Width = 130;
        // 
        // messageColumn4
        // 
        this.messageColumn4.Text = "Kişi Sayısı";
        this.messageColumn4.Width = 70;
        // 
        // button1
        // 
        this.button1.Location = new System.Drawing.Point(10, 430);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(108, 28);
        this.button1.TabIndex = 1;
        this.button1.Text = "Yeni Mesaj";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.ShowNewMessagePanel);
        // 
        // button4
        // 
        this.button4.Enabled = false;
        this.button4.Location = new System.Drawing.Point(124, 430);
        this.button4.Name = "button4";
        this.button4.Size = new System.Drawing.Size(108, 28);
        this.button4.TabIndex = 2;
        this.button4.Text = "Adını Değiştir";
        this.button4.UseVisualStyleBackColor = true;
        this.button4.Click += new System.EventHandler(this.OpenRenamePanel_Click);
        // 
        // button3
        // 
        this.button3.Location = new System.Drawing.Point(238, 430);
        this.button3.Name = "button3";
        this.button3.Size = new System.Drawing.Size(108, 28);
        this.button3.TabIndex = 3;
        this.button3.Text = "Mesajı Sil";
        this.button3.UseVisualStyleBackColor = true;
        this.button3.Click += new System.EventHandler(this.DeleteMessages_Click);
        // 
        // button2
        // 
        this.button2.Location = new System.Drawing.Point(352, 430);
        this.button2.Name = "button2";
        this.button2.Size = new System.Drawing.Size(118, 28);
        this.button2.TabIndex = 4;
        this.button2.Text = "Kişileri Göster";
        this.button2.UseVisualStyleBackColor = true;
        this.button2.Click += new System.EventHandler(this.ShowRecipients_Click);
        // 
        // button6
        // 
        this.button6.Enabled = false;
        this.button6.Location = new System.Drawing.Point(10, 464);
        this.button6.Name = "button6";
        this.button6.Size = new System.Drawing.Size(108, 28);
        this.button6.TabIndex = 5;
        this.button6.Text = "Kişi Aktar";
        this.button6.UseVisualStyleBackColor = true;
        this.button6.Click += new System.EventHandler(this.OpenImportPanel_Click);
        // 
        // button5
        // 
        this.button5.Location = new System.Drawing.Point(124, 464);
        this.button5.Name = "button5";
        this.button5.Size = new System.Drawing.Size(108, 28);
        this.button5.TabIndex = 6;
        this.button5.Text = "Yenile";
        this.button5.UseVisualStyleBackColor = true;
        this.button5.Click += new System.EventHandler(this.RefreshMessages_Click);
        // 
        // panel2
        // 
        this.panel2.Controls.Add(this.groupBox2);
        this.panel2.Location = new System.Drawing.Point(500, 88);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(490, 500);
        this.panel2.TabIndex = 1;
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.searchLabel);
        this.groupBox2.Controls.Add(this.searchTextBox);
        this.groupBox2.Controls.Add(this.searchButton);
        this.groupBox2.Controls.Add(this.recipientsListView);
        this.groupBox2.Controls.Add(this.recipientButton1);
        this.groupBox2.Controls.Add(this.recipientButton2);
        this.groupBox2.Controls.Add(this.recipientButton3);
        this.groupBox2.Location = new System.Drawing.Point(0, 0);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(490, 500);
        this.groupBox2.TabIndex = 0;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "Kişiler";
        this.groupBox2.Click += new System.EventHandler(this.LoadRecipients_Click);
        // 
        // searchLabel
        // 
        this.searchLabel.AutoSize = true;
        this.searchLabel.Location = new System.Drawing.Point(10, 24);
        this.searchLabel.Name = "searchLabel";
        this.searchLabel.Size = new System.Drawing.Size(26, 13);
        this.searchLabel.TabIndex = 0;
        this.searchLabel.Text = "Ara:";
        // 
        // searchTextBox
        // 
        this.searchTextBox.Location = new System.Drawing.Point(50, 21);
        this.searchTextBox.Name = "searchTextBox";
        this.searchTextBox.Size = new System.Drawing.Size(320, 20);
        this.searchTextBox.TabIndex = 1;
        this.helpProvider.SetHelpString(this.searchTextBox, "Ad veya email adresi yazın (en az 3 karakter, % joker karakterdir).");
        this.helpProvider.SetShowHelp(this.searchTextBox, true);
        // 
        // searchButton
        // 
        this.searchButton.Location = new System.Drawing.Point(380, 18);
        this.searchButton.Name = "searchButton";
        this.searchButton.Size = new System.Drawing.Size(100, 25);
        this.searchButton.TabIndex = 2;
        this.searchButton.Text = "Ara";
        this.searchButton.UseVisualStyleBackColor = true;
        this.searchButton.Click += new System.EventHandler(this.SearchButton_Click);
        // 
        // recipientsListView
        // 
        this.recipientsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.recipientColumn1,
                    this.recipientColumn2,
                    this.recipientColumn3,
                    this.recipientColumn4});
        this.recipientsListView.FullRowSelect = true;
        this.recipientsListView.HideSelection = false;
        this.recipientsListView.Location = new System.Drawing.Point(10, 50);
        this.recipientsListView.MultiSelect = true;
        this.recipientsListView.Name = "recipientsListView";
        this.recipientsListView.Size = new System.Drawing.Size(470, 370);
        this.recipientsListView.TabIndex = 3;
        this.recipientsListView.UseCompatibleStateImageBehavior = false;
        this.recipientsListView.View = System.Windows.Forms.View.Details;
        this.recipientsListView.Click += new System.EventHandler(this.RecipientsListView_Click);
        // 
        // recipientColumn1
        // 
        this.recipientColumn1.Text = "No";
        this.recipientColumn1.Width = 45;
        // 
        // recipientColumn2
        // 
        this.recipientColumn2.Text = "Ad";
        this.recipientColumn2.Width = 130;
        // 
        // recipientColumn3
        // 
        this.recipientColumn3.Text = "Email Adres";
        this.recipientColumn3.Width = 170;
        // 
        // recipientColumn4
        // 
        this.recipientColumn4.Text = "İtiraz/Not";
        this.recipientColumn4.Width = 100;
        // 
        // recipientButton1
        // 
        this.recipientButton1.Enabled = false;
        this.recipientButton1.Location = new System.Drawing.Point(10, 430);
        this.recipientButton1.Name = "recipientButton1";
        this.recipientButton1.Size = new System.Drawing.Size(108, 28);
        this.recipientButton1.TabIndex = 4;
        this.recipientButton1.Text = "Kişi Ekle";
        this.recipientButton1.UseVisualStyleBackColor = true;
        this.recipientButton1.Click += new System.EventHandler(this.OpenAddRecipientPanel_Click);
        // 
        // recipientButton2
        // 
        this.recipientButton2.Enabled = false;
        this.recipientButton2.Location = new System.Drawing.Point(124, 430);
        this.recipientButton2.Name = "recipientButton2";
        this.recipientButton2.Size = new System.Drawing.Size(108, 28);
        this.recipientButton2.TabIndex = 5;
        this.recipientButton2.Text = "Düzenle";
        this.recipientButton2.UseVisualStyleBackColor = true;
        this.recipientButton2.Click += new System.EventHandler(this.EditRecipient_Click);
        // 
        // recipientButton3
        // 
        this.recipientButton3.Enabled = false;
        this.recipientButton3.Location = new System.Drawing.Point(238, 430);
        this.recipientButton3.Name = "recipientButton3";
        this.recipientButton3.Size = new System.Drawing.Size(108, 28);
        this.recipientButton3.TabIndex = 6;
        this.recipientButton3.Text = "Sil";
        this.recipientButton3.UseVisualStyleBackColor = true;
        this.recipientButton3.Click += new System.EventHandler(this.DeleteRecipients_Click);
        // 
        // panel3
        // 
        this.panel3.Controls.Add(this.pictureBox1);
        this.panel3.Controls.Add(this.label3);
        this.panel3.Controls.Add(this.pictureBox2);
        this.panel3.Controls.Add(this.promoPictureBox);
        this.panel3.Controls.Add(this.pictureBox4);
        this.panel3.Controls.Add(this.label1);
        this.panel3.Controls.Add(this.pictureBox5);
        this.panel3.Controls.Add(this.pictureBox6);
        this.panel3.Location = new System.Drawing.Point(0, 24);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(1000, 58);
        this.panel3.TabIndex = 2;
        // 
        // pictureBox1
        // 
        this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox1.Location = new System.Drawing.Point(10, 9);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(40, 40);
        this.pictureBox1.TabIndex = 0;
        this.pictureBox1.TabStop = false;
        this.toolTip.SetToolTip(this.pictureBox1, "Mesaj Editörü");
        this.pictureBox1.Click += new System.EventHandler(this.OpenMainForm3Owned_Click);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
        this.label3.Location = new System.Drawing.Point(56, 23);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(74, 13);
        this.label3.TabIndex = 1;
        this.label3.Text = "Mesaj Editörü";
        this.label3.Click += new System.EventHandler(this.OpenMainForm3_Click);
        // 
        // pictureBox2
        // 
        this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox2.Location = new System.Drawing.Point(150, 9);
        this.pictureBox2.Name = "pictureBox2";
        this.pictureBox2.Size = new System.Drawing.Size(40, 40);
        this.pictureBox2.TabIndex = 2;
        this.pictureBox2.TabStop = false;
        this.toolTip.SetToolTip(this.pictureBox2, "Taslaklar");
        this.pictureBox2.Click += new System.EventHandler(this.OpenRecordsFormOwned_Click);
        // 
        // promoPictureBox
        // 
        this.promoPictureBox.Location = new System.Drawing.Point(210, 7);
        this.promoPictureBox.Name = "promoPictureBox";
        this.promoPictureBox.Size = new System.Drawing.Size(468, 44);
        this.promoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.promoPictureBox.TabIndex = 3;
        this.promoPictureBox.TabStop = false;
        // 
        // pictureBox4
        // 
        this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox4.Location = new System.Drawing.Point(700, 9);
        this.pictureBox4.Name = "pictureBox4";
        this.pictureBox4.Size = new System.Drawing.Size(40, 40);
        this.pictureBox4.TabIndex = 4;
        this.pictureBox4.TabStop = false;
        this.toolTip.SetToolTip(this.pictureBox4, "Proje Sayfası");
        this.pictureBox4.Click += new System.EventHandler(this.OpenProjectPage_Click);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.label1.Location = new System.Drawing.Point(746, 23);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(71, 13);
        this.label1.TabIndex = 5;
        this.label1.Text = "Proje Sayfası";
        this.label1.Click += new System.EventHandler(this.OpenProjectPage2_Click);
        // 
        // pictureBox5
        // 
        this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox5.Location = new System.Drawing.Point(910, 13);
        this.pictureBox5.Name = "pictureBox5";
        this.pictureBox5.Size = new System.Drawing.Size(32, 32);
        this.pictureBox5.TabIndex = 6;
        this.pictureBox5.TabStop = false;
        this.toolTip.SetToolTip(this.pictureBox5, "Küçült");
        this.pictureBox5.Click += new System.EventHandler(this.Minimize_Click);
        // 
        // pictureBox6
        // 
        this.pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox6.Location = new System.Drawing.Point(952, 13);
        this.pictureBox6.Name = "pictureBox6";
        this.pictureBox6.Size = new System.Drawing.Size(32, 32);
        this.pictureBox6.TabIndex = 7;
        this.pictureBox6.TabStop = false;
        this.toolTip.SetToolTip(this.pictureBox6, "Çıkış");
        this.pictureBox6.Click += new System.EventHandler(this.ExitPictureBox_Click);
        // 
        // licenseLabel
        // 
        this.licenseLabel.AutoSize = true;
        this.licenseLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.licenseLabel.Location = new System.Drawing.Point(10, 598);
        this.licenseLabel.Name = "licenseLabel";
        this.licenseLabel.Size = new System.Drawing.Size(64, 13);
        this.licenseLabel.TabIndex = 3;
        this.licenseLabel.Text = "Lisans bilgisi";
        this.toolTip.SetToolTip(this.licenseLabel, "Lisans");
        this.licenseLabel.Click += new System.EventHandler(this.OpenVerificationForm_Click);
        // 
        // helpLabel
        // 
        this.helpLabel.AutoSize = true;
        this.helpLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.helpLabel.Location = new System.Drawing.Point(10, 622);
        this.helpLabel.Name = "helpLabel";
        this.helpLabel.Size = new System.Drawing.Size(130, 13);
        this.helpLabel.TabIndex = 4;
        this.helpLabel.Text = "Yardım almak için tıklayın.";
        this.helpLabel.Click += new System.EventHandler(this.OpenHelp_Click);
        // 
        // remoteTextBox
        // 
        this.remoteTextBox.Cursor = System.Windows.Forms.Cursors.Hand;
        this.remoteTextBox.Location = new System.Drawing.Point(500, 600);
        this.remoteTextBox.Name = "remoteTextBox";
        this.remoteTextBox.ReadOnly = true;
        this.remoteTextBox.Size = new System.Drawing.Size(380, 20);
        this.remoteTextBox.TabIndex = 5;
        this.toolTip.SetToolTip(this.remoteTextBox, "Ayrıntılar için tıklayın");
        this.remoteTextBox.Click += new System.EventHandler(this.OpenRemoteInfo_Click);
        // 
        // button7
        // 
        this.button7.Location = new System.Drawing.Point(890, 597);
        this.button7.Name = "button7";
        this.button7.Size = new System.Drawing.Size(100, 26);
        this.button7.TabIndex = 6;
        this.button7.Text = "Çıkış";
        this.button7.UseVisualStyleBackColor = true;
        this.button7.Click += new System.EventHandler(this.ExitButton_Click);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1000, 650);
        this.Controls.Add(this.browserPanel);
        this.Controls.Add(this.importPanel);
        this.Controls.Add(this.newMessagePanel);
        this.Controls.Add(this.renamePanel);
        this.Controls.Add(this.addRecipientPanel);
        this.Controls.Add(this.editRecipientPanel);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.panel3);
        this.Controls.Add(this.licenseLabel);
        this.Controls.Add(this.helpLabel);
        this.Controls.Add(this.remoteTextBox);
        this.Controls.Add(this.button7);
        this.Controls.Add(this.mainMenu);
        this.MainMenuStrip = this.mainMenu;
        this.Name = "MainForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Email Gönderici - Yönetici Uygulaması";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
        this.Load += new System.EventHandler(this.MainForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.importClosePictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.importPictureBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.importPictureBox2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.newMessageClosePictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.renameClosePictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.addClosePictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.editClosePictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.promoPictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
        this.mainMenu.ResumeLayout(false);
        this.mainMenu.PerformLayout();
        this.browserPanel.ResumeLayout(false);
        this.browserPanel.PerformLayout();
        this.importPanel.ResumeLayout(false);
        this.importPanel.PerformLayout();
        this.importGroupBox.ResumeLayout(false);
        this.importGroupBox.PerformLayout();
        this.newMessagePanel.ResumeLayout(false);
        this.newMessagePanel.PerformLayout();
        this.newMessageGroupBox.ResumeLayout(false);
        this.newMessageGroupBox.PerformLayout();
        this.renamePanel.ResumeLayout(false);
        this.renamePanel.PerformLayout();
        this.renameGroupBox.ResumeLayout(false);
        this.renameGroupBox.PerformLayout();
        this.addRecipientPanel.ResumeLayout(false);
        this.addRecipientPanel.PerformLayout();
        this.addRecipientGroupBox.ResumeLayout(false);
        this.addRecipientGroupBox.PerformLayout();
        this.editRecipientPanel.ResumeLayout(false);
        this.editRecipientPanel.PerformLayout();
        this.editRecipientGroupBox.ResumeLayout(false);
        this.editRecipientGroupBox.PerformLayout();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.panel3.ResumeLayout(false);
        this.panel3.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
