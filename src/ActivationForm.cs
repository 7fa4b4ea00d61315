/*
 * ActivationForm builds its controls in InitializeComponent and takes long label texts, images and icons
 * from the form's resources. It disposes its components container together with itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// A fixed-size window laid out at absolute pixel positions: a product box on top holds the
/// version, info and warning sections, and a license-key row sits below. Only the warning text, the
/// two button images and the window icon come from resources.
/// </summary>
public class ActivationForm : Form
{
    private GroupBox productGroupBox;
    private GroupBox warningGroupBox;
    private LinkLabel contactLinkLabel;
    private Label warningLabel;
    private GroupBox infoGroupBox;
    private Label authorLabel;
    private Label logoCreditLabel;
    private Label versionLabel;
    private Label componentVersionLabel;
    private Label companyLabel;
    private GroupBox versionGroupBox;
    private Button checkVersionButton;
    private ComboBox versionComboBox;
    private Panel currentVersionPanel;
    private Label currentVersionValueLabel;
    private Label currentVersionLabel;
    private GroupBox licenseGroupBox;
    private LinkLabel licenseLinkLabel;
    private Label licenseRequestLabel;
    private Label licenseHintLabel;
    private TextBox licenseKeyTextBox;
    private Button enterKeyButton;
    /// <summary>
    /// The components container stays null because InitializeComponent never creates it, so the
    /// null check is what keeps Dispose from throwing.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null) { this.components.Dispose(); }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Layout is suspended on each container before its children are added and resumed afterwards,
    /// so positions are worked out once. Resource keys such as zo.Text are literal strings: they
    /// must match entries in the form's resource file no matter what the Name properties say.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
        this.productGroupBox = new System.Windows.Forms.GroupBox();
        this.warningGroupBox = new System.Windows.Forms.GroupBox();
        this.contactLinkLabel = new System.Windows.Forms.LinkLabel();
        this.warningLabel = new System.Windows.Forms.Label();
        this.infoGroupBox = new System.Windows.Forms.GroupBox();
        this.authorLabel = new System.Windows.Forms.Label();
        this.logoCreditLabel = new System.Windows.Forms.Label();
        this.versionLabel = new System.Windows.Forms.Label();
        this.componentVersionLabel = new System.Windows.Forms.Label();
        this.companyLabel = new System.Windows.Forms.Label();
        this.versionGroupBox = new System.Windows.Forms.GroupBox();
        this.checkVersionButton = new System.Windows.Forms.Button();
        this.versionComboBox = new System.Windows.Forms.ComboBox();
        this.currentVersionPanel = new System.Windows.Forms.Panel();
        this.currentVersionValueLabel = new System.Windows.Forms.Label();
        this.currentVersionLabel = new System.Windows.Forms.Label();
        this.licenseGroupBox = new System.Windows.Forms.GroupBox();
        this.licenseLinkLabel = new System.Windows.Forms.LinkLabel();
        this.licenseRequestLabel = new System.Windows.Forms.Label();
        this.licenseHintLabel = new System.Windows.Forms.Label();
        this.licenseKeyTextBox = new System.Windows.Forms.TextBox();
        this.enterKeyButton = new System.Windows.Forms.Button();
        this.productGroupBox.SuspendLayout();
        this.warningGroupBox.SuspendLayout();
        this.infoGroupBox.SuspendLayout();
        this.versionGroupBox.SuspendLayout();
        this.currentVersionPanel.SuspendLayout();
        this.licenseGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // productGroupBox
        // 
        this.productGroupBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.productGroupBox.Controls.Add(this.warningGroupBox);
        this.productGroupBox.Controls.Add(this.infoGroupBox);
        this.productGroupBox.Controls.Add(this.versionGroupBox);
        this.productGroupBox.Controls.Add(this.currentVersionPanel);
        this.productGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
        this.productGroupBox.Location = new System.Drawing.Point(0, 0);
        this.productGroupBox.Margin = new System.Windows.Forms.Padding(0);
        this.productGroupBox.Name = "zm";
        this.productGroupBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.productGroupBox.Size = new System.Drawing.Size(739, 281);
        this.productGroupBox.TabIndex = 1;
        this.productGroupBox.TabStop = false;
        this.productGroupBox.Text = "Mesaj Gönderici";
        // 
        // warningGroupBox
        // 
        this.warningGroupBox.Controls.Add(this.contactLinkLabel);
        this.warningGroupBox.Controls.Add(this.warningLabel);
        this.warningGroupBox.Location = new System.Drawing.Point(261, 113);
        this.warningGroupBox.Name = "b";
        this.warningGroupBox.Size = new System.Drawing.Size(453, 151);
        this.warningGroupBox.TabIndex = 3;
        this.warningGroupBox.TabStop = false;
        this.warningGroupBox.Text = "Dikkat";
        // 
        // contactLinkLabel
        // 
        this.contactLinkLabel.AutoSize = true;
        this.contactLinkLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
        this.contactLinkLabel.Location = new System.Drawing.Point(165, 100);
        this.contactLinkLabel.Name = "zn";
        this.contactLinkLabel.Size = new System.Drawing.Size(164, 16);
        this.contactLinkLabel.TabIndex = 6;
        this.contactLinkLabel.TabStop = true;
        this.contactLinkLabel.Text = "destek@rennetec.example";
        // 
        // warningLabel
        // 
        this.warningLabel.AutoSize = true;
        this.warningLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.warningLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
        this.warningLabel.Location = new System.Drawing.Point(6, 22);
        this.warningLabel.Name = "zo";
        this.warningLabel.Size = new System.Drawing.Size(417, 117);
        this.warningLabel.TabIndex = 5;
        this.warningLabel.Text = resources.GetString("zo.Text");
        // 
        // infoGroupBox
        // 
        this.infoGroupBox.Controls.Add(this.authorLabel);
        this.infoGroupBox.Controls.Add(this.logoCreditLabel);
        this.infoGroupBox.Controls.Add(this.versionLabel);
        this.infoGroupBox.Controls.Add(this.componentVersionLabel);
        this.infoGroupBox.Controls.Add(this.companyLabel);
        this.infoGroupBox.Location = new System.Drawing.Point(6, 113);
        this.infoGroupBox.Name = "c";
        this.infoGroupBox.Size = new System.Drawing.Size(249, 151);
        this.infoGroupBox.TabIndex = 2;
        this.infoGroupBox.TabStop = false;
        this.infoGroupBox.Text = "Bilgi";
        // 
        // authorLabel
        // 
        this.authorLabel.AutoSize = true;
        this.authorLabel.Font = new System.Drawing.Font("Verdana", 9F);
        this.authorLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
        this.authorLabel.Location = new System.Drawing.Point(6, 111);
        this.authorLabel.Name = "zp";
        this.authorLabel.Size = new System.Drawing.Size(132, 14);
        this.authorLabel.TabIndex = 4;
        this.authorLabel.Text = "deniz yılmaz";
        // 
        // logoCreditLabel
        // 
        this.logoCreditLabel.AutoSize = true;
        this.logoCreditLabel.Font = new System.Drawing.Font("Verdana", 9F);
        this.logoCreditLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
        this.logoCreditLabel.Location = new System.Drawing.Point(6, 92);
        this.logoCreditLabel.Name = "zq";
        this.logoCreditLabel.Size = new System.Drawing.Size(133, 14);
        this.logoCreditLabel.TabIndex = 3;
        this.logoCreditLabel.Text = "Logo: Ece Kaya";
        // 
        // versionLabel
        // 
        this.versionLabel.AutoSize = true;
        this.versionLabel.Font = new System.Drawing.Font("Verdana", 9F);
        this.versionLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
        this.versionLabel.Location = new System.Drawing.Point(6, 72);
        this.versionLabel.Name = "d";
        this.versionLabel.Size = new System.Drawing.Size(133, 14);
        this.versionLabel.TabIndex = 2;
        this.versionLabel.Text = "Versiyon: 2.0.0.0.0";
        // 
        // componentVersionLabel
        // 
        this.componentVersionLabel.AutoSize = true;
        this.componentVersionLabel.Font = new System.Drawing.Font("Verdana", 9F);
        this.componentVersionLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
        this.componentVersionLabel.Location = new System.Drawing.Point(7, 54);
        this.componentVersionLabel.Name = "e";
        this.componentVersionLabel.Size = new System.Drawing.Size(131, 14);
        this.componentVersionLabel.TabIndex = 1;
        this.componentVersionLabel.Text = "Numara Bilir 3.0.0.0";
        // 
        // companyLabel
        // 
        this.companyLabel.AutoSize = true;
        this.companyLabel.Font = new System.Drawing.Font("Verdana", 9F);
        this.companyLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
        this.companyLabel.Location = new System.Drawing.Point(7, 36);
        this.companyLabel.Name = "f";
        this.companyLabel.Size = new System.Drawing.Size(131, 14);
        this.companyLabel.TabIndex = 0;
        this.companyLabel.Text = "Mavi Yazılım 3.0.0.0";
        // 
        // versionGroupBox
        // 
        this.versionGroupBox.BackColor = System.Drawing.Color.LavenderBlush;
        this.versionGroupBox.Controls.Add(this.checkVersionButton);
        this.versionGroupBox.Controls.Add(this.versionComboBox);
        this.versionGroupBox.Location = new System.Drawing.Point(410, 30);
        this.versionGroupBox.Name = "zr";
        this.versionGroupBox.Size = new System.Drawing.Size(304, 71);
        this.versionGroupBox.TabIndex = 1;
        this.versionGroupBox.TabStop = false;
        this.versionGroupBox.Text = "Versiyon";
        // 
        // checkVersionButton
        // 
        this.checkVersionButton.BackColor = System.Drawing.Color.Gray;
        this.checkVersionButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zs.BackgroundImage")));
        this.checkVersionButton.FlatStyle = FlatStyle.Flat;
        this.checkVersionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
        this.checkVersionButton.ForeColor = System.Drawing.SystemColors.ControlText;
        this.checkVersionButton.ImeMode = System.Windows.Forms.ImeMode.Off;
        this.checkVersionButton.Location = new System.Drawing.Point(209, 22);
        this.checkVersionButton.Name = "zs";
        this.checkVersionButton.Size = new System.Drawing.Size(76, 31);
        this.checkVersionButton.TabIndex = 2;
        this.checkVersionButton.Text = "Kontrol Et";
        this.checkVersionButton.UseVisualStyleBackColor = false;
        // 
        // versionComboBox
        // 
        this.versionComboBox.FormattingEnabled = true;
        this.versionComboBox.Location = new System.Drawing.Point(6, 29);
        this.versionComboBox.Name = "zt";
        this.versionComboBox.Size = new System.Drawing.Size(186, 24);
        this.versionComboBox.TabIndex = 0;
        this.versionComboBox.Text = "1.7.4.4";
        // 
        // currentVersionPanel
        // 
        this.currentVersionPanel.BackColor = System.Drawing.Color.LightCyan;
        this.currentVersionPanel.Controls.Add(this.currentVersionValueLabel);
        this.currentVersionPanel.Controls.Add(this.currentVersionLabel);
        this.currentVersionPanel.Location = new System.Drawing.Point(6, 30);
        this.currentVersionPanel.Name = "zu";
        this.currentVersionPanel.Size = new System.Drawing.Size(380, 71);
        this.currentVersionPanel.TabIndex = 0;
        // 
        // currentVersionValueLabel
        // 
        this.currentVersionValueLabel.AutoSize = true;
        this.currentVersionValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
        this.currentVersionValueLabel.ForeColor = System.Drawing.Color.Red;
        this.currentVersionValueLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
        this.currentVersionValueLabel.Location = new System.Drawing.Point(240, 24);
        this.currentVersionValueLabel.Name = "g";
        this.currentVersionValueLabel.Size = new System.Drawing.Size(82, 23);
        this.currentVersionValueLabel.TabIndex = 1;
        this.currentVersionValueLabel.Text = "1.7.4.2";
        // 
        // currentVersionLabel
        // 
        this.currentVersionLabel.AutoSize = true;
        this.currentVersionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
        this.currentVersionLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
        this.currentVersionLabel.Location = new System.Drawing.Point(6, 24);
        this.currentVersionLabel.Name = "h";
        this.currentVersionLabel.Size = new System.Drawing.Size(239, 23);
        this.currentVersionLabel.TabIndex = 0;
        this.currentVersionLabel.Text = "Güncel Versiyon Değeri :";
        // 
        // licenseGroupBox
        // 
        this.licenseGroupBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.licenseGroupBox.Controls.Add(this.licenseLinkLabel);
        this.licenseGroupBox.Controls.Add(this.licenseRequestLabel);
        this.licenseGroupBox.Controls.Add(this.licenseHintLabel);
        this.licenseGroupBox.Controls.Add(this.licenseKeyTextBox);
        this.licenseGroupBox.Controls.Add(this.enterKeyButton);
        this.licenseGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
        this.licenseGroupBox.Location = new System.Drawing.Point(0, 284);
        this.licenseGroupBox.Name = "zv";
        this.licenseGroupBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.licenseGroupBox.Size = new System.Drawing.Size(739, 100);
        this.licenseGroupBox.TabIndex = 2;
        this.licenseGroupBox.TabStop = false;
        this.licenseGroupBox.Text = "Ürün Anahtarı";
        // 
        // licenseLinkLabel
        // 
        this.licenseLinkLabel.AutoSize = true;
        this.licenseLinkLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
        this.licenseLinkLabel.Location = new System.Drawing.Point(522, 64);
        this.licenseLinkLabel.Name = "zw";
        this.licenseLinkLabel.Size = new System.Drawing.Size(164, 16);
        this.licenseLinkLabel.TabIndex = 7;
        this.licenseLinkLabel.TabStop = true;
        this.licenseLinkLabel.Text = "destek@rennetec.example";
        // 
        // licenseRequestLabel
        // 
        this.licenseRequestLabel.AutoSize = true;
        this.licenseRequestLabel.Font = new System.Drawing.Font("Verdana", 9F);
        this.licenseRequestLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
        this.licenseRequestLabel.Location = new System.Drawing.Point(413, 66);
        this.licenseRequestLabel.Name = "i";
        this.licenseRequestLabel.Size = new System.Drawing.Size(114, 14);
        this.licenseRequestLabel.TabIndex = 5;
        this.licenseRequestLabel.Text = "Lisans Talep Adresi:";
        // 
        // licenseHintLabel
        // 
        this.licenseHintLabel.AutoSize = true;
        this.licenseHintLabel.Font = new System.Drawing.Font("Verdana", 9F);
        this.licenseHintLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
        this.licenseHintLabel.Location = new System.Drawing.Point(5, 25);
        this.licenseHintLabel.Name = "j";
        this.licenseHintLabel.Size = new System.Drawing.Size(379, 14);
        this.licenseHintLabel.TabIndex = 5;
        this.licenseHintLabel.Text = "Lisans Anahtarınız Büyük/Küçük Harf Duyarlılığı Yok";
        // 
        // licenseKeyTextBox
        // 
        this.licenseKeyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
        this.licenseKeyTextBox.ForeColor = System.Drawing.Color.Red;
        this.licenseKeyTextBox.Location = new System.Drawing.Point(6, 49);
        this.licenseKeyTextBox.Multiline = true;
        this.licenseKeyTextBox.Name = "zx";
        this.licenseKeyTextBox.Size = new System.Drawing.Size(279, 31);
        this.licenseKeyTextBox.TabIndex = 4;
        // 
        // enterKeyButton
        // 
        this.enterKeyButton.BackColor = System.Drawing.Color.Gray;
        this.enterKeyButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zy.BackgroundImage")));
        this.enterKeyButton.FlatStyle = FlatStyle.Flat;
        this.enterKeyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
        this.enterKeyButton.ForeColor = System.Drawing.SystemColors.ControlText;
        this.enterKeyButton.ImeMode = System.Windows.Forms.ImeMode.Off;
        this.enterKeyButton.Location = new System.Drawing.Point(308, 49);
        this.enterKeyButton.Name = "zy";
        this.enterKeyButton.Size = new System.Drawing.Size(76, 31);
        this.enterKeyButton.TabIndex = 3;
        this.enterKeyButton.Text = "Gir";
        this.enterKeyButton.UseVisualStyleBackColor = false;
        // 
        // ActivationForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(739, 403);
        this.Controls.Add(this.licenseGroupBox);
        this.Controls.Add(this.productGroupBox);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "o";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = " Bilgi Merkezi";
        this.productGroupBox.ResumeLayout(false);
        this.warningGroupBox.ResumeLayout(false);
        this.warningGroupBox.PerformLayout();
        this.infoGroupBox.ResumeLayout(false);
        this.infoGroupBox.PerformLayout();
        this.versionGroupBox.ResumeLayout(false);
        this.currentVersionPanel.ResumeLayout(false);
        this.currentVersionPanel.PerformLayout();
        this.licenseGroupBox.ResumeLayout(false);
        this.licenseGroupBox.PerformLayout();
        this.ResumeLayout(false);
    }
    private IContainer components = null;
    /// <summary>
    /// Every control field stays null until InitializeComponent returns, so any code that uses them
    /// must run after construction.
    /// </summary>
    public ActivationForm() { this.InitializeComponent(); }
}
