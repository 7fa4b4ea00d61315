/*
 * Exercises the database manager form end to end. Each test builds fresh database files through
 * Db.Fresh, seeds the settings database, and drives controls by field name through reflection.
 * Message boxes are answered by Ui.Answer, whose collected texts are then compared. Results are
 * checked both on the controls and on the stored rows, read back by SQL. Account, domain, category
 * and send-mode paths are covered, along with a test mail to a local aiosmtpd process and the
 * licence path. The tests share static connection strings and static form state, so they depend on
 * the assembly running them one at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

public class SettingsTests
{
    /// <summary>
    /// Db.Fresh must come before the form is built, because it repoints the static connection
    /// strings to new files. The optional seed SQL runs only against the settings database. The
    /// form is shown before it is returned, so every test reads controls from a form that has
    /// already loaded.
    /// </summary>
    static DatabaseManagerForm Open(string seed = null)
    {
        Db.Fresh();
        if (seed != null) Db.Run(Db.Settings, seed);
        DatabaseManagerForm form = new DatabaseManagerForm();
        form.Show();
        return form;
    }

    /// <summary>Runs an action answering its message boxes (OK, or the answer given); gives back their texts.</summary>
    static string[] Do(Action action, DialogResult answer = DialogResult.OK) { return Ui.Answer(answer, action).ToArray(); }

    /// <summary>A text of ActivationService (internal to the program).</summary>
    static string Text(string name) { return (string)typeof(MainForm).Assembly.GetType("ActivationService").GetField(name).GetValue(null); }

    /// <summary>
    /// ExecuteScalar takes only the first row's first column. Convert.ToString turns a missing
    /// value or NULL into "", so a group_concat over no rows reads as an empty string.
    /// </summary>
    static string Row(string sql) { return Convert.ToString(Db.Scalar(Db.Settings, sql)); }

    static string[] Items(ListView list)
    {
        // Each row becomes its column texts joined by spaces; for example, ID 1, name Ofis and
        // status Aktif give "1 Ofis Aktif".
        return list.Items.Cast<ListViewItem>().Select(i => string.Join(" ", Ui.Texts(i))).ToArray();
    }

    /// <summary>
    /// The order is shared by Fill and Shown, so values[i] always lands in Boxes[i]. Fill with
    /// fewer than five values throws IndexOutOfRangeException. The fifth box, smtpHostBox, is the
    /// one the tests give port numbers such as "587".
    /// </summary>
    static readonly string[] Boxes = { "accountNameBox", "smtpUserBox", "smtpPasswordBox", "senderAddressBox", "smtpHostBox" };

    /// <summary>Fills the account boxes: name, SMTP host, user address, password, port (as the save and the test mail read them).</summary>
    static void Fill(Form form, params string[] values)
    {
        for (int i = 0; i < Boxes.Length; i++) Ui.Get<MaskedTextBox>(form, Boxes[i]).Text = values[i];
    }

    static string[] Shown(Form form) { return Boxes.Select(b => Ui.Get<MaskedTextBox>(form, b).Text).ToArray(); }

    /// <summary>
    /// Lists every config row as ID:owner, for example "1:0 2:1 44:0", so a single string shows
    /// which row holds the owner flag.
    /// </summary>
    const string Owners = "SELECT group_concat(ID||':'||owner, ' ') FROM config";

    /// <summary>
    /// Joins one account's columns with '|'; the last one, pop3sec, reads 0 with the SSL box clear
    /// and 1 with it checked (see the update test). With several accounts, only the first row is
    /// returned.
    /// </summary>
    const string AccountColumns = "SELECT Konusu||'|'||iisAddr||'|'||smtpUserID||'|'||smtpPass||'|'||port||'|'||pop3sec FROM Ayar WHERE KAYIT_GRUBU = 1";

    /// <summary>Debian's aiosmtpd on localhost, printing what arrives.</summary>
    sealed class Smtp : IDisposable
    {
        /// <summary>
        /// The helper process must be killed in Dispose, or it keeps holding the port after the
        /// test ends.
        /// </summary>
        readonly Process process;
        /// <summary>
        /// Written from the process's output thread and read by the test thread, so every access
        /// locks on the builder itself.
        /// </summary>
        public readonly StringBuilder Received = new StringBuilder();

        public Smtp(int port)
        {
            // -u keeps Python's output unbuffered, so each printed line reaches OutputDataReceived
            // without delay. -c picks the handler that prints every message it receives.
            ProcessStartInfo start = new ProcessStartInfo("/usr/bin/python3", "-u -m aiosmtpd -n -l localhost:" + port + " -c aiosmtpd.handlers.Debugging");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { lock (Received) Received.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            // Polls for up to about ten seconds (100 tries, 100 ms apart), returning as soon as a
            // TCP connect succeeds. Only a connection refusal (SocketException) leads to a retry.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("localhost", port).Close(); return; } catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException("SMTP stand-in did not start");
        }

        public static int FreePort()
        {
            // Binding to port 0 lets the OS pick an unused port. The listener is stopped at once,
            // so the number is only free again when the server binds it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // Kill runs only while the process is alive. WaitForExit then makes sure the port is
            // released before the next test.
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
        }
    }

    [Fact]
    public void OpenShowsAccountsDomainsCategoriesSendModeAndMember()
    {
        // ID 1000 is seeded, but its name appears in neither the combo nor the domain list, so the
        // form loads it as neither. Aktifstatu 1 shows as Aktif and 0 as Pasif.
        using (DatabaseManagerForm form = Open("INSERT INTO Ayar (ID, Konusu, KAYIT_GRUBU, Aktifstatu) VALUES (1, 'Ofis', 1, 1), (2, 'Ev', 1, 0), (1000, 'Gizli', 1, 0);"
            + "INSERT INTO Rel VALUES ('beta'), ('alfa'); INSERT INTO uyelik_ayar VALUES (' Ayse ');"))
        {
            Assert.Equal(new[] { "Ofis", "Ev" }, Ui.Get<ComboBox>(form, "accountCombo").Items.Cast<object>().Select(i => i.ToString()));
            Assert.Equal(new[] { "1 Ofis Aktif", "2 Ev Pasif" }, Items(form.DomainList));
            // The categories were inserted as beta, alfa and come back sorted. The member name is
            // seeded with spaces and shown trimmed.
            Assert.Equal(new[] { "alfa", "beta" }, Items(form.CategoryList));
            Assert.Equal("2", Ui.Get<Label>(form, "categoryCountLabel").Text);
            Assert.True(Ui.Get<RadioButton>(form, "smtpServerRadio").Checked);
            Assert.False(Ui.Get<RadioButton>(form, "localServerRadio").Checked);
            Assert.Equal("Ayse", Ui.Get<Label>(form, "memberNameLabel").Text);
        }
    }

    [Fact]
    public void AccountIsAddedChosenForEditingUpdatedAndDeleted()
    {
        using (DatabaseManagerForm form = Open())
        {
            // With no account selected, save inserts silently. The row stores SSL as 0, because
            // the box is unchecked.
            Fill(form, "Ofis", "localhost", "ali@example.com", "sifre", "587");
            Assert.Empty(Do(() => Ui.Click(form, "saveAccountButton")));
            Assert.Equal("Ofis|localhost|ali@example.com|sifre|587|0", Row(AccountColumns));

            ComboBox combo = Ui.Get<ComboBox>(form, "accountCombo");
            // Selecting the account copies its row back into the five boxes. A later save then
            // updates that row in place, which is why the count stays 1 after the second save.
            Assert.Empty(Do(() => combo.SelectedIndex = 0));
            Assert.Equal(new[] { "Ofis", "localhost", "ali@example.com", "sifre", "587" }, Shown(form));
            Ui.Get<MaskedTextBox>(form, "smtpHostBox").Text = "465";
            Ui.Get<CheckBox>(form, "sslCheckBox").Checked = true;
            Assert.Equal(new[] { Text("AccountUpdatedText") }, Do(() => Ui.Click(form, "saveAccountButton")));
            Assert.Equal("Ofis|localhost|ali@example.com|sifre|465|1", Row(AccountColumns));
            Assert.Equal(1, Db.Count(Db.Settings, "SELECT COUNT(*) FROM Ayar WHERE KAYIT_GRUBU = 1"));

            // Each delete follows a fresh selection of the account. Answering No leaves the row,
            // while Yes removes it and empties the combo.
            Assert.Empty(Do(() => combo.SelectedIndex = 0));
            Do(() => Ui.Click(form, "deleteAccountButton"), DialogResult.No);
            Assert.Equal(1, Db.Count(Db.Settings, "SELECT COUNT(*) FROM Ayar WHERE KAYIT_GRUBU = 1"));
            Assert.Empty(Do(() => combo.SelectedIndex = 0));
            Do(() => Ui.Click(form, "deleteAccountButton"), DialogResult.Yes);
            Assert.Equal(0, Db.Count(Db.Settings, "SELECT COUNT(*) FROM Ayar WHERE KAYIT_GRUBU = 1"));
            Assert.Empty(combo.Items);
            // With no account left, delete shows no message. A following save inserts a new row,
            // so the count returns to 1.
            Assert.Empty(Do(() => Ui.Click(form, "deleteAccountButton")));
            Do(() => Ui.Click(form, "saveAccountButton"));
            Assert.Equal(1, Db.Count(Db.Settings, "SELECT COUNT(*) FROM Ayar WHERE KAYIT_GRUBU = 1"));
        }
    }

    [Fact]
    public void AccountNeedsAllFiveBoxesAndADomainAccountSamplehost()
    {
        using (DatabaseManagerForm form = Open())
        {
            // An empty fifth box stops the save with FillAccountFieldsText.
            Fill(form, "Ofis", "localhost", "ali@example.com", "sifre", "");
            Assert.Equal(new[] { Text("FillAccountFieldsText") }, Do(() => Ui.Click(form, "saveAccountButton")));
            form.DomainRadio.Checked = true;
            Fill(form, "Ofis", "localhost", "ali@example.com", "sifre", "25");
            Assert.Equal(new[] { Text("DomainAddressRequiredText") }, Do(() => Ui.Click(form, "saveAccountButton")));
            Assert.Equal(0, Db.Count(Db.Settings, "SELECT COUNT(*) FROM Ayar WHERE KAYIT_GRUBU = 1"));
            Fill(form, "Ofis", "localhost", "ali@samplehost.example", "sifre", "25");
            Do(() => Ui.Click(form, "saveAccountButton"));
            Assert.Equal("Ofis|localhost|ali@samplehost.example|sifre|25|0", Row(AccountColumns));
        }
    }

    [Fact]
    public void EachPresetFillsTheBoxes()
    {
        using (DatabaseManagerForm form = Open())
        {
            // The ten presets set SSL on for the first six and off for the last four. Before each
            // click the box is set to the opposite value, so the assertion proves the click itself
            // changed it. Only the fourth box, senderAddressBox, is not required to be filled.
            string[] controls = { "providerRadio1", "providerRadio2", "providerRadio3", "providerRadio4", "providerRadio5", "providerRadio6", "providerRadio7", "providerRadio8", "pictureBox5", "pictureBox6" };
            bool[] ssl = { true, true, true, true, true, true, false, false, false, false };
            for (int i = 0; i < controls.Length; i++)
            {
                Fill(form, "", "", "", "", "");
                Ui.Get<CheckBox>(form, "sslCheckBox").Checked = !ssl[i];
                Ui.Click(form, controls[i]);
                string[] shown = Shown(form);
                Assert.All(new[] { shown[0], shown[1], shown[2], shown[4] }, text => Assert.NotEqual("", text));
                Assert.Equal(ssl[i], Ui.Get<CheckBox>(form, "sslCheckBox").Checked);
            }
        }
    }

    [Fact]
    public void ChoosingTheOwnerAccountMovesOwnerReloadsLicenceAndCloses()
    {
        Db.Fresh();
        // The accounts and the owner flag on config row 1 are set up directly, because the form
        // needs MainForm as its Owner to reload the licence.
        Db.Run(Db.Settings, "INSERT INTO Ayar (ID, Konusu, KAYIT_GRUBU) VALUES (1, 'Ofis', 1), (2, 'Ev', 1); UPDATE config SET owner = 1 WHERE ID = 1");
        using (MainForm main = new MainForm())
        {
            DatabaseManagerForm form = new DatabaseManagerForm();
            form.Owner = main;
            form.Show();
            // The label is cleared first, so the later assertion proves the form rewrote it.
            Ui.Get<Label>(main, "licenseLabel").Text = "";
            // With the first account still selected, nothing changes: row 1 keeps the owner and no
            // message is shown.
            Assert.Empty(Do(() => Ui.Click(form, "selectAccountButton")));
            Assert.Equal("1:1 2:0 44:0", Row(Owners));
            Ui.Get<ComboBox>(form, "accountCombo").SelectedIndex = 1;
            // Choosing the second account moves the owner flag to row 2. The message begins with
            // the account's name, the main form's licence label is refilled, and the form disposes
            // itself.
            Assert.Equal(new[] { "Ev Domain adresine güncellenmiştir.." }, Do(() => Ui.Click(form, "selectAccountButton")));
            Assert.Equal("1:0 2:1 44:0", Row(Owners));
            Assert.Equal("Srm aktif deil lisans satn alnz!", Ui.Get<Label>(main, "licenseLabel").Text);
            Assert.True(form.IsDisposed);
        }
    }

    [Fact]
    public void TestMailReachesTheServerAndSslOrEmptyBoxesAreRefused()
    {
        int port = Smtp.FreePort();
        using (Smtp smtp = new Smtp(port))
        using (DatabaseManagerForm form = Open())
        {
            Fill(form, "Ofis", "localhost", "ali@example.com", "sifre", port.ToString());
            Assert.Equal(new[] { "Mail Gönderilmiştir. " }, Do(() => Ui.Click(form, "testMailButton")));
            // Waits up to five seconds (50 × 100 ms) for the debugging handler's end-of-message
            // marker. Delivery is then checked while holding the output lock.
            for (int i = 0; i < 50 && !smtp.Received.ToString().Contains("END MESSAGE"); i++) Thread.Sleep(100);
            lock (smtp.Received)
            {
                // The subject arrives RFC 2047 Q-encoded as UTF-8, so the match is made on the
                // encoded header text.
                Assert.Contains("From: \"ali@example.com\" <ali@example.com>\nTo: ali@example.com\nSubject: =?utf-8?Q?Y=C3=BC's=20Dalvera", smtp.Received.ToString());
            }

            // With SSL on, the local server refuses the secure connection, and the exception's own
            // message is the one shown.
            Ui.Get<CheckBox>(form, "sslCheckBox").Checked = true;
            string[] shown = Do(() => Ui.Click(form, "testMailButton"));
            Assert.Equal(new[] { "Server does not support secure connections." }, shown);

            // An empty second box stops the send with FillSmtpFieldsText before any connection is
            // made.
            Fill(form, "Ofis", "", "ali@example.com", "sifre", port.ToString());
            Assert.Equal(new[] { Text("FillSmtpFieldsText") }, Do(() => Ui.Click(form, "testMailButton")));

            // After this preset fills the boxes, the send hits a number that fails to parse. The
            // FormatException message is shown in a box instead of escaping.
            Ui.Click(form, "pictureBox5");
            Assert.Equal(new[] { "Input string was not in a correct format." }, Do(() => Ui.Click(form, "testMailButton")));
        }
    }

    static void Domain(Form form, string button, string address, string name, string group)
    {
        // Switches to the domain tab before filling the boxes. The assertion requires the button
        // to finish without any message box.
        Ui.Get<TabControl>(form, "settingsTabs").SelectedIndex = 1;
        Ui.Get<MaskedTextBox>(form, "domainAddressBox").Text = address;
        Ui.Get<MaskedTextBox>(form, "domainNameBox").Text = name;
        Ui.Get<MaskedTextBox>(form, "domainGroupBox").Text = group;
        Assert.Empty(Do(() => Ui.Click(form, button)));
    }

    [Fact]
    public void DomainsAreAddedInsertedOwnedActivatedAndDeleted()
    {
        using (DatabaseManagerForm form = Open("INSERT INTO Ayar (ID, Konusu, KAYIT_GRUBU, iisAddr) VALUES (1, 'Bir', 1, 'bir.example'), (2, 'Iki', 1, 'iki.example');"))
        {
            // Added and inserted domains take IDs 45 and 46, the next numbers after config's row
            // 44. Both keep their addresses, and the name box is cleared afterwards.
            Domain(form, "addDomainButton", "uc.example", "Uc", "1");
            Domain(form, "insertDomainButton", "dort.example", "Dort", "1");
            Assert.Equal(new[] { "1 Bir Pasif", "2 Iki Pasif", "45 Uc Pasif", "46 Dort Pasif" }, Items(form.DomainList));
            Assert.Equal("uc.example dort.example", Row("SELECT group_concat(iisAddr, ' ') FROM Ayar WHERE ID > 44"));
            Assert.Equal("", Ui.Get<MaskedTextBox>(form, "domainNameBox").Text);

            // The second list row is ID 2. Set owner moves config's flag to it alone, and activate
            // makes it the only row with Aktifstatu 1, shown as Aktif.
            form.DomainList.Items[1].Selected = true;
            Assert.Empty(Do(() => Ui.Click(form, "setOwnerButton")));
            Assert.Equal("1:0 2:1 44:0 45:0 46:0", Row(Owners));
            form.DomainList.Items[1].Selected = true;
            Assert.Empty(Do(() => Ui.Click(form, "activateDomainButton")));
            Assert.Equal("2", Row("SELECT group_concat(ID) FROM Ayar WHERE Aktifstatu = 1"));
            Assert.Equal(new[] { "1 Bir Pasif", "2 Iki Aktif", "45 Uc Pasif", "46 Dort Pasif" }, Items(form.DomainList));

            // Delete and remove each take the first row when answered Yes, so IDs 1 and 2 are both
            // gone.
            form.DomainList.Items[0].Selected = true;
            Do(() => Ui.Click(form, "deleteDomainButton"), DialogResult.Yes);
            form.DomainList.Items[0].Selected = true;
            Do(() => Ui.Click(form, "removeDomainButton"), DialogResult.Yes);
            Assert.Equal(new[] { "45 Uc Pasif", "46 Dort Pasif" }, Items(form.DomainList));
        }
    }

    [Fact]
    public void DomainGroupMustBeANumberAndTheLastDomainStays()
    {
        using (DatabaseManagerForm form = Open("INSERT INTO Ayar (ID, Konusu, KAYIT_GRUBU) VALUES (1, 'Bir', 1)"))
        {
            // A group that is not a number throws FormatException straight out of the click, for
            // both add and insert.
            Assert.Throws<FormatException>(() => Domain(form, "addDomainButton", "uc.example", "Uc", "bir"));
            Assert.Throws<FormatException>(() => Domain(form, "insertDomainButton", "uc.example", "Uc", "bir"));
            form.DomainList.Items[0].Selected = true;
            // Delete answered No keeps the row. Removing the only remaining domain is refused with
            // LastDomainText, even when the answer is Yes.
            Do(() => Ui.Click(form, "deleteDomainButton"), DialogResult.No);
            form.DomainList.Items[0].Selected = true;
            Assert.Equal(new[] { Text("LastDomainText") }, Do(() => Ui.Click(form, "removeDomainButton"), DialogResult.Yes));
            Assert.Equal(new[] { "1 Bir Pasif" }, Items(form.DomainList));
        }
    }

    [Fact]
    public void CategoriesAreAddedDeletedSearchedAndImported()
    {
        using (DatabaseManagerForm form = Open("INSERT INTO Rel VALUES ('def.*')"))
        {
            Ui.Get<TabControl>(form, "settingsTabs").SelectedIndex = 2;
            MaskedTextBox box = Ui.Get<MaskedTextBox>(form, "categoryBox");
            foreach (string category in new[] { "alfa", "alfabe", "beta" })
            {
                box.Text = category;
                Assert.Empty(Do(() => Ui.Click(form, "addCategoryButton")));
            }
            box.Text = "alfa";
            // A duplicate shows its name with an "exists" suffix and selects the existing item
            // instead of adding it. The count becomes 4, with the seeded def.*.
            Assert.Equal(new[] { "alfa :Bu Kategorı Mevcut" }, Do(() => Ui.Click(form, "addCategoryButton")));
            Assert.Equal(new[] { "alfa" }, form.CategoryList.SelectedItems.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal("4", Ui.Get<Label>(form, "categoryCountLabel").Text);

            // The search button and a key-up in the box both filter the list by substring: "alf"
            // keeps alfa and alfabe, and "bet" keeps beta.
            TextBox search = Ui.Get<TextBox>(form, "searchBox");
            search.Text = "alf";
            Ui.Click(form, "searchButton");
            Assert.Equal(new[] { "alfa", "alfabe" }, Items(form.CategoryList));
            search.Text = "bet";
            Ui.Raise(search, "OnKeyUp", new KeyEventArgs(Keys.T));
            Assert.Equal(new[] { "beta" }, Items(form.CategoryList));

            search.Text = "alf";
            Ui.Click(form, "searchButton");
            // Deleting every filtered row leaves the full list with the two others.
            foreach (ListViewItem item in form.CategoryList.Items) item.Selected = true;
            Do(() => Ui.Click(form, "deleteCategoryButton"), DialogResult.Yes);
            Assert.Equal(new[] { "beta", "def.*" }, Items(form.CategoryList));

            // Trace of the four import lines: "*.abc.*" is stored as "abc.*" and counted as added.
            // "*.def.*" matches the seeded "def.*" and counts as existing. "bozuk" counts as a
            // format error. The repeated "*.abc.*" is now existing too, giving 4 total, 1 added, 1
            // bad and 2 existing.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, "*.abc.*\n*.def.*\nbozuk\n*.abc.*\n");
            OpenFileDialog dialog = Ui.Get<OpenFileDialog>(form, "importDialog");
            Assert.Equal(new[] { "Toplam Gonderi Sayısı = 4,\nKac adet eklendigi = 1,\nKac adet format hatalı = 1,\nKac adet daha once varmı = 2" },
                Ui.Answer(DialogResult.OK, () => Ui.Click(form, "importButton"), dialog, file));
            Assert.Equal(new[] { "abc.*", "beta", "def.*" }, Items(form.CategoryList));
        }
    }

    [Fact]
    public void LocalServerIsTakenOnlyWhenPort25AnswersAndSavedModeRoundTrips()
    {
        // Not wrapped in using, because saving the mode disposes the form and the variable is
        // reassigned further down.
        DatabaseManagerForm form = Open("INSERT INTO Ayar (ID, Konusu, KAYIT_GRUBU, pop3sec) VALUES (1, 'Ofis', 1, 1)");
        RadioButton local = Ui.Get<RadioButton>(form, "localServerRadio");
        // With nothing answering on port 25, choosing the local server is undone: the SMTP radio
        // stays checked and the account group stays enabled.
        Do(() => local.Checked = true);
        Assert.True(Ui.Get<RadioButton>(form, "smtpServerRadio").Checked);
        Assert.False(local.Checked);
        Assert.True(Ui.Get<GroupBox>(form, "accountGroup").Enabled);

        // This listener accepts connections but never sends a greeting, so CheckSmtpServer must
        // return false, within 15 seconds. It binds to localhost's first resolved address, the
        // same name the probe connects to.
        TcpListener silent = new TcpListener(Dns.GetHostEntry("localhost").AddressList[0], 0);
        silent.Start();
        Task<bool> probe = Task.Run(() => DatabaseManagerForm.CheckSmtpServer("localhost", ((IPEndPoint)silent.LocalEndpoint).Port));
        Assert.True(probe.Wait(15000));
        Assert.False(probe.Result);
        silent.Stop();

        using (new Smtp(25))
        {
            // Once a server answers on port 25, local mode sticks, the account group is disabled,
            // and the static flag is set. Saving closes the form and writes pop3sec 1 to both row
            // 1 and row 44.
            Do(() => local.Checked = true);
            Assert.False(Ui.Get<GroupBox>(form, "accountGroup").Enabled);
            Assert.True(DatabaseManagerForm.localModeEnabled);
            Ui.Click(form, "saveModeButton");
            Assert.True(form.IsDisposed);
            Assert.Equal("1 1", Row("SELECT group_concat(pop3sec, ' ') FROM Ayar WHERE ID IN (1, 44)"));

            form = new DatabaseManagerForm();
            // A new form reads the saved mode back as the local radio. Show runs under Do so that
            // any box it raises is answered. Switching back and saving writes 0 to both rows.
            Do(() => form.Show());
            Assert.True(Ui.Get<RadioButton>(form, "localServerRadio").Checked);
            Ui.Get<RadioButton>(form, "smtpServerRadio").Checked = true;
            Assert.True(Ui.Get<GroupBox>(form, "accountGroup").Enabled);
            Assert.False(DatabaseManagerForm.localModeEnabled);
            Ui.Click(form, "saveModeButton");
            Assert.Equal("1 0", Row("SELECT group_concat(pop3sec, ' ') FROM Ayar WHERE ID IN (1, 44)"));
        }
    }

    [Fact]
    public void LicensedAccountAsksTheLicenceDatabaseAndIsRefused()
    {
        using (DatabaseManagerForm form = Open("INSERT INTO Ayar (ID, Konusu, KAYIT_GRUBU) VALUES (1, 'Ofis', 1)"))
        {
            // An account given the uMailName name goes to the MySQL licence database before
            // saving. With no host reachable, the connection error is shown in a box and no row is
            // written.
            Fill(form, Text("uMailName"), "localhost", "lisans", "mac", "25");
            string[] shown = Do(() => Ui.Click(form, "saveAccountButton"));
            Assert.Equal(new[] { "Unable to connect to any of the specified MySQL hosts." }, shown);
            Assert.Equal(0, Db.Count(Db.Settings, "SELECT COUNT(*) FROM Ayar WHERE Konusu = 'Dalvera'"));
            // The test-mail path does not catch the same MySQL failure, so the exception escapes
            // the click.
            Assert.Throws<MySqlException>(() => Ui.Click(form, "testMailButton"));

            // Renaming an existing account to that name is refused the same way, and the stored
            // name stays Ofis.
            Ui.Get<ComboBox>(form, "accountCombo").SelectedIndex = 0;
            Ui.Get<MaskedTextBox>(form, "accountNameBox").Text = Text("uMailName");
            Assert.Equal(new[] { "Unable to connect to any of the specified MySQL hosts." }, Do(() => Ui.Click(form, "saveAccountButton")));
            Assert.Equal("Ofis", Row("SELECT Konusu FROM Ayar WHERE ID = 1"));
        }
    }
}
