namespace WindowsApplication1.My {
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        [global::System.STAThread()]
        internal static void Main(string[] args) {
            My.MyProject.Application.Run(args);
        }

        public MyApplication() {
            this.SaveMySettingsOnExit = true;
        }

        protected override void OnCreateMainForm() {
            this.MainForm = new global::WindowsApplication1.Form1();
        }
    }
}
