using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Q1;

/// <summary>
/// Drives the program as a user would: starts FormMain as Program.Main shows it, clicks menu
/// items and buttons, and answers the modal dialogs that open, in order.
/// </summary>
public static class Ui
{
    public static FormMain Main;
    /// <summary>The texts of the message boxes shown since the last Start.</summary>
    public static List<string> Messages = new List<string>();
    private static Queue<Action<Form>> answers = new Queue<Action<Form>>();
    private static HashSet<Form> seen = new HashSet<Form>();
    private static Timer timer;

    /// <summary>Starts the program with the given Lorbevia.ini text, with none, or with the one there.</summary>
    public static void Start(string ini = null, bool keepIni = false)
    {
        if (!keepIni)
        {
            File.Delete(ShareData.GetIniPath());
        }
        if (ini != null)
        {
            File.WriteAllText(ShareData.GetIniPath(), ini);
        }
        ShareData.FileName = "";
        ShareData.AdminPassword = "";
        Messages.Clear();
        answers.Clear();
        if (timer == null)
        {
            timer = new Timer();
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }
        Main = new FormMain();
        Main.Show();
        Pump(600);
    }

    public static void Stop()
    {
        answers.Clear();
        Main.Close();
        Main.Dispose();
        Pump(100);
    }

    public static void Pump(int ms)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (watch.ElapsedMilliseconds < ms)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
    }

    /// <summary>Queues answers for the next modal dialogs; a message box with none gets OK.</summary>
    public static void Answer(params Action<Form>[] actions)
    {
        foreach (Action<Form> action in actions)
        {
            answers.Enqueue(action);
        }
    }

    public static Action<Form> Reply(DialogResult result)
    {
        return f => f.DialogResult = result;
    }

    /// <summary>Types a path into the file dialog the form holds under that name and accepts it.</summary>
    public static Action<Form> FileDialog(Form owner, string dialog, string path)
    {
        return f =>
        {
            object fileDialog = Field(owner, dialog);
            ((ComboBox)Field(fileDialog, "fileNameComboBox")).Text = path;
            ((Button)Field(fileDialog, "openSaveButton")).PerformClick();
        };
    }

    public static Action<Form> Click(string button)
    {
        return f => ((Button)Find(f, button)).PerformClick();
    }

    private static void Tick(object sender, EventArgs e)
    {
        foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
        {
            if (!form.Modal || !form.Visible || seen.Contains(form))
            {
                continue;
            }
            seen.Add(form);
            bool messageBox = form.GetType().Name == "MessageBoxForm";
            if (messageBox)
            {
                Messages.Add((string)Field(form, "msgbox_text"));
            }
            if (answers.Count > 0)
            {
                // Run after this tick, so that a dialog the answer opens is answered too.
                Action<Form> answer = answers.Dequeue();
                Form dialog = form;
                form.BeginInvoke((MethodInvoker)(() => answer(dialog)));
            }
            else if (messageBox)
            {
                form.DialogResult = DialogResult.OK;
            }
        }
    }

    private static IEnumerable<Form> Cast(this FormCollection forms)
    {
        foreach (Form form in forms)
        {
            yield return form;
        }
    }

    public static object Field(object owner, string name)
    {
        for (Type type = owner.GetType(); type != null; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field != null)
            {
                return field.GetValue(owner);
            }
        }
        throw new MissingFieldException(owner.GetType().Name, name);
    }

    public static Control Find(Control parent, string name)
    {
        return parent.Controls.Find(name, true)[0];
    }

    public static ToolStripItem Menu(string name)
    {
        return (ToolStripItem)Field(Main, name);
    }

    /// <summary>Types text into a grid cell and leaves it, as a user would.</summary>
    public static void Type(DataGridView grid, int column, int row, string text)
    {
        grid.CurrentCell = grid[column, row];
        grid.BeginEdit(true);
        grid.EditingControl.Text = text;
        grid.EndEdit();
        Pump(50);
    }

    public static T Child<T>() where T : Form
    {
        foreach (Form child in Main.MdiChildren)
        {
            if (child is T)
            {
                return (T)child;
            }
        }
        return null;
    }
}
