using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Fresh databases made from the schema files, with the program's connection strings pointed at them.</summary>
static class Db
{
    public static string Main, Settings;

    public static void Fresh()
    {
        Main = Make("mdb_email_go.sql");
        Settings = Make("SetDBnew.sql");
        MainForm.connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Main + ";Persist Security Info=False";
        DatabaseManagerForm.connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Settings + ";Persist Security Info=False";
    }

    static string Make(string schema)
    {
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");
        string sql = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Db).Assembly.Location), schema));
        Run(file, sql);
        return file;
    }

    public static int Run(string file, string sql)
    {
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
        {
            connection.Open();
            using (SqliteCommand command = new SqliteCommand(sql, connection)) return command.ExecuteNonQuery();
        }
    }

    public static object Scalar(string file, string sql)
    {
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
        {
            connection.Open();
            using (SqliteCommand command = new SqliteCommand(sql, connection)) return command.ExecuteScalar();
        }
    }

    public static long Count(string file, string sql)
    {
        return Convert.ToInt64(Scalar(file, sql));
    }
}

/// <summary>Drives forms as a user would: calls their handlers, reads their controls and answers their dialogs.</summary>
static class Ui
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Get<T>(object form, string field)
    {
        return (T)form.GetType().GetField(field, Any).GetValue(form);
    }

    /// <summary>The texts of a list row, its columns in order.</summary>
    public static string[] Texts(ListViewItem item)
    {
        return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
    }

    /// <summary>Whether a control is set to show, whether or not its form is on screen.</summary>
    public static bool Shown(Control control)
    {
        return (bool)typeof(Control).GetField("is_visible", Any).GetValue(control);
    }

    /// <summary>Clicks a control or menu item of a form, through whatever handler the form joined to it.</summary>
    public static void Click(object form, string field)
    {
        object target = form.GetType().GetField(field, Any).GetValue(form);
        if (target is ToolStripItem) ((ToolStripItem)target).PerformClick();
        else Raise((Control)target, "OnClick", EventArgs.Empty);
    }

    /// <summary>Raises a control's event as the user would (OnClick, OnKeyUp, OnLinkClicked); an exception a handler throws comes out as itself.</summary>
    public static void Raise(Control control, string on, EventArgs args)
    {
        try
        {
            control.GetType().GetMethod(on, Any).Invoke(control, new object[] { args });
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    /// <summary>Calls a handler as its control would; an exception it throws comes out as itself.</summary>
    public static void Call(object form, string handler, EventArgs args = null)
    {
        MethodInfo method = form.GetType().GetMethod(handler, Any);
        try
        {
            method.Invoke(form, new object[] { null, args ?? EventArgs.Empty });
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    /// <summary>Runs an action, answering each message box it shows (and the file dialog with a file); gives back the texts shown.</summary>
    public static List<string> Answer(DialogResult answer, Action action, FileDialog dialog = null, string file = null)
    {
        List<string> shown = new List<string>();
        Timer timer = new Timer();
        timer.Interval = 50;
        timer.Tick += delegate
        {
            foreach (Form open in new ArrayList(Application.OpenForms))
            {
                if (open.GetType().Name == "MessageBoxForm" && open.DialogResult == DialogResult.None)
                {
                    shown.Add((string)open.GetType().GetField("msgbox_text", Any).GetValue(open));
                    open.DialogResult = answer;
                }
            }
            if (dialog == null) return;
            Control name = (Control)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog);
            if (!name.Visible) return;
            name.Text = file;
            ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dialog)).PerformClick();
            dialog = null;
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Stop();
            timer.Dispose();
        }
        return shown;
    }
}
