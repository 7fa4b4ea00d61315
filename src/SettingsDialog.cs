/*
 * SettingsDialog copies its two spin-box values into static fields on MainForm3 only when Save
 * is clicked; those fields keep their values after the dialog closes. The form disposes its
 * components container together with itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public partial class SettingsDialog : Form
{
    private GroupBox settingsGroupBox;
    private NumericUpDown intervalUpDown;
    private Button saveButton;
    private Label intervalLabel;
    private Label delayLabel;
    private Label infoLabel;
    private NumericUpDown delayUpDown;
    private PictureBox logoPictureBox;
    /// <summary>
    /// The container is released only when disposing is true, meaning an explicit Dispose or Close
    /// call; finalizer runs skip it and go straight to the base class.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null) { this.components.Dispose(); }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Convert.ToInt32 rounds a decimal to the nearest whole number, with ties going to the even
    /// one (2.5 becomes 2, 3.5 becomes 4). The fields are static, so the values are shared by every
    /// window that reads MainForm3. Cancel closes without writing, so the earlier values stay.
    /// </summary>
    private void OnSaveClicked(Object sender, EventArgs e)
    {
        MainForm3.autoPageInterval = Convert.ToInt32(this.intervalUpDown.Value);
        MainForm3.autoPageDelay = Convert.ToInt32(this.delayUpDown.Value);
        base.Close();
    }
    private void OnCancelClicked(Object sender, EventArgs e) { base.Close(); }
    private IContainer components = null;
    public SettingsDialog() { this.InitializeComponent(); }
}
