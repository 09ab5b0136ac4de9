using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

[assembly: Apartment(ApartmentState.STA)]

namespace rwFiles.Tests
{
    /// <summary>
    /// Drives a shown Form1 as a user would: its private controls and handlers through reflection.
    /// </summary>
    public abstract class FormTest
    {
        protected Form1 form;
        protected string dir;

        [SetUp]
        public void OpenForm()
        {
            // A fresh folder per test; TearDown deletes it with any backups left inside.
            dir = Path.Combine(Path.GetTempPath(), "rwFiles-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            form = new Form1();
            form.Show();
        }

        [TearDown]
        public void CloseForm()
        {
            form.Close();
            form.Dispose();
            Directory.Delete(dir, true);
        }

        protected T Get<T>(string name)
        {
            // Reads a private designer field by name, so renaming a control breaks the tests.
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        protected string Tip2
        {
            get { return Get<ToolStripStatusLabel>("tip2").Text; }
        }

        protected string[] Listed
        {
            get { return Get<ListBox>("lb_files").Items.Cast<string>().ToArray(); }
        }

        /// <summary>Makes files under dir, each holding its own name as text.</summary>
        protected string[] MakeFiles(params string[] names)
        {
            return names.Select(n => MakeFile(n, n)).ToArray();
        }

        protected string MakeFile(string name, string text)
        {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            // Full path, to compare with the FileInfo.FullName entries in lb_files.
            return Path.GetFullPath(path);
        }

        /// <summary>The folder as the folder dialog would leave it, then each extension checked in chklstExt.</summary>
        protected void List(params string[] exts)
        {
            // Sets the folder directly instead of opening the dialog.
            typeof(Form1).GetField("defaultPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, dir);
            CheckedListBox chk = Get<CheckedListBox>("chklstExt");
            foreach (string ext in exts)
            {
                int i = chk.Items.IndexOf(ext);
                chk.SetItemChecked(i, true);
                // Setting SelectedIndex raises chklstExt_SelectedIndexChanged, which refreshes the
                // list; checking alone only raises the empty ItemCheck handler.
                chk.SelectedIndex = i;
            }
        }

        /// <summary>Takes a file off the list by double-clicking it.</summary>
        protected void Unlist(string path)
        {
            Get<ListBox>("lb_files").SelectedItem = path;
            Press("lb_files_DoubleClick");
        }

        /// <summary>Calls a handler as its control does, answering OK to every MessageBox it opens.</summary>
        protected void Press(string handler)
        {
            // The timer ticks on this thread during any modal loop the handler enters and sets
            // DialogResult.OK on every other open form.
            using (var answer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                answer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
                        open.DialogResult = DialogResult.OK;
                };
                answer.Start();
                typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
            }
        }
    }
}
