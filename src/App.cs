/*
 * Runs the app as a single-instance Windows Forms host. On the first launch it creates frmMain and
 * copies the command-line arguments into its Args. When the program is launched again, the new
 * launch's arguments are redirected to this running instance and passed to the main form's
 * ProcessParameters.
 */
namespace PRITAZA
{
    using Microsoft.VisualBasic.ApplicationServices;
    using System;
    using System.Windows.Forms;

    internal class App : WindowsFormsApplicationBase
    {
        public App()
        {
            base.IsSingleInstance = true;
            base.EnableVisualStyles = true;
            base.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
            base.StartupNextInstance += new StartupNextInstanceEventHandler(this.SIApp_StartupNextInstance);
        }

        protected override void OnCreateMainForm()
        {
            base.MainForm = new frmMain();
            ((frmMain) base.MainForm).Args = new string[base.CommandLineArgs.Count];
            base.CommandLineArgs.CopyTo(((frmMain) base.MainForm).Args, 0);
        }

        protected void SIApp_StartupNextInstance(object sender, StartupNextInstanceEventArgs eventArgs)
        {
            string[] args = new string[eventArgs.CommandLine.Count];
            eventArgs.CommandLine.CopyTo(args, 0);
            // Invoke runs ProcessParameters synchronously on the thread that owns the main form.
            // It passes the form as the first argument and the new launch's arguments as the
            // second.
            base.MainForm.Invoke(new frmMain.ProcessParametersDelegate(((frmMain) base.MainForm).ProcessParameters), new object[] { base.MainForm, args });
        }
    }
}
