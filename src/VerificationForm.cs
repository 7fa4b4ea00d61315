/*
 * Takes an activation code from the user and makes users who are not activated wait through a
 * countdown before they can continue. On load, the shared MainForm.isLimited flag picks the mode:
 * when it is set, code entry is disabled; otherwise a one-second timer counts down from ten and
 * then enables Continue and Close. Activate checks the code online, then against stored data, and
 * only the stored check closes the form.
 */
using System;
using System.Diagnostics;
using System.Timers;
using System.Windows.Forms;

public partial class VerificationForm : Form
{
    private GroupBox groupBox;
    private Button activateButton;
    private Button closeButton;
    private Button buyButton;
    private Label infoLabel;
    private TextBox codeTextBox;
    private Label countdownLabel;
    private Button continueButton;
    public string verifiedText;
    private System.Timers.Timer countdownTimer;

    private System.ComponentModel.IContainer components = null;
    private int countdown = 10;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    public VerificationForm()
    {
        this.InitializeComponent();
        // Elapsed of System.Timers.Timer runs off the UI thread, and this turns off the check that
        // would otherwise throw when its handler sets control properties.
        Control.CheckForIllegalCrossThreadCalls = false;
    }

    public MainForm OwnerHost
    {
        // The cast throws if Owner is not a MainForm, and gives null when there is no Owner.
        get { return (MainForm)Owner; }
    }
    /// <summary>
    /// Programı aktifleştiren buttondur
    /// </summary>
    private void ActivateButton_Click(object A_0, EventArgs A_1)
    {
        string t = codeTextBox.Text;
        bool w = false;
        // verifiedText keeps the code only when the online call returns true, but whether the
        // dialog succeeds depends on the stored check below.
        w = ActivationService.ActivateOnline(t);
        if (w) verifiedText = t;
        if (ActivationService.CheckStoredValue(t))
        {
            MainForm.isLimited = true;
            // Any exception from the owner update, including a null Owner, is swallowed so that
            // the message and Close still run.
            try
            {
                OwnerHost.SetStatusPending();
            }
            catch { }
            MessageBox.Show(StringLookup.SR(1977), StringLookup.SR(1978), MessageBoxButtons.OK);
            Close();
        }
        else
        {
            MessageBox.Show(StringLookup.SR(1979), StringLookup.SR(1980), MessageBoxButtons.OK);
        }
    }

    private void BuyButton_Click(object A_0, EventArgs A_1)
    {
        Process.Start(StringLookup.SR(1981));
    }
    private void ContinueButton_Click(object A_0, EventArgs A_1)
    {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        Close();
    }
    private void VerificationForm_Load(object A_0, EventArgs A_1)
    {
        string t = ActivationService.ReadConfigValue(StringLookup.SR(1982));
        if (MainForm.isLimited)
        {
            codeTextBox.Enabled = false;
            codeTextBox.Text = StringLookup.SR(1983);
            buyButton.Enabled = false;
            activateButton.Enabled = false;
            continueButton.Enabled = false;
            countdownLabel.Visible = false;
        }
        else
        {
            closeButton.Enabled = false;
            countdownTimer = new System.Timers.Timer(1000);
            countdownTimer.Elapsed += new ElapsedEventHandler(this.CountdownTimer_Elapsed);
            countdownTimer.Start();
        }
    }
    private void CountdownTimer_Elapsed(object A_0, ElapsedEventArgs A_1)
    {
        countdown--;
        // Starting at 10, ticks show 9 down to 1, and the tenth tick reaches 0, so Continue
        // unlocks after about ten seconds.
        if (!(countdown > 0))
        {
            countdownTimer.Stop();
            countdown = 10;
            countdownLabel.Text = StringLookup.SR(1984);
            countdownLabel.Visible = false;
            continueButton.Enabled = true;
            closeButton.Enabled = true;
        }
        else
        {
            countdownLabel.Text = countdown.ToString();
        }
    }
    private void CloseButton_Click(object A_0, EventArgs A_1)
    {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        Close();
    }
}
