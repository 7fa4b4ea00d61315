/*
 * NoticeForm builds its controls in InitializeComponent and takes long label texts, images and icons
 * from the form's resources. It disposes its components container together with itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public class NoticeForm : Form
{
    /// <summary>
    /// commandsGroupBox holds titleLabel and commandsLabel; titleLabel takes the group box's bold
    /// font, while commandsLabel sets its own regular font.
    /// </summary>
    private GroupBox commandsGroupBox;
    private Label commandsLabel;
    private Label titleLabel;
    private LinkLabel websiteLinkLabel;
    private LinkLabel homeLinkLabel;
    protected override void Dispose(bool disposing)
    {
        // components is null unless something assigns it, so the check keeps Dispose from failing
        // then; base.Dispose still runs and disposes the child controls.
        if (disposing && this.components != null) { this.components.Dispose(); }
        base.Dispose(disposing);
    }
    /// <summary>
    /// The form sets a hand cursor, which every child control inherits except commandsLabel, which
    /// overrides it with Cursors.No. websiteLinkLabel and homeLinkLabel each get a LinkClicked
    /// handler.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoticeForm));
        this.commandsGroupBox = new System.Windows.Forms.GroupBox();
        this.titleLabel = new System.Windows.Forms.Label();
        this.commandsLabel = new System.Windows.Forms.Label();
        this.websiteLinkLabel = new System.Windows.Forms.LinkLabel();
        this.homeLinkLabel = new System.Windows.Forms.LinkLabel();
        this.commandsGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // commandsGroupBox
        // 
        this.commandsGroupBox.Controls.Add(this.titleLabel);
        this.commandsGroupBox.Controls.Add(this.commandsLabel);
        this.commandsGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
        this.commandsGroupBox.Location = new System.Drawing.Point(3, 1);
        this.commandsGroupBox.Name = "aaa";
        this.commandsGroupBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.commandsGroupBox.Size = new System.Drawing.Size(411, 179);
        this.commandsGroupBox.TabIndex = 1;
        this.commandsGroupBox.TabStop = false;
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.Location = new System.Drawing.Point(3, 13);
        this.titleLabel.Name = "aac";
        this.titleLabel.Size = new System.Drawing.Size(159, 13);
        this.titleLabel.TabIndex = 9;
        this.titleLabel.Text = "Sayfalandırma Komutları";
        // 
        // commandsLabel
        // 
        this.commandsLabel.AutoSize = true;
        this.commandsLabel.Cursor = System.Windows.Forms.Cursors.No;
        this.commandsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.commandsLabel.ImeMode = System.Windows.Forms.ImeMode.Off;
        this.commandsLabel.Location = new System.Drawing.Point(3, 35);
        this.commandsLabel.Name = "aab";
        this.commandsLabel.Size = new System.Drawing.Size(406, 130);
        this.commandsLabel.TabIndex = 0;
        this.commandsLabel.Text = resources.GetString("aab.Text");
        // 
        // websiteLinkLabel
        // 
        this.websiteLinkLabel.AutoSize = true;
        this.websiteLinkLabel.Location = new System.Drawing.Point(236, 187);
        this.websiteLinkLabel.Name = "aad";
        this.websiteLinkLabel.Size = new System.Drawing.Size(176, 13);
        this.websiteLinkLabel.TabIndex = 12;
        this.websiteLinkLabel.TabStop = true;
        this.websiteLinkLabel.Text = "http://www.rennetec.example";
        this.websiteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnWebsiteLinkClicked);
        // 
        // homeLinkLabel
        // 
        this.homeLinkLabel.AutoSize = true;
        this.homeLinkLabel.Location = new System.Drawing.Point(3, 187);
        this.homeLinkLabel.Name = "aae";
        this.homeLinkLabel.Size = new System.Drawing.Size(176, 13);
        this.homeLinkLabel.TabIndex = 13;
        this.homeLinkLabel.TabStop = true;
        this.homeLinkLabel.Text = "http://www.rennetec.example";
        this.homeLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnHomeLinkClicked);
        // 
        // NoticeForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(231)))), ((int)(((byte)(236)))));
        this.ClientSize = new System.Drawing.Size(420, 205);
        this.Controls.Add(this.homeLinkLabel);
        this.Controls.Add(this.websiteLinkLabel);
        this.Controls.Add(this.commandsGroupBox);
        this.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "n";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = " Sayfalandırma Komutları";
        this.commandsGroupBox.ResumeLayout(false);
        this.commandsGroupBox.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    /// <summary>
    /// On .NET Framework, Process.Start opens a URL through the shell, which launches the default
    /// browser. Setting LinkVisited redraws that label in its visited-link colour.
    /// </summary>
    private void OnWebsiteLinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
    {
        // LinkVisited is set before the browser is launched, so the label shows as visited even if
        // Process.Start throws.
        this.websiteLinkLabel.LinkVisited = true;
        System.Diagnostics.Process.Start("http://www.rennetec.example");
    }
    /// <summary>
    /// Works the same way as OnWebsiteLinkClicked: it marks homeLinkLabel as visited and opens the
    /// same address.
    /// </summary>
    private void OnHomeLinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Only homeLinkLabel is marked here, so each link tracks its own visited state although
        // both open one address.
        this.homeLinkLabel.LinkVisited = true;
        System.Diagnostics.Process.Start("http://www.rennetec.example");
    }
    private void OnSiteLinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
    {
        this.homeLinkLabel.LinkVisited = true;
        System.Diagnostics.Process.Start("http://www.rennetec.example");
    }
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Every control field stays null and neither LinkClicked handler is attached until
    /// InitializeComponent runs.
    /// </summary>
    public NoticeForm() { this.InitializeComponent(); }
}
