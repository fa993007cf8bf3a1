using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinMain;
using Xunit;

// The tests share the program's static session (frmMain's fields): run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the program's session once, as the start does, and answers the dialogs that jobs open.</summary>
static class Session
{
    static frmMain main;

    public static void Start()
    {
        if (main == null)
        {
            // Each run starts from the server's tracked data.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Server", "ServerData.work.xml"));
            main = new frmMain();
        }
    }

    /// <summary>Calls answer on the next form that opens (a message box, a file dialog, frmSet2), from
    /// within its modal loop. What answer throws is thrown again by Rethrow.</summary>
    public static void AnswerNextDialog(Action<Form> answer)
    {
        HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        Timer timer = new Timer();
        timer.Interval = 100;
        timer.Tick += delegate
        {
            Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => !known.Contains(x) && x.Visible && x.Modal);
            if (f == null)
            {
                return;
            }
            timer.Stop();
            timer.Dispose();
            // Answered from the form's own loop, not from within the tick.
            f.BeginInvoke(new MethodInvoker(delegate
            {
                try
                {
                    answer(f);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    f.Close();
                }
            }));
        };
        timer.Start();
    }

    static Exception failure;

    public static void Rethrow()
    {
        Exception ex = failure;
        failure = null;
        if (ex != null)
        {
            throw new Exception("The dialog's answer failed", ex);
        }
    }
}
