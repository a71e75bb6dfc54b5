using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTASA_SaveGame_ENEX_Updater;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts Form1 on a copy of stubs/gtasa and answers the dialogs it opens, as a user would.
static class Harness
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Get<T>(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, Any);
            if (f != null) return (T)f.GetValue(o);
        }
        throw new MissingFieldException(o.GetType().Name, name);
    }

    public static object Call(object o, string name, params object[] args)
    {
        try { return (o as Type ?? o.GetType()).GetMethod(name, Any).Invoke(o, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }

    public static void Click(object o, string button) => Get<Button>(o, button).PerformClick();

    // A fresh working folder holding Gseuset.dat (unless setup is false) and a copy of the stand-in game.
    public static string NewGame(bool setup = true)
    {
        string dir = Path.Combine(Path.GetTempPath(), "gseu" + Guid.NewGuid().ToString("N"));
        string stub = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(stub, "stubs"))) stub = Path.GetDirectoryName(stub);
        Copy(Path.Combine(stub, "stubs", "gtasa"), Path.Combine(dir, "gtasa"));
        Directory.CreateDirectory(Path.Combine(dir, "out"));
        if (setup) File.WriteAllText(Path.Combine(dir, "Gseuset.dat"), Path.Combine(dir, "gtasa") + "\n");
        Environment.CurrentDirectory = dir;
        return dir;
    }

    static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }

    public static Form1 Start()
    {
        Form1 form = new Form1();
        form.Show();
        return form;
    }

    // Loads gta.dat and opens a save (the stand-in's), as File > Load gta.dat and File > Open do.
    public static Form1 Loaded(string dir, string save = "gtasa/GTASAsf1.b")
    {
        Form1 form = Start();
        Get<ToolStripMenuItem>(form, "loadGtadatMenuItem").PerformClick();
        using (new Answers(ChooseFile(Path.Combine(dir, save)), Message()))
            Get<ToolStripMenuItem>(form, "openToolStripMenuItem").PerformClick();
        return form;
    }

    public static void Select(Form1 form, int file, int row = 0)
    {
        ListView list = Get<ListView>(form, "listView1");
        list.SelectedIndices.Clear();
        list.Items[file].Selected = true;
        DataGridView grid = Get<DataGridView>(form, "dataGridView1");
        if (grid.Rows.Count > row) grid.CurrentCell = grid.Rows[row].Cells[0];
    }

    public static string Status(Form1 form, int label) => Get<ToolStripStatusLabel>(form, "toolStripStatusLabel" + label).Text;

    // An ENEX table (saveFileInfo, updatedSaveInfo) as "source:flags:destination" records.
    public static string Table(Form1 form, string field) =>
        string.Join(" ", Get<Array>(form, field).Cast<object>().Select(r =>
            Get<ushort>(r, "sourceID") + ":" + Get<ushort>(r, "flags") + ":" + Get<ushort>(r, "destinationID")));

    public static string[] Row(string name, string flags) =>
        new[] { "1.0", "2.0", "3.0", "0.0", "1.0", "1.0", "8", "4.0", "5.0", "6.0", "90.0", "0", flags, name, "0", "2", "0", "24" };

    public static void Update(Form1 form, string dir)
    {
        using (new Answers(ChooseFolder(Path.Combine(dir, "out")), Message()))
            Click(form, "btUpdate");
    }

    // Writes data/maps/extra.ipl with two enex rows (or the file and lines given) and adds it with Add Existing IPL File.
    public static void AddExisting(Form1 form, string dir, string name = "extra.ipl", params string[] lines)
    {
        string path = Path.Combine(dir, "gtasa", "data", "maps", name);
        File.WriteAllLines(path, lines.Length > 0 ? lines : new[] { "# extra", "inst", "end", "enex",
            "1.0, 2.0, 3.0, 0.0, 1.0, 1.0, 8, 4.0, 5.0, 6.0, 90.0, 0, 8, \"BAR\", 0, 2, 0, 24", "",
            "# a comment", "7.0, 2.0, 3.0, 0.0, 1.0, 1.0, 8, 4.0, 5.0, 6.0, 90.0, 3, 12, \"BAR\", 0, 2, 0, 24", "end" });
        using (new Answers(ChooseFile(path), Message(), Message()))
            Click(form, "btExIPL");
    }

    // Answers for the dialogs: each takes the next dialog that opens.
    public static Action<Form> Message(List<string> texts = null) => f =>
    {
        texts?.Add(Get<string>(f, "msgbox_text"));
        Get<Button[]>(f, "buttons")[0].PerformClick();
    };

    public static Action<Form> ChooseFile(string path) => f =>
    {
        object dialog = Get<object>(f, "owner");
        Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
        Get<Button>(dialog, "openSaveButton").PerformClick();
    };

    // Opens the folders of the tree from My Computer down to path, selects it and clicks OK.
    public static Action<Form> ChooseFolder(string path) => f =>
    {
        object dialog = Get<object>(f, "owner");
        TreeNode node = Get<TreeView>(dialog, "folderBrowserTreeView").Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "My Computer");
        while (Get<string>(node, "realPath") != path)
        {
            node.Expand();
            node = node.Nodes.Cast<TreeNode>().First(n => path == Get<string>(n, "realPath") || path.StartsWith(Get<string>(n, "realPath").TrimEnd('/') + "/"));
        }
        node.TreeView.SelectedNode = node;
        Get<Button>(dialog, "okButton").PerformClick();
    };

    public static Action<Form> Enex(string[] values, bool locked) => f =>
    {
        for (int i = 0; i < 18; i++) Get<TextBox>(f, "textBox" + (i + 1)).Text = values[i];
        Get<CheckBox>(f, "chkLocked").Checked = locked;
        Click(f, "btOK");
    };

    public sealed class Answers : IDisposable
    {
        readonly Queue<Action<Form>> answers;
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 100 };
        Exception failure;

        public Answers(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            answered.UnionWith(Application.OpenForms.Cast<Form>().Where(f => f.Visible));
            timer.Tick += Tick;
            timer.Start();
        }

        // The newest window not answered yet takes the next answer, run after the tick so that the
        // dialogs it opens get answered too. A dialog past the answers is closed.
        void Tick(object sender, EventArgs e)
        {
            answered.RemoveWhere(f => f.IsDisposed || !f.Visible);
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !answered.Contains(f));
            if (dialog == null || answers.Count == 0 && !dialog.Modal) return;
            answered.Add(dialog);
            Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : f => throw new InvalidOperationException("unexpected " + f.Text);
            dialog.BeginInvoke((MethodInvoker)delegate
            {
                try { answer(dialog); }
                catch (Exception x)
                {
                    failure = failure ?? x;
                    dialog.Close();
                }
            });
        }

        public void Dispose()
        {
            timer.Dispose();
            if (failure != null) throw failure;
            Assert.Empty(answers);
        }
    }
}
