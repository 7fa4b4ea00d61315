/*
 * Manages settings kept in a local Access database through a tabbed form. Outgoing accounts and
 * sending domains are rows of the Ayar table, and recipient categories are rows of Rel. The owner
 * and active flags are kept single by clearing them on every row before setting one. Each handler
 * opens its own ADODB connection from the static connectionString, runs SQL built from strings,
 * closes the connection and reloads the affected list, so the lists always show database contents.
 * OnFormLoad must run first because it may extend connectionString. Saving and testing accounts
 * can also query a MySQL license database, and local mode is allowed only after a raw-socket SMTP
 * probe.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;
using ADODB;
using System.Diagnostics;
using MySql.Data.MySqlClient;
using System.Net.Mail;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Text;

public partial class DatabaseManagerForm : Form {
    public int loadedCount = 0;
    public string defaultTitle = ActivationService.SettingsTitle;
    public int selectedRecordId = 0;
    /// <summary>
    /// Set by the domain list actions to the ID they acted on, and reset to zero after a domain row
    /// is deleted.
    /// </summary>
    public int SelectedDomainId = 0;
    /// <summary>
    /// Holds the account ID chosen in OnAccountSelected.
    /// </summary>
    public int SelectedAccountId = 0;
    /// <summary>
    /// Zero means the account group adds a new row on save. OnAccountEditSelected stores the chosen
    /// row's ID here so that OnSaveAccountClicked updates that row instead, and a successful update
    /// sets it back to zero.
    /// </summary>
    public int editingAccountId = 0;
    private System.ComponentModel.IContainer components = null;

    public DatabaseManagerForm()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Shared by OpenLicenseConnection and OnTestMailClicked. Each use opens it, runs one query and
    /// closes it, so no connection stays open between calls.
    /// </summary>
    private MySqlConnection licenseConnection;

    private TabControl settingsTabs;
    private TabPage accountsPage;
    private GroupBox providerGroup;
    private RadioButton providerRadio1;
    private RadioButton providerRadio2;
    private RadioButton providerRadio3;
    private RadioButton providerRadio4;
    private GroupBox accountListGroup;
    private GroupBox accountGroup;
    private Button saveAccountButton;
    private MaskedTextBox accountNameBox;
    private Label accountNameLabel;
    private Label smtpUserLabel;
    private Label smtpPasswordLabel;
    private CheckBox sslCheckBox;
    private Label senderAddressLabel;
    private Button testMailButton;
    private MaskedTextBox smtpUserBox;
    private Label smtpHostLabel;
    private MaskedTextBox smtpPasswordBox;
    private MaskedTextBox smtpHostBox;
    private MaskedTextBox senderAddressBox;
    private GroupBox presetGroup;
    private Label accountSelectLabel;
    private Button selectAccountButton;
    private ComboBox accountCombo;
    private TabPage domainsPage;
    private GroupBox domainEntryGroup;
    private MaskedTextBox domainGroupBox;
    private MaskedTextBox domainNameBox;
    private MaskedTextBox domainAddressBox;
    private Button addDomainButton;
    private Label domainGroupLabel;
    private Label domainNameLabel;
    private Label domainAddressLabel;
    private GroupBox domainListGroup;
    private Button deleteDomainButton;
    public ListView DomainList;
    private ColumnHeader idColumn;
    private ColumnHeader nameColumn;
    private ColumnHeader statusColumn;
    private Button activateDomainButton;
    public RadioButton DomainRadio;
    private ImageList iconList;
    private PictureBox pictureBox1;
    private PictureBox pictureBox2;
    private PictureBox pictureBox3;
    private PictureBox pictureBox4;
    private Label providerInfoLabel;
    private TabPage categoriesPage;
    private GroupBox categoryEntryGroup;
    private MaskedTextBox categoryBox;
    private Label categoryLabel;
    private GroupBox categoryListGroup;
    private Button deleteCategoryButton;
    public ListView CategoryList;
    private ColumnHeader categoryColumn;
    private GroupBox searchGroup;
    private Label searchLabel;
    private GroupBox importGroup;
    private Label importLabel;
    private Button addCategoryButton;
    private Button importButton;
    private TextBox searchBox;
    private Label categoryCountCaption;
    private Button searchButton;
    private OpenFileDialog importDialog;
    private Label categoryCountLabel;
    private RadioButton localServerRadio;
    private RadioButton smtpServerRadio;
    private Button saveModeButton;
    private ToolTip toolTip;
    private Button setOwnerButton;
    private Button removeDomainButton;
    private Label memberCaption;
    private PictureBox pictureBox5;
    private RadioButton providerRadio5;
    private Label memberNameLabel;
    private PictureBox pictureBox6;
    private RadioButton providerRadio6;
    private PictureBox pictureBox7;
    private RadioButton providerRadio7;
    private PictureBox pictureBox8;
    private RadioButton providerRadio8;

    /// <summary>
    /// Casts the owning form. When the form has no owner this is null, and any call through it
    /// throws NullReferenceException, which the license code catches around SetMessage.
    /// </summary>
    public MainForm MainWindow {
        get {
            return (MainForm)Owner;
        }
    }

    /// <summary>
    /// Holds the full path of the SetDBnew.mdb file next to the running executable, not just the
    /// folder.
    /// </summary>
    public static string appDirectory = Directory.GetParent(Application.ExecutablePath).ToString() + @"/SetDBnew.mdb";
    /// <summary>
    /// Static, so every instance and the static helpers such as IsPop3Enabled share the current
    /// value; OnFormLoad may replace it with a version that carries a database password.
    /// </summary>
    public static string connectionString = @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + appDirectory + @";Persist Security Info=False";
        /// <summary>
        /// Shared flag that follows the send mode shown in the radios: true while the local server
        /// is selected.
        /// </summary>
        public static bool localModeEnabled=false;

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
    /// O'Neil becomes O''Neil, and null becomes an empty string. IDs and numbers are concatenated
    /// elsewhere without passing through here.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    private void OnFormLoad(object sender, EventArgs e) {

        string versionName = ActivationService.GetWindowsVersionName();
        // When ActivationService.GetWindowsVersionName returns either of these two words, a
        // database password is added to the connection string. This must happen before the loaders
        // below open any connection.
        if (versionName == "run" || versionName == "time")
        {
            connectionString = @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + appDirectory + @";Persist Security Info=False;database password=YOUR_DB_PASSWORD";
        }
        LoadAccounts();
        LoadDomains();
        // With ActivationService.AllCategoriesFilter, LoadCategories lists every category.
        LoadCategories(ActivationService.AllCategoriesFilter);
        // Attached on every load. OnSearchKeyUp reloads the categories only once the text is
        // longer than two characters.
        searchBox.KeyUp += OnSearchKeyUp;
        LoadSendMode();
        LoadMemberName();

	}
    
    /// <summary>
    /// Shows the trimmed first field of the first uyelik_ayar row; if the table has no rows, the
    /// label keeps its current text.
    /// </summary>
    private void LoadMemberName()
    {
        string query = "Select Top 1 uye_adi from uyelik_ayar";
        object tanimsiz;
        ADODB.Connection ADOCon = new ADODB.Connection();
        ADOCon.Open(DatabaseManagerForm.connectionString, "", "", 0);
        ADODB.Recordset RS = ADOCon.Execute(query, out tanimsiz, 0);
        if (!RS.EOF) {
            memberNameLabel.Text = RS.Fields[0].Value.ToString().Trim();
 
        }
        ADOCon.Close();
    
    }
    private void LoadBackupSettings() {
        string query = "Select Top 1 yedek_gonderilecek,yedek_gonderen from yedek";
        object tanimsiz;
        ADODB.Connection ADOCon = new ADODB.Connection();
        ADOCon.Open(connectionString, "", "", 0);
        ADODB.Recordset RS = ADOCon.Execute(query, out tanimsiz, 0);
        if (!RS.EOF) {
            String Gonderilecek = RS.Fields[0].Value.ToString().Trim();
            String Gonderen = RS.Fields[1].Value.ToString().Trim();
        }
        ADOCon.Close();

    }
    
    /// <summary>
    /// Reads pop3sec of Ayar row 44, which OnSaveModeClicked writes, and treats the text "1" as
    /// local-server mode. In that mode the local radio is checked, the provider, preset and account
    /// groups are disabled and localModeEnabled is set. Any other value selects SMTP mode and
    /// enables the groups again.
    /// </summary>
    private void LoadSendMode() {
        object tanimsiz;
        string query = "Select CONVERT(INT, pop3sec) As iis_gonder from Ayar where ID=44";
        ADODB.Connection ADOCon = new ADODB.Connection();
        ADOCon.Open(connectionString, "", "", 0);
        ADODB.Recordset RS = ADOCon.Execute(query, out tanimsiz, 0);
        String mode = RS.Fields[0].Value.ToString();
        ADOCon.Close();
        if (mode == "1") {
            localServerRadio.Checked = true;
            smtpServerRadio.Checked = false;
            providerGroup.Enabled = false;
            presetGroup.Enabled = false;
            accountGroup.Enabled = false;
            localModeEnabled = true;
        } else {
            localServerRadio.Checked = false;
            smtpServerRadio.Checked = true;
            providerGroup.Enabled = true;
            presetGroup.Enabled = true;
            accountGroup.Enabled = true;
            localModeEnabled = false;
        }
    }

    /// <summary>
    /// Probes the host in ActivationService.LocalSmtpHost on port 25 through CheckSmtpServer.
    /// </summary>
    private bool IsLocalSmtpAvailable() {
        if(CheckSmtpServer(ActivationService.LocalSmtpHost,25)) return true;
        return false;
        
    }


    /// <summary>
    /// Opens a TCP connection to the first address DNS returns for server, waits for the 220
    /// greeting, sends HELO with this machine's host name and requires a 250 reply. Any other reply
    /// code returns false, as do socket and SMTP exceptions. The DNS lookup runs before the try
    /// block, so a name that cannot be resolved throws to the caller.
    /// </summary>
    public static Boolean CheckSmtpServer(string server, int port)
    {
        IPHostEntry hostEntry = Dns.GetHostEntry(server);
        IPEndPoint endPoint = new IPEndPoint(hostEntry.AddressList[0], port);
        Socket tcpSocket;
        try
        {
            tcpSocket = new Socket(endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                tcpSocket.Connect(endPoint);
                if (!Check_Response(tcpSocket, 220))
                {
                    return false;
                }
                SendCommand(tcpSocket, String.Format("HELO {0}\r\n", Dns.GetHostName()));
                if (!Check_Response(tcpSocket, 250))
                {
                    return false;
                }
                return true;
            }
            finally
            {
                // Disposes the socket on every path, including the early false returns.
                if (tcpSocket != null) tcpSocket.Dispose();
            }
        }
        catch (SmtpException)
        {
            return false;
        }
        catch (SocketException)
        {
            return false;
        }

    }

    /// <summary>
    /// Sends the command as ASCII bytes; the caller supplies the trailing CRLF.
    /// </summary>
    private static void SendCommand(Socket socket, string data)
    {
        byte[] dataArray = Encoding.ASCII.GetBytes(data);
        socket.Send(dataArray, 0, dataArray.Length, SocketFlags.None);
    }

    /// <summary>
    /// Polls every 100 ms until at least one byte is waiting; a server that sends nothing for five
    /// seconds gives false. It then reads the available bytes into a 1024-byte buffer and parses the
    /// first three characters as the reply code. For example, "220 ready" gives 220, which matches
    /// an expected 220.
    /// </summary>
    private static Boolean Check_Response(Socket socket, int expectedCode)
    {
        int waited = 0;
        while (socket.Available == 0)
        {
            if (waited++ == 50) return false;
            System.Threading.Thread.Sleep(100);
        }
        Byte[] responseArray = new Byte[1024];
        socket.Receive(responseArray, 0, socket.Available, SocketFlags.None);
        String responseData = Encoding.ASCII.GetString(responseArray);
        int responseCode = Convert.ToInt32(responseData.Substring(0, 3));
        if (responseCode == expectedCode)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Reads Ayar row 41 and returns true only when the converted value prints as "True". Any other
    /// text, including an empty value, returns false.
    /// </summary>
    public static bool IsPop3Enabled() {
        object tanimsiz;
        string query = "Select CONVERT(BIT,pop3sec) As pop3sec from Ayar where ID=41";
        ADODB.Connection ADOCon = new ADODB.Connection();
        ADOCon.Open(DatabaseManagerForm.connectionString, "", "", 0);
        ADODB.Recordset RS = ADOCon.Execute(query, out tanimsiz, 0);
        String value = RS.Fields[0].Value.ToString();
        ADOCon.Close();
        if (value == "True") {
            return true;
        } else {
            return false;
        }
    }

    private void OnSearchKeyUp(object sender, KeyEventArgs e)
    {

        // Text shorter than three characters does nothing, so "ab" leaves the list unchanged while
        // "abc" reloads it filtered.
        if (searchBox.Text.Length > 2)
        {
            LoadCategories(searchBox.Text);
        }

    }

    /// <summary>
    /// Counts every alt_Haber row by copying a static ADODB recordset into a DataSet. It inserts
    /// one fixed row only when the count is exactly one, so tables with zero or several rows are
    /// left alone. The caller owns the connection and must pass it open.
    /// </summary>
    public void EnsureDefaultCategory(ADODB.Connection connection)
	{
        string query = "Select ID From alt_Haber";
        object tanimsiz;

        ADODB.Recordset sorgu = new ADODB.Recordset();
        OleDbDataAdapter da = new OleDbDataAdapter();

        DataSet ds = new DataSet("Adb");
        sorgu.Open(query, connection, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockBatchOptimistic, (int)CommandTypeEnum.adCmdText);
        da.Fill(ds, sorgu, "Yedek");
        int deger = ds.Tables[0].Rows.Count;
        ds.Tables[0].Rows.Clear();

        if (deger == 1)
        {
            connection.Execute("INSERT INTO alt_Haber VALUES('katagori ekle','-1')", out tanimsiz, 0);
        }



	}
     /// <summary>
     /// Fills the account combo with one DisplayItem per Ayar row whose KAYIT_GRUBU is 1 and whose
     /// ID is below 1000, keyed by ID and shown by Konusu. When exactly one such row exists,
     /// EnsureDefaultCategory runs on the same open connection before it closes.
     /// </summary>
     private void LoadAccounts() {
        ArrayList degisken1 = new ArrayList();
        ADODB.Connection ADOCon = new ADODB.Connection();
        ADOCon.Open(connectionString, "", "", 0);
        string query = "Select ID,Konusu From Ayar WHERE KAYIT_GRUBU = 1 AND ID < 1000";
        OleDbDataAdapter da = new OleDbDataAdapter();
        ADODB.Recordset sorgu = new ADODB.Recordset();
        DataSet ds = new DataSet("Adb");
        sorgu.Open(query, ADOCon, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockBatchOptimistic, (int)CommandTypeEnum.adCmdText);
        // OleDbDataAdapter.Fill accepts an ADO recordset and copies it into a table named Yedek;
        // every loader here turns its ADODB result into DataRows this way.
        da.Fill(ds, sorgu, "Yedek");
        int deger = ds.Tables[0].Rows.Count;
        accountCombo.Items.Clear();
        if (deger > 0) {
            if (deger == 1) this.EnsureDefaultCategory(ADOCon);
            foreach (DataRow ROW in ds.Tables[0].Rows) {
                accountCombo.Items.Add(new DisplayItem(ROW[0].ToString(), ROW[1].ToString()));
            }
        }
        ADOCon.Close();
        LoadMemberName();
    }
    public OleDbDataAdapter CreateAdapter(string query, ADODB.Connection connection) {
        return new OleDbDataAdapter();
    }

    /// <summary>
    /// Makes the chosen account the only owner in the config table by clearing owner on every row
    /// and then setting it on the chosen ID. Afterwards it reloads the combo, asks the main window
    /// to reload its status, shows a message and closes this form.
    /// </summary>
    private void OnAccountSelected(object sender, EventArgs e) {
        if (accountCombo.SelectedItem != null && ((DisplayItem)accountCombo.SelectedItem).key != "") {
            string id = ((DisplayItem)accountCombo.SelectedItem).key;
            string name = ((DisplayItem)accountCombo.SelectedItem).text;
            object tanimsiz;
            ADODB.Connection ADOCon = new ADODB.Connection();
            ADOCon.Open(connectionString, "", "", 0);
            ADOCon.Execute("UPDATE config SET owner = 0", out tanimsiz, 0);
            ADOCon.Execute("UPDATE config SET owner = 1 WHERE ID =" + id, out tanimsiz, 0);
            SelectedAccountId = Convert.ToInt32(id);
            ADOCon.Close();
            LoadAccounts();
            LoadMemberName();
 
            MainWindow.LoadStatusFromDatabase();

            MessageBox.Show("" + name + " Domain adresine güncellenmiştir..");
            Application.DoEvents();
            Close();
        }

    }
    /// <summary>
    /// Adds a domain row to Ayar from the three domain boxes, but only when all of them are filled.
    /// On success the boxes are cleared, the list is reloaded and the host, user and SSL controls
    /// are shown again.
    /// </summary>
    private void OnAddDomainClicked(object sender, EventArgs e)
    {

        if (domainAddressBox.Text != "" && domainNameBox.Text != "" && domainGroupBox.Text != "")
        {
            object tanimsiz;
            ADODB.Connection ADOCon = new ADODB.Connection();
            ADOCon.Open(connectionString, "", "", 0);
            // The group text must parse as an integer, so non-numeric text throws here before any
            // SQL runs; the number then goes into the statement unquoted, while address and name
            // are escaped.
            int recordGroup = Convert.ToInt32(domainGroupBox.Text);
            ADOCon.Execute("INSERT INTO Ayar(IISAddr,Konusu,KAYIT_GRUBU) VALUES ('" + EscapeSql(domainAddressBox.Text) + "','" + EscapeSql(domainNameBox.Text) + "'," + recordGroup + ")", out tanimsiz, 0);
            domainAddressBox.Text = "";
            domainNameBox.Text = "";
            domainGroupBox.Text = "";
            ADOCon.Close();
            LoadDomains();
            smtpHostBox.Visible = true;
            smtpUserBox.Visible = true;
            sslCheckBox.Visible = true;
        }
        else
        {
            MessageBox.Show(ActivationService.FillAllFieldsText, ActivationService.MissingInfoCaption);
        }



	}
    
    /// <summary>
    /// Lists the same Ayar rows as LoadAccounts, showing ID, name and a status text:
    /// ActivationService.ActiveText when the Aktifstatu column prints "True", PassiveText otherwise. An
    /// OleDbException is shown in a message box instead of propagating.
    /// </summary>
    public 	void LoadDomains() {
    try
    {
		ADODB.Connection ADOCon = new ADODB.Connection();
		ADOCon.Open(connectionString, "", "", 0);
		string query = "Select ID,Konusu,Aktifstatu From Ayar WHERE KAYIT_GRUBU = 1 AND ID < 1000";
		OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
		ADODB.Recordset sorgu = new ADODB.Recordset();
		DataSet ds = new DataSet("Adb");
		sorgu.Open(query, ADOCon, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockBatchOptimistic, (int)CommandTypeEnum.adCmdText);
		da.Fill(ds, sorgu, "Yedek");
        DomainList.Items.Clear(); 
		foreach (DataRow rows in ds.Tables[0].Rows)
		{
			string status = rows[2].ToString()=="True"?ActivationService.ActiveText:ActivationService.PassiveText;
			ListViewItem li = new ListViewItem();
			li.Text = rows[0].ToString();
			li.SubItems.Add(rows[1].ToString());
			li.SubItems.Add(status);
			DomainList.Items.Add(li);
		}

		ADOCon.Close();
	
    }
    catch (OleDbException ol)
    {
        MessageBox.Show(ol.Message);
    }
	}

    /// <summary>
    /// Applies the same rule as the one-argument overload. Because result is an ordinary parameter,
    /// the affected count written by Execute stays inside this method and never reaches the
    /// caller's variable.
    /// </summary>
    public void EnsureDefaultCategory(ADODB.Connection connection,object result)
	{
        string query = "Select ID From alt_Haber";

        ADODB.Recordset sorgu = new ADODB.Recordset();
        OleDbDataAdapter da = new OleDbDataAdapter();

        DataSet ds = new DataSet("Adb");
        sorgu.Open(query, connection, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockBatchOptimistic, (int)CommandTypeEnum.adCmdText);
        da.Fill(ds, sorgu, "Yedek");
        int deger = ds.Tables[0].Rows.Count;
        ds.Tables[0].Rows.Clear();

        if (deger == 1)
        {
            connection.Execute("INSERT INTO alt_Haber VALUES('katagori ekle','-1')", out result, 0);
        }
        
        

	}
    /// <summary>
    /// Deletes the selected domain row after a Yes answer; No and Cancel both abort. It then reruns
    /// EnsureDefaultCategory on the same connection, reloads the list and resets SelectedDomainId.
    /// When several items are selected, only the first one is removed.
    /// </summary>
    private void OnDeleteDomainClicked(object sender, EventArgs e) {
        if (DomainList.SelectedItems.Count > 0) {

            string name = DomainList.SelectedItems[0].SubItems[1].Text;
            string id = DomainList.SelectedItems[0].SubItems[0].Text;

            DialogResult ask = MessageBox.Show(name + ActivationService.DeleteDomainQuestion, ActivationService.WarningCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (ask != DialogResult.Yes) return;
            object tanimsiz;
            ADODB.Connection ADOCon = new ADODB.Connection();
            ADOCon.Open(connectionString, "", "", 0);
            // The ID is concatenated as it stands; it comes from the list's first column, which
            // LoadDomains fills from Ayar.ID.
            ADOCon.Execute("DELETE FROM Ayar WHERE ID = " + id, out tanimsiz, 0);
            
            this.EnsureDefaultCategory(ADOCon,tanimsiz);
            ADOCon.Close();
            LoadDomains();
            SelectedDomainId = 0;
        }
        else
        {
            MessageBox.Show(ActivationService.SelectDomainToDeleteText, ActivationService.WarningCaption);
        }


	}
	/// <summary>
	/// Marks the selected domain as the single owner in the config table. Unlike OnAccountSelected,
	/// the form stays open and SelectedDomainId keeps the chosen ID.
	/// </summary>
	private void OnSetOwnerClicked(object sender, EventArgs e)
    {
        if (DomainList.SelectedItems.Count > 0)
        {
            string name = DomainList.SelectedItems[0].SubItems[1].Text;
            string id = DomainList.SelectedItems[0].SubItems[0].Text;
            
            object tanimsiz;
            ADODB.Connection ADOCon = new ADODB.Connection();
            ADOCon.Open(connectionString, "", "", 0);
            // Clearing every row before setting the chosen one leaves exactly one owner when that
            // ID exists; an ID with no row leaves no owner at all.
            ADOCon.Execute("UPDATE config SET owner = 0", out tanimsiz, 0);
            ADOCon.Execute("UPDATE config SET owner = 1 WHERE ID =" + id, out tanimsiz, 0);
            ADOCon.Close();
            LoadDomains();
            SelectedDomainId = Convert.ToInt32(id);
        }
        else
        {
            MessageBox.Show(ActivationService.SelectDomainText, ActivationService.WarningCaption);
        }


	}
	/// <summary>
	/// Works like OnDeleteDomainClicked but refuses while the list holds one item or none, so this
	/// handler never removes the last listed domain.
	/// </summary>
	private void OnRemoveDomainClicked(object sender, EventArgs e){
         if(DomainList.Items.Count>1)
     {
        if (DomainList.SelectedItems.Count > 0)
		{
            string name = DomainList.SelectedItems[0].SubItems[1].Text;
            string id = DomainList.SelectedItems[0].SubItems[0].Text;


            DialogResult ask = MessageBox.Show(name + ActivationService.DeleteRecordQuestion, ActivationService.DeleteConfirmCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (ask != DialogResult.Yes) return;
            object tanimsiz;
            ADODB.Connection ADOCon = new ADODB.Connection();
            ADOCon.Open(connectionString, "", "", 0);
            ADOCon.Execute("DELETE FROM Ayar WHERE ID = " + id, out tanimsiz, 0);
            this.EnsureDefaultCategory(ADOCon,tanimsiz);
            ADOCon.Close();
            LoadDomains();
            SelectedDomainId = 0;
        }
        else
        {
            MessageBox.Show(ActivationService.SelectDomainToRemoveText, ActivationService.WarningCaption);
        }
        }
   else
   {
           MessageBox.Show(ActivationService.LastDomainText, ActivationService.WarningCaption);

   }
	}
	/// <summary>
	/// Makes the selected domain the only active one and keeps its ID in SelectedDomainId.
	/// </summary>
	private void OnActivateDomainClicked(object sender, EventArgs e)
    {
        
        if (DomainList.SelectedItems.Count > 0)
        {
            string name = DomainList.SelectedItems[0].SubItems[1].Text;
            string id = DomainList.SelectedItems[0].SubItems[0].Text;

            object tanimsiz;
            ADODB.Connection ADOCon = new ADODB.Connection();
            ADOCon.Open(connectionString, "", "", 0);
            // Aktifstatu is cleared on every Ayar row first and then set to 1 on the chosen ID, so
            // at most one row is active afterwards.
            ADOCon.Execute("UPDATE Ayar SET Aktifstatu = 0", out tanimsiz, 0);
            ADOCon.Execute("UPDATE Ayar SET Aktifstatu = 1 WHERE ID =" + id, out tanimsiz, 0);
            ADOCon.Close();
            LoadDomains();
            SelectedDomainId = Convert.ToInt32(id);
        }
        else
        {
            MessageBox.Show(ActivationService.SelectDomainText, ActivationService.WarningCaption);
        }


	}
	/// <summary>
	/// Performs the same insert as OnAddDomainClicked, then runs EnsureDefaultCategory on the
	/// still-open connection before closing it.
	/// </summary>
	private void OnInsertDomainClicked(object sender, EventArgs e)
    {

        if (domainAddressBox.Text != "" && domainNameBox.Text != "" && domainGroupBox.Text != "")
        {
            object tanimsiz;
            ADODB.Connection ADOCon = new ADODB.Connection();
            ADOCon.Open(connectionString, "", "", 0);
            int recordGroup = Convert.ToInt32(domainGroupBox.Text);
            ADOCon.Execute("INSERT INTO Ayar(IISAddr,Konusu,KAYIT_GRUBU) VALUES ('" + EscapeSql(domainAddressBox.Text) + "','" + EscapeSql(domainNameBox.Text) + "'," + recordGroup + ")", out tanimsiz, 0);
            domainAddressBox.Text = "";
            domainNameBox.Text = "";
            domainGroupBox.Text = "";
            this.EnsureDefaultCategory(ADOCon,tanimsiz);
            ADOCon.Close();
            LoadDomains();
            smtpHostBox.Visible = true;
            smtpUserBox.Visible = true;
            sslCheckBox.Visible = true;
        }
        else
        {
            MessageBox.Show(ActivationService.FillAllFieldsText, ActivationService.MissingInfoCaption);
        }



	}
	/// <summary>
	/// Deletes the selected account row after confirmation, then fills the account boxes with
	/// values from ActivationService instead of clearing them, and leaves edit mode (editingAccountId
	/// back to zero) so that the next save inserts. The test button is enabled before the question,
	/// so it stays enabled even when the answer is No.
	/// </summary>
	private void OnDeleteAccountClicked(object sender, EventArgs e)
    {
        if (accountCombo.SelectedItem != null && ((DisplayItem)accountCombo.SelectedItem).key != "") {
            testMailButton.Enabled = true;
            string id = ((DisplayItem)accountCombo.SelectedItem).key;
            string name = ((DisplayItem)accountCombo.SelectedItem).text;
            object tanimsiz;
            string query = "Delete From Ayar Where ID =" + id;
            DialogResult ask = MessageBox.Show(name + ActivationService.DeleteRecordQuestion, ActivationService.DeleteConfirmCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (ask != DialogResult.Yes) return;
            ADODB.Connection ADOCon = new ADODB.Connection();
            ADOCon.Open(connectionString, "", "", 0);
            ADOCon.Execute(query, out tanimsiz, 0);
            editingAccountId = 0;
            accountNameBox.Text = ActivationService.AccountNameText;
            smtpUserBox.Text = ActivationService.SmtpServerText;
            smtpPasswordBox.Text = ActivationService.MyAddressText; 
            senderAddressBox.Text = ActivationService.FullNameText;
            smtpHostBox.Text = ActivationService.SmtpPortText;
            sslCheckBox.Checked = false;
            ADOCon.Close();
            LoadAccounts();
            smtpHostBox.Visible = true;
            smtpUserBox.Visible = true;
            sslCheckBox.Visible = true;

        }

    }
    /// <summary>
    /// Opens licenseConnection to a MySQL database on this machine at port 3306; the caller reads
    /// from it and then closes it.
    /// </summary>
    private void OpenLicenseConnection() {
		MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
        builder.Server = "localhost";
        builder.UserID = "root";
        builder.Password = "YOUR_DB_PASSWORD";
		builder.Port = 3306;
        builder.Database = "test2";
		licenseConnection = new MySqlConnection(builder.ToString());
        licenseConnection.Open();

	}
	/// <summary>
	/// Saves the account form. When editingAccountId is zero it inserts a new Ayar row once all five
	/// boxes are filled; otherwise it updates the row with that ID. Any exception on either path,
	/// including database and date-conversion errors, is shown as a message box with its text.
	/// </summary>
	private void OnSaveAccountClicked(object sender, EventArgs e)
    {
        try
        {

        if (editingAccountId == 0)
        {
            if (accountNameBox.Text != "" && smtpUserBox.Text != "" && smtpPasswordBox.Text != "" && senderAddressBox.Text != "" && smtpHostBox.Text != "" )
            {
                // When DomainRadio is checked, the smtpPasswordBox text must contain the fixed
                // host string, or the save stops with a message and nothing is written.
                if (DomainRadio.Checked == true && !smtpPasswordBox.Text.Contains("samplehost.example"))
                        {
                        MessageBox.Show(ActivationService.DomainAddressRequiredText);
                        }
                else
                {
                    // For the account name held in ActivationService.uMailName, the license
                    // database is read before the local insert and the result goes to the main
                    // window.
                    if (accountNameBox.Text == ActivationService.uMailName)
                    {

                        OpenLicenseConnection();
                        // Finds the license by the escaped texts of smtpPasswordBox and
                        // senderAddressBox; the tariff join supplies the selected columns.
                        string query = "Select eposta,smtpuserid,smtppass,smtphost,port From lisans INNER JOIN lisanslar ON lisans.tarife = lisanslar.ID WHERE lisan='" + MySqlHelper.EscapeString(smtpPasswordBox.Text) + "' AND mac='" + MySqlHelper.EscapeString(senderAddressBox.Text) + "'";
                        MySqlDataAdapter da = new MySqlDataAdapter(query, licenseConnection);
                        DataSet ds = new DataSet("Adb");
                        da.Fill(ds);
                        string val = "0", tarih = "0";
                        // With several matches the last row wins; with none, val and tarih both
                        // keep "0".
                        foreach (DataRow ROW in ds.Tables[0].Rows)
                        {
                            val = ROW[0].ToString();
                            tarih = ROW[1].ToString();
                        }
                        licenseConnection.Close();
                        // The second column is read as a date and compared with now. TimeSpan.Days
                        // drops the fraction, so an end 30 hours away gives 1 and keeps val. An
                        // end 20 hours away gives 0, and a past date gives a negative number; both
                        // replace val.
                        TimeSpan gun = Convert.ToDateTime(tarih) - DateTime.Now;
                        if (gun.Days < 1)
                            val = ActivationService.uEklenen7;
                        try
                        {
                            // With no owner form, the resulting NullReferenceException is reported
                            // here and the insert below still runs.
                            MainWindow.SetMessage(val);
                        }
                        catch (NullReferenceException ex)
                        {
                            MessageBox.Show(ActivationService.uEklenen8 +ex.Message);
                        }

                    }
                    int sslFlag = 0;
                    if (sslCheckBox.Checked == true) sslFlag = 1;
                    object tanimsiz;
                    ADODB.Connection ADOCon = new ADODB.Connection();
                    ADOCon.Open(connectionString, "", "", 0);
                    // Text values are escaped and the SSL flag and the constant go in unquoted.
                    // The combo shows the new row only if it meets the KAYIT_GRUBU and ID filter
                    // in LoadAccounts.
                    ADOCon.Execute("INSERT INTO Ayar(Konusu,iisAddr,smtpUserID,smtpPass,port,pop3sec,KAYIT_GRUBU) VALUES ('" + EscapeSql(accountNameBox.Text) + "','" + EscapeSql(smtpUserBox.Text) + "','" + EscapeSql(smtpPasswordBox.Text) + "','" + EscapeSql(senderAddressBox.Text) + "','" + EscapeSql(smtpHostBox.Text) + "'," + sslFlag + ",1 )", out tanimsiz, 0);
                    accountNameBox.Text = "";
                    accountNameBox.Enabled = true;
                    smtpUserBox.Text = "";
                    smtpPasswordBox.Text = "";
                    senderAddressBox.Text = "";
                    smtpHostBox.Visible = true;
                    smtpUserBox.Visible = true;
                    sslCheckBox.Visible = true;
                    ADOCon.Close();
                    LoadAccounts();
                }
            }
            else 
            {
                MessageBox.Show(ActivationService.FillAccountFieldsText, ActivationService.MissingInfoCaption);
            }
        }
        else
        {
            // Update path: the target row comes from editingAccountId, which was set when an account
            // was picked for editing.
            int sslFlag = 0;
            if (sslCheckBox.Checked == true) sslFlag = 1;

            // A fixed account name triggers the same license lookup as the insert path, except
            // that a license ending within a day, or already past, sets val to "time".
            if (accountNameBox.Text == "Dalvera")
            {

                OpenLicenseConnection();
                string query = "Select eposta,smtpuserid,smtppass,smtphost,port From lisans INNER JOIN lisanslar ON lisans.tarife = lisanslar.ID WHERE lisan='" + MySqlHelper.EscapeString(smtpPasswordBox.Text) + "' AND mac='" + MySqlHelper.EscapeString(senderAddressBox.Text) + "'";
                MySqlDataAdapter da = new MySqlDataAdapter(query, licenseConnection);
                DataSet ds = new DataSet("Adb");
                da.Fill(ds);
                string val = "0", tarih = "0";
                foreach (DataRow ROW in ds.Tables[0].Rows)
                {
                    val = ROW[0].ToString();
                    tarih = ROW[1].ToString();
                }
                TimeSpan gun = Convert.ToDateTime(tarih) - DateTime.Now;
                if (gun.Days < 1)
                    val = "time";
                licenseConnection.Close();
                try
                {
                    MainWindow.SetMessage(val);
                }
                catch (NullReferenceException ex)
                {
                    MessageBox.Show(ActivationService.uEklenen8 + ex.Message);
                }
            }
            
            object tanimsiz;
            ADODB.Connection ADOCon = new ADODB.Connection();
            ADOCon.Open(connectionString, "", "", 0);
            // Writes the boxes into the columns the insert uses (Konusu, iisAddr, smtpUserID,
            // smtpPass, port) and pop3sec from the SSL box, in the row editingAccountId points at.
            ADOCon.Execute("UPDATE Ayar Set Konusu='" + EscapeSql(accountNameBox.Text) + "',iisAddr ='" + EscapeSql(smtpUserBox.Text) + "',smtpUserID ='" + EscapeSql(smtpPasswordBox.Text) + "',smtpPass ='" + EscapeSql(senderAddressBox.Text) + "',port ='" + EscapeSql(smtpHostBox.Text) + "',pop3sec =" + sslFlag + " WHERE ID =" + editingAccountId, out tanimsiz, 0);
            // Puts the button and group captions back to their add-mode texts; together with
            // editingAccountId being reset below, the next save inserts again.
            saveAccountButton.Text = ActivationService.AddButtonText;
            accountGroup.Text = ActivationService.AddAccountCaption;
            ADOCon.Close();
            editingAccountId = 0;
            LoadAccounts();
            MessageBox.Show(ActivationService.AccountUpdatedText, ActivationService.InfoCaption);
            accountNameBox.Enabled = true;
            accountNameBox.Text = "";
            smtpUserBox.Text = "";
            smtpPasswordBox.Text = "";
            senderAddressBox.Text = "";
            smtpHostBox.Text = "";
            sslCheckBox.Checked = false;
            smtpHostBox.Visible = true;
            smtpUserBox.Visible = true;
            sslCheckBox.Visible = true;
        }
        }
    catch (Exception tt)
        {
            MessageBox.Show(tt.Message);
        }

	}
    /// <summary>
    /// Fills the account form with fixed values for one provider and enables the save and test
    /// buttons. Presets 1 and 2 turn SSL on, while 3 and 4 turn it off.
    /// </summary>
    private void OnPreset1Clicked(object sender, EventArgs e) {
        smtpUserBox.Text = "?????";
        smtpHostBox.Text = "smtp-?????";
        sslCheckBox.Checked = true;
        accountNameBox.Text = "?????";
        smtpPasswordBox.Text = "?????";
        saveAccountButton.Enabled = true;
        testMailButton.Enabled = true;
        accountNameBox.Enabled = true;
        smtpHostBox.Visible = true;
        smtpUserBox.Visible = true;
        sslCheckBox.Visible = true;
    }

    private void OnPreset2Clicked(object sender, EventArgs e) {
        smtpUserBox.Text = "??????";
        smtpHostBox.Text = "smtp-??????";
        sslCheckBox.Checked = true;
        accountNameBox.Text = "??????";
        smtpPasswordBox.Text = "??????";
        saveAccountButton.Enabled = true;
        testMailButton.Enabled = true;
        accountNameBox.Enabled = true;
        smtpHostBox.Visible = true;
        smtpUserBox.Visible = true;
        sslCheckBox.Visible = true;
    }

	private void OnPreset3Clicked(object sender, EventArgs e) {
        smtpUserBox.Text = "??????";
        smtpHostBox.Text = "smtp-??????";
        accountNameBox.Text = "??????";
        smtpPasswordBox.Text = "??????";
        sslCheckBox.Checked = false;
        saveAccountButton.Enabled = true;
        testMailButton.Enabled = true;
        accountNameBox.Enabled = true;
        smtpHostBox.Visible = true;
        smtpUserBox.Visible = true;
        sslCheckBox.Visible = true;
    }
	private void OnPreset4Clicked(object sender, EventArgs e) {
        accountNameBox.Text = "?????";
        smtpPasswordBox.Text = "?????";
        smtpUserBox.Text = "??????";
        smtpHostBox.Text = "smtp-??????";
        sslCheckBox.Checked = false;
        saveAccountButton.Enabled = true;
        testMailButton.Enabled = true;
        accountNameBox.Enabled = true;
        smtpHostBox.Visible = true;
        smtpUserBox.Visible = true;
        sslCheckBox.Visible = true;
    }
	/// <summary>
	/// Fills a sample account with the same address in the password and user boxes, and turns SSL
	/// off.
	/// </summary>
	private void OnPreset5Clicked(object sender, EventArgs e) {
        saveAccountButton.Enabled = true;
        testMailButton.Enabled = true;
        accountNameBox.Text = "Sample User";
        smtpPasswordBox.Text = "user@mailhost.example";
        smtpUserBox.Text = "user@mailhost.example";
        smtpHostBox.Text = "smtp.mailhost.example";
        sslCheckBox.Checked = false;
        accountNameBox.Enabled = true;
        smtpHostBox.Visible = true;
        smtpUserBox.Visible = true;
        sslCheckBox.Visible = true;
    }
	/// <summary>
	/// Same as preset 5 with other sample values, but it leaves the visibility of the host, user
	/// and SSL controls unchanged.
	/// </summary>
	private void OnPreset6Clicked(object sender, EventArgs e) {
        saveAccountButton.Enabled = true;
        testMailButton.Enabled = true;
        accountNameBox.Text = "Sample Mail";
        smtpPasswordBox.Text = "user@samplemail.example";
        smtpUserBox.Text = "user@samplemail.example";
        smtpHostBox.Text = "smtp.samplemail.example";
        sslCheckBox.Checked = false;
        accountNameBox.Enabled = true;
    }

    /// <summary>
    /// Inserts the typed category into Rel unless an identical one already exists, in which case it
    /// reports the duplicate. Either way the list is then reloaded with every category, and the
    /// duplicate is selected in it. An empty box only shows a message.
    /// </summary>
    private void OnAddCategoryClicked(object sender, EventArgs e) {

        if(categoryBox.Text!="")
		{
        object tanimsiz;
		ADODB.Connection ADOCon = new ADODB.Connection();
		ADOCon.Open(connectionString, "", "", 0);
		if (!CategoryExists(ADOCon, categoryBox.Text))
		{
		   ADOCon.Execute("INSERT INTO Rel(Kategori)VALUES ('" + EscapeSql(categoryBox.Text) + "')", out tanimsiz, 0);
           categoryBox.Text = "";
		   ADOCon.Close();
		}
        else
        {
            ADOCon.Close();
            MessageBox.Show(categoryBox.Text + " :Bu Kategorı Mevcut");
        }
            this.LoadCategories(ActivationService.AllCategoriesFilter);
            this.SelectCategory(categoryBox.Text);
		}
		else
		{
                        MessageBox.Show(ActivationService.EnterCategoryText,ActivationService.WarningCaption);
		}

}
/// <summary>
/// Selects every list item whose first column equals category exactly. The match is case-sensitive,
/// and all equal items are selected.
/// </summary>
private void SelectCategory(string category)
{
	for (int index = 0; index < CategoryList.Items.Count;index++ )
	{
        if (CategoryList.Items[index].SubItems[0].Text == category)
		{
            CategoryList.Items[index].Selected = true;
		}
		
	}

}
	/// <summary>
	/// Returns true when Rel has at least one row whose Kategori equals category. The database does
	/// the comparison, on a connection the caller has opened.
	/// </summary>
	public static bool CategoryExists(ADODB.Connection connection, string category)
	{

		ADODB.Recordset sorgu = new ADODB.Recordset();
		OleDbDataAdapter da = new OleDbDataAdapter();
		DataSet ds = new DataSet("Adb");
		sorgu.Open("Select Kategori from Rel where Kategori='" + EscapeSql(category) + "'", connection, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockBatchOptimistic, (int)CommandTypeEnum.adCmdText);
		da.Fill(ds, sorgu, "Yedek");

        int deger = ds.Tables[0].Rows.Count;
		if (deger > 0) return true;

		return false;
	}
    /// <summary>
    /// Reloads the category list, sorted ascending. Any filter other than AllCategoriesFilter becomes
    /// a substring match, so "abc" gives Where Kategori Like '%abc%'. The count label shows the size
    /// of the whole table, not of the filtered list.
    /// </summary>
    private void LoadCategories(string filter) {
        try
        {
            ADODB.Connection ADOCon = new ADODB.Connection();
            ADOCon.Open(connectionString, "", "", 0);
            string condition = filter != ActivationService.AllCategoriesFilter ? " Where Kategori Like '%" + EscapeSql(filter) + "%'" : "";
            string query = "Select Kategori from Rel" + condition + " ORDER BY Kategori ASC";
            OleDbDataAdapter da = new OleDbDataAdapter();
            ADODB.Recordset sorgu = new ADODB.Recordset();
            DataSet ds = new DataSet("Adb");
            sorgu.Open(query, ADOCon, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockBatchOptimistic, (int)CommandTypeEnum.adCmdText);
            da.Fill(ds, sorgu, "Yedek");
            CategoryList.Items.Clear();
            foreach (DataRow ROW in ds.Tables[0].Rows) {
                ListViewItem item1 = new ListViewItem();
                item1.Text = ROW[0].ToString();
                CategoryList.Items.Add(item1);
            }
            categoryCountLabel.Text = CountCategories(ADOCon);
            ADOCon.Close();
        } catch (OleDbException ol) {
            MessageBox.Show(ol.Message);
        }
    }
    /// <summary>
    /// Counts all Rel rows by copying them into a DataSet and returns the number as text.
    /// </summary>
    private string CountCategories(ADODB.Connection connection) {
        string query = "Select Kategori from Rel";
        OleDbDataAdapter da = new OleDbDataAdapter();
        ADODB.Recordset sorgu = new ADODB.Recordset();
        DataSet ds = new DataSet("Adb");
        sorgu.Open(query, connection, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockBatchOptimistic, (int)CommandTypeEnum.adCmdText);
        da.Fill(ds, sorgu, "Yedek");
        return ds.Tables[0].Rows.Count.ToString();
    }
    /// <summary>
    /// Deletes all selected categories in one statement after a Yes answer. For example, two
    /// selected items a and b give DELETE FROM Rel Where Kategori='a' OR  Kategori='b'.
    /// </summary>
    private void OnDeleteCategoriesClicked(object sender, EventArgs e) {
        if (CategoryList.SelectedItems.Count > 0) {
            DialogResult ask = MessageBox.Show(ActivationService.DeleteCategoriesQuestion, ActivationService.DeleteCategoryCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (ask != DialogResult.Yes) return;
            string[] conditions = new string[CategoryList.SelectedItems.Count];
            for (int i = 0; i < CategoryList.SelectedItems.Count; i++) {
                conditions[i] = " Kategori='" + EscapeSql(CategoryList.SelectedItems[i].SubItems[0].Text) + "'";
            }
            ADODB.Connection ADOCon = new ADODB.Connection();
            ADOCon.Open(connectionString, "", "", 0);
            object tanimsiz;
            ADOCon.Execute("DELETE FROM Rel Where" + string.Join(" OR ", conditions) + "", out tanimsiz, 0);
            ADOCon.Close();
            this.LoadCategories(ActivationService.AllCategoriesFilter);
        } else {
            MessageBox.Show(ActivationService.SelectCategoriesToDeleteText);
        }

        
	}
	/// <summary>
	/// Imports categories from a text file, one per line. A line is accepted when it contains word
	/// characters, one more non-dot character and then a literal .*, and every *. is removed before
	/// saving; for example, *.abc.* matches and is stored as abc.*. Accepted lines already in Rel
	/// count as existing, rejected lines count as invalid, and total counts every line. The counts
	/// are shown at the end.
	/// </summary>
	private void OnImportClicked(object sender, EventArgs e) {
        StreamReader reader = null;
        importDialog.Title = ActivationService.CategoryFileTitle;
        importDialog.Filter = ActivationService.TextFileFilter;
        if (importDialog.ShowDialog() == DialogResult.OK) {
            try {
                string fileName = importDialog.FileName;
                string line = null;
                string[] lines = System.IO.File.ReadAllLines(fileName);
                reader = new System.IO.StreamReader(fileName);
                CategoryList.Items.Clear();
                object tanimsiz;
                ADODB.Connection ADOCon = new ADODB.Connection();
                ADOCon.Open(connectionString, "", "", 0);
                string pattern = "(\\w+[^.])\\.(\\*)";
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(pattern);
                int total = 0;
                int added = 0;
                int invalid = 0;
                int existing = 0;
                while ((line = reader.ReadLine()) != null)
                {
                    if (re.IsMatch(line))
                    {
                        string category = line.Replace("*.", "");
                        if (!CategoryExists(ADOCon, category))
                        {
                            ADOCon.Execute("INSERT INTO Rel(Kategori)VALUES ('" + EscapeSql(category) + "')", out tanimsiz, 0);
                            added = added + 1;
                        }
                        else
                        {
                            existing = existing + 1;
                        }
                    }
                    else
                    {
                        invalid = invalid + 1;
                    }
                    // Runs once per line so the window stays responsive while long files are read.
                    System.Windows.Forms.Application.DoEvents();
                    total = total + 1;
                }
                ADOCon.Close();
                reader.Close();
                reader.Dispose();
                MessageBox.Show("Toplam Gonderi Sayısı = " + total + ",\nKac adet eklendigi = " + added + ",\nKac adet format hatalı = " + invalid + ",\nKac adet daha once varmı = " + existing, ActivationService.CategoryImportCaption);
                this.LoadCategories(ActivationService.AllCategoriesFilter);
            } catch (Exception tt) {
                MessageBox.Show(tt.Message);
            }
        } else {
            // Cancelling the file dialog shows a message and imports nothing.
            MessageBox.Show(ActivationService.NoFileChosenText, ActivationService.WarningCaption);
        }
	}
    /// <summary>
    /// Uses the same three-character minimum as OnSearchKeyUp.
    /// </summary>
    private void OnSearchClicked(object sender, EventArgs e) {

            if (searchBox.Text.Length > 2) {
                this.LoadCategories(searchBox.Text);
            }

	}

        /// <summary>
        /// Acts only when the local radio becomes checked, and shows the wait cursor during the
        /// probe. If the local SMTP probe succeeds, the account groups are disabled and
        /// localModeEnabled is set; otherwise the radios switch back to SMTP.
        /// </summary>
        private void OnLocalModeChecked(object sender, EventArgs e)
        {
            if (localServerRadio.Checked)
            {
                MessageBox.Show("bekleyiniz..");
                Cursor = Cursors.WaitCursor;
                if (IsLocalSmtpAvailable())
                {
                    MessageBox.Show("Bu ayara ulaşılamıyor");
                    providerGroup.Enabled = false;
                    presetGroup.Enabled = false;
                    accountGroup.Enabled = false;
                    localModeEnabled = true;
                }
                else
                {
                    MessageBox.Show("Bu ayar kullanılamaz.");
                    localServerRadio.Checked = false;
                    smtpServerRadio.Checked = true;
                }
                Cursor = Cursors.Default;

            }
        }
        /// <summary>
        /// Enables the provider, preset and account groups again and clears localModeEnabled.
        /// </summary>
        private void OnSmtpModeChecked(object sender, EventArgs e) {
            providerGroup.Enabled = true;
            presetGroup.Enabled = true;
            accountGroup.Enabled = true;
            localModeEnabled = false;
	
	}
	/// <summary>
	/// Saves 1 into pop3sec for the local radio and 0 for SMTP; if neither radio is checked it
	/// saves 0. Only the send mode row 44, which LoadSendMode reads, gets the value (pop3sec of
	/// the other rows is their SSL flag), and the form closes afterwards.
	/// </summary>
	private void OnSaveModeClicked(object sender, EventArgs e) {
        int mode = 0;
        if (localServerRadio.Checked) {
            mode = 1;
        }
        if (smtpServerRadio.Checked) {
            mode = 0;
        }

		object tanimsiz;
		ADODB.Connection ADOCon = new ADODB.Connection();
		ADOCon.Open(connectionString, "", "", 0);
		ADOCon.Execute("UPDATE Ayar SET pop3sec = " + mode.ToString() + " WHERE ID = 44", out tanimsiz, 0);
		ADOCon.Close();
		this.Close();


	}
		
    
    /// <summary>
    /// Builds the license database connection string from ActivationService values, with the port
    /// fixed at 3306.
    /// </summary>
    private MySqlConnectionStringBuilder BuildLicenseConnectionString ()
    {
        MySqlConnectionStringBuilder myCon = new MySqlConnectionStringBuilder();
        myCon.Server = ActivationService.yj7;
        myCon.UserID = ActivationService.yj8;
        myCon.Password = ActivationService.yj9;
        myCon.Port = 3306;
        myCon.Database = ActivationService.yj10;
        return myCon;

    }

	/// <summary>
	/// Sends a test mail once four boxes are filled. The sender and login come from
	/// smtpPasswordBox, the password from senderAddressBox, the host from smtpUserBox and the port
	/// from smtpHostBox, which must parse as an integer. The mail goes from the login address to
	/// itself. SmtpException and a port that is not a number are caught and shown.
	/// </summary>
	private void OnTestMailClicked(object sender, EventArgs e)
    {
        if (smtpUserBox.Text != "" && smtpPasswordBox.Text != "" && senderAddressBox.Text != "" && smtpHostBox.Text != "")
        {
            try
            {
                string userName = smtpPasswordBox.Text;
                string password = senderAddressBox.Text;
                string host = smtpUserBox.Text;
                bool ssl = sslCheckBox.Checked;
                // For the account name in ActivationService.uMailName, the login details come from
                // the first matching license row instead. SSL is then turned off and the address
                // is replaced by ActivationService.yj11.
                if (accountNameBox.Text == ActivationService.uMailName)
                {
                    string query = "Select eposta,smtpuserid,smtppass,smtphost,port From lisans INNER JOIN lisanslar ON lisans.tarife = lisanslar.ID WHERE lisan='" + MySqlHelper.EscapeString(smtpPasswordBox.Text) + "' AND mac='" + MySqlHelper.EscapeString(senderAddressBox.Text) + "'";

                    // The using block disposes this new connection when the lookup ends, while the
                    // field still refers to it.
                    using (licenseConnection = new MySqlConnection())
                    {
                        licenseConnection.ConnectionString = BuildLicenseConnectionString().ToString();
                        licenseConnection.Open();

                        MySqlDataAdapter da = new MySqlDataAdapter(query, licenseConnection);

                        DataSet ds = new DataSet("Adb");
                        da.Fill(ds);

                        DataRow ROW = ds.Tables[0].Rows[0];

                        userName = ROW[0].ToString();
                        password = ROW[1].ToString();
                        host = ROW[2].ToString();
                        ssl = false;

                        licenseConnection.Close();
                        userName = ActivationService.yj11;
                    }
                }
                MailMessage mail = new MailMessage();

                mail.From = new MailAddress(userName, userName);
                mail.To.Add(userName);
                mail.Subject = "Yü's Dalvera Mail Manager SMTP Test Mail";
                mail.Body = "<font face=\"Courier New\">SMTP Info,<br><br>SMTP Authentication = Plain Auth</font>";
                mail.IsBodyHtml = true;
                // On .NET Framework, Encoding.Default is the system's ANSI code page, and it is
                // used for both body and subject.
                mail.BodyEncoding = System.Text.Encoding.Default;
                mail.SubjectEncoding = System.Text.Encoding.Default;
                SmtpClient smtp = new SmtpClient(host);
                smtp.Port = Convert.ToInt32(smtpHostBox.Text);
                smtp.EnableSsl = ssl;
                smtp.Credentials = new NetworkCredential(userName, password);
                smtp.Send(mail);
                // Reached only after a send that raised no exception; the smtpPasswordBox text is
                // then reported over HTTP.
                ReportDomain(smtpPasswordBox.Text);
                MessageBox.Show("Mail Gönderilmiştir. ");
            }
            catch (SmtpException ee)
            {
                MessageBox.Show(ee.Message);
            }
            catch (FormatException ee)
            {
                MessageBox.Show(ee.Message);
            }

        }
        else
        {
            MessageBox.Show(ActivationService.FillSmtpFieldsText, ActivationService.CheckCaption);
        }

	}

    /// <summary>
    /// Sends the value as a query parameter in an HTTP GET to a fixed endpoint with a 4-second
    /// timeout, and reads the reply without using it. Every exception is swallowed, so network
    /// failures never reach the user.
    /// </summary>
    private void ReportDomain(string domain)
    {
        

        WebRequest req = null;
        WebResponse rsp = null;
        StreamReader sr = null;

        try
        {
            req = WebRequest.Create("http://www.vendor.example/HttpPost/smtp.php?domain=" + domain);

            req.Timeout = 4000;
            rsp = req.GetResponse();
            sr = new StreamReader(rsp.GetResponseStream());
            string pageData = sr.ReadToEnd();
        }
        catch
        {
        }
        finally
        {
            // Reader and response are closed together, on the path where the reader was created.
            if (sr != null)
            {
                sr.Close();
                rsp.Close();
            }
        }
    }


    /// <summary>
    /// Loads the chosen account into the form for editing and stores its ID in editingAccountId, so
    /// the next save updates it. The boxes get the columns the insert wrote them to: Konusu, iisAddr,
    /// smtpUserID, smtpPass and port, and the SSL checkbox pop3sec. When Konusu equals
    /// ActivationService.uMailName, the name box is locked and the host, user and SSL controls are
    /// hidden. Any exception ends in one fixed message.
    /// </summary>
    private void OnAccountEditSelected(object sender, EventArgs e)
    {
        
        try
        {
            if (((DisplayItem)accountCombo.SelectedItem).key != "") {
                testMailButton.Enabled = true;
                saveAccountButton.Text = "Kaydet";
                string id = ((DisplayItem)accountCombo.SelectedItem).key;
                editingAccountId = Convert.ToInt32(((DisplayItem)accountCombo.SelectedItem).key);
                string query = "Select konusu,smtpuserid,smtppass,iisAddr,gonderenAdres,port,pop3sec From Ayar Where ID =" + id;
                ADODB.Connection ADOCon = new ADODB.Connection();
                ADOCon.Open(connectionString, "", "", 0);
                object tanimsiz;
                ADODB.Recordset sorgu = ADOCon.Execute(query, out tanimsiz, 0);
                string accountName = sorgu.Fields[0].Value.ToString();
                if (accountName == ActivationService.uMailName) {
                    accountNameBox.Enabled = false;
                    smtpHostBox.Visible = false;
                    smtpUserBox.Visible = false;
                    sslCheckBox.Visible = false;
                } else {
                    smtpHostBox.Visible = true;
                    smtpUserBox.Visible = true;
                    sslCheckBox.Visible = true;
                }
                accountNameBox.Text = sorgu.Fields[0].Value.ToString();
                smtpUserBox.Text = sorgu.Fields[3].Value.ToString();
                smtpPasswordBox.Text = sorgu.Fields[1].Value.ToString();
                senderAddressBox.Text = sorgu.Fields[2].Value.ToString();
                smtpHostBox.Text = sorgu.Fields[5].Value.ToString();
                // The checkbox is ticked only when pop3sec prints exactly as "True".
                sslCheckBox.Checked = sorgu.Fields[6].Value.ToString() == "True";
                ADOCon.Close();
            }

        }
        catch
        {
            MessageBox.Show("bu domain okunabilir durumda degil");
        }

    }
    /// <summary>
    /// Opens a fixed help page with the shell's default handler.
    /// </summary>
    private void OnHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        Process.Start("http://www.vendor.example/yardim/?baslik=7");


    }
	/// <summary>
	/// Opens a fixed download page with the shell's default handler.
	/// </summary>
	private void OnDownloadClicked(object sender, EventArgs e) {
        Process.Start("http://www.vendor.example/setdbnew.dge");

	}
	/// <summary>
	/// Fills the form for a public mail provider with SSL on; the three provider presets below
	/// follow the same pattern.
	/// </summary>
	private void OnYandexPresetClicked(object sender, EventArgs e) {
        smtpUserBox.Text = "smtp@yandex.com.tr";
        smtpHostBox.Text = "smtp.yandex.com";
        accountNameBox.Text = "yandex";
        smtpPasswordBox.Text = "smtpds1";
        sslCheckBox.Checked = true;
        saveAccountButton.Enabled = true;
        testMailButton.Enabled = true;
        accountNameBox.Enabled = true;
        smtpHostBox.Visible = true;
        smtpUserBox.Visible = true;
        sslCheckBox.Visible = true;
    }
	private void OnMailRuPresetClicked(object sender, EventArgs e) {
        smtpUserBox.Text = "smtp@mail.ru";
        smtpHostBox.Text = "smtp.mail.ru";
        sslCheckBox.Checked = true;
        accountNameBox.Text = "mail.ru";
        smtpPasswordBox.Text = "smtpass11";
        saveAccountButton.Enabled = true;
        testMailButton.Enabled = true;
        accountNameBox.Enabled = true;
        smtpHostBox.Visible = true;
        smtpUserBox.Visible = true;
        sslCheckBox.Visible = true;
    }
	private void OnGmailPresetClicked(object sender, EventArgs e) {
        smtpUserBox.Text = "smtp@gmail.com";
        smtpHostBox.Text = "smtp.gmail.com";
        sslCheckBox.Checked = true;
        accountNameBox.Text = "gmail.com";
        smtpPasswordBox.Text = "smtppass11";
        saveAccountButton.Enabled = true;
        testMailButton.Enabled = true;
        accountNameBox.Enabled = true;
        smtpHostBox.Visible = true;
        smtpUserBox.Visible = true;
        sslCheckBox.Visible = true;
    }
	private void OnHotmailPresetClicked(object sender, EventArgs e)
    {
        smtpUserBox.Text = "smtp@hotmail.com";
        smtpHostBox.Text = "smtp.live.com";
        sslCheckBox.Checked = true;
        accountNameBox.Text ="hotmail.com";
        smtpPasswordBox.Text = "password";
        saveAccountButton.Enabled = true;
        testMailButton.Enabled = true;
        accountNameBox.Enabled = true;
        smtpHostBox.Visible = true;
        smtpUserBox.Visible = true;
        sslCheckBox.Visible = true;
    }

	/// <summary>
	/// Standard designer disposal: releases the components container when called from Dispose, then
	/// disposes the base form.
	/// </summary>
	protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

}
