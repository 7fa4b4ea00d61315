public partial class DatabaseManagerForm
{
    private System.Windows.Forms.Button deleteAccountButton;
    private System.Windows.Forms.Button insertDomainButton;
    private System.Windows.Forms.LinkLabel helpLinkLabel;

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.settingsTabs = new System.Windows.Forms.TabControl();
        this.accountsPage = new System.Windows.Forms.TabPage();
        this.domainsPage = new System.Windows.Forms.TabPage();
        this.categoriesPage = new System.Windows.Forms.TabPage();
        this.providerGroup = new System.Windows.Forms.GroupBox();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.providerRadio1 = new System.Windows.Forms.RadioButton();
        this.pictureBox2 = new System.Windows.Forms.PictureBox();
        this.providerRadio2 = new System.Windows.Forms.RadioButton();
        this.pictureBox3 = new System.Windows.Forms.PictureBox();
        this.providerRadio3 = new System.Windows.Forms.RadioButton();
        this.pictureBox4 = new System.Windows.Forms.PictureBox();
        this.providerRadio4 = new System.Windows.Forms.RadioButton();
        this.DomainRadio = new System.Windows.Forms.RadioButton();
        this.providerInfoLabel = new System.Windows.Forms.Label();
        this.presetGroup = new System.Windows.Forms.GroupBox();
        this.pictureBox5 = new System.Windows.Forms.PictureBox();
        this.providerRadio5 = new System.Windows.Forms.RadioButton();
        this.pictureBox6 = new System.Windows.Forms.PictureBox();
        this.providerRadio6 = new System.Windows.Forms.RadioButton();
        this.pictureBox7 = new System.Windows.Forms.PictureBox();
        this.providerRadio7 = new System.Windows.Forms.RadioButton();
        this.pictureBox8 = new System.Windows.Forms.PictureBox();
        this.providerRadio8 = new System.Windows.Forms.RadioButton();
        this.accountGroup = new System.Windows.Forms.GroupBox();
        this.accountNameLabel = new System.Windows.Forms.Label();
        this.accountNameBox = new System.Windows.Forms.MaskedTextBox();
        this.smtpUserLabel = new System.Windows.Forms.Label();
        this.smtpUserBox = new System.Windows.Forms.MaskedTextBox();
        this.smtpPasswordLabel = new System.Windows.Forms.Label();
        this.smtpPasswordBox = new System.Windows.Forms.MaskedTextBox();
        this.senderAddressLabel = new System.Windows.Forms.Label();
        this.senderAddressBox = new System.Windows.Forms.MaskedTextBox();
        this.smtpHostLabel = new System.Windows.Forms.Label();
        this.smtpHostBox = new System.Windows.Forms.MaskedTextBox();
        this.sslCheckBox = new System.Windows.Forms.CheckBox();
        this.saveAccountButton = new System.Windows.Forms.Button();
        this.testMailButton = new System.Windows.Forms.Button();
        this.accountListGroup = new System.Windows.Forms.GroupBox();
        this.accountSelectLabel = new System.Windows.Forms.Label();
        this.accountCombo = new System.Windows.Forms.ComboBox();
        this.selectAccountButton = new System.Windows.Forms.Button();
        this.deleteAccountButton = new System.Windows.Forms.Button();
        this.localServerRadio = new System.Windows.Forms.RadioButton();
        this.smtpServerRadio = new System.Windows.Forms.RadioButton();
        this.saveModeButton = new System.Windows.Forms.Button();
        this.memberCaption = new System.Windows.Forms.Label();
        this.memberNameLabel = new System.Windows.Forms.Label();
        this.helpLinkLabel = new System.Windows.Forms.LinkLabel();
        this.domainEntryGroup = new System.Windows.Forms.GroupBox();
        this.domainAddressLabel = new System.Windows.Forms.Label();
        this.domainAddressBox = new System.Windows.Forms.MaskedTextBox();
        this.domainNameLabel = new System.Windows.Forms.Label();
        this.domainNameBox = new System.Windows.Forms.MaskedTextBox();
        this.domainGroupLabel = new System.Windows.Forms.Label();
        this.domainGroupBox = new System.Windows.Forms.MaskedTextBox();
        this.addDomainButton = new System.Windows.Forms.Button();
        this.insertDomainButton = new System.Windows.Forms.Button();
        this.domainListGroup = new System.Windows.Forms.GroupBox();
        this.DomainList = new System.Windows.Forms.ListView();
        this.deleteDomainButton = new System.Windows.Forms.Button();
        this.removeDomainButton = new System.Windows.Forms.Button();
        this.setOwnerButton = new System.Windows.Forms.Button();
        this.activateDomainButton = new System.Windows.Forms.Button();
        this.categoryEntryGroup = new System.Windows.Forms.GroupBox();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.categoryBox = new System.Windows.Forms.MaskedTextBox();
        this.addCategoryButton = new System.Windows.Forms.Button();
        this.searchGroup = new System.Windows.Forms.GroupBox();
        this.searchLabel = new System.Windows.Forms.Label();
        this.searchBox = new System.Windows.Forms.TextBox();
        this.searchButton = new System.Windows.Forms.Button();
        this.categoryListGroup = new System.Windows.Forms.GroupBox();
        this.CategoryList = new System.Windows.Forms.ListView();
        this.categoryCountCaption = new System.Windows.Forms.Label();
        this.categoryCountLabel = new System.Windows.Forms.Label();
        this.deleteCategoryButton = new System.Windows.Forms.Button();
        this.importGroup = new System.Windows.Forms.GroupBox();
        this.importLabel = new System.Windows.Forms.Label();
        this.importButton = new System.Windows.Forms.Button();
        this.idColumn = new System.Windows.Forms.ColumnHeader();
        this.nameColumn = new System.Windows.Forms.ColumnHeader();
        this.statusColumn = new System.Windows.Forms.ColumnHeader();
        this.categoryColumn = new System.Windows.Forms.ColumnHeader();
        this.importDialog = new System.Windows.Forms.OpenFileDialog();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.iconList = new System.Windows.Forms.ImageList(this.components);
        this.settingsTabs.SuspendLayout();
        this.accountsPage.SuspendLayout();
        this.domainsPage.SuspendLayout();
        this.categoriesPage.SuspendLayout();
        this.providerGroup.SuspendLayout();
        this.presetGroup.SuspendLayout();
        this.accountGroup.SuspendLayout();
        this.accountListGroup.SuspendLayout();
        this.domainEntryGroup.SuspendLayout();
        this.domainListGroup.SuspendLayout();
        this.categoryEntryGroup.SuspendLayout();
        this.searchGroup.SuspendLayout();
        this.categoryListGroup.SuspendLayout();
        this.importGroup.SuspendLayout();
        this.SuspendLayout();
        // 
        // settingsTabs
        // 
        this.settingsTabs.Controls.Add(this.accountsPage);
        this.settingsTabs.Controls.Add(this.domainsPage);
        this.settingsTabs.Controls.Add(this.categoriesPage);
        this.settingsTabs.Location = new System.Drawing.Point(0, 0);
        this.settingsTabs.Name = "settingsTabs";
        this.settingsTabs.Size = new System.Drawing.Size(800, 560);
        this.settingsTabs.TabIndex = 0;
        this.settingsTabs.Dock = System.Windows.Forms.DockStyle.Fill;
        // 
        // accountsPage
        // 
        this.accountsPage.Controls.Add(this.providerGroup);
        this.accountsPage.Controls.Add(this.presetGroup);
        this.accountsPage.Controls.Add(this.accountGroup);
        this.accountsPage.Controls.Add(this.accountListGroup);
        this.accountsPage.Controls.Add(this.localServerRadio);
        this.accountsPage.Controls.Add(this.smtpServerRadio);
        this.accountsPage.Controls.Add(this.saveModeButton);
        this.accountsPage.Controls.Add(this.memberCaption);
        this.accountsPage.Controls.Add(this.memberNameLabel);
        this.accountsPage.Controls.Add(this.helpLinkLabel);
        this.accountsPage.Location = new System.Drawing.Point(4, 22);
        this.accountsPage.Name = "accountsPage";
        this.accountsPage.Size = new System.Drawing.Size(792, 534);
        this.accountsPage.TabIndex = 0;
        this.accountsPage.Text = "Hesaplar";
        // 
        // domainsPage
        // 
        this.domainsPage.Controls.Add(this.domainEntryGroup);
        this.domainsPage.Controls.Add(this.domainListGroup);
        this.domainsPage.Location = new System.Drawing.Point(4, 22);
        this.domainsPage.Name = "domainsPage";
        this.domainsPage.Size = new System.Drawing.Size(792, 534);
        this.domainsPage.TabIndex = 1;
        this.domainsPage.Text = "Domainler";
        // 
        // categoriesPage
        // 
        this.categoriesPage.Controls.Add(this.categoryEntryGroup);
        this.categoriesPage.Controls.Add(this.searchGroup);
        this.categoriesPage.Controls.Add(this.categoryListGroup);
        this.categoriesPage.Controls.Add(this.importGroup);
        this.categoriesPage.Location = new System.Drawing.Point(4, 22);
        this.categoriesPage.Name = "categoriesPage";
        this.categoriesPage.Size = new System.Drawing.Size(792, 534);
        this.categoriesPage.TabIndex = 2;
        this.categoriesPage.Text = "Kategoriler";
        // 
        // providerGroup
        // 
        this.providerGroup.Controls.Add(this.pictureBox1);
        this.providerGroup.Controls.Add(this.providerRadio1);
        this.providerGroup.Controls.Add(this.pictureBox2);
        this.providerGroup.Controls.Add(this.providerRadio2);
        this.providerGroup.Controls.Add(this.pictureBox3);
        this.providerGroup.Controls.Add(this.providerRadio3);
        this.providerGroup.Controls.Add(this.pictureBox4);
        this.providerGroup.Controls.Add(this.providerRadio4);
        this.providerGroup.Controls.Add(this.DomainRadio);
        this.providerGroup.Controls.Add(this.providerInfoLabel);
        this.providerGroup.Location = new System.Drawing.Point(10, 10);
        this.providerGroup.Name = "providerGroup";
        this.providerGroup.Size = new System.Drawing.Size(250, 200);
        this.providerGroup.TabIndex = 0;
        this.providerGroup.Text = "Sağlayıcılar";
        // 
        // pictureBox1
        // 
        this.pictureBox1.Location = new System.Drawing.Point(10, 25);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(24, 20);
        this.pictureBox1.TabIndex = 0;
        // 
        // providerRadio1
        // 
        this.providerRadio1.Location = new System.Drawing.Point(45, 25);
        this.providerRadio1.Name = "providerRadio1";
        this.providerRadio1.Size = new System.Drawing.Size(150, 20);
        this.providerRadio1.TabIndex = 1;
        this.providerRadio1.Text = "Yandex";
        this.providerRadio1.Click += new System.EventHandler(this.OnYandexPresetClicked);
        // 
        // pictureBox2
        // 
        this.pictureBox2.Location = new System.Drawing.Point(10, 53);
        this.pictureBox2.Name = "pictureBox2";
        this.pictureBox2.Size = new System.Drawing.Size(24, 20);
        this.pictureBox2.TabIndex = 2;
        // 
        // providerRadio2
        // 
        this.providerRadio2.Location = new System.Drawing.Point(45, 53);
        this.providerRadio2.Name = "providerRadio2";
        this.providerRadio2.Size = new System.Drawing.Size(150, 20);
        this.providerRadio2.TabIndex = 3;
        this.providerRadio2.Text = "Mail.ru";
        this.providerRadio2.Click += new System.EventHandler(this.OnMailRuPresetClicked);
        // 
        // pictureBox3
        // 
        this.pictureBox3.Location = new System.Drawing.Point(10, 81);
        this.pictureBox3.Name = "pictureBox3";
        this.pictureBox3.Size = new System.Drawing.Size(24, 20);
        this.pictureBox3.TabIndex = 4;
        // 
        // providerRadio3
        // 
        this.providerRadio3.Location = new System.Drawing.Point(45, 81);
        this.providerRadio3.Name = "providerRadio3";
        this.providerRadio3.Size = new System.Drawing.Size(150, 20);
        this.providerRadio3.TabIndex = 5;
        this.providerRadio3.Text = "Gmail";
        this.providerRadio3.Click += new System.EventHandler(this.OnGmailPresetClicked);
        // 
        // pictureBox4
        // 
        this.pictureBox4.Location = new System.Drawing.Point(10, 109);
        this.pictureBox4.Name = "pictureBox4";
        this.pictureBox4.Size = new System.Drawing.Size(24, 20);
        this.pictureBox4.TabIndex = 6;
        // 
        // providerRadio4
        // 
        this.providerRadio4.Location = new System.Drawing.Point(45, 109);
        this.providerRadio4.Name = "providerRadio4";
        this.providerRadio4.Size = new System.Drawing.Size(150, 20);
        this.providerRadio4.TabIndex = 7;
        this.providerRadio4.Text = "Hotmail";
        this.providerRadio4.Click += new System.EventHandler(this.OnHotmailPresetClicked);
        // 
        // DomainRadio
        // 
        this.DomainRadio.Location = new System.Drawing.Point(45, 137);
        this.DomainRadio.Name = "DomainRadio";
        this.DomainRadio.Size = new System.Drawing.Size(150, 20);
        this.DomainRadio.TabIndex = 8;
        this.DomainRadio.Text = "Domain";
        // 
        // providerInfoLabel
        // 
        this.providerInfoLabel.Location = new System.Drawing.Point(10, 165);
        this.providerInfoLabel.Name = "providerInfoLabel";
        this.providerInfoLabel.Size = new System.Drawing.Size(230, 26);
        this.providerInfoLabel.TabIndex = 9;
        this.providerInfoLabel.Text = "Hazır ayarlardan birini seçiniz.";
        // 
        // presetGroup
        // 
        this.presetGroup.Controls.Add(this.pictureBox5);
        this.presetGroup.Controls.Add(this.providerRadio5);
        this.presetGroup.Controls.Add(this.pictureBox6);
        this.presetGroup.Controls.Add(this.providerRadio6);
        this.presetGroup.Controls.Add(this.pictureBox7);
        this.presetGroup.Controls.Add(this.providerRadio7);
        this.presetGroup.Controls.Add(this.pictureBox8);
        this.presetGroup.Controls.Add(this.providerRadio8);
        this.presetGroup.Location = new System.Drawing.Point(10, 220);
        this.presetGroup.Name = "presetGroup";
        this.presetGroup.Size = new System.Drawing.Size(250, 200);
        this.presetGroup.TabIndex = 1;
        this.presetGroup.Text = "Hazır Ayarlar";
        // 
        // pictureBox5
        // 
        this.pictureBox5.Location = new System.Drawing.Point(10, 25);
        this.pictureBox5.Name = "pictureBox5";
        this.pictureBox5.Size = new System.Drawing.Size(24, 20);
        this.pictureBox5.TabIndex = 0;
        this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pictureBox5.Click += new System.EventHandler(this.OnPreset5Clicked);
        // 
        // providerRadio5
        // 
        this.providerRadio5.Location = new System.Drawing.Point(45, 25);
        this.providerRadio5.Name = "providerRadio5";
        this.providerRadio5.Size = new System.Drawing.Size(150, 20);
        this.providerRadio5.TabIndex = 1;
        this.providerRadio5.Text = "Ayar 1";
        this.providerRadio5.Click += new System.EventHandler(this.OnPreset1Clicked);
        // 
        // pictureBox6
        // 
        this.pictureBox6.Location = new System.Drawing.Point(10, 53);
        this.pictureBox6.Name = "pictureBox6";
        this.pictureBox6.Size = new System.Drawing.Size(24, 20);
        this.pictureBox6.TabIndex = 2;
        this.pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pictureBox6.Click += new System.EventHandler(this.OnPreset6Clicked);
        // 
        // providerRadio6
        // 
        this.providerRadio6.Location = new System.Drawing.Point(45, 53);
        this.providerRadio6.Name = "providerRadio6";
        this.providerRadio6.Size = new System.Drawing.Size(150, 20);
        this.providerRadio6.TabIndex = 3;
        this.providerRadio6.Text = "Ayar 2";
        this.providerRadio6.Click += new System.EventHandler(this.OnPreset2Clicked);
        // 
        // pictureBox7
        // 
        this.pictureBox7.Location = new System.Drawing.Point(10, 81);
        this.pictureBox7.Name = "pictureBox7";
        this.pictureBox7.Size = new System.Drawing.Size(24, 20);
        this.pictureBox7.TabIndex = 4;
        this.pictureBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pictureBox7.Click += new System.EventHandler(this.OnDownloadClicked);
        // 
        // providerRadio7
        // 
        this.providerRadio7.Location = new System.Drawing.Point(45, 81);
        this.providerRadio7.Name = "providerRadio7";
        this.providerRadio7.Size = new System.Drawing.Size(150, 20);
        this.providerRadio7.TabIndex = 5;
        this.providerRadio7.Text = "Ayar 3";
        this.providerRadio7.Click += new System.EventHandler(this.OnPreset3Clicked);
        // 
        // pictureBox8
        // 
        this.pictureBox8.Location = new System.Drawing.Point(10, 109);
        this.pictureBox8.Name = "pictureBox8";
        this.pictureBox8.Size = new System.Drawing.Size(24, 20);
        this.pictureBox8.TabIndex = 6;
        // 
        // providerRadio8
        // 
        this.providerRadio8.Location = new System.Drawing.Point(45, 109);
        this.providerRadio8.Name = "providerRadio8";
        this.providerRadio8.Size = new System.Drawing.Size(150, 20);
        this.providerRadio8.TabIndex = 7;
        this.providerRadio8.Text = "Ayar 4";
        this.providerRadio8.Click += new System.EventHandler(this.OnPreset4Clicked);
        // 
        // accountGroup
        // 
        this.accountGroup.Controls.Add(this.accountNameLabel);
        this.accountGroup.Controls.Add(this.accountNameBox);
        this.accountGroup.Controls.Add(this.smtpUserLabel);
        this.accountGroup.Controls.Add(this.smtpUserBox);
        this.accountGroup.Controls.Add(this.smtpPasswordLabel);
        this.accountGroup.Controls.Add(this.smtpPasswordBox);
        this.accountGroup.Controls.Add(this.senderAddressLabel);
        this.accountGroup.Controls.Add(this.senderAddressBox);
        this.accountGroup.Controls.Add(this.smtpHostLabel);
        this.accountGroup.Controls.Add(this.smtpHostBox);
        this.accountGroup.Controls.Add(this.sslCheckBox);
        this.accountGroup.Controls.Add(this.saveAccountButton);
        this.accountGroup.Controls.Add(this.testMailButton);
        this.accountGroup.Location = new System.Drawing.Point(270, 10);
        this.accountGroup.Name = "accountGroup";
        this.accountGroup.Size = new System.Drawing.Size(510, 230);
        this.accountGroup.TabIndex = 2;
        this.accountGroup.Text = "Hesap Ekle";
        // 
        // accountNameLabel
        // 
        this.accountNameLabel.Location = new System.Drawing.Point(10, 28);
        this.accountNameLabel.Name = "accountNameLabel";
        this.accountNameLabel.Size = new System.Drawing.Size(110, 20);
        this.accountNameLabel.TabIndex = 0;
        this.accountNameLabel.Text = "Hesap Adı";
        // 
        // accountNameBox
        // 
        this.accountNameBox.Location = new System.Drawing.Point(130, 25);
        this.accountNameBox.Name = "accountNameBox";
        this.accountNameBox.Size = new System.Drawing.Size(250, 20);
        this.accountNameBox.TabIndex = 1;
        // 
        // smtpUserLabel
        // 
        this.smtpUserLabel.Location = new System.Drawing.Point(10, 58);
        this.smtpUserLabel.Name = "smtpUserLabel";
        this.smtpUserLabel.Size = new System.Drawing.Size(110, 20);
        this.smtpUserLabel.TabIndex = 2;
        this.smtpUserLabel.Text = "Kullanıcı";
        // 
        // smtpUserBox
        // 
        this.smtpUserBox.Location = new System.Drawing.Point(130, 55);
        this.smtpUserBox.Name = "smtpUserBox";
        this.smtpUserBox.Size = new System.Drawing.Size(250, 20);
        this.smtpUserBox.TabIndex = 3;
        // 
        // smtpPasswordLabel
        // 
        this.smtpPasswordLabel.Location = new System.Drawing.Point(10, 88);
        this.smtpPasswordLabel.Name = "smtpPasswordLabel";
        this.smtpPasswordLabel.Size = new System.Drawing.Size(110, 20);
        this.smtpPasswordLabel.TabIndex = 4;
        this.smtpPasswordLabel.Text = "Şifre";
        // 
        // smtpPasswordBox
        // 
        this.smtpPasswordBox.Location = new System.Drawing.Point(130, 85);
        this.smtpPasswordBox.Name = "smtpPasswordBox";
        this.smtpPasswordBox.Size = new System.Drawing.Size(250, 20);
        this.smtpPasswordBox.TabIndex = 5;
        // 
        // senderAddressLabel
        // 
        this.senderAddressLabel.Location = new System.Drawing.Point(10, 118);
        this.senderAddressLabel.Name = "senderAddressLabel";
        this.senderAddressLabel.Size = new System.Drawing.Size(110, 20);
        this.senderAddressLabel.TabIndex = 6;
        this.senderAddressLabel.Text = "Gönderen Adres";
        // 
        // senderAddressBox
        // 
        this.senderAddressBox.Location = new System.Drawing.Point(130, 115);
        this.senderAddressBox.Name = "senderAddressBox";
        this.senderAddressBox.Size = new System.Drawing.Size(250, 20);
        this.senderAddressBox.TabIndex = 7;
        // 
        // smtpHostLabel
        // 
        this.smtpHostLabel.Location = new System.Drawing.Point(10, 148);
        this.smtpHostLabel.Name = "smtpHostLabel";
        this.smtpHostLabel.Size = new System.Drawing.Size(110, 20);
        this.smtpHostLabel.TabIndex = 8;
        this.smtpHostLabel.Text = "SMTP Sunucu";
        // 
        // smtpHostBox
        // 
        this.smtpHostBox.Location = new System.Drawing.Point(130, 145);
        this.smtpHostBox.Name = "smtpHostBox";
        this.smtpHostBox.Size = new System.Drawing.Size(250, 20);
        this.smtpHostBox.TabIndex = 9;
        // 
        // sslCheckBox
        // 
        this.sslCheckBox.Location = new System.Drawing.Point(130, 178);
        this.sslCheckBox.Name = "sslCheckBox";
        this.sslCheckBox.Size = new System.Drawing.Size(100, 20);
        this.sslCheckBox.TabIndex = 10;
        this.sslCheckBox.Text = "SSL";
        // 
        // saveAccountButton
        // 
        this.saveAccountButton.Location = new System.Drawing.Point(400, 25);
        this.saveAccountButton.Name = "saveAccountButton";
        this.saveAccountButton.Size = new System.Drawing.Size(95, 25);
        this.saveAccountButton.TabIndex = 11;
        this.saveAccountButton.Text = "Ekle";
        this.saveAccountButton.Click += new System.EventHandler(this.OnSaveAccountClicked);
        // 
        // testMailButton
        // 
        this.testMailButton.Location = new System.Drawing.Point(400, 55);
        this.testMailButton.Name = "testMailButton";
        this.testMailButton.Size = new System.Drawing.Size(95, 25);
        this.testMailButton.TabIndex = 12;
        this.testMailButton.Text = "Test Mail";
        this.testMailButton.Click += new System.EventHandler(this.OnTestMailClicked);
        // 
        // accountListGroup
        // 
        this.accountListGroup.Controls.Add(this.accountSelectLabel);
        this.accountListGroup.Controls.Add(this.accountCombo);
        this.accountListGroup.Controls.Add(this.selectAccountButton);
        this.accountListGroup.Controls.Add(this.deleteAccountButton);
        this.accountListGroup.Location = new System.Drawing.Point(270, 250);
        this.accountListGroup.Name = "accountListGroup";
        this.accountListGroup.Size = new System.Drawing.Size(510, 60);
        this.accountListGroup.TabIndex = 3;
        this.accountListGroup.Text = "Hesaplar";
        // 
        // accountSelectLabel
        // 
        this.accountSelectLabel.Location = new System.Drawing.Point(10, 27);
        this.accountSelectLabel.Name = "accountSelectLabel";
        this.accountSelectLabel.Size = new System.Drawing.Size(50, 20);
        this.accountSelectLabel.TabIndex = 0;
        this.accountSelectLabel.Text = "Hesap";
        // 
        // accountCombo
        // 
        this.accountCombo.Location = new System.Drawing.Point(65, 24);
        this.accountCombo.Name = "accountCombo";
        this.accountCombo.Size = new System.Drawing.Size(230, 21);
        this.accountCombo.TabIndex = 1;
        this.accountCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.accountCombo.SelectedIndexChanged += new System.EventHandler(this.OnAccountEditSelected);
        // 
        // selectAccountButton
        // 
        this.selectAccountButton.Location = new System.Drawing.Point(305, 22);
        this.selectAccountButton.Name = "selectAccountButton";
        this.selectAccountButton.Size = new System.Drawing.Size(90, 25);
        this.selectAccountButton.TabIndex = 2;
        this.selectAccountButton.Text = "Seç";
        this.selectAccountButton.Click += new System.EventHandler(this.OnAccountSelected);
        // 
        // deleteAccountButton
        // 
        this.deleteAccountButton.Location = new System.Drawing.Point(405, 22);
        this.deleteAccountButton.Name = "deleteAccountButton";
        this.deleteAccountButton.Size = new System.Drawing.Size(90, 25);
        this.deleteAccountButton.TabIndex = 3;
        this.deleteAccountButton.Text = "Sil";
        this.deleteAccountButton.Click += new System.EventHandler(this.OnDeleteAccountClicked);
        // 
        // localServerRadio
        // 
        this.localServerRadio.Location = new System.Drawing.Point(280, 325);
        this.localServerRadio.Name = "localServerRadio";
        this.localServerRadio.Size = new System.Drawing.Size(130, 20);
        this.localServerRadio.TabIndex = 4;
        this.localServerRadio.Text = "Yerel Sunucu";
        this.localServerRadio.CheckedChanged += new System.EventHandler(this.OnLocalModeChecked);
        // 
        // smtpServerRadio
        // 
        this.smtpServerRadio.Location = new System.Drawing.Point(420, 325);
        this.smtpServerRadio.Name = "smtpServerRadio";
        this.smtpServerRadio.Size = new System.Drawing.Size(130, 20);
        this.smtpServerRadio.TabIndex = 5;
        this.smtpServerRadio.Text = "SMTP Sunucu";
        this.smtpServerRadio.CheckedChanged += new System.EventHandler(this.OnSmtpModeChecked);
        // 
        // saveModeButton
        // 
        this.saveModeButton.Location = new System.Drawing.Point(570, 322);
        this.saveModeButton.Name = "saveModeButton";
        this.saveModeButton.Size = new System.Drawing.Size(95, 25);
        this.saveModeButton.TabIndex = 6;
        this.saveModeButton.Text = "Kaydet";
        this.saveModeButton.Click += new System.EventHandler(this.OnSaveModeClicked);
        // 
        // memberCaption
        // 
        this.memberCaption.Location = new System.Drawing.Point(280, 365);
        this.memberCaption.Name = "memberCaption";
        this.memberCaption.Size = new System.Drawing.Size(60, 20);
        this.memberCaption.TabIndex = 7;
        this.memberCaption.Text = "Üye:";
        // 
        // memberNameLabel
        // 
        this.memberNameLabel.Location = new System.Drawing.Point(345, 365);
        this.memberNameLabel.Name = "memberNameLabel";
        this.memberNameLabel.Size = new System.Drawing.Size(300, 20);
        this.memberNameLabel.TabIndex = 8;
        this.memberNameLabel.Text = "-";
        // 
        // helpLinkLabel
        // 
        this.helpLinkLabel.Location = new System.Drawing.Point(280, 395);
        this.helpLinkLabel.Name = "helpLinkLabel";
        this.helpLinkLabel.Size = new System.Drawing.Size(100, 20);
        this.helpLinkLabel.TabIndex = 9;
        this.helpLinkLabel.Text = "Yardım";
        this.helpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnHelpLinkClicked);
        // 
        // domainEntryGroup
        // 
        this.domainEntryGroup.Controls.Add(this.domainAddressLabel);
        this.domainEntryGroup.Controls.Add(this.domainAddressBox);
        this.domainEntryGroup.Controls.Add(this.domainNameLabel);
        this.domainEntryGroup.Controls.Add(this.domainNameBox);
        this.domainEntryGroup.Controls.Add(this.domainGroupLabel);
        this.domainEntryGroup.Controls.Add(this.domainGroupBox);
        this.domainEntryGroup.Controls.Add(this.addDomainButton);
        this.domainEntryGroup.Controls.Add(this.insertDomainButton);
        this.domainEntryGroup.Location = new System.Drawing.Point(10, 10);
        this.domainEntryGroup.Name = "domainEntryGroup";
        this.domainEntryGroup.Size = new System.Drawing.Size(770, 120);
        this.domainEntryGroup.TabIndex = 0;
        this.domainEntryGroup.Text = "Domain Ekle";
        // 
        // domainAddressLabel
        // 
        this.domainAddressLabel.Location = new System.Drawing.Point(10, 28);
        this.domainAddressLabel.Name = "domainAddressLabel";
        this.domainAddressLabel.Size = new System.Drawing.Size(60, 20);
        this.domainAddressLabel.TabIndex = 0;
        this.domainAddressLabel.Text = "Adres";
        // 
        // domainAddressBox
        // 
        this.domainAddressBox.Location = new System.Drawing.Point(80, 25);
        this.domainAddressBox.Name = "domainAddressBox";
        this.domainAddressBox.Size = new System.Drawing.Size(300, 20);
        this.domainAddressBox.TabIndex = 1;
        // 
        // domainNameLabel
        // 
        this.domainNameLabel.Location = new System.Drawing.Point(10, 58);
        this.domainNameLabel.Name = "domainNameLabel";
        this.domainNameLabel.Size = new System.Drawing.Size(60, 20);
        this.domainNameLabel.TabIndex = 2;
        this.domainNameLabel.Text = "Ad";
        // 
        // domainNameBox
        // 
        this.domainNameBox.Location = new System.Drawing.Point(80, 55);
        this.domainNameBox.Name = "domainNameBox";
        this.domainNameBox.Size = new System.Drawing.Size(300, 20);
        this.domainNameBox.TabIndex = 3;
        // 
        // domainGroupLabel
        // 
        this.domainGroupLabel.Location = new System.Drawing.Point(10, 88);
        this.domainGroupLabel.Name = "domainGroupLabel";
        this.domainGroupLabel.Size = new System.Drawing.Size(60, 20);
        this.domainGroupLabel.TabIndex = 4;
        this.domainGroupLabel.Text = "Grup";
        // 
        // domainGroupBox
        // 
        this.domainGroupBox.Location = new System.Drawing.Point(80, 85);
        this.domainGroupBox.Name = "domainGroupBox";
        this.domainGroupBox.Size = new System.Drawing.Size(300, 20);
        this.domainGroupBox.TabIndex = 5;
        // 
        // addDomainButton
        // 
        this.addDomainButton.Location = new System.Drawing.Point(400, 23);
        this.addDomainButton.Name = "addDomainButton";
        this.addDomainButton.Size = new System.Drawing.Size(110, 25);
        this.addDomainButton.TabIndex = 6;
        this.addDomainButton.Text = "Ekle";
        this.addDomainButton.Click += new System.EventHandler(this.OnAddDomainClicked);
        // 
        // insertDomainButton
        // 
        this.insertDomainButton.Location = new System.Drawing.Point(400, 53);
        this.insertDomainButton.Name = "insertDomainButton";
        this.insertDomainButton.Size = new System.Drawing.Size(110, 25);
        this.insertDomainButton.TabIndex = 7;
        this.insertDomainButton.Text = "Ekle ve Denetle";
        this.insertDomainButton.Click += new System.EventHandler(this.OnInsertDomainClicked);
        // 
        // domainListGroup
        // 
        this.domainListGroup.Controls.Add(this.DomainList);
        this.domainListGroup.Controls.Add(this.deleteDomainButton);
        this.domainListGroup.Controls.Add(this.removeDomainButton);
        this.domainListGroup.Controls.Add(this.setOwnerButton);
        this.domainListGroup.Controls.Add(this.activateDomainButton);
        this.domainListGroup.Location = new System.Drawing.Point(10, 140);
        this.domainListGroup.Name = "domainListGroup";
        this.domainListGroup.Size = new System.Drawing.Size(770, 350);
        this.domainListGroup.TabIndex = 1;
        this.domainListGroup.Text = "Domainler";
        // 
        // DomainList
        // 
        this.DomainList.Location = new System.Drawing.Point(10, 20);
        this.DomainList.Name = "DomainList";
        this.DomainList.Size = new System.Drawing.Size(620, 320);
        this.DomainList.TabIndex = 0;
        this.DomainList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.idColumn, this.nameColumn, this.statusColumn });
        this.DomainList.FullRowSelect = true;
        this.DomainList.HideSelection = false;
        this.DomainList.MultiSelect = false;
        this.DomainList.View = System.Windows.Forms.View.Details;
        // 
        // deleteDomainButton
        // 
        this.deleteDomainButton.Location = new System.Drawing.Point(640, 20);
        this.deleteDomainButton.Name = "deleteDomainButton";
        this.deleteDomainButton.Size = new System.Drawing.Size(115, 25);
        this.deleteDomainButton.TabIndex = 1;
        this.deleteDomainButton.Text = "Sil";
        this.deleteDomainButton.Click += new System.EventHandler(this.OnDeleteDomainClicked);
        // 
        // removeDomainButton
        // 
        this.removeDomainButton.Location = new System.Drawing.Point(640, 52);
        this.removeDomainButton.Name = "removeDomainButton";
        this.removeDomainButton.Size = new System.Drawing.Size(115, 25);
        this.removeDomainButton.TabIndex = 2;
        this.removeDomainButton.Text = "Kaldır";
        this.removeDomainButton.Click += new System.EventHandler(this.OnRemoveDomainClicked);
        // 
        // setOwnerButton
        // 
        this.setOwnerButton.Location = new System.Drawing.Point(640, 84);
        this.setOwnerButton.Name = "setOwnerButton";
        this.setOwnerButton.Size = new System.Drawing.Size(115, 25);
        this.setOwnerButton.TabIndex = 3;
        this.setOwnerButton.Text = "Sahip Yap";
        this.setOwnerButton.Click += new System.EventHandler(this.OnSetOwnerClicked);
        // 
        // activateDomainButton
        // 
        this.activateDomainButton.Location = new System.Drawing.Point(640, 116);
        this.activateDomainButton.Name = "activateDomainButton";
        this.activateDomainButton.Size = new System.Drawing.Size(115, 25);
        this.activateDomainButton.TabIndex = 4;
        this.activateDomainButton.Text = "Aktif Et";
        this.activateDomainButton.Click += new System.EventHandler(this.OnActivateDomainClicked);
        // 
        // categoryEntryGroup
        // 
        this.categoryEntryGroup.Controls.Add(this.categoryLabel);
        this.categoryEntryGroup.Controls.Add(this.categoryBox);
        this.categoryEntryGroup.Controls.Add(this.addCategoryButton);
        this.categoryEntryGroup.Location = new System.Drawing.Point(10, 10);
        this.categoryEntryGroup.Name = "categoryEntryGroup";
        this.categoryEntryGroup.Size = new System.Drawing.Size(370, 80);
        this.categoryEntryGroup.TabIndex = 0;
        this.categoryEntryGroup.Text = "Kategori Ekle";
        // 
        // categoryLabel
        // 
        this.categoryLabel.Location = new System.Drawing.Point(10, 33);
        this.categoryLabel.Name = "categoryLabel";
        this.categoryLabel.Size = new System.Drawing.Size(60, 20);
        this.categoryLabel.TabIndex = 0;
        this.categoryLabel.Text = "Kategori";
        // 
        // categoryBox
        // 
        this.categoryBox.Location = new System.Drawing.Point(75, 30);
        this.categoryBox.Name = "categoryBox";
        this.categoryBox.Size = new System.Drawing.Size(180, 20);
        this.categoryBox.TabIndex = 1;
        // 
        // addCategoryButton
        // 
        this.addCategoryButton.Location = new System.Drawing.Point(265, 28);
        this.addCategoryButton.Name = "addCategoryButton";
        this.addCategoryButton.Size = new System.Drawing.Size(90, 25);
        this.addCategoryButton.TabIndex = 2;
        this.addCategoryButton.Text = "Ekle";
        this.addCategoryButton.Click += new System.EventHandler(this.OnAddCategoryClicked);
        // 
        // searchGroup
        // 
        this.searchGroup.Controls.Add(this.searchLabel);
        this.searchGroup.Controls.Add(this.searchBox);
        this.searchGroup.Controls.Add(this.searchButton);
        this.searchGroup.Location = new System.Drawing.Point(390, 10);
        this.searchGroup.Name = "searchGroup";
        this.searchGroup.Size = new System.Drawing.Size(390, 80);
        this.searchGroup.TabIndex = 1;
        this.searchGroup.Text = "Ara";
        // 
        // searchLabel
        // 
        this.searchLabel.Location = new System.Drawing.Point(10, 33);
        this.searchLabel.Name = "searchLabel";
        this.searchLabel.Size = new System.Drawing.Size(40, 20);
        this.searchLabel.TabIndex = 0;
        this.searchLabel.Text = "Ara";
        // 
        // searchBox
        // 
        this.searchBox.Location = new System.Drawing.Point(55, 30);
        this.searchBox.Name = "searchBox";
        this.searchBox.Size = new System.Drawing.Size(220, 20);
        this.searchBox.TabIndex = 1;
        // 
        // searchButton
        // 
        this.searchButton.Location = new System.Drawing.Point(285, 28);
        this.searchButton.Name = "searchButton";
        this.searchButton.Size = new System.Drawing.Size(90, 25);
        this.searchButton.TabIndex = 2;
        this.searchButton.Text = "Ara";
        this.searchButton.Click += new System.EventHandler(this.OnSearchClicked);
        // 
        // categoryListGroup
        // 
        this.categoryListGroup.Controls.Add(this.CategoryList);
        this.categoryListGroup.Controls.Add(this.categoryCountCaption);
        this.categoryListGroup.Controls.Add(this.categoryCountLabel);
        this.categoryListGroup.Controls.Add(this.deleteCategoryButton);
        this.categoryListGroup.Location = new System.Drawing.Point(10, 100);
        this.categoryListGroup.Name = "categoryListGroup";
        this.categoryListGroup.Size = new System.Drawing.Size(370, 390);
        this.categoryListGroup.TabIndex = 2;
        this.categoryListGroup.Text = "Kategoriler";
        // 
        // CategoryList
        // 
        this.CategoryList.Location = new System.Drawing.Point(10, 20);
        this.CategoryList.Name = "CategoryList";
        this.CategoryList.Size = new System.Drawing.Size(350, 320);
        this.CategoryList.TabIndex = 0;
        this.CategoryList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.categoryColumn });
        this.CategoryList.FullRowSelect = true;
        this.CategoryList.HideSelection = false;
        this.CategoryList.MultiSelect = true;
        this.CategoryList.View = System.Windows.Forms.View.Details;
        // 
        // categoryCountCaption
        // 
        this.categoryCountCaption.Location = new System.Drawing.Point(10, 355);
        this.categoryCountCaption.Name = "categoryCountCaption";
        this.categoryCountCaption.Size = new System.Drawing.Size(50, 20);
        this.categoryCountCaption.TabIndex = 1;
        this.categoryCountCaption.Text = "Toplam:";
        // 
        // categoryCountLabel
        // 
        this.categoryCountLabel.Location = new System.Drawing.Point(65, 355);
        this.categoryCountLabel.Name = "categoryCountLabel";
        this.categoryCountLabel.Size = new System.Drawing.Size(80, 20);
        this.categoryCountLabel.TabIndex = 2;
        this.categoryCountLabel.Text = "0";
        // 
        // deleteCategoryButton
        // 
        this.deleteCategoryButton.Location = new System.Drawing.Point(270, 350);
        this.deleteCategoryButton.Name = "deleteCategoryButton";
        this.deleteCategoryButton.Size = new System.Drawing.Size(90, 25);
        this.deleteCategoryButton.TabIndex = 3;
        this.deleteCategoryButton.Text = "Sil";
        this.deleteCategoryButton.Click += new System.EventHandler(this.OnDeleteCategoriesClicked);
        // 
        // importGroup
        // 
        this.importGroup.Controls.Add(this.importLabel);
        this.importGroup.Controls.Add(this.importButton);
        this.importGroup.Location = new System.Drawing.Point(390, 100);
        this.importGroup.Name = "importGroup";
        this.importGroup.Size = new System.Drawing.Size(390, 110);
        this.importGroup.TabIndex = 3;
        this.importGroup.Text = "Dosyadan Yükle";
        // 
        // importLabel
        // 
        this.importLabel.Location = new System.Drawing.Point(10, 25);
        this.importLabel.Name = "importLabel";
        this.importLabel.Size = new System.Drawing.Size(370, 40);
        this.importLabel.TabIndex = 0;
        this.importLabel.Text = "Her satırı *.abc.* biçiminde olan bir .txt dosyası seçiniz.";
        // 
        // importButton
        // 
        this.importButton.Location = new System.Drawing.Point(285, 72);
        this.importButton.Name = "importButton";
        this.importButton.Size = new System.Drawing.Size(90, 25);
        this.importButton.TabIndex = 1;
        this.importButton.Text = "Yükle";
        this.importButton.Click += new System.EventHandler(this.OnImportClicked);
        // 
        // idColumn
        // 
        this.idColumn.Text = "ID";
        this.idColumn.Width = 60;
        // 
        // nameColumn
        // 
        this.nameColumn.Text = "Ad";
        this.nameColumn.Width = 350;
        // 
        // statusColumn
        // 
        this.statusColumn.Text = "Durum";
        this.statusColumn.Width = 150;
        // 
        // categoryColumn
        // 
        this.categoryColumn.Text = "Kategori";
        this.categoryColumn.Width = 320;
        // 
        // iconList
        // 
        this.iconList.ImageSize = new System.Drawing.Size(16, 16);
        this.iconList.TransparentColor = System.Drawing.Color.Transparent;
        this.toolTip.SetToolTip(this.pictureBox5, "Örnek Kullanıcı");
        this.toolTip.SetToolTip(this.pictureBox6, "Örnek Mail");
        this.toolTip.SetToolTip(this.pictureBox7, "Ayar dosyasını indir");
        // 
        // DatabaseManagerForm
        // 
        this.ClientSize = new System.Drawing.Size(800, 560);
        this.Controls.Add(this.settingsTabs);
        this.Name = "DatabaseManagerForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Ayarlar";
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.importGroup.ResumeLayout(false);
        this.categoryListGroup.ResumeLayout(false);
        this.searchGroup.ResumeLayout(false);
        this.categoryEntryGroup.ResumeLayout(false);
        this.domainListGroup.ResumeLayout(false);
        this.domainEntryGroup.ResumeLayout(false);
        this.accountListGroup.ResumeLayout(false);
        this.accountGroup.ResumeLayout(false);
        this.presetGroup.ResumeLayout(false);
        this.providerGroup.ResumeLayout(false);
        this.categoriesPage.ResumeLayout(false);
        this.domainsPage.ResumeLayout(false);
        this.accountsPage.ResumeLayout(false);
        this.settingsTabs.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
