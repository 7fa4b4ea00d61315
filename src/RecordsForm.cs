/*
 * Lists the rows of mail_listesi_drop in listView1 and lets the user delete one or open it by
 * passing its id to MainForm3. dropIslemi rebuilds the whole list on every timer tick and after
 * each delete. It reads the table into a DataSet through an ADODB recordset and turns each group
 * id into a name with getMailGrupName. Most steps open their own ADODB connection from
 * MainForm.connectionString; the two-argument overload instead reuses the caller's open
 * connection. The first column of each item holds the row id, and both buttons read it back from
 * the selected item.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ADODB;
using System.Data.OleDb;

public partial class RecordsForm : System.Windows.Forms.Form
{
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.ListView listView1;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private System.Windows.Forms.ColumnHeader columnHeader5;
    private System.Windows.Forms.ColumnHeader columnHeader6;
    private System.Windows.Forms.ColumnHeader columnHeader7;

    /// <summary>
    /// Container for designer-created components; it may stay null, which is why Dispose checks it
    /// first.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public RecordsForm()
    {
        InitializeComponent();
    }

    #region Disposer
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region VisualStudio.Net"s define
    /// <summary>
    /// Get the Parent Form
    /// </summary>
    public MainForm HostForm
    {
        get
        {
            // A direct cast, so an owner of another Form type throws InvalidCastException, while a
            // form with no owner returns null.
            return (MainForm)Owner;
        }
    }
    #endregion

    #region Timer
    /// <summary>
    /// Each tick runs a full reload, so the list is rebuilt from the database on every interval.
    /// </summary>
    private void timer1_Tick(object sender, EventArgs e)
    {
        dropIslemi();
    }
    #endregion

    #region get mail group name from ID
    /// <summary>
    /// Opens and closes its own connection per call, so looping callers pay one connect for each
    /// row.
    /// </summary>
    public static string getMailGrupName(int groupId)
    {
        // Id 0 means every contact and returns the default label without touching the database.
        if (groupId == 0) return "Tüm Kişiler";
        string mail_name = "Tüm Kişiler";
        string sqlstring = null;
        OleDbDataAdapter objAdapter1 = new OleDbDataAdapter();
        ADODB.Connection conn_int = new ADODB.Connection();
        ADODB.Recordset myRecordset = new ADODB.Recordset();
        System.Data.DataSet maildrop = new System.Data.DataSet("maildrop");
        int nunberofRows;
        sqlstring = "SELECT grup_adi from mail_grup WHERE id_grup = " + groupId + "";
        conn_int.Open(MainForm.connectionString, "admin", "", 0);
        myRecordset.Open(sqlstring, conn_int, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockBatchOptimistic, (int)CommandTypeEnum.adCmdText);
        objAdapter1.Fill(maildrop, myRecordset, "maildrop");
        nunberofRows = maildrop.Tables[0].Rows.Count;
        if (nunberofRows > 0)
        {
            // With several matching rows the last one wins; with none, mail_name keeps the
            // default, so an id with no mail_grup row reads as "Tüm Kişiler".
            foreach (System.Data.DataRow dr in maildrop.Tables[0].Rows)
            {
                mail_name = dr[0].ToString();
            }
        }
        conn_int.Close();
        return mail_name;
    }
    #endregion

    #region get mail group name from ID || OVERLOADED
    /// <summary>
    /// Same lookup on a connection the caller already opened; it never closes that connection, so
    /// the caller owns its lifetime.
    /// </summary>
    public static string getMailGrupName(int groupId, ADODB.Connection connection)
    {
        if (groupId == 0) return "Tüm Kişiler";
        string mail_name = "Tüm Kişiler";
        string sqlstring = null;
        OleDbDataAdapter objAdapter1 = new OleDbDataAdapter();
        ADODB.Recordset myRecordset = new ADODB.Recordset();
        System.Data.DataSet maildrop = new System.Data.DataSet("maildrop");
        int nunberofRows;
        sqlstring = "SELECT grup_adi from mail_grup WHERE id_grup = " + groupId + "";
        myRecordset.Open(sqlstring, connection, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockBatchOptimistic, (int)CommandTypeEnum.adCmdText);
        objAdapter1.Fill(maildrop, myRecordset, "maildrop");
        nunberofRows = maildrop.Tables[0].Rows.Count;
        if (nunberofRows > 0)
        {
            foreach (System.Data.DataRow dr in maildrop.Tables[0].Rows)
            {
                mail_name = dr[0].ToString();
            }
        }
        return mail_name;
    }
    #endregion

    #region Update ListView
    private void dropIslemi()
    {
        try
        {
            String s_string = "";
            ADODB.Connection conn_int = new ADODB.Connection();
            conn_int.Open(MainForm.connectionString, "admin", "", 0);
            string sqlstring = "SELECT * from mail_listesi_drop";
            System.Data.OleDb.OleDbDataAdapter objAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
            ADODB.Recordset myRecordset = new ADODB.Recordset();
            System.Data.DataSet maildrop = new System.Data.DataSet("maildrop");
            myRecordset.Open(sqlstring, conn_int, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockBatchOptimistic, (int)CommandTypeEnum.adCmdText);
            objAdapter1.Fill(maildrop, myRecordset, "maildrop");
            int nunberofRows = maildrop.Tables[0].Rows.Count;
            // Clearing before the loop keeps each refresh from appending duplicates of rows
            // already shown; the selected draft's id is kept and selected again below.
            string selectedId = listView1.SelectedItems.Count > 0 ? listView1.SelectedItems[0].Text : null;
            listView1.Items.Clear();
            if (nunberofRows > 0)
            {
                foreach (System.Data.DataRow dr in maildrop.Tables[0].Rows)
                {
                    s_string = "Tüm Kişiler"; string s_string2 = "Tüm Kişiler";
                    // Column 3 is resolved through the self-connecting overload, which opens a
                    // second connection per row.
                    if (dr[3].ToString() != "0") s_string = getMailGrupName(Convert.ToInt32(dr[3]));
                    // Column 1 reuses conn_int, which is still open here and is closed only after
                    // the loop.
                    if (dr[1].ToString() != "0") s_string2 = getMailGrupName(Convert.ToInt32(dr[1]), conn_int);
                    ListViewItem items = new ListViewItem();
                    items.Text = dr[0].ToString();
                    items.SubItems.Add(s_string2);
                    items.SubItems.Add(dr[2].ToString());
                    items.SubItems.Add(s_string);
                    // Record count is taken for the column 3 group id as text, on the shared
                    // connection.
                    items.SubItems.Add(MainForm.CountRecords(dr[3].ToString(), conn_int));
                    items.SubItems.Add(dr[5].ToString());
                    items.SubItems.Add(dr[6].ToString());
                    listView1.Items.Add(items);
                    items.Selected = items.Text == selectedId;
                    // Without this, WinForms applies the item's colours to every subitem and
                    // ignores the ForeColor set next.
                    listView1.Items[listView1.Items.Count - 1].UseItemStyleForSubItems = false;
                    // SubItems[0] is the item text and the six Adds fill indices 1 to 6, so index
                    // 6 is dr[6]. A status of "0" or " 0 " turns red; anything else stays black.
                    listView1.Items[listView1.Items.Count - 1].SubItems[6].ForeColor = (dr[6].ToString().Trim() == "0") ? Color.Red : Color.Black;
                }
            }
            conn_int.Close();
        }
        catch (System.Data.OleDb.OleDbException ex)
        {
            // Only OleDbException is caught here, so other exception types raised during the load
            // propagate to the caller.
            System.Windows.Forms.MessageBox.Show(ex.Message);
        }
    }
    #endregion
    #region drop mail delete
    private void button1_Click(object sender, EventArgs e)
    {
        if (listView1.SelectedItems.Count > 0)
        {
            string mdtoclr = listView1.SelectedItems[0].SubItems[0].Text;
            object _Misc;
            // Only Yes deletes; No and Cancel both leave the draft untouched.
            System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Bu taslak silinsin mi?", "Taslak Sil", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                int dropId;
                // Text that is not an integer skips the delete but still triggers the refresh
                // below.
                if (int.TryParse(mdtoclr, out dropId))
                {
                    ADODB.Connection conn_int = new ADODB.Connection();
                    conn_int.Open(MainForm.connectionString, "admin", "", 0);
                    try
                    {
                        conn_int.Execute("DELETE FROM mail_listesi_drop WHERE id =" + dropId, out _Misc, 0);
                    }
                    finally
                    {
                        conn_int.Close();
                    }
                }
                // Reload so the removed row disappears without waiting for the timer.
                dropIslemi();
            }
        }
        else
        {
            System.Windows.Forms.MessageBox.Show("Lütfen taslak seçin..", "Taslak Seçimi");
        }
    }
    #endregion

    #region drop send
    private void button2_Click(object sender, EventArgs e)
    {
        if (listView1.SelectedItems.Count > 0)
        {
            string mdtoclr = listView1.SelectedItems[0].SubItems[0].Text;
            // The static id is set before MainForm3 is constructed, so it is already in place when
            // the editor is created and shown.
            MainForm3.currentDocId = Convert.ToInt32(mdtoclr);
            MainForm3 f2 = new MainForm3();
            f2.Show();
            // The editor is handed to this form's owner before this form closes, so it does not
            // end up owned by a closed form.
            f2.Owner = HostForm;
            f2.Focus();
            this.Close();
        } else
        {
            System.Windows.Forms.MessageBox.Show("Lütfen taslak seçin..", "Taslak Seçimi");
        }
    }
    #endregion

    /// <summary>
    /// Same behaviour as button2_Click: pass the selected id to MainForm3 and close.
    /// </summary>
    private void button2_Click_1(object sender, EventArgs e)
    {
        if (listView1.SelectedItems.Count > 0)
        {
            string mdtoclr = listView1.SelectedItems[0].SubItems[0].Text;
            MainForm3.currentDocId = Convert.ToInt32(mdtoclr);
            MainForm3 f2 = new MainForm3();
            f2.Show();
            f2.Owner = HostForm;
            f2.Focus();
            this.Close();
        }
        else
        {
            System.Windows.Forms.MessageBox.Show("Lütfen taslak seçin..", "Taslak Seçimi");
        }
    }

    /// <summary>
    /// Sorting by id descending puts the largest id first, and Fields[0] reads that first row, so
    /// the result is the current maximum id rather than one past it.
    /// </summary>
    public static int GetNextId(ADODB.Connection cn)
    {
        string sqlstring = "SELECT id from mail_listesi_drop order by Id desc";
        object Misc;
        ADODB.Recordset myRecordset = cn.Execute(sqlstring, out Misc, 0);
        int maxId = Convert.ToInt32(myRecordset.Fields[0].Value);
        return maxId;
    }
}
