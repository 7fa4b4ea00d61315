public partial class VerificationForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Builds the licence dialog. countdownTimer is not created here: VerificationForm_Load makes
    /// it and wires its Elapsed handler when the countdown is needed.
    /// </summary>
    private void InitializeComponent()
    {
        this.groupBox = new System.Windows.Forms.GroupBox();
        this.infoLabel = new System.Windows.Forms.Label();
        this.codeTextBox = new System.Windows.Forms.TextBox();
        this.activateButton = new System.Windows.Forms.Button();
        this.buyButton = new System.Windows.Forms.Button();
        this.countdownLabel = new System.Windows.Forms.Label();
        this.continueButton = new System.Windows.Forms.Button();
        this.closeButton = new System.Windows.Forms.Button();
        this.groupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBox
        // 
        this.groupBox.Controls.Add(this.infoLabel);
        this.groupBox.Controls.Add(this.codeTextBox);
        this.groupBox.Controls.Add(this.activateButton);
        this.groupBox.Controls.Add(this.buyButton);
        this.groupBox.Location = new System.Drawing.Point(12, 12);
        this.groupBox.Name = "groupBox";
        this.groupBox.Size = new System.Drawing.Size(396, 130);
        this.groupBox.TabIndex = 0;
        this.groupBox.TabStop = false;
        this.groupBox.Text = "Lisans Aktivasyonu";
        // 
        // infoLabel
        // 
        this.infoLabel.Location = new System.Drawing.Point(10, 22);
        this.infoLabel.Name = "infoLabel";
        this.infoLabel.Size = new System.Drawing.Size(376, 36);
        this.infoLabel.TabIndex = 0;
        this.infoLabel.Text = "Programı aktifleştirmek için lisans kodunuzu girin. Lisansınız yoksa Satın Al ile edinebilirsiniz.";
        // 
        // codeTextBox
        // 
        this.codeTextBox.Location = new System.Drawing.Point(10, 62);
        this.codeTextBox.Name = "codeTextBox";
        this.codeTextBox.Size = new System.Drawing.Size(376, 20);
        this.codeTextBox.TabIndex = 1;
        // 
        // activateButton
        // 
        this.activateButton.Location = new System.Drawing.Point(10, 92);
        this.activateButton.Name = "activateButton";
        this.activateButton.Size = new System.Drawing.Size(100, 26);
        this.activateButton.TabIndex = 2;
        this.activateButton.Text = "Aktifleştir";
        this.activateButton.UseVisualStyleBackColor = true;
        this.activateButton.Click += new System.EventHandler(this.ActivateButton_Click);
        // 
        // buyButton
        // 
        this.buyButton.Location = new System.Drawing.Point(116, 92);
        this.buyButton.Name = "buyButton";
        this.buyButton.Size = new System.Drawing.Size(100, 26);
        this.buyButton.TabIndex = 3;
        this.buyButton.Text = "Satın Al";
        this.buyButton.UseVisualStyleBackColor = true;
        this.buyButton.Click += new System.EventHandler(this.BuyButton_Click);
        // 
        // countdownLabel
        // 
        this.countdownLabel.Location = new System.Drawing.Point(12, 156);
        this.countdownLabel.Name = "countdownLabel";
        this.countdownLabel.Size = new System.Drawing.Size(60, 20);
        this.countdownLabel.TabIndex = 1;
        this.countdownLabel.Text = "10";
        this.countdownLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // continueButton
        // 
        this.continueButton.Enabled = false;
        this.continueButton.Location = new System.Drawing.Point(202, 153);
        this.continueButton.Name = "continueButton";
        this.continueButton.Size = new System.Drawing.Size(100, 26);
        this.continueButton.TabIndex = 2;
        this.continueButton.Text = "Devam";
        this.continueButton.UseVisualStyleBackColor = true;
        this.continueButton.Click += new System.EventHandler(this.ContinueButton_Click);
        // 
        // closeButton
        // 
        this.closeButton.Location = new System.Drawing.Point(308, 153);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new System.Drawing.Size(100, 26);
        this.closeButton.TabIndex = 3;
        this.closeButton.Text = "Kapat";
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
        // 
        // VerificationForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(420, 191);
        this.Controls.Add(this.groupBox);
        this.Controls.Add(this.countdownLabel);
        this.Controls.Add(this.continueButton);
        this.Controls.Add(this.closeButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "VerificationForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Lisans Doğrulama";
        this.Load += new System.EventHandler(this.VerificationForm_Load);
        this.groupBox.ResumeLayout(false);
        this.groupBox.PerformLayout();
        this.ResumeLayout(false);
    }
}
