public partial class MainForm3
{
    private System.Windows.Forms.Label subjectLabel;
    private System.Windows.Forms.TextBox subjectTextBox;
    private System.Windows.Forms.Label bodyLabel;
    private System.Windows.Forms.TextBox bodyTextBox;
    private System.Windows.Forms.Button settingsButton;

    private void InitializeComponent()
    {
        this.subjectLabel = new System.Windows.Forms.Label();
        this.subjectTextBox = new System.Windows.Forms.TextBox();
        this.bodyLabel = new System.Windows.Forms.Label();
        this.bodyTextBox = new System.Windows.Forms.TextBox();
        this.settingsButton = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // subjectLabel
        // 
        this.subjectLabel.AutoSize = true;
        this.subjectLabel.Location = new System.Drawing.Point(12, 15);
        this.subjectLabel.Name = "subjectLabel";
        this.subjectLabel.TabIndex = 0;
        this.subjectLabel.Text = "Konu";
        // 
        // subjectTextBox
        // 
        this.subjectTextBox.Location = new System.Drawing.Point(70, 12);
        this.subjectTextBox.Name = "subjectTextBox";
        this.subjectTextBox.Size = new System.Drawing.Size(500, 20);
        this.subjectTextBox.TabIndex = 1;
        // 
        // bodyLabel
        // 
        this.bodyLabel.AutoSize = true;
        this.bodyLabel.Location = new System.Drawing.Point(12, 45);
        this.bodyLabel.Name = "bodyLabel";
        this.bodyLabel.TabIndex = 2;
        this.bodyLabel.Text = "Mesaj";
        // 
        // bodyTextBox
        // 
        this.bodyTextBox.Location = new System.Drawing.Point(70, 42);
        this.bodyTextBox.Multiline = true;
        this.bodyTextBox.Name = "bodyTextBox";
        this.bodyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.bodyTextBox.Size = new System.Drawing.Size(500, 300);
        this.bodyTextBox.TabIndex = 3;
        // 
        // settingsButton
        // 
        this.settingsButton.Location = new System.Drawing.Point(470, 355);
        this.settingsButton.Name = "settingsButton";
        this.settingsButton.Size = new System.Drawing.Size(100, 25);
        this.settingsButton.TabIndex = 4;
        this.settingsButton.Text = "Ayarlar";
        this.settingsButton.Click += new System.EventHandler(this.SettingsButton_Click);
        // 
        // MainForm3
        // 
        this.ClientSize = new System.Drawing.Size(584, 392);
        this.Controls.Add(this.subjectLabel);
        this.Controls.Add(this.subjectTextBox);
        this.Controls.Add(this.bodyLabel);
        this.Controls.Add(this.bodyTextBox);
        this.Controls.Add(this.settingsButton);
        this.Name = "MainForm3";
        this.Text = "Taslak Düzenleyici";
        this.Load += new System.EventHandler(this.MainForm3_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
