/*
 * Tests the secondary windows (drafts list, editor and its settings dialog, licence dialog, about
 * and notice windows, menu-gated windows) against a database that Drafts seeds through Db. Caught
 * collects exceptions that WinForms routes to Application.ThreadException. Drive acts on a window
 * that a blocking open call shows. Open<T> picks the newest open form of a type. Dispose runs
 * after each test and closes every form left open, so later tests' Open<T> and OpenForms checks
 * see only their own windows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class FormsTests : IDisposable
{
    /// <summary>
    /// Prompt the drafts window is expected to show when an action needs a draft and none is
    /// selected.
    /// </summary>
    const string Choose = "Lütfen taslak seçin..";

    static T Open<T>() where T : Form
    {
        // Last() returns the most recently opened form of that type and throws
        // InvalidOperationException when none is open. A test's assertion therefore fails loudly
        // if the window never appeared.
        return Application.OpenForms.OfType<T>().Last();
    }

    /// <summary>Runs an action with Application.ThreadException handled as Program.Main does; gives back what reached it.</summary>
    static List<Exception> Caught(Action action)
    {
        List<Exception> caught = new List<Exception>();
        // While any handler is attached, WinForms raises this event for exceptions in its event
        // dispatch instead of showing its own error dialog, so the test keeps running.
        ThreadExceptionEventHandler handler = (sender, e) => caught.Add(e.Exception);
        Application.ThreadException += handler;
        try { action(); }
        finally { Application.ThreadException -= handler; }
        return caught;
    }

    /// <summary>Runs open while a timer hands the first shown T to act, as a user at that window would.</summary>
    static void Drive<T>(Action<T> act, Action open) where T : Form
    {
        // The Tick only fires while a message loop pumps, so act can run only if open shows a
        // modal window or otherwise pumps messages. If that never happens, done stays false and
        // the final assertion fails.
        bool done = false;
        using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
        {
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                // The done flag makes act run once, on the first tick (every 50 ms) that finds a
                // visible T; later ticks return at once.
                if (done || form == null) return;
                done = true;
                act(form);
            };
            // The timer must be started before open, because a modal open does not return until
            // act has closed the window.
            timer.Start();
            open();
        }
        Assert.True(done, typeof(T).Name + " was not shown");
    }

    static void Drafts()
    {
        // The two drafts differ in every shown field, so each list row and column can be told
        // apart. The second draft points at group 8 and number 7, for which no mail_grup or veri
        // rows exist.
        Db.Fresh();
        Db.Run(Db.Main, "INSERT INTO mail_grup (id_grup, grup_adi) VALUES (1, 'Müşteriler');"
            + "INSERT INTO veri (email_adres, mesaj_id) VALUES ('a@example.com', 1), ('b@example.com', 1);"
            + "INSERT INTO mail_listesi_drop VALUES (1, 0, 'Kampanya', 1, 'Merhaba', '1.1.2026', 0), (2, 7, 'Duyuru', 8, 'Selam', '2.1.2026', 1)");
    }

    public void Dispose()
    {
        // ToList copies the collection first, because disposing a form removes it from
        // Application.OpenForms while it is being walked.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
    }

    [Fact]
    public void DraftsFillOnTheTimerDeleteAfterYesAndOpenTheSelectedOneInTheEditor()
    {
        Drafts();
        using (MainForm main = new MainForm())
        {
            Ui.Get<ToolStripMenuItem>(main, "menuItem5").PerformClick();
            RecordsForm records = Open<RecordsForm>();
            ListView list = Ui.Get<ListView>(records, "listView1");
            // Polls for up to five seconds, pumping messages every 20 ms, until the list's timer
            // has filled it. If it is still empty at the deadline, the item asserts below fail.
            for (DateTime end = DateTime.Now.AddSeconds(5); list.Items.Count == 0 && DateTime.Now < end; Thread.Sleep(20)) Application.DoEvents();
            // The fifth column is 2 for the first draft, matching the two veri rows with mesaj_id
            // 1, and 0 for the second. The fourth shows the mail_grup name for group 1, but for
            // group 8 the same text as the second column.
            Assert.Equal(new[] { "1", "Tüm Kişiler", "Kampanya", "Müşteriler", "2", "1.1.2026", "0" }, Ui.Texts(list.Items[0]));
            Assert.Equal(new[] { "2", "Tüm Kişiler", "Duyuru", "Tüm Kişiler", "0", "2.1.2026", "1" }, Ui.Texts(list.Items[1]));
            // The last seeded value picks the colour of the seventh column: 0 is drawn red and 1
            // black.
            Assert.Equal(new[] { Color.Red, Color.Black }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[6].ForeColor));

            list.Items[1].Selected = true;
            Assert.Equal(new[] { "Bu taslak silinsin mi?" }, Ui.Answer(DialogResult.Yes, () => Ui.Get<Button>(records, "button1").PerformClick()));
            // After the Yes answer, only draft 1 remains in the table, and the list drops the row
            // without another tick.
            Assert.Equal("1", Db.Scalar(Db.Main, "SELECT group_concat(id) FROM mail_listesi_drop"));
            Assert.Single(list.Items);

            list.Items[0].Selected = true;
            Ui.Call(records, "timer1_Tick");
            // With a draft selected, opening it shows no message box. The editor is loaded with
            // that draft's subject and body, and the drafts window is disposed.
            Assert.Empty(Ui.Answer(DialogResult.OK, Ui.Get<Button>(records, "button2").PerformClick));
            MainForm3 editor = Open<MainForm3>();
            Assert.Equal(new[] { "Kampanya", "Merhaba" }, new[] { Ui.Get<TextBox>(editor, "subjectTextBox").Text, Ui.Get<TextBox>(editor, "bodyTextBox").Text });
            Assert.True(records.IsDisposed);
        }
    }

    [Fact]
    public void DraftsAskForASelectionKeepTheDraftOnNoAndOpenOnDoubleClick()
    {
        Drafts();
        RecordsForm records = new RecordsForm();
        records.Show();
        Ui.Call(records, "timer1_Tick");
        // With nothing selected, each of the three handlers stops with the same prompt, so three
        // identical texts are expected.
        Assert.Equal(new[] { Choose, Choose, Choose }, Ui.Answer(DialogResult.OK, () =>
        {
            Ui.Call(records, "button1_Click");
            Ui.Call(records, "button2_Click");
            Ui.Call(records, "button2_Click_1");
        }));

        ListView list = Ui.Get<ListView>(records, "listView1");
        list.Items[1].Selected = true;
        // Answering No to the delete prompt leaves both drafts in the table.
        Ui.Answer(DialogResult.No, () => Ui.Call(records, "button1_Click"));
        Assert.Equal(2, Db.Count(Db.Main, "SELECT COUNT(*) FROM mail_listesi_drop"));
        Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Call(records, "button2_Click_1")));
        Assert.Equal("Duyuru", Ui.Get<TextBox>(Open<MainForm3>(), "subjectTextBox").Text);
        Assert.True(records.IsDisposed);
    }

    [Fact]
    public void EditorShowsItsDraftOrNoneAndSettingsSaveSetsPagingWhileCancelKeepsIt()
    {
        Drafts();
        // currentDocId is static and is read when the editor is built, so it must be set before
        // the constructor runs.
        MainForm3.currentDocId = 2;
        MainForm3 editor = new MainForm3();
        editor.Show();
        Assert.Equal(new[] { "Duyuru", "Selam" }, new[] { Ui.Get<TextBox>(editor, "subjectTextBox").Text, Ui.Get<TextBox>(editor, "bodyTextBox").Text });
        using (MainForm main = new MainForm())
        {
            Ui.Get<ToolStripMenuItem>(main, "menuItem4").PerformClick();
            MainForm3 empty = Open<MainForm3>();
            // The menu builds a separate editor, and it shows empty fields even though
            // currentDocId is still 2.
            Assert.NotSame(editor, empty);
            Assert.Equal(new[] { "", "" }, new[] { Ui.Get<TextBox>(empty, "subjectTextBox").Text, Ui.Get<TextBox>(empty, "bodyTextBox").Text });
        }

        Button settings = Ui.Get<Button>(editor, "settingsButton");
        // Order matters: save runs first and stores 7 and 3. Cancel then enters 9 and 9, and the
        // unchanged 7 and 3 in the same assertion prove that cancel discards them.
        foreach (string button in new[] { "saveButton", "cancelButton" })
        {
            Drive<SettingsDialog>(dialog =>
            {
                Ui.Get<NumericUpDown>(dialog, "intervalUpDown").Value = button == "saveButton" ? 7 : 9;
                Ui.Get<NumericUpDown>(dialog, "delayUpDown").Value = button == "saveButton" ? 3 : 9;
                Ui.Get<Button>(dialog, button).PerformClick();
            }, settings.PerformClick);
            Assert.Equal(new[] { 7, 3 }, new[] { MainForm3.autoPageInterval, MainForm3.autoPageDelay });
        }
    }

    [Fact]
    public void LicenceDialogStopsAtTheLicenceStepRefusesAnyCodeAndCloses()
    {
        VerificationForm form = new VerificationForm();
        Assert.IsType<ManagementException>(Assert.Single(Caught(form.Show)));
        Ui.Get<TextBox>(form, "codeTextBox").Text = "ABCD-1234";
        // SR gives empty texts here, so the refusal's box is empty.
        Assert.Equal(new[] { "" }, Ui.Answer(DialogResult.OK, Ui.Get<Button>(form, "activateButton").PerformClick));
        // The refused code leaves the program's limited flag unset.
        Assert.False(MainForm.isLimited);
        Ui.Get<Button>(form, "closeButton").PerformClick();
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void AboutNoticeAndResultsOpenFromTheMenusWithTheirResources()
    {
        // A default Form's icon is the reference; NotSame below shows that the about and notice
        // windows set icons of their own.
        Icon plain = new Form().Icon;
        using (MainForm main = new MainForm())
        {
            foreach (string item in new[] { "menuItem13", "menuItem12", "menuItem6" }) Ui.Get<ToolStripMenuItem>(main, item).PerformClick();
        }
        ActivationForm about = Open<ActivationForm>();
        Assert.NotNull(Ui.Get<Button>(about, "checkVersionButton").BackgroundImage);
        Assert.NotNull(Ui.Get<Button>(about, "enterKeyButton").BackgroundImage);
        NoticeForm notice = Open<NoticeForm>();
        Assert.NotSame(plain, about.Icon);
        Assert.NotSame(plain, notice.Icon);
        foreach (string name in new[] { "homeLinkLabel", "websiteLinkLabel" })
        {
            LinkLabel link = Ui.Get<LinkLabel>(notice, name);
            // Raising the click is expected to throw Win32Exception for both links, and afterwards
            // the home link is marked visited.
            Assert.Throws<Win32Exception>(() => Ui.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0])));
            Assert.True(Ui.Get<LinkLabel>(notice, "homeLinkLabel").LinkVisited);
        }
        // The results window's list is expected to carry exactly three columns.
        Assert.Equal(3, Ui.Get<ListView>(Open<ResultsForm>(), "resultsListView").Columns.Count);
    }

    [Fact]
    public void DatabaseBrowserAndHelpShowTheirMessageAndOpenTheLicenceDialogWithoutALicence()
    {
        using (MainForm main = new MainForm())
        {
            foreach (var (open, message) in new (Action, string)[] {
                (Ui.Get<ToolStripMenuItem>(main, "menuItem7").PerformClick, "Lten Kapsamllar iin nce kaytlk olunuz."),
                (() => Ui.Call(main, "OpenHelp_Click"), "Lten Yardm almak iin nce kaytlk olunuz.") })
            {
                bool modal = false;
                List<string> shown = null;
                // Caught wraps Answer, which wraps Drive, so the gate's message, the exception
                // from the licence dialog and the dialog's Modal flag are all recorded in one run.
                // Drive closes the dialog so open can return.
                List<Exception> caught = Caught(() => shown = Ui.Answer(DialogResult.OK, () =>
                    Drive<VerificationForm>(dialog => { modal = dialog.Modal; dialog.Close(); }, open)));
                Assert.Equal(new[] { message }, shown);
                Assert.IsType<ManagementException>(Assert.Single(caught));
                Assert.True(modal);
            }
            // Neither route got past the licence gate, so no database browser window was opened.
            Assert.Empty(Application.OpenForms.OfType<DatabaseBrowserForm>());
        }
    }
}
