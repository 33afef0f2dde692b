// Stand-in for Microsoft.VisualBasic.Interaction of the VB runtime, which Debian's Mono does not ship:
// only MsgBox, as WinAge3Rep calls it, showing a real modal Windows Forms message box.
namespace Microsoft.VisualBasic {
    public static class Interaction {
        public static void MsgBox(object Prompt) {
            System.Windows.Forms.MessageBox.Show(System.Convert.ToString(Prompt));
        }
    }
}
