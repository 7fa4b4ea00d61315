/*
 * Tests the main window's message and recipient workflow against a database that Open resets and
 * seeds with two messages. Message 1 has two recipients and message 2 one, and each message has
 * one sonuclar row. Helpers select list rows and click the list, as a user would, before the
 * tested button. Each test then checks both the list texts and the tables. Clicking button5
 * reloads the message list from the database, as RefreshKeysClosingAndMinimize shows, so Open ends
 * with the seeded rows listed.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

public class MainFormTests
{
    /// <summary>
    /// The veri rows get email_id 1, 2 and 3 in insert order; later tests find recipients by those
    /// ids and by email_id &gt; 4.
    /// </summary>
    const string Seed = "INSERT INTO mesaj (mesaj_adi, mesaj_tarihi) VALUES ('Bir', 'd1'), ('Iki', 'd2');"
        + "INSERT INTO veri (kimden, email_adres, ethirazsiram, mesaj_id) VALUES ('Ali', 'ali@example.com', 'n1', 1), ('Ayse', 'ayse@example.com', 'n2', 1), ('Can', 'can@example.com', 'n3', 2);"
        + "INSERT INTO sonuclar (mesaj_id) VALUES (1), (2);";

    /// <summary>
    /// extra SQL runs in the same batch after the seed, so extra rows get ids after the seeded
    /// ones.
    /// </summary>
    static MainForm Open(string extra = "")
    {
        Db.Fresh();
        Db.Run(Db.Main, Seed + extra);
        MainForm form = new MainForm();
        // The lists keep a selection once they have their window, as on screen.
        Assert.NotEqual(IntPtr.Zero, Messages(form).Handle);
        Assert.NotEqual(IntPtr.Zero, Recipients(form).Handle);
        Ui.Click(form, "button5");
        return form;
    }

    static ListView Messages(MainForm form) { return Ui.Get<ListView>(form, "messagesListView"); }
    static ListView Recipients(MainForm form) { return Ui.Get<ListView>(form, "recipientsListView"); }
    static TextBox Box(MainForm form, string name) { return Ui.Get<TextBox>(form, name); }

    static void Select(ListView list, params int[] rows)
    {
        // Every item's Selected is set, so rows selected by an earlier step are cleared and
        // exactly the listed indexes stay selected.
        foreach (ListViewItem item in list.Items) item.Selected = rows.Contains(item.Index);
    }

    static string[] Row(ListView list, int row)
    {
        return Ui.Texts(list.Items[row]);
    }

    // Selects the message and lists its recipients, as the user does before any recipient job.
    static MainForm WithRecipients(int message, string extra = "")
    {
        MainForm form = Open(extra);
        PickMessage(form, message);
        // button2 fills the recipient list for the selected message; the recipient tests start
        // from that filled list.
        Ui.Click(form, "button2");
        return form;
    }

    static void PickMessage(MainForm form, params int[] rows)
    {
        Select(Messages(form), rows);
        // Selection alone is not enough: the list's click handler is what makes the form take up
        // the selected message.
        Ui.Click(form, "messagesListView");
    }

    static void PickRecipient(MainForm form, int row)
    {
        Select(Recipients(form), row);
        Ui.Click(form, "recipientsListView");
    }

    [Fact]
    public void NewMessageIsSavedAndListedAndShortNamesAreRefused()
    {
        MainForm form = Open();
        Panel panel = Ui.Get<Panel>(form, "newMessagePanel");
        Ui.Click(form, "button1");
        Assert.True(Ui.Shown(panel));
        Box(form, "newMessageTextBox").Text = "Kampanya";
        Ui.Click(form, "newMessageButton");
        // The new message gets mesaj_id 3 and is listed third. Its date is read back from the
        // table rather than fixed, and its recipient count starts at 0.
        Assert.Equal(new[] { "3", "Kampanya", (string)Db.Scalar(Db.Main, "SELECT mesaj_tarihi FROM mesaj WHERE mesaj_id = 3"), "0" }, Row(Messages(form), 2));
        Assert.False(Ui.Shown(panel));

        Box(form, "newMessageTextBox").Text = "K";
        // A one-letter name is refused with a box, and no row is added, so the table still holds
        // three messages.
        Assert.Equal(new[] { "Ltfen Mesaj ad bo braklmamaldr." }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "newMessageButton")));
        Assert.Equal(3, Db.Count(Db.Main, "SELECT COUNT(*) FROM mesaj"));
        Ui.Click(form, "button1");
        Ui.Click(form, "newMessageClosePictureBox");
        Assert.False(Ui.Shown(panel));
    }

    [Fact]
    public void RenamePanelRenamesTheSelectedMessage()
    {
        MainForm form = Open();
        PickMessage(form, 1);
        Ui.Click(form, "button4");
        // The rename box opens filled with the selected message's current name.
        Assert.Equal("Iki", Box(form, "renameTextBox").Text);
        Box(form, "renameTextBox").Text = "Yeni";
        Ui.Click(form, "renameButton");
        Assert.Equal("Yeni", Messages(form).Items[1].SubItems[1].Text);
        Assert.Equal("Yeni", Db.Scalar(Db.Main, "SELECT mesaj_adi FROM mesaj WHERE mesaj_id = 2"));
        Assert.False(Ui.Shown(Ui.Get<Panel>(form, "renamePanel")));
    }

    [Fact]
    public void DeletingMessagesTakesTheirRecipientsAndResultsOnlyAfterYes()
    {
        MainForm form = Open();
        PickMessage(form, 1);
        Ui.Answer(DialogResult.No, () => Ui.Click(form, "button3"));
        Assert.Equal(2, Db.Count(Db.Main, "SELECT COUNT(*) FROM mesaj"));
        Ui.Answer(DialogResult.Yes, () => Ui.Click(form, "button3"));
        // Yes removes message 2 together with its veri and sonuclar rows, not only the mesaj row.
        Assert.Equal(0, Db.Count(Db.Main, "SELECT COUNT(*) FROM veri WHERE mesaj_id = 2") + Db.Count(Db.Main, "SELECT COUNT(*) FROM sonuclar WHERE mesaj_id = 2"));
        Assert.Equal(new[] { "Bir" }, Messages(form).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

        form = Open("INSERT INTO mesaj (mesaj_adi, mesaj_tarihi) VALUES ('Uc', 'd3');");
        // Two selected messages are deleted in one go. Only the third, which has no recipients or
        // results, survives, and veri and sonuclar end up empty.
        PickMessage(form, 0, 1);
        Ui.Answer(DialogResult.Yes, () => Ui.Click(form, "button3"));
        Assert.Equal("3", Db.Scalar(Db.Main, "SELECT group_concat(mesaj_id) FROM mesaj").ToString());
        Assert.Equal(0, Db.Count(Db.Main, "SELECT COUNT(*) FROM veri") + Db.Count(Db.Main, "SELECT COUNT(*) FROM sonuclar"));
        Assert.Single(Messages(form).Items);
    }

    [Fact]
    public void SelectedMessageListsItsRecipients()
    {
        MainForm form = WithRecipients(0);
        // Row columns are email_id, name, address and note; message 1's two recipients are listed
        // in id order.
        Assert.Equal(new[] { "1", "Ali", "ali@example.com", "n1" }, Row(Recipients(form), 0));
        Assert.Equal(2, Recipients(form).Items.Count);
        Assert.True(new[] { "recipientButton1", "recipientButton2", "recipientButton3" }.All(b => Ui.Get<Button>(form, b).Enabled));
        PickMessage(form, 1);
        // Clicking groupBox2 reloads the recipients for the newly picked message 2, which has only
        // one.
        Ui.Click(form, "groupBox2");
        Assert.Equal(new[] { "Can" }, Recipients(form).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
    }

    [Fact]
    public void AddedRecipientIsCheckedForFormAndRepeats()
    {
        MainForm form = WithRecipients(0);
        Box(form, "addNameTextBox").Text = "Veli";
        Box(form, "addAddressTextBox").Text = "veli at example";
        // An address that fails the format check is refused before the repeat check is reached.
        Assert.Equal(new[] { "Email zerinde biim hatas olabilir" }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "addRecipientButton")));
        Box(form, "addAddressTextBox").Text = "ali@example.com";
        // An address already on message 1 is refused. The box text joins the address directly to
        // the rest of the message.
        Assert.Equal(new[] { "ali@example.comAdres BirMesajna tekrar yklenmesi gereksizdir." }, Ui.Answer(DialogResult.OK, () => Ui.Click(form, "addRecipientButton")));
        Box(form, "addAddressTextBox").Text = "veli@example.com";
        Ui.Click(form, "addRecipientButton");
        // An accepted address raises message 1's count column from 2 to 3 and is listed as the
        // third recipient.
        Assert.Equal("3", Messages(form).Items[0].SubItems[3].Text);
        Assert.Equal("Veli", Row(Recipients(form), 2)[1]);
    }

    [Fact]
    public void EditedRecipientIsSavedAndShown()
    {
        MainForm form = WithRecipients(0);
        PickRecipient(form, 1);
        // The context menu item fills the edit panel from the selected recipient, as
        // recipientButton2 does below.
        Ui.Click(form, "menuItem10");
        Assert.Equal("ayse@example.com", Box(form, "editAddressTextBox").Text);
        PickRecipient(form, 0);
        Ui.Click(form, "recipientButton2");
        Assert.Equal(new[] { "Ali", "ali@example.com", "n1" }, new[] { "editNameTextBox", "editAddressTextBox", "editNoteTextBox" }.Select(b => Box(form, b).Text));
        Box(form, "editNameTextBox").Text = "Ali Can";
        Box(form, "editAddressTextBox").Text = "alican@example.com";
        Ui.Click(form, "editSaveButton");
        Assert.Equal(new[] { "1", "Ali Can", "alican@example.com", "n1" }, Row(Recipients(form), 0));
        // The edit is written to the row with email_id 1, the one shown first.
        Assert.Equal("alican@example.com", Db.Scalar(Db.Main, "SELECT email_adres FROM veri WHERE email_id = 1"));
        Assert.False(Ui.Shown(Ui.Get<Panel>(form, "editRecipientPanel")));
    }

    [Fact]
    public void DeletedRecipientsStayGone()
    {
        // The extra recipient gives message 1 three rows: first one is deleted, then the remaining
        // two in a single step.
        MainForm form = WithRecipients(0, "INSERT INTO veri (kimden, email_adres, mesaj_id) VALUES ('Ece', 'ece@example.com', 1);");
        PickRecipient(form, 0);
        Ui.Answer(DialogResult.Yes, () => Ui.Click(form, "recipientButton3"));
        Select(Recipients(form), 0, 1);
        Ui.Answer(DialogResult.Yes, () => Ui.Click(form, "recipientButton3"));
        // Reloading the message and its recipients shows that the deletes reached the table, not
        // only the list.
        PickMessage(form, 0);
        Ui.Click(form, "groupBox2");
        Assert.Empty(Recipients(form).Items);
        Assert.Equal(0, Db.Count(Db.Main, "SELECT COUNT(*) FROM veri WHERE mesaj_id = 1"));
        Assert.Equal("0", Messages(form).Items[0].SubItems[3].Text);
    }

    [Fact]
    public void BlockRemovesRecipientAndBlockRowUnlessRepeated()
    {
        // Both block rows exist before the block is run, and the second address also has a Rel
        // row.
        MainForm form = WithRecipients(0, "INSERT INTO block (block_email_adres) VALUES ('ali@example.com'), ('ayse@example.com'); INSERT INTO Rel (Kategori) VALUES ('ayse@example.com');");
        PickRecipient(form, 0);
        Ui.Answer(DialogResult.Yes, () => Ui.Click(form, "menuItem11"));
        // Blocking the first recipient removes its veri row, and its block row is gone afterwards
        // too, leaving the second address in both tables.
        Assert.Equal("ayse@example.com", Db.Scalar(Db.Main, "SELECT group_concat(email_adres) FROM veri WHERE mesaj_id = 1"));
        Assert.Equal("ayse@example.com", Db.Scalar(Db.Main, "SELECT group_concat(block_email_adres) FROM block"));
        Assert.Single(Recipients(form).Items);
        PickRecipient(form, 0);
        // Blocking the second recipient, whose address is already in block, gives this text in the
        // second box and leaves block with one row.
        Assert.Equal("ayse@example.com Block eklenemedi zaten tekrarlanyor.", Ui.Answer(DialogResult.Yes, () => Ui.Click(form, "menuItem11"))[1]);
        Assert.Equal(1, Db.Count(Db.Main, "SELECT COUNT(*) FROM block"));
    }

    [Fact]
    public void SearchFindsRecipientsOfTheMessage()
    {
        MainForm form = WithRecipients(0);
        TextBox search = Box(form, "searchTextBox");
        // Two rows are expected to match the partial text "ay".
        search.Text = "ay";
        Ui.Click(form, "searchButton");
        Assert.Equal(2, Recipients(form).Items.Count);
        search.Text = "AYSE@example.com";
        Ui.Click(form, "searchButton");
        // The upper-case address still matches the recipient with email_id 2 alone, so the match
        // ignores case here.
        Assert.Equal(new[] { "2" }, Recipients(form).Items.Cast<ListViewItem>().Select(i => i.Text));
    }

    static string Import(MainForm form, string format, params string[] lines)
    {
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
        // Lines are written in ISO-8859-9, so the Turkish name in the first test line reaches the
        // import as that encoding's bytes.
        File.WriteAllLines(file, lines, Encoding.GetEncoding("iso-8859-9"));
        PickMessage(form, 0);
        Ui.Get<RadioButton>(form, format).Checked = true;
        // The file path is handed to the form's OpenFileDialog. The import is expected to end with
        // exactly one box, whose text is returned.
        return Ui.Answer(DialogResult.OK, () => Ui.Click(form, "importButton"), Ui.Get<OpenFileDialog>(form, "fileDialog"), file).Single();
    }

    [Fact]
    public void ImportCountsAddedMalformedAndRepeatedLinesAndHonoursFilters()
    {
        MainForm form = Open();
        // Four lines give a total of 3, so the empty line is not counted. The malformed address
        // counts as filtered, and the already-present address counts as repeated.
        string report = Import(form, "separatedFormatRadioButton", "Şule;sule@example.com", "Ali;ali@example.com", "", "Bozuk;bozuk adres");
        Assert.StartsWith("Toplam 3\n1 Adet", report);
        Assert.Contains("\n1 Adet filtre", report);
        Assert.Contains("\n1 Adet Tekrardan", report);
        // In the separated format, the part before the semicolon is stored as the recipient's
        // name.
        Assert.Equal("Şule", Db.Scalar(Db.Main, "SELECT kimden FROM veri WHERE email_adres = 'sule@example.com'"));

        Ui.Get<CheckBox>(form, "yandexCheckBox").Checked = true;
        Ui.Get<CheckBox>(form, "otherProvidersCheckBox").Checked = true;
        Import(form, "plainFormatRadioButton", "a@yandex.com", "b@hotmail.com", "c@gmx.de");
        // email_id > 4 skips the three seeded rows and the one added by the first import. Of the
        // three addresses, the yandex and the gmx ones are stored and the hotmail one is not.
        Assert.Equal("a@yandex.com,c@gmx.de", Db.Scalar(Db.Main, "SELECT group_concat(email_adres) FROM veri WHERE mesaj_id = 1 AND email_id > 4"));
        Assert.True(Ui.Get<CheckBox>(form, "allProvidersCheckBox").Checked);

        Ui.Click(form, "importPictureBox2");
        // After importPictureBox2 is clicked, only one of the two lines is counted and the second
        // address is not stored.
        Assert.StartsWith("Toplam 1\n", Import(form, "plainFormatRadioButton", "d@example.com", "e@example.com"));
        Assert.Equal(0, Db.Count(Db.Main, "SELECT COUNT(*) FROM veri WHERE email_adres = 'e@example.com'"));
    }

    [Fact]
    public void RefreshKeysClosingAndMinimize()
    {
        MainForm form = Open();
        Db.Run(Db.Main, "INSERT INTO mesaj (mesaj_adi, mesaj_tarihi) VALUES ('Uc', 'd3')");
        Ui.Click(form, "button5");
        Assert.Equal(3, Messages(form).Items.Count);
        // ProcessCmdKey is protected, so it is reached by reflection. Each of the two shortcuts
        // returns true, and together they show two boxes.
        var keys = typeof(MainForm).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        Assert.Equal(2, Ui.Answer(DialogResult.OK, () =>
        {
            Assert.True((bool)keys.Invoke(form, new object[] { new Message(), Keys.Control | Keys.S }));
            Assert.True((bool)keys.Invoke(form, new object[] { new Message(), Keys.Control | Keys.A }));
        }).Count);
        FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
        Ui.Answer(DialogResult.No, () => Ui.Call(form, "MainForm_FormClosing", closing));
        // Answering No while closing sets Cancel, so the window stays open.
        Assert.True(closing.Cancel);
        Ui.Click(form, "pictureBox5");
        Assert.Equal(FormWindowState.Minimized, form.WindowState);
    }

    [Fact]
    public void MenuOpensTheOtherWindows()
    {
        MainForm form = Open();
        foreach (string item in new[] { "menuItem3", "menuItem4", "menuItem5", "menuItem6", "menuItem13", "menuItem12" })
            Ui.Click(form, item);
        Form[] open = Application.OpenForms.Cast<Form>().ToArray();
        // The database manager is opened with the main window as its owner.
        Assert.Same(form, open.OfType<DatabaseManagerForm>().Single().Owner);
        // Each of the six menu items opens a window of a different type, so all six types are
        // among the open forms.
        Assert.Equal(6, new[] { typeof(DatabaseManagerForm), typeof(MainForm3), typeof(RecordsForm), typeof(ResultsForm), typeof(ActivationForm), typeof(NoticeForm) }.Count(t => open.Any(f => f.GetType() == t)));
        foreach (Form window in open) window.Close();
    }
}
