public partial class RecordsForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Refreshes the draft list: its Tick runs dropIslemi every second while the form is open.
    /// </summary>
    private System.Windows.Forms.Timer timer1;

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.panel1 = new System.Windows.Forms.Panel();
        this.button1 = new System.Windows.Forms.Button();
        this.button2 = new System.Windows.Forms.Button();
        this.listView1 = new System.Windows.Forms.ListView();
        this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.button1);
        this.panel1.Controls.Add(this.button2);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel1.Location = new System.Drawing.Point(0, 321);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(704, 40);
        this.panel1.TabIndex = 1;
        // 
        // button1
        // 
        this.button1.Location = new System.Drawing.Point(12, 7);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(90, 26);
        this.button1.TabIndex = 0;
        this.button1.Text = "Sil";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // button2
        // 
        this.button2.Location = new System.Drawing.Point(108, 7);
        this.button2.Name = "button2";
        this.button2.Size = new System.Drawing.Size(90, 26);
        this.button2.TabIndex = 1;
        this.button2.Text = "Aç";
        this.button2.UseVisualStyleBackColor = true;
        this.button2.Click += new System.EventHandler(this.button2_Click);
        // 
        // listView1
        // 
        this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
        this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.listView1.FullRowSelect = true;
        this.listView1.HideSelection = false;
        this.listView1.Location = new System.Drawing.Point(0, 0);
        this.listView1.MultiSelect = false;
        this.listView1.Name = "listView1";
        this.listView1.Size = new System.Drawing.Size(704, 321);
        this.listView1.TabIndex = 0;
        this.listView1.UseCompatibleStateImageBehavior = false;
        this.listView1.View = System.Windows.Forms.View.Details;
        this.listView1.DoubleClick += new System.EventHandler(this.button2_Click_1);
        // 
        // columnHeader1
        // 
        this.columnHeader1.Text = "No";
        this.columnHeader1.Width = 50;
        // 
        // columnHeader2
        // 
        this.columnHeader2.Text = "Gönderen Grup";
        this.columnHeader2.Width = 120;
        // 
        // columnHeader3
        // 
        this.columnHeader3.Text = "Konu";
        this.columnHeader3.Width = 180;
        // 
        // columnHeader4
        // 
        this.columnHeader4.Text = "Alıcı Grup";
        this.columnHeader4.Width = 120;
        // 
        // columnHeader5
        // 
        this.columnHeader5.Text = "Kişi Sayısı";
        this.columnHeader5.Width = 70;
        // 
        // columnHeader6
        // 
        this.columnHeader6.Text = "Tarih";
        this.columnHeader6.Width = 100;
        // 
        // columnHeader7
        // 
        this.columnHeader7.Text = "Durum";
        this.columnHeader7.Width = 60;
        // 
        // timer1
        // 
        this.timer1.Enabled = true;
        this.timer1.Interval = 1000;
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // RecordsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(704, 361);
        this.Controls.Add(this.listView1);
        this.Controls.Add(this.panel1);
        this.Name = "RecordsForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Taslaklar";
        this.panel1.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
