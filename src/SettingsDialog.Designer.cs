public partial class SettingsDialog : System.Windows.Forms.Form
{
    /// <summary>
    /// Closes the dialog through OnCancelClicked without writing the values.
    /// </summary>
    private System.Windows.Forms.Button cancelButton;

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.logoPictureBox = new System.Windows.Forms.PictureBox();
        this.settingsGroupBox = new System.Windows.Forms.GroupBox();
        this.intervalLabel = new System.Windows.Forms.Label();
        this.intervalUpDown = new System.Windows.Forms.NumericUpDown();
        this.delayLabel = new System.Windows.Forms.Label();
        this.delayUpDown = new System.Windows.Forms.NumericUpDown();
        this.infoLabel = new System.Windows.Forms.Label();
        this.saveButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
        this.settingsGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.delayUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // logoPictureBox
        // 
        this.logoPictureBox.Location = new System.Drawing.Point(12, 18);
        this.logoPictureBox.Name = "logoPictureBox";
        this.logoPictureBox.Size = new System.Drawing.Size(64, 64);
        this.logoPictureBox.TabIndex = 0;
        this.logoPictureBox.TabStop = false;
        // 
        // settingsGroupBox
        // 
        this.settingsGroupBox.Controls.Add(this.intervalLabel);
        this.settingsGroupBox.Controls.Add(this.intervalUpDown);
        this.settingsGroupBox.Controls.Add(this.delayLabel);
        this.settingsGroupBox.Controls.Add(this.delayUpDown);
        this.settingsGroupBox.Controls.Add(this.infoLabel);
        this.settingsGroupBox.Location = new System.Drawing.Point(88, 12);
        this.settingsGroupBox.Name = "settingsGroupBox";
        this.settingsGroupBox.Size = new System.Drawing.Size(300, 130);
        this.settingsGroupBox.TabIndex = 1;
        this.settingsGroupBox.TabStop = false;
        this.settingsGroupBox.Text = "Sayfalandırma Ayarları";
        // 
        // intervalLabel
        // 
        this.intervalLabel.Location = new System.Drawing.Point(10, 26);
        this.intervalLabel.Name = "intervalLabel";
        this.intervalLabel.Size = new System.Drawing.Size(180, 20);
        this.intervalLabel.TabIndex = 0;
        this.intervalLabel.Text = "Sayfalama aralığı:";
        this.intervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // intervalUpDown
        // 
        this.intervalUpDown.Location = new System.Drawing.Point(196, 26);
        this.intervalUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
        this.intervalUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.intervalUpDown.Name = "intervalUpDown";
        this.intervalUpDown.Size = new System.Drawing.Size(90, 20);
        this.intervalUpDown.TabIndex = 1;
        // 
        // delayLabel
        // 
        this.delayLabel.Location = new System.Drawing.Point(10, 56);
        this.delayLabel.Name = "delayLabel";
        this.delayLabel.Size = new System.Drawing.Size(180, 20);
        this.delayLabel.TabIndex = 2;
        this.delayLabel.Text = "Bekleme süresi:";
        this.delayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // delayUpDown
        // 
        this.delayUpDown.Location = new System.Drawing.Point(196, 56);
        this.delayUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
        this.delayUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.delayUpDown.Name = "delayUpDown";
        this.delayUpDown.Size = new System.Drawing.Size(90, 20);
        this.delayUpDown.TabIndex = 3;
        // 
        // infoLabel
        // 
        this.infoLabel.Location = new System.Drawing.Point(10, 86);
        this.infoLabel.Name = "infoLabel";
        this.infoLabel.Size = new System.Drawing.Size(280, 34);
        this.infoLabel.TabIndex = 4;
        this.infoLabel.Text = "Değerler Kaydet ile uygulanır; İptal önceki değerleri korur.";
        // 
        // saveButton
        // 
        this.saveButton.Location = new System.Drawing.Point(202, 152);
        this.saveButton.Name = "saveButton";
        this.saveButton.Size = new System.Drawing.Size(90, 26);
        this.saveButton.TabIndex = 2;
        this.saveButton.Text = "Kaydet";
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new System.EventHandler(this.OnSaveClicked);
        // 
        // cancelButton
        // 
        this.cancelButton.Location = new System.Drawing.Point(298, 152);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(90, 26);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = "İptal";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.OnCancelClicked);
        // 
        // SettingsDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(400, 190);
        this.Controls.Add(this.logoPictureBox);
        this.Controls.Add(this.settingsGroupBox);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.cancelButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SettingsDialog";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Ayarlar";
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
        this.settingsGroupBox.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.delayUpDown)).EndInit();
        this.ResumeLayout(false);
    }
}
