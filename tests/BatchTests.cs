using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;

namespace rwFiles.Tests
{
    public class BatchTests : FormTest
    {
        /// <summary>
        /// The trial-state contents of txt_diy between two newlines, as rwfile wraps it with
        /// checkBox2 checked.
        /// </summary>
        static readonly string Text = Environment.NewLine + "CopyRight:www.valtenex.example" + Environment.NewLine;

        [Test]
        public void WriteAppendsTextAndKeepsNumberedBackups()
        {
            string[] f = { MakeFile("a.txt", "A"), MakeFile("sub/b.txt", "B") };
            List(".txt");

            Press("btn_begin_Click");
            for (int i = 0; i < f.Length; i++)
            {
                Assert.AreEqual("AB"[i] + Text, File.ReadAllText(f[i]));
                Assert.AreEqual("AB"[i].ToString(), File.ReadAllText(f[i] + ".1.valtenex"));
            }

            // Second press finds .1 taken, so the backup goes to .2 and holds the contents after
            // the first write.
            Press("btn_begin_Click");
            Assert.AreEqual("A" + Text, File.ReadAllText(f[0] + ".2.valtenex"));
        }

        [Test]
        public void WriteAtStartKeepsOldContentAfterText()
        {
            // The old content is longer than Text, so the check covers both the prepended text and
            // every old byte after it.
            string p = MakeFile("a.txt", "old content that is longer than the text written before it");
            List(".txt");
            Get<CheckBox>("checkBox1").Checked = true;

            Press("btn_begin_Click");
            Assert.AreEqual(Text + "old content that is longer than the text written before it", File.ReadAllText(p));
        }

        [Test]
        public void WriteStopsPastTrialLimit()
        {
            // Thirteen files against a limit of 10: indexes 0..10 are written, so 11 end with
            // Text.
            string[] f = MakeFiles(Enumerable.Range(0, 13).Select(i => "f" + i + ".txt").ToArray());
            List(".txt");

            Press("btn_begin_Click");
            Assert.AreEqual(11, f.Count(p => File.ReadAllText(p).EndsWith(Text)));
        }

        [Test]
        public void WriteOrDeleteWithNoFileListedSaysSo()
        {
            string p = MakeFile("a.txt", "old");

            foreach (string handler in new[] { "btn_begin_Click", "btn_delall_Click" })
            {
                Press(handler);
                Assert.AreEqual("对不起，您似乎忘记了什么？", Tip2);
            }
            // Neither handler wrote or deleted anything with an empty list.
            Assert.AreEqual(new[] { p }, Directory.GetFiles(dir));
            Assert.AreEqual("old", File.ReadAllText(p));
        }

        [Test]
        public void ReplaceRenamesListedFilesInTheirOwnFoldersOverwritingNone()
        {
            // a.txt would become z.txt, which exists, so it stays; sub/a.txt becomes sub/z.txt;
            // ba.txt is unlisted and untouched.
            string[] f = MakeFiles("a.txt", "sub/a.txt", "b.txt", "z.txt", "ba.txt");
            List(".txt");
            Unlist(f[4]);
            Get<TextBox>("txt_oldtxt").Text = "a";
            Get<TextBox>("txt_newtxt").Text = "z";

            Press("btn_replace_Click");
            string[] renamed = { f[0], Path.Combine(dir, "sub", "z.txt"), f[2], f[3], f[4] };
            CollectionAssert.AreEquivalent(renamed, Directory.GetFiles(dir, "*", SearchOption.AllDirectories));
            Assert.AreEqual("sub/a.txt", File.ReadAllText(renamed[1]));
            Assert.AreEqual("z.txt", File.ReadAllText(f[3]));
            // The list is rebuilt from the folder, so unlisted ba.txt is back.
            CollectionAssert.AreEquivalent(renamed, Listed);
        }

        [Test]
        public void ReplaceContentsAsPlainTextInTheirOwnEncoding()
        {
            Encoding gbk = Encoding.GetEncoding(936);
            // b.txt is rewritten as GBK bytes that are not valid UTF-8, which forces the fallback
            // encoding.
            string utf8 = MakeFile("a.txt", "中文 v1.0 v1x0"), legacy = MakeFile("b.txt", "");
            File.WriteAllBytes(legacy, gbk.GetBytes("中文 v1.0"));
            List(".txt");
            Get<CheckBox>("chk_filename").Checked = false;
            Get<TextBox>("txt_oldtxt").Text = "1.0";
            Get<TextBox>("txt_newtxt").Text = "2.0";

            Press("btn_replace_Click");
            Assert.AreEqual("中文 v2.0 v1x0", File.ReadAllText(utf8));
            CollectionAssert.AreEqual(gbk.GetBytes("中文 v2.0"), File.ReadAllBytes(legacy));
        }

        [Test]
        public void ReplaceWithEmptyOldTextSaysSo()
        {
            string p = MakeFile("a.txt", "abc");
            List(".txt");
            Get<CheckBox>("chk_filename").Checked = false;
            Get<TextBox>("txt_newtxt").Text = "z";

            Press("btn_replace_Click");
            Assert.AreEqual("目标文件，替换原内容不能为空！", Tip2);
            Assert.AreEqual("abc", File.ReadAllText(p));
        }

        [Test]
        public void DeleteAllRemovesOnlyListedFiles()
        {
            // c.md never matches .txt, and d.txt is unlisted, so both survive.
            string[] f = MakeFiles("a.txt", "sub/b.txt", "c.md", "d.txt");
            List(".txt");
            Unlist(f[3]);

            Press("btn_delall_Click");
            CollectionAssert.AreEquivalent(new[] { f[2], f[3] }, Directory.GetFiles(dir, "*", SearchOption.AllDirectories));
            CollectionAssert.AreEqual(new[] { f[3] }, Listed);
        }

        [Test]
        public void ReplacePanelWidensFormAndDisablesWriteAndDelete()
        {
            CheckBox panel = Get<CheckBox>("checkBox4");
            panel.Checked = true;
            Assert.AreEqual(717, form.Width);
            Assert.IsFalse(Get<Button>("btn_begin").Enabled || Get<Button>("btn_delall").Enabled);

            panel.Checked = false;
            Assert.AreEqual(525, form.Width);
            Assert.IsTrue(Get<Button>("btn_begin").Enabled && Get<Button>("btn_delall").Enabled);
        }
    }
}
