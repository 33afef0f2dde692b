/*
 * Drives Form1 without a person at the keyboard. Messages answers modal windows from a timer while
 * an action runs, and Drop feeds file paths to a control's drag-and-drop handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsApplication1.Tests {
    internal static class Ui {
        // action の間に開いたモーダルのフォームに答えます。メッセージボックスはその文を残して閉じ、
        // それ以外(ファイルダイアログ)は answer に渡します
        public static List<string> Messages(Action action, Action<Form> answer = null) {
            List<string> lstMessages = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it also fires inside the modal loop
            // of any message box or dialog that action opens.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate {
                // ToArray takes a snapshot, because closing a form changes OpenForms during the
                // loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) {
                    FieldInfo fiText = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (fiText != null) {
                        lstMessages.Add((string)fiText.GetValue(form));
                        form.Close();
                    } else if (answer != null) {
                        answer(form);
                    } else {
                        form.Close();
                    }
                }
            };
            timer.Start();
            try {
                action();
            } finally {
                // The finally stops the ticks even when action throws.
                timer.Dispose();
            }
            return lstMessages;
        }

        // コントロール自身の DragDrop イベントでファイルをドロップします
        public static void Drop(Control control, params string[] strPaths) {
            DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, strPaths), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
            // OnDragDrop is protected, so it is invoked by reflection; it raises the control's
            // DragDrop event with the file list.
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }
    }
}
