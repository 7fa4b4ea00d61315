public partial class ResultsForm : System.Windows.Forms.Form
{
    private void InitializeComponent()
    {
        this.summaryGroupBox = new System.Windows.Forms.GroupBox();
        this.totalLabel = new System.Windows.Forms.Label();
        this.totalValueLabel = new System.Windows.Forms.Label();
        this.sentLabel = new System.Windows.Forms.Label();
        this.sentValueLabel = new System.Windows.Forms.Label();
        this.failedLabel = new System.Windows.Forms.Label();
        this.failedValueLabel = new System.Windows.Forms.Label();
        this.filterGroupBox = new System.Windows.Forms.GroupBox();
        this.optionsGroupBox = new System.Windows.Forms.GroupBox();
        this.firstOptionRadioButton = new System.Windows.Forms.RadioButton();
        this.secondOptionRadioButton = new System.Windows.Forms.RadioButton();
        this.filterLabel = new System.Windows.Forms.Label();
        this.firstComboBox = new System.Windows.Forms.ComboBox();
        this.sortLabel = new System.Windows.Forms.Label();
        this.secondComboBox = new System.Windows.Forms.ComboBox();
        this.filterButton = new System.Windows.Forms.Button();
        this.resultsGroupBox = new System.Windows.Forms.GroupBox();
        this.resultsListView = new System.Windows.Forms.ListView();
        this.addressColumn = new System.Windows.Forms.ColumnHeader();
        this.statusColumn = new System.Windows.Forms.ColumnHeader();
        this.dateColumn = new System.Windows.Forms.ColumnHeader();
        this.closeButton = new System.Windows.Forms.Button();
        this.summaryGroupBox.SuspendLayout();
        this.filterGroupBox.SuspendLayout();
        this.optionsGroupBox.SuspendLayout();
        this.resultsGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // summaryGroupBox
        // 
        this.summaryGroupBox.Controls.Add(this.totalLabel);
        this.summaryGroupBox.Controls.Add(this.totalValueLabel);
        this.summaryGroupBox.Controls.Add(this.sentLabel);
        this.summaryGroupBox.Controls.Add(this.sentValueLabel);
        this.summaryGroupBox.Controls.Add(this.failedLabel);
        this.summaryGroupBox.Controls.Add(this.failedValueLabel);
        this.summaryGroupBox.Location = new System.Drawing.Point(12, 12);
        this.summaryGroupBox.Name = "summaryGroupBox";
        this.summaryGroupBox.Size = new System.Drawing.Size(300, 104);
        this.summaryGroupBox.TabIndex = 0;
        this.summaryGroupBox.TabStop = false;
        this.summaryGroupBox.Text = "Özet";
        // 
        // totalLabel
        // 
        this.totalLabel.Location = new System.Drawing.Point(10, 22);
        this.totalLabel.Name = "totalLabel";
        this.totalLabel.Size = new System.Drawing.Size(100, 20);
        this.totalLabel.TabIndex = 0;
        this.totalLabel.Text = "Toplam:";
        // 
        // totalValueLabel
        // 
        this.totalValueLabel.Location = new System.Drawing.Point(120, 22);
        this.totalValueLabel.Name = "totalValueLabel";
        this.totalValueLabel.Size = new System.Drawing.Size(170, 20);
        this.totalValueLabel.TabIndex = 1;
        this.totalValueLabel.Text = "0";
        // 
        // sentLabel
        // 
        this.sentLabel.Location = new System.Drawing.Point(10, 46);
        this.sentLabel.Name = "sentLabel";
        this.sentLabel.Size = new System.Drawing.Size(100, 20);
        this.sentLabel.TabIndex = 2;
        this.sentLabel.Text = "Gönderilen:";
        // 
        // sentValueLabel
        // 
        this.sentValueLabel.Location = new System.Drawing.Point(120, 46);
        this.sentValueLabel.Name = "sentValueLabel";
        this.sentValueLabel.Size = new System.Drawing.Size(170, 20);
        this.sentValueLabel.TabIndex = 3;
        this.sentValueLabel.Text = "0";
        // 
        // failedLabel
        // 
        this.failedLabel.Location = new System.Drawing.Point(10, 70);
        this.failedLabel.Name = "failedLabel";
        this.failedLabel.Size = new System.Drawing.Size(100, 20);
        this.failedLabel.TabIndex = 4;
        this.failedLabel.Text = "Başarısız:";
        // 
        // failedValueLabel
        // 
        this.failedValueLabel.Location = new System.Drawing.Point(120, 70);
        this.failedValueLabel.Name = "failedValueLabel";
        this.failedValueLabel.Size = new System.Drawing.Size(170, 20);
        this.failedValueLabel.TabIndex = 5;
        this.failedValueLabel.Text = "0";
        // 
        // filterGroupBox
        // 
        this.filterGroupBox.Controls.Add(this.optionsGroupBox);
        this.filterGroupBox.Controls.Add(this.filterLabel);
        this.filterGroupBox.Controls.Add(this.firstComboBox);
        this.filterGroupBox.Controls.Add(this.sortLabel);
        this.filterGroupBox.Controls.Add(this.secondComboBox);
        this.filterGroupBox.Controls.Add(this.filterButton);
        this.filterGroupBox.Location = new System.Drawing.Point(324, 12);
        this.filterGroupBox.Name = "filterGroupBox";
        this.filterGroupBox.Size = new System.Drawing.Size(304, 104);
        this.filterGroupBox.TabIndex = 1;
        this.filterGroupBox.TabStop = false;
        this.filterGroupBox.Text = "Filtre";
        // 
        // optionsGroupBox
        // 
        this.optionsGroupBox.Controls.Add(this.firstOptionRadioButton);
        this.optionsGroupBox.Controls.Add(this.secondOptionRadioButton);
        this.optionsGroupBox.Location = new System.Drawing.Point(8, 16);
        this.optionsGroupBox.Name = "optionsGroupBox";
        this.optionsGroupBox.Size = new System.Drawing.Size(110, 80);
        this.optionsGroupBox.TabIndex = 0;
        this.optionsGroupBox.TabStop = false;
        this.optionsGroupBox.Text = "Durum";
        // 
        // firstOptionRadioButton
        // 
        this.firstOptionRadioButton.Checked = true;
        this.firstOptionRadioButton.Location = new System.Drawing.Point(8, 20);
        this.firstOptionRadioButton.Name = "firstOptionRadioButton";
        this.firstOptionRadioButton.Size = new System.Drawing.Size(96, 22);
        this.firstOptionRadioButton.TabIndex = 0;
        this.firstOptionRadioButton.TabStop = true;
        this.firstOptionRadioButton.Text = "Tümü";
        this.firstOptionRadioButton.UseVisualStyleBackColor = true;
        this.firstOptionRadioButton.CheckedChanged += new System.EventHandler(this.OnControlChanged);
        // 
        // secondOptionRadioButton
        // 
        this.secondOptionRadioButton.Location = new System.Drawing.Point(8, 48);
        this.secondOptionRadioButton.Name = "secondOptionRadioButton";
        this.secondOptionRadioButton.Size = new System.Drawing.Size(96, 22);
        this.secondOptionRadioButton.TabIndex = 1;
        this.secondOptionRadioButton.Text = "Başarısız";
        this.secondOptionRadioButton.UseVisualStyleBackColor = true;
        // 
        // filterLabel
        // 
        this.filterLabel.Location = new System.Drawing.Point(126, 22);
        this.filterLabel.Name = "filterLabel";
        this.filterLabel.Size = new System.Drawing.Size(58, 20);
        this.filterLabel.TabIndex = 1;
        this.filterLabel.Text = "Filtre:";
        // 
        // firstComboBox
        // 
        this.firstComboBox.FormattingEnabled = true;
        this.firstComboBox.Location = new System.Drawing.Point(186, 19);
        this.firstComboBox.Name = "firstComboBox";
        this.firstComboBox.Size = new System.Drawing.Size(110, 21);
        this.firstComboBox.TabIndex = 2;
        // 
        // sortLabel
        // 
        this.sortLabel.Location = new System.Drawing.Point(126, 48);
        this.sortLabel.Name = "sortLabel";
        this.sortLabel.Size = new System.Drawing.Size(58, 20);
        this.sortLabel.TabIndex = 3;
        this.sortLabel.Text = "Sıralama:";
        // 
        // secondComboBox
        // 
        this.secondComboBox.FormattingEnabled = true;
        this.secondComboBox.Location = new System.Drawing.Point(186, 45);
        this.secondComboBox.Name = "secondComboBox";
        this.secondComboBox.Size = new System.Drawing.Size(110, 21);
        this.secondComboBox.TabIndex = 4;
        // 
        // filterButton
        // 
        this.filterButton.Location = new System.Drawing.Point(186, 72);
        this.filterButton.Name = "filterButton";
        this.filterButton.Size = new System.Drawing.Size(110, 24);
        this.filterButton.TabIndex = 5;
        this.filterButton.Text = "Filtrele";
        this.filterButton.UseVisualStyleBackColor = true;
        // 
        // resultsGroupBox
        // 
        this.resultsGroupBox.Controls.Add(this.resultsListView);
        this.resultsGroupBox.Location = new System.Drawing.Point(12, 122);
        this.resultsGroupBox.Name = "resultsGroupBox";
        this.resultsGroupBox.Size = new System.Drawing.Size(616, 290);
        this.resultsGroupBox.TabIndex = 2;
        this.resultsGroupBox.TabStop = false;
        this.resultsGroupBox.Text = "Sonuçlar";
        // 
        // resultsListView
        // 
        this.resultsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.addressColumn,
            this.statusColumn,
            this.dateColumn});
        this.resultsListView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.resultsListView.FullRowSelect = true;
        this.resultsListView.HideSelection = false;
        this.resultsListView.Location = new System.Drawing.Point(3, 16);
        this.resultsListView.Name = "resultsListView";
        this.resultsListView.Size = new System.Drawing.Size(610, 271);
        this.resultsListView.TabIndex = 0;
        this.resultsListView.UseCompatibleStateImageBehavior = false;
        this.resultsListView.View = System.Windows.Forms.View.Details;
        // 
        // addressColumn
        // 
        this.addressColumn.Text = "Adres";
        this.addressColumn.Width = 300;
        // 
        // statusColumn
        // 
        this.statusColumn.Text = "Durum";
        this.statusColumn.Width = 120;
        // 
        // dateColumn
        // 
        this.dateColumn.Text = "Tarih";
        this.dateColumn.Width = 160;
        // 
        // closeButton
        // 
        this.closeButton.Location = new System.Drawing.Point(538, 420);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new System.Drawing.Size(90, 26);
        this.closeButton.TabIndex = 3;
        this.closeButton.Text = "Kapat";
        this.closeButton.UseVisualStyleBackColor = true;
        // 
        // ResultsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(640, 456);
        this.Controls.Add(this.summaryGroupBox);
        this.Controls.Add(this.filterGroupBox);
        this.Controls.Add(this.resultsGroupBox);
        this.Controls.Add(this.closeButton);
        this.Name = "ResultsForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Gönderim Sonuçları";
        this.summaryGroupBox.ResumeLayout(false);
        this.filterGroupBox.ResumeLayout(false);
        this.optionsGroupBox.ResumeLayout(false);
        this.resultsGroupBox.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
