/*
 * Runs the main window of a mailing-list manager. Messages (rows of the mesaj table) are listed in
 * one ListView, and the recipients (rows of veri) of the selected message can be searched,
 * imported from text files, added, edited, deleted or removed through the block table. The data
 * handlers each open their own ADODB connection to a password-protected Jet database file through
 * the shared static connectionString, run SQL built from the form's controls, close the connection
 * and then refresh the views through LoadRecordList and LoadRecords. selectedMessageId and
 * selectedRecordId carry the current selection from click handlers to the actions that use it, so
 * a message or recipient has to be picked first. On load the form checks connectivity, reads
 * license state from the local database and a MySQL server, calls remote endpoints for status,
 * version and a promo image, and gates some menu actions on the static isLimited flag.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Text.RegularExpressions;
using ADODB;
using System.Net;

public partial class MainForm : Form
{
    /// <summary>
    /// Instance-wide MySQL connection. OpenMySqlConnection assigns it, and CheckLicenseExpiry
    /// reassigns it inside a using block, so it is disposed when that method finishes.
    /// </summary>
    private MySql.Data.MySqlClient.MySqlConnection mySqlConnection;

    /// <summary>
    /// Full path of the Jet database file, built from the folder that holds the executable. It is
    /// static so other forms and ActivationService can read it without a MainForm instance.
    /// </summary>
    public static string appFolder = Directory.GetParent(Application.ExecutablePath).ToString() + @"/mdb_email_go.ofd";
    /// <summary>
    /// Jet 4.0 OLE DB connection string for the database at appFolder. Every ADODB Connection.Open
    /// call in this class reads it. Because it is static and public, code outside this class can
    /// replace it before the form loads data.
    /// </summary>
    public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + MainForm.appFolder + ";Persist Security Info=False;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
    /// <summary>
    /// Cache for GetCachedAddress. An empty string means the machine code has not been fetched yet.
    /// </summary>
    public static string cachedAddress = string.Empty;
    /// <summary>
    /// Id of the message picked in messagesListView. LoadRecords, ImportRecipients_Click,
    /// AddRecipient_Click and SaveRename_Click build their SQL with it. Zero means nothing has been
    /// picked, which OpenAddRecipientPanel_Click checks for.
    /// </summary>
    public int selectedMessageId = 0;
    public string fallbackText = "mail";

    /// <summary>
    /// email_id of the recipient picked in recipientsListView. It is set by
    /// RecipientsListView_Click or the edit handlers, and reset to zero after a delete. The
    /// single-delete and block actions refuse to run while it is zero.
    /// </summary>
    public int selectedRecordId = 0;

    public int reserveCount = 0;

    public int reserveIndex = 0;

    /// <summary>
    /// Set to true in MainForm_Load when ActivationService.VerifyStoredCode passes. OpenHelp_Click
    /// and OpenDatabaseBrowser_Click only open their targets when it is true, and otherwise show
    /// VerificationForm.
    /// </summary>
    public static bool isLimited = false;

    /// <summary>
    /// Tracks network availability. CheckInternetConnection sets it at startup and
    /// OnNetworkAvailabilityChanged updates it while the program runs.
    /// </summary>
    public static bool isOnline = false;

    /// <summary>
    /// Cancel flag for the import loop. StopImport_Click sets it, and ImportRecipients_Click reads
    /// it after each non-empty line and clears it once the import ends.
    /// </summary>
    public static bool cancelRequested = false;

    /// <summary>
    /// Local version number. MainForm_Load compares it with the number returned by
    /// ActivationService.FetchRemoteText to decide whether to offer an update.
    /// </summary>
    private int appVersion = 1;

    /// <summary>
    /// Target of a click on promoPictureBox. LoadPromoImage overwrites it with the text after '~'
    /// in the remote response. The initial "#" is not an absolute URI, so a click before a
    /// successful load opens nothing.
    /// </summary>
    public string promoLink = "#";

    /// <summary>
    /// File picker reused by ImportRecipients_Click, which sets its Title and Filter on every
    /// import.
    /// </summary>
    public OpenFileDialog fileDialog;

    private GroupBox groupBox1;

    private HelpProvider helpProvider;

    private ToolStripMenuItem menuItem1;

    private Panel editRecipientPanel;

    private GroupBox editRecipientGroupBox;

    private TextBox editNoteTextBox;

    private Label editNoteLabel;

    private TextBox editAddressTextBox;

    private Label editAddressLabel;

    private TextBox editNameTextBox;

    private Label editNameLabel;

    private Button editSaveButton;

    private PictureBox editClosePictureBox;

    private Panel importPanel;

    private GroupBox importGroupBox;

    private Label importLabel1;

    private PictureBox importPictureBox1;

    private Label importLabel2;

    private PictureBox importPictureBox2;

    private CheckBox otherProvidersCheckBox;

    private CheckBox gmailCheckBox;

    private CheckBox extraProviderCheckBox;

    private CheckBox unusedProviderCheckBox;

    private CheckBox hotmailCheckBox;

    private CheckBox yandexCheckBox;

    private CheckBox allProvidersCheckBox;

    private Label importStatusLabel;

    private RadioButton separatedFormatRadioButton;

    private RadioButton plainFormatRadioButton;

    private Button importButton;

    private PictureBox importClosePictureBox;

    private Panel addRecipientPanel;

    private GroupBox addRecipientGroupBox;

    private TextBox addSenderTextBox;

    private Label addSenderLabel;

    private TextBox addAddressTextBox;

    private Label addAddressLabel;

    private TextBox addNameTextBox;

    private Label addNameLabel;

    private Button addRecipientButton;

    private PictureBox addClosePictureBox;

    private Panel renamePanel;

    private PictureBox renameClosePictureBox;

    private GroupBox renameGroupBox;

    private Label renameLabel;

    private TextBox renameTextBox;

    private Button renameButton;

    private Panel newMessagePanel;

    private GroupBox newMessageGroupBox;

    private Label newMessageLabel;

    private TextBox newMessageTextBox;

    private Button newMessageButton;

    private PictureBox newMessageClosePictureBox;

    private ColumnHeader recipientColumn1;

    private ColumnHeader recipientColumn2;

    private ColumnHeader recipientColumn3;

    private ColumnHeader recipientColumn4;

    private ListView recipientsListView;

    private ColumnHeader messageColumn1;

    private ColumnHeader messageColumn2;

    private ColumnHeader messageColumn3;

    private ColumnHeader messageColumn4;

    private Button recipientButton1;

    private Button recipientButton2;

    private Button recipientButton3;

    private ToolStripMenuItem menuItem2;

    private Panel panel1;

    private Panel panel2;

    public MenuStrip mainMenu;

    public PictureBox promoPictureBox;

    private Panel panel3;

    private Button button1;

    private Button button2;

    private Button button3;

    private Button button4;

    private Button button5;

    private ToolStripMenuItem menuItem3;

    private ToolStripMenuItem menuItem4;

    private ToolStripMenuItem menuItem5;

    private ToolStripMenuItem menuItem6;

    private ToolStripMenuItem menuItem7;

    private ToolStripMenuItem menuItem8;

    private ToolStripMenuItem menuItem9;

    private ToolStripSeparator separator1;

    private ToolStripSeparator separator2;

    private ToolStripSeparator separator3;

    private Timer timer;

    private ToolStripMenuItem menuItem10;

    private ToolStripSeparator separator4;

    private Label searchLabel;

    private Button searchButton;

    private TextBox searchTextBox;

    private Button button6;

    private ListView messagesListView;

    private ToolTip toolTip;

    private PictureBox pictureBox1;

    private ToolStripMenuItem menuItem11;

    private ToolStripMenuItem menuItem12;

    private ToolStripSeparator separator5;

    private Button button7;

    private TextBox remoteTextBox;

    public ProgressBar importProgressBar;

    private PictureBox pictureBox2;

    private Panel browserPanel;

    private PictureBox pictureBox3;

    private WebBrowser webBrowser;

    private Label label1;

    private PictureBox pictureBox4;

    private Label helpLabel;

    private ToolStripMenuItem menuItem13;

    private Label label2;

    private PictureBox pictureBox5;

    private PictureBox pictureBox6;

    private Label licenseLabel;

    private Label label3;

    private GroupBox groupBox2;

    private void NoOpHandler1(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Builds the MySQL settings for the license server: a local host on port 3306 and the mail_go
    /// database. CheckLicenseExpiry turns the result into its connection string.
    /// </summary>
    private MySqlConnectionStringBuilder CreateConnectionBuilder()
    {
        MySqlConnectionStringBuilder msb = new MySqlConnectionStringBuilder();
        msb.Server = "localhost";
        msb.UserID = "root";
        msb.Password = "YOUR_MYSQL_PASSWORD";
        msb.Port = 3306;
        msb.Database = "mail_go";

        return msb;
    }

    /// <summary>
    /// Opens the instance MySQL connection with the same settings as CreateConnectionBuilder. Any
    /// failure (driver, server down, bad credentials) is reduced to a message box. In that case
    /// mySqlConnection can still hold a connection object that was created but never opened.
    /// </summary>
    private void OpenMySqlConnection()
    {
        try
        {
            MySqlConnectionStringBuilder msb = new MySqlConnectionStringBuilder();
            msb.Server = "localhost";
            msb.UserID = "root";
            msb.Password = "YOUR_MYSQL_PASSWORD";
            msb.Port = 3306;
            msb.Database = "mail_go";

            mySqlConnection = new MySql.Data.MySqlClient.MySqlConnection(msb.ToString());
            mySqlConnection.Open();
        }
        catch
        {
            MessageBox.Show("MySql baypt servisi mevcut deil.");
            return;
        }
    }

    /// <summary>
    /// Only shows the panel. The message name is entered there and saved by SaveNewMessage_Click.
    /// </summary>
    private void ShowNewMessagePanel(object sender, EventArgs e)
    {
        newMessagePanel.Visible = true;
    }

    /// <summary>
    /// Intercepts Ctrl+S and Ctrl+A before controls see them and shows an informational message for
    /// each. Returning true marks those keys as handled, so they do nothing else, for example
    /// selecting all text in a TextBox.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        switch (keyData)
        {
            case Keys.S | Keys.Control:
                MessageBox.Show("Seçtiini merkeze Email Adresini kaydetmiyorsun daha ne olsun.");
                return true;
            case Keys.A | Keys.Control:
                MessageBox.Show(" Seçtiin merkeze Gönderilecek email adreslerini eklemiyor daha ne olsun.");
                return true;
        }

        return false;
    }

    /// <summary>
    /// Hides the new-message panel without touching its text box, so the typed name is still there
    /// when the panel is reopened.
    /// </summary>
    private void HideNewMessagePanel(object sender, EventArgs e)
    {
        newMessagePanel.Visible = false;
    }

    /// <summary>
    /// Downloads a text snippet with WebClient and returns it as is. Any exception, such as no
    /// network, DNS failure or an HTTP error, makes it return "1" instead. MainForm_Load puts the
    /// result in remoteTextBox, and OpenRemoteInfo_Click later sends that text back as a query
    /// parameter.
    /// </summary>
    public static string FetchRemoteText()
    {
        try
        {
            WebClient myWebClient = new WebClient();
            string downloaded = myWebClient.DownloadString("https://updates.example/emailgonderici.txt");
            return downloaded;
        }
        catch
        {
            return "1";
        }
    }

    /// <summary>
    /// Startup sequence, and the order matters. The network watcher is registered first and
    /// connectivity is checked before anything touches the database or remote endpoints. The
    /// message list and license label are then filled from the local file. Only after that are the
    /// activation data file and stored code checked, and the version compared last.
    /// </summary>
    private void MainForm_Load(object A_0, EventArgs A_1)
    {
        this.WatchNetworkAvailability();

        // CheckInternetConnection calls Application.Exit when offline, but Exit does not stop this
        // method, so the isOnline check below returns early and skips all the loading that
        // follows.
        this.CheckInternetConnection();
        if (!MainForm.isOnline) return;

        var versionName = ActivationService.GetWindowsVersionName();
        // Resets connectionString to the Jet provider string built from appFolder when
        // ActivationService.GetWindowsVersionName returns "Microsoft" or null.
        if (versionName == "Microsoft" || versionName == null)
        {
            MainForm.connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + MainForm.appFolder + ";Persist Security Info=False;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
        }

        // Fills messagesListView first so the list is on screen even if the remote calls below are
        // slow. Each remote call has its own 4000 ms timeout.
        this.LoadRecordList();
        this.LoadStatusFromDatabase();
        this.LoadPromoImage();
        // Reports a "start" event to the license endpoint. The returned text is not used in the
        // rest of this method.
        string remoteStatus = FetchRemoteStatus("start");

        ActivationService.SetBaseFolder(MainForm.appFolder);
        // ActivationService.DataFileName is appended to appFolder. If the resulting file does not
        // exist, an empty string is written to it in encrypted form with ActivationService's key,
        // so the stored-code check below always has a file to read.
        string str_mdbp_ = MainForm.appFolder + ActivationService.DataFileName;
        if (!File.Exists(str_mdbp_))
        {
            ActivationService.WriteEncryptedFile("", str_mdbp_, ActivationService.GetCryptoKey());
        }
        // A verified stored code unlocks the help and database-browser actions through isLimited.
        // Otherwise helpLabel gets a status text and VerificationForm is shown modeless, owned by
        // this form, so the main window stays usable.
        if (ActivationService.VerifyStoredCode())
        {
            MainForm.isLimited = true;
            helpLabel.Text = "Yardm almak iin t1kla.";
        }
        else
        {
            helpLabel.Text = "oryfullv3.3";
            VerificationForm scr = new VerificationForm();
            scr.Owner = this;
            scr.Show();
            scr.Focus();
        }
        // The search box is wired here rather than in the designer. After this line, each key
        // release with three or more characters runs LoadRecords.
        searchTextBox.KeyUp += new KeyEventHandler(this.SearchTextBox_KeyUp);

        // Convert.ToInt32 needs numeric text here. Any value other than appVersion (currently 1),
        // whether higher or lower, triggers the prompt. Answering Yes opens the update site and
        // then exits.
        string agVersion = ActivationService.FetchRemoteText();
        if (appVersion != Convert.ToInt32(agVersion))
        {
            if (MessageBox.Show("Son yazlm gncelleyin", "Yazlm gncelleme", MessageBoxButtons.YesNo, MessageBoxIcon.Information)==DialogResult.Yes) 
            {
                Process.Start("https://updates.example/");
                Application.Exit();
            }
        }

        remoteTextBox.Text = FetchRemoteText();
    }

    /// <summary>
    /// Sets isOnline from ActivationService.IsInternetConnected. When online it also appends a
    /// version suffix to the window title. When offline it shows a message and asks the application
    /// to exit.
    /// </summary>
    private void CheckInternetConnection()
    {
        if (ActivationService.IsInternetConnected())
        {
            MainForm.isOnline = true;
            this.Text += "/v1.3";
        }
        else
        {
            MainForm.isOnline = false;
            MessageBox.Show("net baglantnzda sorun var");
            Application.Exit();
        }

    }

    /// <summary>
    /// Subscribes once to system-wide network availability changes. The handler can run on a thread
    /// other than the UI thread.
    /// </summary>
    private void WatchNetworkAvailability()
    {
        System.Net.NetworkInformation.NetworkChange.NetworkAvailabilityChanged +=
         new System.Net.NetworkInformation.NetworkAvailabilityChangedEventHandler(OnNetworkAvailabilityChanged);
    }

    /// <summary>
    /// Keeps isOnline current. Only the offline case changes the title, so the title is not
    /// restored when the network comes back.
    /// </summary>
    private void OnNetworkAvailabilityChanged(object sender, System.Net.NetworkInformation.NetworkAvailabilityEventArgs e)
    {
        if (e.IsAvailable)
        {
            MainForm.isOnline = true;

        }
        else
        {
            MainForm.isOnline = false;
            // BeginInvoke marshals the title change onto the UI thread, because the NetworkChange
            // event is raised on a background thread.
            this.BeginInvoke(new MethodInvoker(delegate { this.Text = "Email Gnd - Ynetici Uygulamas - Baln Kesik"; }));
        }
    }

    /// <summary>
    /// Reads the first row of the local mail table to decide what licenseLabel shows. Field 1 equal
    /// to "1" hands fields 3 and 4 to CheckLicenseExpiry for a server check. Any other value shows
    /// one fixed text, and an empty table shows another. The connection opens with the Jet user
    /// "admin" and an empty user password; the file password comes from connectionString.
    /// </summary>
    public void LoadStatusFromDatabase()
    {
        string sorgu = "SELECT * FROM mail";
        object ra;
        ADODB.Connection con = new ADODB.Connection();
        con.Open(MainForm.connectionString, "admin", "", 0);
        // Carrying out the command
        ADODB.Recordset rs = con.Execute(sorgu, out ra, 0);
        // EOF right after Execute means the table has no rows, so the Fields accesses below are
        // never reached in that case.
        if (!rs.EOF)
        {
            string loginu = rs.Fields[1].Value.ToString();
            string loginu2 = rs.Fields[3].Value.ToString();
            string loginpr2 = rs.Fields[4].Value.ToString();
            if (loginu == "1")
            {
                this.CheckLicenseExpiry(loginu2, loginpr2);
            }
            else
            {
                licenseLabel.Text = "Full ve Deiken KDV'li Srm";
            }
        }
        else
        {
            licenseLabel.Text = "Srm aktif deil lisans satn alnz!";
        }

        con.Close();
    }

    /// <summary>
    /// Checks the credentials from the local mail table against the MySQL mail table. The query is
    /// parameterised, so the credential values are bound rather than spliced into the SQL. When
    /// several rows match, the loop keeps the last one: column 0 becomes the label text and column
    /// 2 the expiry date.
    /// </summary>
    public void CheckLicenseExpiry(string loginld, string loginpr)
    {
        string data = "1995-6-28";
        using (mySqlConnection = new MySqlConnection())
        {
            mySqlConnection.ConnectionString = this.CreateConnectionBuilder().ToString();

            mySqlConnection.Open();
            string sorgu = "SELECT * FROM mail WHERE Lusername=@username AND Lpassword=@password;";
            MySqlCommand command = new MySqlCommand(sorgu, mySqlConnection);
            command.Parameters.AddWithValue("@username", loginld);
            command.Parameters.AddWithValue("@password", loginpr);
            MySqlDataAdapter da = new MySqlDataAdapter(command);
            DataSet ds = new DataSet("katilim");
            da.Fill(ds);
            int numrow = ds.Tables[0].Rows.Count;
            string loginok = "6";

            if (numrow > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    data = dr[0].ToString();
                    loginok = dr[2].ToString();
                }
            }

            mySqlConnection.Close();

            // The expiry date is read through Convert.ToDateTime, which parses it with the current
            // culture.
            TimeSpan t = Convert.ToDateTime(loginok) - DateTime.Now;

            // TimeSpan.Days truncates toward zero, so an expiry only 12 hours away gives 0 and
            // counts as expired, as does any past date. The label then shows "1" and a warning is
            // displayed.
            if (t.Days < 1)
            {
                data = "1";
                MessageBox.Show("Srm sresi bitmitir! o&2123&2131&21315 giriinz!", "bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        // Runs after the using block has disposed the MySQL connection. It shows either the value
        // from column 0 of the matched row or "1" for an expired license.
        licenseLabel.Text = data;
    }

    /// <summary>
    /// Searches only once three or more characters are typed. The search runs on every key release,
    /// including arrows and modifier keys.
    /// </summary>
    private void SearchTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
    {
         if (searchTextBox.Text.Length > 2) this.LoadRecords(searchTextBox.Text);
    }

    /// <summary>
    /// Calls FetchPublicIp and discards its result. Failures are already turned into an empty
    /// string inside that method.
    /// </summary>
    private void RefreshPublicIp(object sender, EventArgs e)
    {
          FetchPublicIp();
             
    }

    /// <summary>
    /// Asks for confirmation on every close attempt, including those started by Application.Exit.
    /// The default button is the second one (No), so pressing Enter keeps the window open. Any
    /// answer other than Yes cancels the close.
    /// </summary>
    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (DialogResult.Yes != MessageBox.Show("Email Gnderici'den ektim.", "ytmeil Gnderici", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
        {
            e.Cancel = true;
        }
    }

    public void LoadPromoImage()
    {
        try
        {
            string URL = "https://updates.example/gn.txt";
            WebRequest wrGETURL = null; WebResponse wrResponseGET = null; StreamReader sreadGET = null;
            //Create a WebRequest to the site
            wrGETURL = WebRequest.Create(URL);
            // Limits the wait for the response to 4000 ms, so a slow server delays startup by at
            // most that much.
            wrGETURL.Timeout = 4000;

            //Then using the same URL, create the response object
            wrResponseGET = wrGETURL.GetResponse();

            //Create a stream reader object with the response
            sreadGET = new StreamReader(wrResponseGET.GetResponseStream());

            //Read from the sreader to the end
            string responseGET2 = sreadGET.ReadToEnd();
            // The reader and response are closed before the text is split. A parsing failure
            // afterwards therefore cannot leave them open.
            sreadGET.Close();
            wrResponseGET.Close();
            string[] stdizi = responseGET2.Split('~');
            string Iurl = stdizi[0];
            this.promoLink = responseGET2.Split('~')[1];
            promoPictureBox.ImageLocation = Iurl;
            // Attaches the click handler each time this method succeeds. It is called once from
            // MainForm_Load.
            promoPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PromoPictureBox_MouseClick);

        }
        catch
        {
        }


    }
    /// <summary>
    /// Opens promoLink only if it parses as an absolute http or https URI. Relative values such as
    /// the default "#" and other schemes are ignored.
    /// </summary>
    private void PromoPictureBox_MouseClick(object sender, MouseEventArgs e)
    {
        Uri promoUri;
        if (Uri.TryCreate(this.promoLink, UriKind.Absolute, out promoUri)
            && (promoUri.Scheme == Uri.UriSchemeHttp || promoUri.Scheme == Uri.UriSchemeHttps))
        {
            System.Diagnostics.Process.Start(promoUri.AbsoluteUri);
        }
    }
    /// <summary>
    /// Lazily fetches ActivationService.GetMachineCode and caches it in the static field. If that
    /// call returns an empty string, the cache stays "empty" and the code is fetched again on the
    /// next call.
    /// </summary>
    public static string GetCachedAddress()
    {
        if (cachedAddress.Equals(string.Empty)) {
            cachedAddress = ActivationService.GetMachineCode();
            return cachedAddress;
        } else {
            return cachedAddress; 
        }

    }
    
        /// <summary>
        /// Calls the license endpoint with the caller's text as the ui parameter and the cached
        /// machine code as the second parameter. Both are appended to the URL without encoding. It
        /// returns the response body, or an empty string on any exception, including a timeout
        /// after 4000 ms.
        /// </summary>
        public static string FetchRemoteStatus(string sRequestURL)
        {
            WebRequest myWebRequest = null;
            WebResponse myWebResponse = null;
            StreamReader myStrRead = null;
            string myData = null;
            string data = null;
            try
            {
                if (data == null)
                {
                    myWebRequest = System.Net.WebRequest.Create("http://license.example/l.php?ui=" + sRequestURL + "&sRequestURL=" + GetCachedAddress());
                    myWebRequest.Timeout = 4000;
                    myWebResponse = myWebRequest.GetResponse();
                    myStrRead = new System.IO.StreamReader(myWebResponse.GetResponseStream());
                    myData = myStrRead.ReadToEnd();
                    data = myData.ToString();
                }


                return data;
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                // If the request failed before a response or reader existed, the Close calls throw
                // a NullReferenceException. The inner catch swallows it so the empty-string result
                // from the outer catch still gets returned.
                try
                {
                    myStrRead.Close();
                    myWebResponse.Close();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Same request pattern as FetchRemoteStatus, but for a fixed endpoint with no parameters.
        /// It returns the body text, or an empty string on failure, and closes the stream the same
        /// way in finally.
        /// </summary>
        public static string FetchPublicIp()
        {
            WebRequest myWebRequest = null;
            WebResponse myWebResponse = null;
            StreamReader myStrRead = null;
            string myData = null;
            string data = null;
            try
            {
                if (data == null)
                {
                    myWebRequest = System.Net.WebRequest.Create("http://license.example/pd.php");
                    myWebRequest.Timeout = 4000;
                    myWebResponse = myWebRequest.GetResponse();
                    myStrRead = new System.IO.StreamReader(myWebResponse.GetResponseStream());
                    myData = myStrRead.ReadToEnd();
                    data = myData.ToString();
                }


                return data;
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                try
                {
                    myStrRead.Close();
                    myWebResponse.Close();
                }
                catch
                {
                }
            }
        }
    
    public OleDbDataAdapter CreateAdapter(string query, ADODB.Connection connection)
    {
        return new OleDbDataAdapter();
    }
    /// <summary>
    /// Rebuilds messagesListView from every row of mesaj. The columns are id, name, date, and the
    /// recipient count from CountRecords. It opens a static ADODB recordset and copies it into a
    /// DataSet with the OleDbDataAdapter.Fill(DataSet, object, string) overload, which accepts an
    /// ADO Recordset. Only OleDbException is caught, so any other failure from ADODB propagates to
    /// the caller.
    /// </summary>
    public void LoadRecordList()
    {
        try
        {
            ADODB.Connection con = new ADODB.Connection();
            con.Open(MainForm.connectionString, "admin", "", 0);
            string komut = "SELECT * FROM mesaj;";
            OleDbDataAdapter da = new OleDbDataAdapter();
            ADODB.Recordset rs = new ADODB.Recordset();
            DataSet ds = new DataSet("mesaj");
            rs.Open(komut, con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockBatchOptimistic, (int)ADODB.CommandTypeEnum.adCmdText);
            da.Fill(ds, rs, "mesaj");
            // The list is cleared only after the query has succeeded, so a failed query leaves the
            // old items visible.
            messagesListView.Items.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = dr[0].ToString();
                lvi.SubItems.Add(dr[1].ToString());
                lvi.SubItems.Add(dr[2].ToString());
                // CountRecords runs one extra query per message on the same open connection. That
                // is why con is closed only after the loop.
                lvi.SubItems.Add(CountRecords(dr[0].ToString(), con));
                messagesListView.Items.Add(lvi);
            }
            con.Close();
        }
        catch (OleDbException ex)
        {
            MessageBox.Show(ex.Message);
        }

    }

    /// <summary>
    /// Returns the number of mesaj_kitleleri rows for one message, as text for a ListView column.
    /// For example, 3 matching rows return "3". The caller must pass an open connection and keep it
    /// open during the call. messageId is inserted into the SQL as is, so it has to be numeric
    /// text.
    /// </summary>
    public static string CountRecords(string messageId, ADODB.Connection con)
    {
        string query = "SELECT * FROM mesaj_kitleleri WHERE mesaj_id=" + messageId;
        ADODB.Recordset rs = new ADODB.Recordset();
        OleDbDataAdapter da = new OleDbDataAdapter();
        DataSet ds = new DataSet("mesaj_kitleleri");
        rs.Open(query, con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockBatchOptimistic, (int)ADODB.CommandTypeEnum.adCmdText);
        da.Fill(ds, rs, "mesaj_kitleleri");
        int numrow = ds.Tables[0].Rows.Count;
        ds.Tables[0].Rows.Clear();
        return numrow.ToString();
    }
    /// <summary>
    /// Stores the clicked message's id for later actions and enables the buttons that act on a
    /// message. It clears the recipient list rather than loading it; LoadRecipients_Click or
    /// ShowRecipients_Click fill it. A non-numeric id column ends in the outer catch with a message
    /// box.
    /// </summary>
    private void MessagesListView_Click(object sender, EventArgs e)
    {
        if (messagesListView.SelectedItems.Count > 0)
        {
            try
            {
                string indexSelected = messagesListView.SelectedItems[0].SubItems[0].Text;
                this.selectedMessageId = Convert.ToInt32(indexSelected);
                button4.Enabled = true;
                recipientButton3.Enabled = true;
                recipientButton1.Enabled = true;
                recipientButton2.Enabled = true;
                button6.Enabled = true;
                try
                {
                    recipientsListView.Items.Clear();

                }
                catch (OleDbException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            catch (Exception ecx)
            {
                MessageBox.Show(ecx.Message);
            }
        }
    }

    /// <summary>
    /// Requires at least two characters in the name. Single quotes are doubled so a name like
    /// O'Neil stays inside the SQL string literal. The date is stored as DateTime.Now.ToString() in
    /// the current culture's format.
    /// </summary>
    private void SaveNewMessage_Click(object sender, EventArgs e)
    {
        if (newMessageTextBox.Text.Length > 1)
        {
            object fc;
            string time = DateTime.Now.ToString();
            string tsql = "INSERT INTO mesaj (mesaj_adi,mesaj_tarihi) VALUES ('" + newMessageTextBox.Text.Replace("'", "''") + "','" + time + "')";
            ADODB.Connection con = new ADODB.Connection();
            con.Open(MainForm.connectionString, "admin", "", 0);

            con.Execute(tsql, out fc, 0);
            con.Close();

            // Resets the box to its default text and hides the panel. It then reloads and selects
            // the first row of the reloaded list, which is whichever row the query returns first
            // and not necessarily the new one.
            newMessageTextBox.Text = "mesaj";
            newMessagePanel.Visible = false;
            this.LoadRecordList();
            messagesListView.Items[0].Selected = true;
        }
        else
        {
            MessageBox.Show("Ltfen Mesaj ad bo braklmamaldr.");
        }

    }
    /// <summary>
    /// Opens a new, independent MainForm3 each time it is clicked. It has no owner, so it does not
    /// minimise or close with this form.
    /// </summary>
    private void OpenMainForm3_Click(object sender, EventArgs e)
    {
        MainForm3 scr = new MainForm3();
        scr.Show();
        scr.Focus();
    }
    private void CancelNewMessage_Click(object sender, EventArgs e)
    {
        newMessagePanel.Visible = false;
    }

    /// <summary>
    /// Loads the current name of the selected message from mesaj field 1 into the rename box, and
    /// records its id in selectedMessageId for SaveRename_Click. An empty recordset makes the
    /// Fields access throw, which the catch reports.
    /// </summary>
    private void OpenRenamePanel_Click(object sender, EventArgs e)
    {
        if (messagesListView.SelectedItems.Count > 0)
        {
            try
            {
                object ra;
                string indexSelected = messagesListView.SelectedItems[0].SubItems[0].Text;
                this.selectedMessageId = Convert.ToInt32(indexSelected);
                string sorgu = "SELECT * FROM mesaj WHERE mesaj_id=" + indexSelected;
                ADODB.Connection con = new ADODB.Connection();
                con.Open(MainForm.connectionString, "admin", "", 0);
                // Carrying out the command
                ADODB.Recordset rs = con.Execute(sorgu, out ra, 0);

                renameTextBox.Text = rs.Fields[1].Value.ToString();
                con.Close();
                renamePanel.Visible = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
    private void CloseRenamePanel_Click(object sender, EventArgs e)
    {
        renamePanel.Visible = false;
    }
    /// <summary>
    /// Renames the message recorded by OpenRenamePanel_Click, doubling single quotes in the new
    /// name. An empty box does nothing at all, with no message. On success it reloads the list,
    /// restores the default text and hides the panel.
    /// </summary>
    private void SaveRename_Click(object sender, EventArgs e)
    {
        if (renameTextBox.Text != String.Empty)
        {
            string komut = "UPDATE mesaj SET mesaj_adi='" + renameTextBox.Text.Replace("'", "''") + "' WHERE mesaj_id = " + selectedMessageId;

            try
            {
                object ra;
                ADODB.Connection con = new ADODB.Connection();
                con.Open(MainForm.connectionString, "admin", "", 0);
                con.Execute(komut, out ra, 0);
                con.Close();

                this.LoadRecordList();

                renameTextBox.Text = "mesaj";

                renamePanel.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }
    }
    /// <summary>
    /// A single selection gets a Yes/No/Cancel confirmation, and only Yes deletes. Rows in
    /// mesaj_kitleleri and sonuclar with that mesaj_id are deleted before the mesaj row itself. The
    /// item is then removed from the list without a reload, and the recipient view is cleared.
    /// </summary>
    private void DeleteMessages_Click(object sender, EventArgs e)
    {
        if (messagesListView.SelectedItems.Count == 1)
        {
            try
            {
                switch (MessageBox.Show("Mesaj ve merkezi sildiinizde geri alma durumu yoktur!\n\n"
                          + "eMail gnderici Knt Sstr \n\n"
                         + "Bilgi *.60.^35,\n\n"
                          + "silmek istediinize emin misiniz ?"
                          , "Uyar"
                        , MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        object ra;
                        string indexSelected = messagesListView.SelectedItems[0].SubItems[0].Text;
                        ADODB.Connection con = new ADODB.Connection();
                        con.Open(MainForm.connectionString, "admin", "", 0);
                        // Carrying out the command
                        con.Execute("DELETE FROM mesaj_kitleleri WHERE mesaj_id=" + indexSelected, out ra, 0);
                        con.Execute("DELETE FROM sonuclar WHERE mesaj_id=" + indexSelected, out ra, 0);
                        con.Execute("DELETE FROM mesaj WHERE mesaj_id=" + indexSelected, out ra, 0);
                        con.Close();
                        messagesListView.Items.RemoveAt(messagesListView.SelectedItems[0].Index);

                        recipientsListView.Items.Clear();

                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        else if (messagesListView.SelectedItems.Count > 1)
        {
            string[] st = new string[messagesListView.SelectedItems.Count];
            for (int i = 0; i < messagesListView.SelectedItems.Count; i++)
            {
                st[i] = messagesListView.SelectedItems[i].SubItems[0].Text;
            }
            DialogResult result = MessageBox.Show("Seilmi olan " + st.Length.ToString() + " mesajlarn ve tm mesajlara ait bilgiler silinsin mi?\n\n"
                      + "eMail gnderici Knt Sstr \n\n"
                     + "Bilgi *.60.^35,\n\n"
                      + "silmek istediinize emin misiniz ?"
                      , "Uyar"
                    , MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                object ra;
                ADODB.Connection con = new ADODB.Connection();
                con.Open(MainForm.connectionString, "admin", "", 0);
                // Carrying out the command
                con.Execute("DELETE FROM mesaj_kitleleri WHERE mesaj_id IN(" + string.Join(",", st) + ")", out ra, 0);
                con.Execute("DELETE FROM sonuclar WHERE mesaj_id IN(" + string.Join(",", st) + ")", out ra, 0);
                con.Execute("DELETE FROM mesaj WHERE mesaj_id IN(" + string.Join(",", st) + ")", out ra, 0);
                con.Close();
                while (messagesListView.SelectedItems.Count > 0) messagesListView.Items.RemoveAt(messagesListView.SelectedItems[0].Index);
                recipientsListView.Items.Clear();

            }
        }
    }
    /// <summary>
    /// The import panel opens only when a message is selected, because the import writes rows for
    /// that message.
    /// </summary>
    private void OpenImportPanel_Click(object sender, EventArgs e)
    {
        if (messagesListView.SelectedItems.Count > 0)
        {
            importPanel.Visible = true;
        }
        else
        {
            MessageBox.Show("Ltfen nce mesaj krtiniz.");
        }

    }


    /// <summary>
    /// Restores the panel's defaults. Checking allProvidersCheckBox fires
    /// AllProvidersCheckBox_CheckedChanged, which unchecks every single-provider box. Both format
    /// radio buttons are cleared, so a format has to be picked again before importing.
    /// </summary>
    private void CloseImportPanel_Click(object sender, EventArgs e)
    {
        importPanel.Visible = false;
        allProvidersCheckBox.Checked = true;
        separatedFormatRadioButton.Checked = false;
        plainFormatRadioButton.Checked = false;
        importProgressBar.Value = 0;
        importProgressBar.Visible = false;
        importStatusLabel.Text = "Durum...";
    }

    /// <summary>
    /// Fills recipientsListView with the veri rows of selectedMessageId, optionally filtered. null
    /// means no filter. Any other text is matched as a substring of email_adres or kimden, with
    /// quotes doubled. For "abc" the condition is " AND (email_adres LIKE '%abc%' OR kimden LIKE
    /// '%abc%')". Passing "%" gives LIKE '%%%', which matches any non-null value in either column.
    /// </summary>
    public void LoadRecords(string searchText)
    {
        try
        {
            recipientsListView.Items.Clear();

            ADODB.Connection con = new ADODB.Connection();
            con.Open(MainForm.connectionString, "admin", "", 0);

            string condition;
            if (searchText == null)
            {
                condition = "";
            }
            else
            {
                string filter = searchText.Replace("'", "''");
                condition = " AND (email_adres LIKE '%" + filter + "%' OR kimden LIKE '%" + filter + "%')";
            }

            string query = "SELECT * FROM veri WHERE mesaj_id=" + this.selectedMessageId + condition + ";";

            OleDbDataAdapter da = new OleDbDataAdapter();
            ADODB.Recordset rs = new ADODB.Recordset();
            DataSet ds = new DataSet("mesaj_kitleleri");
            rs.Open(query, con, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockBatchOptimistic, (int)ADODB.CommandTypeEnum.adCmdText);
            da.Fill(ds, rs, "mesaj_kitleleri");


            // Columns 0 to 3 of each row become the item text and three subitems. Other methods
            // rely on this layout: column 0 is email_id, 1 is the name, 2 is the address and 3 is
            // the note.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = dr[0].ToString();
                lvi.SubItems.Add(dr[1].ToString());
                lvi.SubItems.Add(dr[2].ToString());
                lvi.SubItems.Add(dr[3].ToString());
                recipientsListView.Items.Add(lvi);
            }

            con.Close();
        }
        catch (OleDbException ex)
        {
            MessageBox.Show(ex.Message);
        }
    }
    private void ImportRecipients_Click(object sender, EventArgs e)
    {
        if (messagesListView.SelectedItems.Count > 0)
        {
            if ((separatedFormatRadioButton.Checked || plainFormatRadioButton.Checked))
            {
                object ra;
                string indexSelected = messagesListView.SelectedItems[0].SubItems[0].Text;
                this.selectedMessageId = Convert.ToInt32(indexSelected);
                string filter = separatedFormatRadioButton.Checked ? "Zip iindeki Txt dosyasn seiniz|*.txt" : "Kapsaml A.Trke Metin Belgesi (txt)|*.txt";
                string input = null;
                fileDialog.Title = "Zatecenzi Gnderici - Kitle Ykleyici";
                fileDialog.Filter = filter;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The file is read twice. ReadAllLines supplies the line count for the
                        // progress bar and status label, and the StreamReader below decodes the
                        // content as iso-8859-9 for the inserts. Blank lines count in s.Length but
                        // never advance the bar.
                        string[] s = File.ReadAllLines(fileDialog.FileName);

                        importStatusLabel.Text = "0/" + s.Length.ToString();
                        importProgressBar.Maximum = s.Length;
                        importProgressBar.Visible = true;
                        System.IO.StreamReader str = new System.IO.StreamReader(fileDialog.FileName, System.Text.Encoding.GetEncoding("iso-8859-9"));
                        recipientsListView.Items.Clear();
                        ADODB.Connection con = new ADODB.Connection();
                        con.Open(MainForm.connectionString, "admin", "", 0);
                        string pattern = "^\\w+[\\+\\._\\w-]*@([\\w-]+\\.)*\\w+[\\w-]*\\.([a-z]{2,4}|\\d+)$";
                        Regex reg = new Regex(pattern);
                        int total = 0;
                        int added = 0;
                        int invalid = 0;
                        int existing = 0;
                        string address = string.Empty;
                        string name = string.Empty;

                        while ((input = str.ReadLine()) != null)
                        {
                            if (input != "")
                            {
                                if (separatedFormatRadioButton.Checked)
                                {
                                    // A line with no ';' gives a one-element array, so split[1]
                                    // throws. The exception leaves the loop and is shown by the
                                    // catch at the end, and later lines are not read.
                                    string[] split = input.Split(';');
                                    address = split[1];
                                    name = split[0];
                                }
                                else
                                {
                                    address = input;
                                    name = "Zip dosyas Bilinmiyor";
                                }
                                name = name.Replace("'", "''");

                                if (reg.IsMatch(address))
                                {
                                    address = address.Replace("'", "\"");
                                    int numrows;
                                    numrows = this.CountMatches(address, con, selectedMessageId);
                                    if (numrows < 1)
                                    {
                                        // With allProvidersCheckBox unchecked, each checked
                                        // provider box is tested separately against substrings of
                                        // the address. An address that matches none of the checked
                                        // boxes is not inserted and is not counted in any total.
                                        // With it checked, every new valid address is inserted.
                                        if (!allProvidersCheckBox.Checked)
                                        {
                                            if (gmailCheckBox.Checked)
                                            {
                                                if (address.IndexOf("@gmail.") != -1)
                                                {
                                                    if ((address.IndexOf("@gmail.com") == -1) && (address.IndexOf("@gmail.com.tr") == -1) && (address.IndexOf("@gmail.com.in") == -1))
                                                    {
                                                        con.Execute("INSERT INTO veri (kimden,email_adres,mesaj_id) VALUES ('" + name + "','" + address + "'," + indexSelected + ")", out ra, 0);
                                                        added = added + 1;
                                                        importStatusLabel.Text = added.ToString() + "/" + s.Length.ToString();
                                                    }
                                                }
                                            }
                                            if (yandexCheckBox.Checked)
                                            {
                                                if ((address.IndexOf("@yandex.") != -1) || (address.IndexOf("@yandex.com") != -1) || (address.IndexOf("@yandex.ru") != -1))
                                                {
                                                    con.Execute("INSERT INTO veri (kimden,email_adres,mesaj_id) VALUES ('" + name + "','" + address + "'," + indexSelected + ")", out ra, 0);
                                                    added = added + 1;
                                                    importStatusLabel.Text = added.ToString() + "/" + s.Length.ToString();
                                                }
                                            }
                                            if (hotmailCheckBox.Checked)
                                            {
                                                if (address.IndexOf("@hotmail.") != -1)
                                                {
                                                    con.Execute("INSERT INTO veri (kimden,email_adres,mesaj_id) VALUES ('" + name + "','" + address + "'," + indexSelected + ")", out ra, 0);
                                                    added = added + 1;
                                                    importStatusLabel.Text = added.ToString() + "/" + s.Length.ToString();

                                                }

                                            }

                                            if (extraProviderCheckBox.Checked)
                                            {
                                                if (address.IndexOf("@iki.") != -1)
                                                {
                                                    con.Execute("INSERT INTO veri (kimden,email_adres,mesaj_id) VALUES ('" + name + "','" + address + "'," + indexSelected + ")", out ra, 0);
                                                    added = added + 1;
                                                    importStatusLabel.Text = added.ToString() + "/" + s.Length.ToString();

                                                }

                                            }

                                            if (otherProvidersCheckBox.Checked)
                                            {
                                                if ((address.IndexOf("@yahoo.") != -1) || (address.IndexOf("@ymail.") != -1) || (address.IndexOf("@mynet.") != -1) || (address.IndexOf("@gmx.") != -1) || (address.IndexOf("@rocketmail.com") != -1) || (address.IndexOf("@excite.") != -1) || (address.IndexOf("@superonline.com") != -1))
                                                {
                                                    con.Execute("INSERT INTO veri (kimden,email_adres,mesaj_id) VALUES ('" + name + "','" + address + "'," + indexSelected + ")", out ra, 0);
                                                    added = added + 1;
                                                    importStatusLabel.Text = added.ToString() + "/" + s.Length.ToString();

                                                }

                                            }
                                        }
                                        else
                                        {
                                            con.Execute("INSERT INTO veri (kimden,email_adres,mesaj_id) VALUES ('" + name + "','" + address + "'," + indexSelected + ")", out ra, 0);
                                            added = added + 1;
                                            importStatusLabel.Text = added.ToString() + "/" + s.Length.ToString();
                                        }
                                    }
                                    else
                                    {
                                        existing++;
                                    }
                                }
                                else
                                {
                                    invalid++;
                                }

                                // DoEvents pumps pending UI messages. This lets the label and bar
                                // repaint, and lets StopImport_Click run and set cancelRequested
                                // while the loop is still going.
                                Application.DoEvents();
                                if (importProgressBar.Value < importProgressBar.Maximum)
                                    importProgressBar.Value += 1;

                                total++;
                                // The cancel flag is checked only after a non-empty line has been
                                // fully processed, so the current line is always finished first.
                                if (cancelRequested) break;
                            }
                        }
                        input = string.Empty;
                        con.Close();
                        str.Close();
                        str.Dispose();
                        importPanel.Visible = false;
                        this.allProvidersCheckBox.Checked = true;
                        // The flag is cleared after the loop so the next import does not stop
                        // immediately. The import panel is reset to the plain format with all
                        // providers selected.
                        cancelRequested = false;
                        this.plainFormatRadioButton.Checked = true;
                        importProgressBar.Value = 0;
                        importProgressBar.Visible = false;
                        importStatusLabel.Text = "Durum...";
                        MessageBox.Show("Toplam " + total + "\n" + added + " Adet Baaryla Eklenmitir.\n" + invalid + " Adet filtre kontrolunden geemedi. \n" + existing + " Adet Tekrardan dolay eklenemedi. ", "i");
                        // Reloads the message list so the recipient counts reflect the new rows.
                        // The recipient view, which was cleared before the import, is not reloaded
                        // here.
                        this.LoadRecordList();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Ltfen txt ileyiniz.", "tiini bekliyorum");
                }
            }
        }
        else
        {
            MessageBox.Show("Ltfen nce Kitle ve Merkez seiniz");
        }
    }
    /// <summary>
    /// Records the selected message's id, loads all of its recipients through LoadRecords("%"), and
    /// enables the recipient buttons. It behaves the same as LoadRecipients_Click.
    /// </summary>
    private void ShowRecipients_Click(object sender, EventArgs e)
    {
        if (messagesListView.SelectedItems.Count > 0)
        {
            string indexSelected = messagesListView.SelectedItems[0].SubItems[0].Text;
            this.selectedMessageId = Convert.ToInt32(indexSelected);
            this.LoadRecords("%");
            recipientButton3.Enabled = true;
            recipientButton1.Enabled = true;
            recipientButton2.Enabled = true;
        }
        else
        {
            MessageBox.Show("LTFEN NCE MESAJIN HANGS SEN?", "bu e de kard.");
        }
    }

    /// <summary>
    /// A single selection deletes the row whose email_id equals selectedRecordId, after a
    /// confirmation that shows the address from column 2. The row is deleted from mesaj_kitleleri,
    /// the message counts are reloaded, and the item is removed from the view without re-querying.
    /// </summary>
    private void DeleteRecipients_Click(object sender, EventArgs e)
    {
        if (recipientsListView.SelectedItems.Count == 1)
        {
            // selectedRecordId is set by RecipientsListView_Click or the edit handlers. While it
            // is zero the single-delete branch does nothing, with no message.
            if (selectedRecordId != 0)
            {
                string ho = recipientsListView.SelectedItems[0].SubItems[2].Text;
                DialogResult result = MessageBox.Show(ho + " adresini kitleden silmek istiyormusun?", "Uyar", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    object ra;

                    ADODB.Connection con = new ADODB.Connection();
                    con.Open(MainForm.connectionString, "admin", "", 0);
                    con.Execute("DELETE FROM mesaj_kitleleri WHERE email_id=" + selectedRecordId, out ra, 0);
                    con.Close();
                    this.LoadRecordList();
                    recipientsListView.Items.RemoveAt(recipientsListView.SelectedItems[0].Index);

                    selectedRecordId = 0;
                }
            }
        }
        else if (recipientsListView.SelectedItems.Count > 1)
        {
            // Multiple selection collects the email_id values from column 0 for an IN list,
            // removes the selected items from the view, and reloads the message counts.
            string[] st = new string[recipientsListView.SelectedItems.Count];
            for (int i = 0; i < recipientsListView.SelectedItems.Count; i++)
            {
                st[i] = recipientsListView.SelectedItems[i].SubItems[0].Text;
            }

            DialogResult result = MessageBox.Show("Seilmi olan " + st.Length.ToString() + " adet istediinize emin misiniz?", "Uyar"
      , MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                object ra;
                ADODB.Connection con = new ADODB.Connection();
                con.Open(MainForm.connectionString, "admin", "", 0);
                // Carrying out the command
                con.Execute("DELETE FROM mesaj_kitleleri WHERE email_id IN(" + string.Join(",", st) + ")", out ra, 0);
                con.Close();
                while (recipientsListView.SelectedItems.Count > 0) recipientsListView.Items.RemoveAt(recipientsListView.SelectedItems[0].Index);

                this.LoadRecordList();
                selectedRecordId = 0;
            }

        }
    }

    /// <summary>
    /// Keeps selectedRecordId in step with the clicked row's id column. A non-numeric id would
    /// throw from Convert.ToInt32 here.
    /// </summary>
    private void RecipientsListView_Click(object sender, System.EventArgs e)
    {
        if (recipientsListView.SelectedItems.Count > 0)
        {
            this.selectedRecordId = System.Convert.ToInt32(this.recipientsListView.SelectedItems[0].SubItems[0].Text);
        }
    }
    /// <summary>
    /// Makes "all providers" mutually exclusive with the single-provider boxes. Unchecking each box
    /// fires its own handler, which sets allProvidersCheckBox back to false. The final assignment
    /// re-checks it, and that nested change re-enters this handler, which unchecks the already
    /// unchecked boxes again and stops.
    /// </summary>
    private void AllProvidersCheckBox_CheckedChanged(object sender, System.EventArgs e)
    {
        if (allProvidersCheckBox.Checked == true)
        {
            hotmailCheckBox.Checked = false;
            yandexCheckBox.Checked = false;
            extraProviderCheckBox.Checked = false;
            otherProvidersCheckBox.Checked = false;
            unusedProviderCheckBox.Checked = false;
            gmailCheckBox.Checked = false;
            allProvidersCheckBox.Checked = true;
        }
    }
    /// <summary>
    /// This handler and the five below it run on any change, checking or unchecking, and each
    /// clears "all providers". That is why AllProvidersCheckBox_CheckedChanged must set itself back
    /// to true after unchecking them.
    /// </summary>
    private void GmailCheckBox_CheckedChanged(object sender, System.EventArgs e)
    {
        allProvidersCheckBox.Checked = false;
    }
    private void YandexCheckBox_CheckedChanged(object sender, System.EventArgs e)
    {
        allProvidersCheckBox.Checked = false;
    }
    private void HotmailCheckBox_CheckedChanged(object sender, System.EventArgs e)
    {
        allProvidersCheckBox.Checked = false;
    }
    private void ExtraProviderCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        allProvidersCheckBox.Checked = false;
    }
    private void OtherProvidersCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        allProvidersCheckBox.Checked = false;
    }
    private void UnusedProviderCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        allProvidersCheckBox.Checked = false;
    }

    /// <summary>
    /// Puts the placeholder texts back and hides the panel. AddRecipient_Click treats "Email Adres"
    /// in the address box as "nothing entered".
    /// </summary>
    private void CloseAddRecipientPanel_Click(object sender, EventArgs e)
    {
        addNameTextBox.Text = "Ad";
        addAddressTextBox.Text = "Email Adres";
        addSenderTextBox.Text = "Kimden";
        addRecipientPanel.Visible = false;
    }
    /// <summary>
    /// The add panel opens only once a message has been picked, because the insert uses
    /// selectedMessageId.
    /// </summary>
    private void OpenAddRecipientPanel_Click(object sender, EventArgs e)
    {
        if (selectedMessageId != 0) addRecipientPanel.Visible = true; else MessageBox.Show("Hi bir mesaj seimediniz nce bir mesaj seiniz lteml.", "Uyar");
    }
    /// <summary>
    /// Counts veri rows that have exactly this address and message id. Callers treat 1 or more as a
    /// duplicate. A null input is treated as an empty string, single quotes are doubled, and the
    /// caller's connection must already be open.
    /// </summary>
    public int CountMatches(string input, ADODB.Connection connection, int messageId)
    {
        string sql = "SELECT email_id FROM veri WHERE email_adres ='" + (input ?? string.Empty).Replace("'", "''") + "' AND mesaj_id =" + messageId;
        ADODB.Recordset rs = new ADODB.Recordset();
        OleDbDataAdapter da = new OleDbDataAdapter();
        DataSet ds = new DataSet("mailchk");
        rs.Open(sql, connection, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockBatchOptimistic, (int)ADODB.CommandTypeEnum.adCmdText);
        da.Fill(ds, rs, "mesaj_kitleleri");

        int numrow = ds.Tables[0].Rows.Count;
        ds.Tables[0].Rows.Clear();
        return numrow;
    }
    /// <summary>
    /// Adds one recipient to the selected message after three checks: the placeholder text is
    /// rejected, the address must pass the regex, and CountMatches must find no existing row. The
    /// name, address and sender text are stored with single quotes doubled. Any failure shows a
    /// generic message.
    /// </summary>
    private void AddRecipient_Click(object sender, System.EventArgs e)
    {
        if (addAddressTextBox.Text != "Email Adres")
        {
            string pattern = "^\\w+[\\+\\.\\w-]*@([\\w-]+\\.)*\\w+[\\w-]*\\.([a-z]{2,4}|\\d+)$";
            Regex reg = new Regex(pattern);
            if (reg.IsMatch(addAddressTextBox.Text))
            {
                try
                {
                    ADODB.Connection con = new ADODB.Connection();
                    con.Open(MainForm.connectionString, "admin", "", 0);
                    int numrow;
                    numrow = this.CountMatches(addAddressTextBox.Text, con, selectedMessageId);
                    object ra;
                    if (numrow < 1)
                    {
                        con.Execute("INSERT INTO veri (kimden,email_adres,ethirazsiram,mesaj_id) VALUES ('" + addNameTextBox.Text.Replace("'", "''") + "','" + addAddressTextBox.Text.Replace("'", "''") + "','" + addSenderTextBox.Text.Replace("'", "''") + "'," + selectedMessageId + ")", out ra, 0);
                    }
                    else
                    {
                        // The duplicate message reads the name of the selected message from column
                        // 1 of messagesListView.
                        MessageBox.Show(addAddressTextBox.Text + "Adres " + messagesListView.Items[messagesListView.SelectedItems[0].Index].SubItems[1].Text + "Mesajna tekrar yklenmesi gereksizdir.", "Uyar");
                    }
                    con.Close();

                    // Reloads the message counts and then every recipient of the current message,
                    // so the new row appears in the view.
                    this.LoadRecordList();
                    this.LoadRecords("%");
                }
                catch (Exception)
                {
                    MessageBox.Show("Herhangi bir sorun olutu", "Tekrar deneyiniz");
                }
            }
            else
            {
                MessageBox.Show("Email zerinde biim hatas olabilir", "Email Adini dorugla");
            }
        }
        else
        {
            MessageBox.Show("Buraya Email Adi Yazilacak");
        }
    }

    /// <summary>
    /// Sets selectedMessageId from the selected message, shows all of its recipients through
    /// LoadRecords("%"), and enables the recipient buttons. It behaves the same as
    /// ShowRecipients_Click.
    /// </summary>
    private void LoadRecipients_Click(object sender, EventArgs e)
    {
        if (messagesListView.SelectedItems.Count > 0)
        {

            string indexSelected = messagesListView.SelectedItems[0].SubItems[0].Text;

            this.selectedMessageId = Convert.ToInt32(indexSelected);
            this.LoadRecords("%");
            recipientButton3.Enabled = true;
            recipientButton1.Enabled = true;
            recipientButton2.Enabled = true;
        }
        else
        {
            MessageBox.Show("Merkezler paneli Sol tklandnda nce mesaj seiniz!", "Lten merkez seiniz");
        }

    }
    /// <summary>
    /// Loads the selected recipient's veri fields 1 to 3 (name, address, note) into the edit panel
    /// and stores its id in selectedRecordId for SaveRecipient_Click. If the row no longer exists,
    /// the Fields access throws and the catch reports it.
    /// </summary>
    private void EditRecipient_Click(object sender, EventArgs e)
    {
        if (recipientsListView.SelectedItems.Count > 0)
        {
            try
            {
                object ra;
                string indexSelected = recipientsListView.SelectedItems[0].SubItems[0].Text;
                this.selectedRecordId = Convert.ToInt32(indexSelected);

                string sorgu = "SELECT* FROM veri WHERE email_id=" + indexSelected;
                ADODB.Connection con = new ADODB.Connection();
                con.Open(MainForm.connectionString, "admin", "", 0);
                // Carrying out the command
                ADODB.Recordset rs = con.Execute(sorgu, out ra, 0);

                editNameTextBox.Text = rs.Fields[1].Value.ToString();
                editAddressTextBox.Text = rs.Fields[2].Value.ToString();
                editNoteTextBox.Text = rs.Fields[3].Value.ToString();
                con.Close();

                editRecipientPanel.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        else
        {
            MessageBox.Show("Ltfen mevcut email bilgilerini dzenlemek iin o email i sein.", "Uyar");
        }

    }
    /// <summary>
    /// Behaves the same as EditRecipient_Click and is wired to a menu entry.
    /// </summary>
    private void EditRecipientMenu_Click(object sender, EventArgs e)
    {
        if (recipientsListView.SelectedItems.Count > 0)
        {
            try
            {
                object ra;
                string indexSelected = recipientsListView.SelectedItems[0].SubItems[0].Text;
                this.selectedRecordId = Convert.ToInt32(indexSelected);
                string sorgu = "SELECT* FROM veri WHERE email_id=" + indexSelected;
                ADODB.Connection con = new ADODB.Connection();
                con.Open(MainForm.connectionString, "admin", "", 0);
                // Carrying out the command
                ADODB.Recordset rs = con.Execute(sorgu, out ra, 0);

                editNameTextBox.Text = rs.Fields[1].Value.ToString();
                editAddressTextBox.Text = rs.Fields[2].Value.ToString();
                editNoteTextBox.Text = rs.Fields[3].Value.ToString();

                con.Close();

                editRecipientPanel.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        else
        {
            MessageBox.Show("Ltfen mevcut email bilgilerini dzenlemek iin o email i sein.", "Uyar");
        }

    }
    /// <summary>
    /// Puts the placeholder texts back into the three edit boxes and hides the panel.
    /// </summary>
    private void CloseEditPanel_Click(object sender, EventArgs e)
    {
        editNoteTextBox.Text = "ithirasi";
        editAddressTextBox.Text = "Telefon";
        editNameTextBox.Text = "Email Adi";
        editRecipientPanel.Visible = false;

    }
    /// <summary>
    /// Runs only when the address box does not hold "Email Adi" and its text passes the address
    /// regex. The veri row for selectedRecordId is updated with quotes doubled. The selected list
    /// item's subitems are then overwritten with the new texts rather than reloaded, so a recipient
    /// must still be selected in recipientsListView.
    /// </summary>
    private void SaveRecipient_Click(object sender, EventArgs e)
    {
        if (editAddressTextBox.Text != "Email Adi")
        {
            string pattern = "^\\w+[\\+\\.\\w-]*@([\\w-]+\\.)*\\w+[\\w-]*\\.([a-z]{2,4}|\\d+)$";
            Regex reg = new Regex(pattern);
            if (reg.IsMatch(editAddressTextBox.Text))
            {
                try
                {
                    object ra;
                    ADODB.Connection con = new ADODB.Connection();
                    con.Open(MainForm.connectionString, "admin", "", 0);
                    con.Execute("UPDATE veri SET kimden='" + editNameTextBox.Text.Replace("'", "''") + "',email_adres='" + editAddressTextBox.Text.Replace("'", "''") + "',ethirazsiram='" + editNoteTextBox.Text.Replace("'", "''") + "'  WHERE email_id=" + selectedRecordId, out ra, 0);

                    recipientsListView.Items[recipientsListView.SelectedItems[0].Index].SubItems[1].Text = editNameTextBox.Text;
                    recipientsListView.Items[recipientsListView.SelectedItems[0].Index].SubItems[2].Text = editAddressTextBox.Text;
                    recipientsListView.Items[recipientsListView.SelectedItems[0].Index].SubItems[3].Text = editNoteTextBox.Text;
                    editNoteTextBox.Text = "ithirasi";
                    editAddressTextBox.Text = "Telefon";
                    editNameTextBox.Text = "Email Adi";
                    editRecipientPanel.Visible = false;
                    con.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("Herhangi bir sorun olutu", "Tekrar deneyiniz");
                }
            }
            else
            {
                MessageBox.Show("Email zerinde biim hatas olabilir", "Email Adini dorugla");
            }
        }
        else
        {
            MessageBox.Show("Buraya Email Adi Yazilacak");
        }
    }
    /// <summary>
    /// Opens the database manager window, modeless. Owner is set after Show, so from then on it
    /// stays above this form and closes with it.
    /// </summary>
    private void OpenDatabaseManager_Click(object sender, EventArgs e)
    {
        DatabaseManagerForm scr = new DatabaseManagerForm();
        scr.Show();
        scr.Focus();
        scr.Owner = this;
    }
    /// <summary>
    /// Opens a new, independent MainForm3 each time it is clicked, like OpenMainForm3_Click.
    /// </summary>
    private void OpenMainForm3Menu_Click(object sender, EventArgs e)
    {
        MainForm3 scr = new MainForm3();
        scr.Show();
        scr.Focus();
    }
    private void OpenRecordsForm_Click(object sender, EventArgs e)
    {
        RecordsForm scr = new RecordsForm();
        scr.Show();
        scr.Focus();
    }
    private void OpenResultsForm_Click(object sender, EventArgs e)
    {
        ResultsForm scr = new ResultsForm();
        scr.Show();
        scr.Focus();
    }
    private void OpenActivationForm_Click(object sender, EventArgs e)
    {
        ActivationForm scr = new ActivationForm();
        scr.Show();
        scr.Focus();
    }
    private void ExitMenu_Click(object sender, EventArgs e)
    {
        Application.Exit();
    }
    private void OpenNoticeForm_Click(object sender, EventArgs e)
    {
        NoticeForm scr = new NoticeForm();
        scr.Show();
        scr.Focus();
    }
    /// <summary>
    /// ShowDialog blocks this handler until VerificationForm is closed.
    /// </summary>
    private void OpenVerificationForm_Click(object sender, EventArgs e)
    {

        VerificationForm scr = new VerificationForm();
        scr.Owner = this;
        scr.ShowDialog();
        scr.Focus();
    }
    /// <summary>
    /// Public so code holding a MainForm reference can put helpLabel back to the text MainForm_Load
    /// shows when verification fails.
    /// </summary>
    public void SetStatusPending()
    {
        helpLabel.Text = "oryfullv3.3";
    }

    /// <summary>
    /// Public setter for licenseLabel, for code that holds a MainForm reference.
    /// </summary>
    public void SetMessage(string message)
    {
        licenseLabel.Text = message;
    }

    private void OpenProjectPage_Click(object sender, EventArgs e)
    {
        Process.Start("https://project.example/mailgo/");
    }

    private void Minimize_Click(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Minimized;
    }

    /// <summary>
    /// Like OpenMainForm3_Click, but it also sets this form as the owner, so the new window stays
    /// above this one and minimises with it.
    /// </summary>
    private void OpenMainForm3Owned_Click(object sender, EventArgs e)
    {
        MainForm3 scr = new MainForm3();
        scr.Show();
        scr.Owner = this;
        scr.Focus();
    }

    private void OpenRecordsFormOwned_Click(object sender, EventArgs e)
    {
        RecordsForm scr = new RecordsForm();
        scr.Show();
        scr.Owner = this;
        scr.Focus();
    }

    private void ExitButton_Click(object sender, EventArgs e)
    {
        Application.Exit();
    }

    private void ExitPictureBox_Click(object sender, EventArgs e)
    {
        Application.Exit();
    }

    private void NoOpHandler2(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The "block" action: it asks for confirmation using the address in column 2 of the selected
    /// row. DatabaseManagerForm.CategoryExists is then asked about that address on the open
    /// connection. Only if it returns false are the veri row for selectedRecordId and any block
    /// rows with that address deleted, after which the row is removed from the view. If it returns
    /// true, a message is shown and nothing is deleted.
    /// </summary>
    private void BlockRecipient_Click(object sender, EventArgs e)
    {
        if (selectedRecordId != 0)
        {
            string ho = recipientsListView.SelectedItems[0].SubItems[2].Text;
            DialogResult result = MessageBox.Show(ho + " adresini black listesinden silmek istiyormusun?", "Uyar", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                ADODB.Connection con = new ADODB.Connection();
                con.Open(MainForm.connectionString, "admin", "", 0);

                object ra;

                if (!DatabaseManagerForm.CategoryExists(con, ho))
                {
                    con.Execute("DELETE FROM veri WHERE email_id=" + selectedRecordId, out ra, 0);
                    con.Execute("DELETE FROM block WHERE block_email_adres ='" + ho.Replace("'", "''") + "'", out ra, 0);
                    con.Close();

                    this.LoadRecordList();

                    recipientsListView.Items.RemoveAt(recipientsListView.SelectedItems[0].Index);
                    selectedRecordId = 0;
                }
                else
                {
                    con.Close();
                    MessageBox.Show(ho + " Block eklenemedi zaten tekrarlanyor.");
                }



            }
        }
        else
        {
            MessageBox.Show("Lten sileceim email i sein.");
        }
    }

    /// <summary>
    /// Same three-character minimum as SearchTextBox_KeyUp, so shorter search terms are ignored
    /// without a message.
    /// </summary>
    private void SearchButton_Click(object sender, System.EventArgs e)
    {
        if (searchTextBox.Text.Length > 2) this.LoadRecords(searchTextBox.Text);
    }

    /// <summary>
    /// Only raises the static flag. The import loop notices it after its current line, because
    /// Application.DoEvents lets this click run during the import.
    /// </summary>
    private void StopImport_Click(object sender, EventArgs e)
    {
        MainForm.cancelRequested = true;
    }

    /// <summary>
    /// Opens the help archive when isLimited is true. Otherwise it shows a message and
    /// VerificationForm as a modal dialog.
    /// </summary>
    private void OpenHelp_Click(object A_0, EventArgs A_1)
    {
        if (isLimited)
        {
            Process.Start("https://downloads.example/emailgonderici/raporlar/help.rar");
        }
        else
        {
            MessageBox.Show("Lten Yardm almak iin nce kaytlk olunuz.");
            VerificationForm scr = new VerificationForm();
            scr.Owner = this;
            scr.ShowDialog();
            scr.Focus();
        }
    }

    /// <summary>
    /// Sends the remoteTextBox text, appended as is to the query string, to the update site's page
    /// in the default browser.
    /// </summary>
    private void OpenRemoteInfo_Click(object sender, EventArgs e)
    {
        Process.Start("https://updates.example/emailgonderici?metin=" + remoteTextBox.Text);
    }

    private void RefreshMessages_Click(object sender, EventArgs e)
    {
        LoadRecordList();
    }

    private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {

    }

    private void CloseBrowserPanel_Click(object sender, EventArgs e)
    {
        browserPanel.Visible = false;
    }

    private void NoOpHandler3(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Same gate as OpenHelp_Click. When isLimited is true, DatabaseBrowserForm opens as a modal
    /// dialog; otherwise verification is requested first.
    /// </summary>
    private void OpenDatabaseBrowser_Click(object A_0, EventArgs A_1)
    {
        if (isLimited)
        {
            DatabaseBrowserForm scr = new DatabaseBrowserForm();
            scr.ShowDialog();
            scr.Focus();

        }
        else
        {
            MessageBox.Show("Lten Kapsamllar iin nce kaytlk olunuz.");
            VerificationForm scr = new VerificationForm();
            scr.Owner = this;
            scr.ShowDialog();
            scr.Focus();
        }
    }

    private void OpenProjectPage2_Click(object sender, EventArgs e)
    {
        Process.Start("https://project.example/mailgo/");
    }

    private void NoOpHandler4(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Standard designer disposal. It disposes the components container, which holds non-control
    /// parts such as the timer and tooltip, and then the base Form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private IContainer components = null;

    /// <summary>
    /// InitializeComponent must run first, because it creates every control field used above.
    /// </summary>
    public MainForm()
    {
        this.InitializeComponent();
        // Setting this static property to false turns off the WinForms check on cross-thread
        // control access for every control in the process.
        CheckForIllegalCrossThreadCalls = false;
    }
}
