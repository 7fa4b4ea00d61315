using System.Windows.Forms;

/// <summary>
/// The database browser that MainForm opens behind the licence: a plain window.
/// </summary>
public class DatabaseBrowserForm : Form
{
    public DatabaseBrowserForm()
    {
        this.Text = "Veritabanı";
    }
}
