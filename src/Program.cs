using System;
using System.Threading;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        // Mono ends the program on an exception that reaches a UI event; the code expects the
        // framework's dialog, where Ignore goes on and Abort exits.
        Application.ThreadException += ShowThreadException;
        Application.Run(new MainForm());
    }

    static void ShowThreadException(object sender, ThreadExceptionEventArgs e)
    {
        using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(e.Exception))
        {
            if (dialog.ShowDialog() == DialogResult.Abort) Application.Exit();
        }
    }
}
