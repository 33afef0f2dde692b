// Stand-in for Microsoft.VisualBasic.ApplicationServices of the VB runtime, which Debian's Mono does not ship:
// the application base runs the main form that its subclass creates and raises Shutdown when that form closes.
using System;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.ApplicationServices {
    public delegate void ShutdownEventHandler(object sender, EventArgs e);

    public class WindowsFormsApplicationBase {
        public event ShutdownEventHandler Shutdown;

        public bool SaveMySettingsOnExit { get; set; }

        protected Form MainForm { get; set; }

        protected virtual void OnCreateMainForm() {
        }

        public void Run(string[] commandLine) {
            this.OnCreateMainForm();
            Application.Run(this.MainForm);
            if (this.Shutdown != null) {
                this.Shutdown(this, EventArgs.Empty);
            }
        }
    }
}
