using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace rwFiles
{
    public partial class Form1 : Form
    {
        string defaultPath = "";
        FolderBrowserDialog dialog = new FolderBrowserDialog();
        /// <summary>
        /// Checked extensions joined as getSelExtNames builds them, e.g. ".js.txt"; empty means
        /// none is checked.
        /// </summary>
        string extNames = "";
        public string overdue = "2019-12-30 23:59:59";
        public string overduedie = "2020-12-31 23:59:59";
        public string chkok = "xa44i8ikuolv0iqkojcjoer5ofiu0docogs10xife06mvlus6ycw5l0fiqevo4cpuligf1dioxymig3aiwi790mfxbtq6scgvblo4s63ye1yaasiyf4g";

        /// <summary>
        /// Upper bound on files processed per run. Form1_Load lowers it to 3 or 10 in the
        /// restricted states.
        /// </summary>
        int maxWriteNum = 65535;
        public Form1()
        {
            InitializeComponent();
        }

        public static string exeVer = "V1.0.190520"; 


        /// <summary>
        /// Writes txt_diy into every listed file. LogFlag is on only during the run so that its
        /// LogInfo lines are kept.
        /// </summary>
        private void btn_begin_Click(object sender, EventArgs e)
        {
            LogHelper.LogFlag = true;
            string diy = txt_diy.Text.Trim();
            if (diy == "" || lb_files.Items.Count < 1)
            {
                tip2.Text = "对不起，您似乎忘记了什么？";
                txt_diy.Focus();
                return;
            }
            if (MessageBox.Show("您确定要一键写入文本到文件吗？", "温馨提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                LogHelper.LogFlag = false;
                return;
            }
            int filesnums = 0;
            try
            {
                DateTime dt1 = DateTime.Now;//获取运行开始的时间
                //为进度条设置最大值,步长等
                tip_sbar.Minimum = 0;
                // One step per listed file.
                tip_sbar.Maximum = lb_files.Items.Count;
                tip_sbar.Value = 0;
                tip_sbar.Step = 1;
                tip_sbar.Visible = true;
                for (int i = 0; i < lb_files.Items.Count; i++)
                {
                    filesnums++;
                    if (checkBox3.Checked)
                    {
                        // The backup is taken before the file is changed below.
                        CopyToBak(lb_files.Items[i].ToString());
                    }
                    System.Threading.Thread.Sleep(10);
                    tip_sbar.Value += tip_sbar.Step;//设置进度条显示
                    // Tested after the backup and before the write, so indexes 0..maxWriteNum are
                    // written: a limit of 10 writes 11 files.
                    if (i > maxWriteNum) break;//超出最大写入数则停止
                    rwfile(lb_files.Items[i].ToString(), diy);
                }
                DateTime dt2 = DateTime.Now;//获取运行结束的时间
                TimeSpan ts1 = dt2 - dt1;//获取消耗的总时间
                tip_sbar.Visible = false;
                MessageBox.Show(string.Format("共计写入文件数：{0},共计耗时{1}毫秒",filesnums, (long)ts1.TotalMilliseconds), "恭喜", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                LogHelper.LogInfo(string.Format("共计写入文件数：{0},共计耗时{1}秒", filesnums, (long)ts1.TotalSeconds));
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex.Message); 
            }
            
            LogHelper.LogFlag = false;
           
        }

        /// <summary>
        /// 状态栏进度条
        /// </summary>
        /// <param name="max"></param>
        /// <param name="minnum"></param>
        /// <param name="step"></param>
        void showStatusBar(int max, int minnum, int step)
        {
            tip_sbar.Minimum = minnum;
            tip_sbar.Maximum = max;
            tip_sbar.Value = 0;
            tip_sbar.Step = step;
            tip_sbar.Visible = true;
            tip_sbar.Value += tip_sbar.Step;
            tip_sbar.Visible = false;
        }

        /// <summary>
        /// Copies to the first free numbered name: with a.txt.1.valtenex present, the copy goes to
        /// a.txt.2.valtenex. An existing backup is never overwritten.
        /// </summary>
        private static void CopyToBak(string sFileName)
        {
            int i = 0;
            if (sFileName == "") return;
            string sFileExt = "";
            do
            {
                i++;
                sFileExt = sFileName + "." + i + ".valtenex";

            } while (System.IO.File.Exists(sFileExt));// 判断有没有同名文件
            System.IO.File.Copy(sFileName, sFileExt);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Uses the title before it is changed below, so the designer title is part of the
            // text.
            string md = LED6K3.lib.Encrypt.Locker.Encrypt(this.Text + "_" + exeVer, "valtenex.example_" + overdue);

            //验证有没有经过授权
            this.Width = 525;
            // Only an exact match with chkok keeps the full state; otherwise the custom text is
            // locked and the limit is 3.
            if (chkok.Equals(md) == false)
            {
                this.Text = "文件遍历写入助手 " + exeVer;
                txt_diy.Text = "CopyRight:www.valtenex.example";
                tip2.Text = "版权所有x5zj.example 禁止反编译!";
                txt_diy.Enabled = false;
                maxWriteNum = 3;
            }



            // Runs after the key check, so when both apply, its tip and limit of 10 replace those
            // set above.
            DateTime Dt1 = Convert.ToDateTime(overdue);//试用到期时间
            DateTime Dt2 = System.DateTime.Now;//当前时间
            TimeSpan Ts1 = GetTimePeriod(Dt1, Dt2);//求出试用时间与当前时间之间的时间差     
            // Days truncates, so less than one full day past overdue still counts as in time.
            if (Ts1.Days > 0)//如果得到的天数大于0，则说明已经过期
            {
                this.Text = "文件遍历写入助手 " + exeVer;
                txt_diy.Text = "CopyRight:www.valtenex.example";
                tip2.Text = "X5ZJQQ:123456789";
                txt_diy.Enabled = false;
                maxWriteNum = 10;
            }
        }
        private TimeSpan GetTimePeriod(DateTime dt1, DateTime dt2)
        {
            return dt2.Subtract(dt1);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            LogHelper.ExitThread();
        }

        /// <summary>
        /// If the dialog is cancelled, defaultPath keeps the folder chosen before and that folder
        /// is listed again.
        /// </summary>
        private void btn_open_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;//改变鼠标光标
            lb_files.Items.Clear();
            try
            {

                dialog.Description = "请选择一个目标文件夹";//显示在窗口中上部的描述文本
                dialog.ShowNewFolderButton = false;
                

                if (defaultPath != "")
                {
                    dialog.SelectedPath = defaultPath;//指定初始选中的目录(即初始打开浏览文件夹对话框为此目录)
                }

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    defaultPath = dialog.SelectedPath;
                }

                if (defaultPath != "")
                {
                    txt_filePath.Text = defaultPath;
                }
                else
                {
                    tip2.Text = "对不起，请选择文件夹路径.";
                    this.Cursor = Cursors.Default;//设置鼠标的形状为正常状态
                    return;
                }

                getSelExtNames();
                if (extNames == "")
                {
                    tip2.Text = "对不起，您忘记选择扩展名了.";
                    this.Cursor = Cursors.Default;//设置鼠标的形状为正常状态
                    return;
                }

                if (defaultPath != "" && extNames != "")
                {
                    List<FileInfo> workFiles = FileGet.getFile(txt_filePath.Text, extNames);
                    foreach (FileInfo f in workFiles)
                    {
                        lb_files.Items.Add(f.FullName);
                    }
                    if (lb_files.Items.Count > 0)

                        lb_files.SelectedIndex = 0;
                    tip2.Text = string.Format("一共找到符合条件的文件数:{0}个", lb_files.Items.Count);
                    LogHelper.LogInfo(tip2.Text);
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError( ex.Message);
            }
            this.Cursor = Cursors.Default;//设置鼠标的形状为正常状态
        }

        /// <summary>
        /// Rebuilds the list on every extension change. Unlike btn_open_Click it opens no dialog
        /// and checks extensions before the folder.
        /// </summary>
        private void refreshList()
        {
            try
            {
                lb_files.Items.Clear();
                getSelExtNames();
                if (extNames == "")
                {
                    tip2.Text = "对不起，您忘记选择扩展名了.";
                    return;
                }


                if (defaultPath != "")
                {
                    txt_filePath.Text = defaultPath;
                }
                else
                {
                    tip2.Text = "对不起，请选择文件夹路径.";
                    return;
                }

                if (defaultPath != "" && extNames != "")
                {
                    List<FileInfo> workFiles = FileGet.getFile(txt_filePath.Text, extNames);
                    foreach (FileInfo f in workFiles)
                    {
                        lb_files.Items.Add(f.FullName);
                    }
                    lb_files.Focus();
                    if (lb_files.Items.Count > 0)
                        lb_files.SelectedIndex = 0;
                    tip2.Text = string.Format("一共找到符合条件的文件数:{0}个", lb_files.Items.Count);
                    LogHelper.LogInfo(tip2.Text);
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex.Message);
            }

        }

        /// <summary>
        /// Item texts are joined with no separator, so each item must keep its leading dot for
        /// FileGet.getFile to split them: ".js" and ".txt" give ".js.txt".
        /// </summary>
        private void getSelExtNames()
        {
            try
            {
                extNames = "";
                int i = 0;

                for (i = 0; i < chklstExt.Items.Count; i++)
                {
                    if (chklstExt.GetItemChecked(i))
                    {
                        extNames += chklstExt.GetItemText(chklstExt.Items[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex.Message);
            }
        }

        private void chklstExt_ItemCheck(object sender, ItemCheckEventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            tip1.Text = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);
        }

        private void lb_files_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the full path on each selection; the clipboard needs the STA thread set
                // up in Program.Main.
                FileInfo nf = new FileInfo(lb_files.Items[lb_files.SelectedIndex].ToString());
                lb_fullpath.Text = nf.Name;
                Clipboard.SetText(nf.FullName);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex.Message);
            }
        }

        private void lb_files_DoubleClick(object sender, EventArgs e)
        {

            // Only the list entry goes; the file stays, and the next refresh lists it again.
            if (lb_files.Items.Count > 0 && lb_files.SelectedIndex >= 0) lb_files.Items.RemoveAt(lb_files.SelectedIndex);
        }

        private void chk_all_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < chklstExt.Items.Count; i++)
            {
                chklstExt.SetItemChecked(i, chk_all.Checked);
            }
            refreshList();
        }

        private void chklstExt_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshList();
        }

        /// <summary>
        /// Appends txt, or prepends it when checkBox1 is checked, as UTF-8 bytes wrapped in
        /// newlines when checkBox2 is checked.
        /// </summary>
        private void rwfile(string fpath, string txt)
        {
            FileStream fs = null;
            Encoding coding = Encoding.UTF8;
            string newline= Environment.NewLine;
            if (!checkBox2.Checked) newline = "";
            byte[] info = coding.GetBytes(newline + txt+ newline);
            try
            {
                // Old bytes are read before the stream is opened for writing.
                byte[] old = checkBox1.Checked ? File.ReadAllBytes(fpath) : new byte[0];
                // OpenWrite does not truncate. Prepending writes text+old from position 0, which
                // is always longer than old, so no stale tail remains.
                fs = File.OpenWrite(fpath);
                if (checkBox1.Checked)
                {
                    //写入开头
                    fs.Position = 0;
                    info = info.Concat(old).ToArray();
                }
                else
                {
                    //写入文件尾部
                    fs.Position = fs.Length;
                }
                fs.Write(info, 0, info.Length);
                LogHelper.LogInfo( string.Format("向文件“{0}”写入“{1}”成功!", fpath, txt));
            }
            catch (Exception e)
            {
                LogHelper.LogError("文件打开失败" + e.ToString());
            }
            finally
            {
                if (fs != null) fs.Close();
            }
        }

        private void txt_filePath_DoubleClick(object sender, EventArgs e)
        {
            btn_open_Click(sender, e);
        }

        private void txt_filePath_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces oldtxt in the names or the contents of listed files only, then relists the
        /// folder.
        /// </summary>
        private void btn_replace_Click(object sender, EventArgs e)
        {
            string oldtxt = txt_oldtxt.Text;
            string newtxt = txt_newtxt.Text;
            int filesnums = 0;
            this.Cursor = Cursors.WaitCursor;
            List<FileInfo> workFiles;//存放目录下的除文件夹之外的文件
            int currentCount = lb_files.Items.Count;
            string fname = chk_filename.Checked ? "文件名替换" : "文件内容替换";
            if (currentCount >0 && oldtxt != "")
            {
                if (MessageBox.Show("您确定要一键“" + fname + "”吗？不可撤销！", "温馨提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    this.Cursor = Cursors.Default;//设置鼠标的形状为正常状态
                    return;
                }
                // Snapshot, since the list is rebuilt after the loop.
                workFiles = lb_files.Items.Cast<string>().Select(s => new FileInfo(s)).ToList();//只替换列表中的文件
                DateTime dt1 = DateTime.Now;//获取运行开始的时间
                try
                {
                    foreach (FileInfo f in workFiles)
                    {
                        showStatusBar(workFiles.Count, 0, 1);
                        tip2.Text = string.Format("正在替换{0}", f.Name);

                        if (chk_filename.Checked)
                        {
                            filesnums++;
                            // Counted before the test, so exactly maxWriteNum files are handled: a
                            // limit of 10 renames 10.
                            if (filesnums > maxWriteNum) break;//超出最大写入数则停止

                            // Only the name part changes, so the file stays in its own folder.
                            string newName = f.Name.Replace(oldtxt, newtxt);
                            // Skipped when the target exists, so the overwrite flag in CopyTo
                            // never replaces a file.
                            if (newName != f.Name && !File.Exists(Path.Combine(f.DirectoryName, newName)))//新文件名已存在则不改，免得覆盖
                            {
                                f.CopyTo(Path.Combine(f.DirectoryName, newName), true);
                                f.Delete();
                            }
                        }
                        else
                        {
                            if (System.IO.File.Exists(f.FullName))
                            {
                                filesnums++;
                                if (filesnums > maxWriteNum) break;//超出最大写入数则停止
                                // Throws on invalid bytes instead of substituting, which is what
                                // sends non-UTF-8 files to the fallback below.
                                Encoding coding = new UTF8Encoding(false, true);
                                string tmp;
                                try
                                {
                                    tmp = System.IO.File.ReadAllText(f.FullName, coding);
                                }
                                catch (DecoderFallbackException)
                                {
                                    // The same encoding writes the file back, so a file keeps the
                                    // encoding it was read in.
                                    coding = Encoding.GetEncoding(936);//不是UTF-8的文件按GBK读写
                                    tmp = System.IO.File.ReadAllText(f.FullName, coding);
                                }
                                // Plain string replace, not a pattern: "1.0" does not match "1x0".
                                tmp = tmp.Replace(oldtxt, newtxt);
                                System.IO.File.WriteAllText(f.FullName, tmp, coding);
                            }
                        }           
                    }

                    //重新获取一遍
                    lb_files.Items.Clear();
                    // Relisting the folder shows renamed files under their new names and brings
                    // back entries removed by double-click.
                    workFiles = FileGet.getFile(txt_filePath.Text, extNames);
                    foreach (FileInfo f in workFiles)
                    {
                        lb_files.Items.Add(f.FullName);
                    }
                    lb_files.Refresh();
                }
                catch (Exception ex)
                {
                    LogHelper.LogError(ex.Message);
                }
                DateTime dt2 = DateTime.Now;//获取运行结束的时间
                TimeSpan ts1 = dt2 - dt1; //获取消耗的总时间
                tip2.Text = string.Format("替换符合条件的文件数:{0}个,共耗时{1}毫秒", filesnums, (long)ts1.TotalMilliseconds);
                MessageBox.Show(tip2.Text, "报告", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                LogHelper.LogInfo(tip2.Text);
                this.Cursor = Cursors.Default;//设置鼠标的形状为正常状态
            }
            else
            {
                tip2.Text = "目标文件，替换原内容不能为空！";
            }
            this.Cursor = Cursors.Default;//设置鼠标的形状为正常状态
        }

        /// <summary>
        /// Shows the replace panel by widening the form. Write and delete stay disabled while it is
        /// shown.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox4.Checked)
            {
                this.Width = 717;
                txt_oldtxt.Focus();
            }
            else
            {
                this.Width = 525;
                txt_diy.Focus();
            }
            btn_begin.Enabled = !checkBox4.Checked;
            btn_delall.Enabled = !checkBox4.Checked;
                
        }

        private void txt_diy_DoubleClick(object sender, EventArgs e)
        {
            txt_diy.Text = "";
        }

        /// <summary>
        /// Deletes every listed file, without the maxWriteNum bound, then relists the folder.
        /// </summary>
        private void btn_delall_Click(object sender, EventArgs e)
        {
            if (lb_files.Items.Count < 1)
            {
                tip2.Text = "对不起，您似乎忘记了什么？";
                lb_files.Focus();
                return;
            }
            if (MessageBox.Show("您确定要物理删除全部文件吗？不可撤销！", "温馨提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            // Snapshot of the list; files taken off it by double-click are kept.
            List<FileInfo> workFiles = lb_files.Items.Cast<string>().Select(s => new FileInfo(s)).ToList();//只删除列表中的文件

            try
            {
                int dn = 0;
                foreach (FileInfo f in workFiles)
                {
                    tip2.Text = "正在删除:" + f.FullName;
                    // FileInfo.Delete does nothing for a file already gone.
                    f.Delete();
                    dn++;
                    LogHelper.LogInfo("Delete:" + f.FullName);
                    showStatusBar(workFiles.Count, 0, 1);
                }
                tip2.Text = "文件删除完毕，共计:" + dn; 
                lb_files.Items.Clear();
                workFiles = FileGet.getFile(txt_filePath.Text, extNames);
                foreach (FileInfo f in workFiles)
                {
                    lb_files.Items.Add(f.FullName);
                }
                lb_files.Focus();
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex.Message);
            }
        }
    }
}
