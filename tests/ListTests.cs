using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace rwFiles.Tests
{
    public class ListTests : FormTest
    {
        [Test]
        public void StartsInTrialState()
        {
            TextBox diy = Get<TextBox>("txt_diy");
            // Both checks in Form1_Load fail here; the expiry block runs last, so its tip and
            // limit of 10 remain.
            Assert.AreEqual("文件遍历写入助手 V1.0.190520", form.Text);
            Assert.IsFalse(diy.Enabled);
            Assert.AreEqual("CopyRight:www.valtenex.example", diy.Text);
            Assert.AreEqual("X5ZJQQ:123456789", Tip2);
            Assert.AreEqual(10, Get<int>("maxWriteNum"));
        }

        [Test]
        public void ListsFilesOfCheckedWholeExtensionsInSubfoldersIgnoringCase()
        {
            // "readme" and "jsp" have no extension and are never listed; "a.js" fails the
            // whole-extension match; "c.JSP" matches ignoring case.
            string[] f = MakeFiles("a.js", "b.jsp", "readme", "jsp", "sub/c.JSP", "sub/d.txt", "sub/e.md");

            List(".jsp");
            CollectionAssert.AreEquivalent(new[] { f[1], f[4] }, Listed);
            Assert.AreEqual("一共找到符合条件的文件数:2个", Tip2);

            Get<CheckBox>("chk_all").Checked = true;
            CollectionAssert.AreEquivalent(new[] { f[0], f[1], f[4], f[5], f[6] }, Listed);
        }

        [Test]
        public void NoExtensionCheckedSaysSo()
        {
            MakeFiles("a.txt");
            List(".txt");
            // Checking then unchecking all leaves no extension checked.
            Get<CheckBox>("chk_all").Checked = true;
            Get<CheckBox>("chk_all").Checked = false;
            Assert.IsEmpty(Listed);
            Assert.AreEqual("对不起，您忘记选择扩展名了.", Tip2);
        }

        [Test]
        public void SelectingCopiesPathAndDoubleClickRemoves()
        {
            string[] f = MakeFiles("a.txt", "b.txt");
            List(".txt");
            ListBox lb = Get<ListBox>("lb_files");
            lb.SelectedIndex = 1;
            // Read back from the list, since GetFiles gives no promised order.
            string chosen = (string)lb.Items[1], other = (string)lb.Items[0];
            Assert.AreEqual(Path.GetFileName(chosen), Get<Label>("lb_fullpath").Text);
            Assert.AreEqual(chosen, Clipboard.GetText());

            CollectionAssert.AreEquivalent(f, Listed);

            Press("lb_files_DoubleClick");
            CollectionAssert.AreEqual(new[] { other }, Listed);
        }

        [Test]
        public void LogKeepsInfoOnlyWhileFlagIsOnAndErrorsAlways()
        {
            // Guids cannot match lines left in the day's log by earlier runs.
            string on = Guid.NewGuid().ToString(), off = Guid.NewGuid().ToString(), error = Guid.NewGuid().ToString();
            LogHelper.LogFlag = true;
            LogHelper.LogInfo(on);
            LogHelper.LogFlag = false;
            LogHelper.LogInfo(off);
            LogHelper.LogError(error);
            // Flushes the queue and joins the writer before the file is read.
            LogHelper.ExitThread();

            string log = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", DateTime.Now.ToString("yyyy-MM-dd") + ".log"));
            StringAssert.Contains(on, log);
            StringAssert.DoesNotContain(off, log);
            StringAssert.Contains(error, log);
        }

        [Test]
        public void ExitThreadReturnsWhenAnotherThreadLogsMeanwhile()
        {
            Func<string, object> field = name => typeof(LogHelper).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // Wait until the writer has taken the batch and left the lock, so it is busy writing
            // while ExitThread runs.
            LogHelper.LogError(new string('x', 5000000));//keeps the first writer busy while ExitThread lets it go
            while (((Queue<string>)field("queue")).Count > 0) Thread.Sleep(1);
            Thread exit = new Thread(LogHelper.ExitThread) { IsBackground = true };
            exit.Start();
            while (field("writer") != null) Thread.Sleep(1);
            // Starts a new writer; ExitThread must still return after joining only the old one.
            LogHelper.LogError("meanwhile");
            Assert.IsTrue(exit.Join(5000));
        }
    }
}
