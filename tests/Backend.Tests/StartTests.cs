/*
 * Runs MainForm's load handler against a seeded main database. The handler throws
 * ManagementException, and the test checks that the messages list was already filled and the
 * licence label set.
 */
using System;
using System.Management;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void LoadFillsMessagesThenStopsAtLicenceStep()
    {
        Db.Fresh();
        Db.Run(Db.Main, "INSERT INTO mesaj (mesaj_adi, mesaj_tarihi) VALUES ('Kampanya', '1.1.2026');"
            + "INSERT INTO veri (kimden, email_adres, mesaj_id) VALUES ('Ali', 'ali@example.com', 1)");
        using (MainForm form = new MainForm())
        {
            // The exception escapes the handler, so the checks below show which steps had run
            // before it.
            Assert.Throws<ManagementException>(() => Ui.Call(form, "MainForm_Load"));
            ListViewItem item = Ui.Get<ListView>(form, "messagesListView").Items[0];
            Assert.Equal(new[] { "1", "Kampanya", "1.1.2026", "1" }, new[] { item.Text, item.SubItems[1].Text, item.SubItems[2].Text, item.SubItems[3].Text });
            Assert.Equal("Srm aktif deil lisans satn alnz!", Ui.Get<Label>(form, "licenseLabel").Text);
        }
    }
}
