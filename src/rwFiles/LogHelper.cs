using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace rwFiles
{
    /// <summary>
    /// 日志：每行带时间和级别，由一个后台线程从队列写入程序目录下 log\当天日期.log
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// 为真时才记录 LogInfo，LogError 总是记录
        /// </summary>
        public static bool LogFlag = false;

        /// <summary>
        /// Guarded by its own lock and also the monitor the writer waits on.
        /// </summary>
        private static readonly Queue<string> queue = new Queue<string>();
        private static Thread writer = null;

        public static void LogInfo(string msg)
        {
            if (LogFlag) Enqueue("INFO", msg);
        }

        public static void LogError(string msg)
        {
            Enqueue("ERROR", msg);
        }

        private static void Enqueue(string level, string msg)
        {
            lock (queue)
            {
                queue.Enqueue(string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}", DateTime.Now, level, msg));
                // The writer starts on the first log and again after ExitThread has cleared it.
                if (writer == null)
                {
                    writer = new Thread(WriteLoop);
                    writer.IsBackground = true;
                    writer.Start();
                }
                Monitor.PulseAll(queue);
            }
        }

        /// <summary>
        /// Each pass drains the whole queue into one append. The thread stops once writer no longer
        /// points at it, after writing what it took.
        /// </summary>
        private static void WriteLoop()
        {
            bool stop = false;
            while (!stop)
            {
                StringBuilder sb = new StringBuilder();
                lock (queue)
                {
                    while (queue.Count == 0 && writer == Thread.CurrentThread) Monitor.Wait(queue);
                    while (queue.Count > 0) sb.AppendLine(queue.Dequeue());
                    stop = writer != Thread.CurrentThread;
                }
                // continue still tests stop, so an empty last pass ends the thread.
                if (sb.Length == 0) continue;
                try
                {
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
                    Directory.CreateDirectory(dir);
                    // The file name is taken at write time, so a line queued before midnight can
                    // land in the next day's file.
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"), sb.ToString(), Encoding.UTF8);
                }
                catch (Exception)
                {
                    //日志写不进去时不影响程序
                }
            }
        }

        /// <summary>
        /// 写完队列中剩下的日志，结束写日志的线程
        /// </summary>
        public static void ExitThread()
        {
            Thread t;
            lock (queue)
            {
                t = writer;
                writer = null;
                Monitor.PulseAll(queue);
            }
            // Joined outside the lock, since the writer needs the lock to drain the queue.
            if (t != null)
            {
                t.Join();
            }
        }
    }
}
