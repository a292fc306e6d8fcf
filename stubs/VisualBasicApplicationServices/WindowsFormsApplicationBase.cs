// 替代品：Microsoft.VisualBasic.ApplicationServices（Debian 的 Mono 沒有 Microsoft.VisualBasic 執行環境），只含 PRITAZA 呼叫的成員。
// 單一執行個體：第一個執行個體在本機回送位址上接聽；第二個執行個體把命令列交給它後結束。
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.ApplicationServices
{
    public enum ShutdownMode { AfterMainFormCloses, AfterAllFormsClose }

    public delegate void StartupNextInstanceEventHandler(object sender, StartupNextInstanceEventArgs e);

    public class StartupNextInstanceEventArgs : EventArgs
    {
        public StartupNextInstanceEventArgs(ReadOnlyCollection<string> commandLine)
        {
            CommandLine = commandLine;
        }

        public ReadOnlyCollection<string> CommandLine { get; private set; }
    }

    public class WindowsFormsApplicationBase
    {
        public bool IsSingleInstance { get; set; }
        public bool EnableVisualStyles { get; set; }
        public ShutdownMode ShutdownStyle { get; set; }
        public Form MainForm { get; set; }
        public ReadOnlyCollection<string> CommandLineArgs { get; private set; }
        public event StartupNextInstanceEventHandler StartupNextInstance;

        protected virtual void OnCreateMainForm() { }

        /// <summary>每個程式固定的接聽埠，由程式名稱算出</summary>
        private static int InstancePort()
        {
            int hash = 0;
            foreach (char c in Assembly.GetEntryAssembly().GetName().Name)
                hash = (hash * 31 + c) % 10000;
            return 40000 + hash;
        }

        public void Run(string[] commandLine)
        {
            CommandLineArgs = new ReadOnlyCollection<string>(commandLine);
            TcpListener listener = null;
            if (IsSingleInstance)
            {
                // This stub enforces a single instance by binding a fixed loopback TCP port
                // derived from the entry assembly name, which the library does not do, so any
                // other program holding that port also makes Start fail and sends this instance's
                // command line there before exiting.
                listener = new TcpListener(IPAddress.Loopback, InstancePort());
                try
                {
                    listener.Start();
                }
                catch (SocketException)
                {
                    // 已有執行中的程式：把命令列交給它
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, InstancePort());
                        StreamWriter writer = new StreamWriter(client.GetStream());
                        writer.Write(string.Join("\n", commandLine));
                        writer.Flush();
                    }
                    return;
                }
                new Thread(() => Listen(listener)) { IsBackground = true }.Start();
            }
            if (EnableVisualStyles) Application.EnableVisualStyles();
            OnCreateMainForm();
            Application.Run(MainForm);
            listener?.Stop();
        }

        private void Listen(TcpListener listener)
        {
            try
            {
                while (true)
                {
                    string text;
                    using (TcpClient client = listener.AcceptTcpClient())
                        text = new StreamReader(client.GetStream()).ReadToEnd();
                    while (MainForm == null || !MainForm.IsHandleCreated) Thread.Sleep(100);
                    string[] args = text.Length == 0 ? new string[0] : text.Split('\n');
                    // This stub raises StartupNextInstance on the background listener thread,
                    // whereas the library raises it on the main form's UI thread, so handlers here
                    // must marshal to the form themselves.
                    StartupNextInstance?.Invoke(this, new StartupNextInstanceEventArgs(new ReadOnlyCollection<string>(args)));
                }
            }
            catch (SocketException)
            {
                // 接聽已停止(程式結束)
            }
        }
    }
}
