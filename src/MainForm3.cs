/*
 * The draft editor. It shows the mail_listesi_drop row whose id is currentDocId (RecordsForm sets
 * it before opening the editor); its settings button opens SettingsDialog, which sets
 * autoPageInterval and autoPageDelay. Load sets currentDocId back to 0, so an editor opened
 * without a draft (from the menu) is empty.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public partial class MainForm3 : Form
{
    public static int currentDocId = 0;
    public static int autoPageInterval = 0;
    public static int autoPageDelay = 0;

    private IContainer components = null;

    public MainForm3()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void MainForm3_Load(object sender, EventArgs e)
    {
        object ra;
        object parameters = new object[] { currentDocId };
        currentDocId = 0;
        ADODB.Connection con = new ADODB.Connection();
        con.Open(MainForm.connectionString, "admin", "", 0);
        ADODB.Command command = new ADODB.Command();
        command.ActiveConnection = con;
        command.CommandText = "SELECT konu, icerik FROM mail_listesi_drop WHERE id = ?";
        ADODB.Recordset rs = command.Execute(out ra, ref parameters, 0);
        if (!rs.EOF)
        {
            subjectTextBox.Text = rs.Fields[0].Value.ToString();
            bodyTextBox.Text = rs.Fields[1].Value.ToString();
        }
        con.Close();
    }

    private void SettingsButton_Click(object sender, EventArgs e)
    {
        SettingsDialog dialog = new SettingsDialog();
        dialog.ShowDialog(this);
    }
}
