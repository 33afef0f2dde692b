/*
 * Tests Form1 end to end. Each test opens a shown form, writes replays through Replay and runs the
 * form's code, using Ui to collect or answer modal windows. It then checks the text boxes, grid
 * cells and list entries. Tests run one at a time because they share the temporary folder, the
 * application object and the open-forms list.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests {
    public class WinAge3RepTests {
        [Fact]
        public void MyApplication_RunsForm1AndRaisesShutdownWhenItCloses() {
            Form mainForm = null;
            bool bShutdown = false;
            // The handler is attached to the shared application object and is never removed.
            My.MyProject.Application.Shutdown += delegate { bShutdown = true; };
            Timer timer = new Timer();
            timer.Interval = 50;
            // Main blocks in the message loop until the main form closes, so the timer finds Form1
            // there and closes it; the bShutdown check stops further closes once Shutdown has
            // fired.
            timer.Tick += delegate {
                mainForm = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                if (mainForm != null && !bShutdown) {
                    mainForm.Close();
                }
            };
            timer.Start();
            My.MyApplication.Main(new string[0]);
            timer.Dispose();
            Assert.IsType<Form1>(mainForm);
            Assert.True(bShutdown);
        }

        [Fact]
        public void ShowRecData_ShowsMapPlayersVersionAndRows() {
            using (Form1 form = Open()) {
                form.TextBox3.Text = Replay.WriteTAD("show.age3Yrec");
                Assert.Empty(Ui.Messages(() => Assert.True(form.AnalyzeRecData())));
                Assert.Equal("great plains", form.TextBox1.Text);
                Assert.Equal("2", form.TextBox2.Text);
                Assert.Equal("TAD", form.TextBox4.Text);
                Assert.Equal("1.02", form.TextBox5.Text);
                // These are the values the test expects from the keys in WriteTAD: civ 19 shows as
                // Japanese, rank 3 as its title and winratio 55 as "55%", while bob's team -1
                // shows as "-".
                Assert.Equal(new object[] { "alice", "Japanese", "1500", "JP", "中将(Lieutenant General)", "1", "55%" }, Cells(form.DataGridView1.Rows[0]));
                Assert.Equal(new object[] { "bob", "British", "1200", "", "徴集兵(Conscript )", "-", "40%" }, Cells(form.DataGridView1.Rows[1]));
            }
        }

        [Fact]
        public void ShowRecData_ExpansionAndVersionFollowTheExeName() {
            // The columns are exe name, version string, expected expansion and expected version
            // text; the last exe has the same version string as age3.exe but expects "unknown" for
            // both.
            string[][] cases = {
                new[] { "age3x.exe", "5.0107.0803.0458", "TWC", "1.04" },
                new[] { "age3.exe", "4.0107.0803.3365", "Normal", "1.12" },
                new[] { "age3z.exe", "4.0107.0803.3365", "unknown", "unknown" } };
            using (Form1 form = Open()) {
                foreach (string[] c in cases) {
                    // Only gamename and gameplayer12id are written, the fewest keys the tests give
                    // any replay that must parse.
                    form.TextBox3.Text = Replay.Write("exe.age3rec", c[0], c[1], "gamename", "t", "gameplayer12id", 0);
                    Assert.Empty(Ui.Messages(() => Assert.True(form.AnalyzeRecData())));
                    Assert.Equal(new[] { c[2], c[3] }, new[] { form.TextBox4.Text, form.TextBox5.Text });
                }
            }
        }

        [Fact]
        public void CPlayer_CivRankAndTeamNames() {
            CPlayer pl = new CPlayer();
            // setCiv and setCivShort both write sCiv, so each call replaces the one before.
            pl.setCiv("21");
            Assert.Equal("Indian", pl.sCiv);
            pl.setCivShort("21");
            Assert.Equal("Ind", pl.sCiv);
            pl.setCivShort("0");
            Assert.Equal("unknown", pl.sCiv);
            pl.setRankString("18");
            Assert.Equal("unknown", pl.sRankString);
            // Team "0" stays "0", unlike the "-" that the grid test expects for -1.
            pl.setTeam("0");
            Assert.Equal("0", pl.sTeam);
        }

        [Fact]
        public void ShowRecData_ErrorsShowTheirMessageAndReturnFalse() {
            string strHeader = Path.Combine(Replay.strDir, "header.age3rec");
            // The four bytes differ from "l33t", and the expected message quotes what was read.
            File.WriteAllText(strHeader, "l34t");
            string strSize = Path.Combine(Replay.strDir, "size.age3rec");
            // After a valid header, the four '~' bytes read as a little-endian Int32 give
            // 2,122,219,134, a declared size the form must refuse.
            File.WriteAllText(strSize, "l33t~~~~");
            // Each case pairs a path with the one message it must show: empty path, missing file,
            // bad header, huge size, no gamename key, gamename without gameplayer12id, and a
            // negative player count.
            string[][] cases = {
                new[] { "", "ファイルを選択してください" },
                new[] { Path.Combine(Replay.strDir, "missing.age3rec"), "ファイルが存在しません" },
                new[] { strHeader, "ヘッダが違います。現在のヘッダ" + Environment.NewLine + "l34t" },
                new[] { strSize, "ファイルでかすぎ" },
                new[] { Replay.Write("nokey.age3rec", "age3y.exe", "", "gamefilename", "t"), "データが見つからないので処理を中止します。" },
                new[] { Replay.Write("broken.age3rec", "age3y.exe", "", "gamename", "t"), "多分データが不正なので終了します" },
                new[] { Replay.Write("negative.age3rec", "age3y.exe", "", "gamename", "t", "gamenumplayers", -1, "gameplayer12id", 0), "多分データが不正なので終了します" } };
            using (Form1 form = Open()) {
                foreach (string[] c in cases) {
                    form.TextBox3.Text = c[0];
                    // Starts as true, so the assertion shows that AnalyzeRecData itself returned
                    // false.
                    bool bResult = true;
                    Assert.Equal(new[] { c[1] }, Ui.Messages(() => bResult = form.AnalyzeRecData()));
                    Assert.False(bResult);
                }
            }
        }

        [Fact]
        public void Button1_ShowsAndListsTheChosenReplayOrCancels() {
            using (Form1 form = Open()) {
                // With no answer delegate, Ui closes the file dialog, which cancels it, so nothing
                // is listed.
                Assert.Empty(Ui.Messages(form.Button1.PerformClick));
                Assert.Empty(form.ListBox1.Items);
                string strPath = Replay.WriteTAD("browse.age3Yrec");
                Assert.Empty(Ui.Messages(form.Button1.PerformClick, dialog => {
                    // Picks the file-name box, the control whose type is exactly ComboBox with
                    // DropDown style, then clicks the button captioned Open.
                    dialog.Controls.OfType<ComboBox>().First(cb => cb.GetType() == typeof(ComboBox) && cb.DropDownStyle == ComboBoxStyle.DropDown).Text = strPath;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }));
                Assert.Equal(strPath, form.TextBox3.Text);
                Assert.Equal("great plains", form.TextBox1.Text);
                // The list shows only the file name, while TextBox3 holds the full path.
                Assert.Equal(new[] { "browse.age3Yrec" }, Names(form));
            }
        }

        [Fact]
        public void DataGridView1_DropShowsAReplayAndListsItOnce() {
            using (Form1 form = Open()) {
                string strPath = Replay.WriteTAD("grid.age3Yrec");
                Assert.Empty(Ui.Messages(() => Ui.Drop(form.DataGridView1, strPath)));
                // A second drop of the same file shows it again but adds no second list entry.
                Assert.Empty(Ui.Messages(() => Ui.Drop(form.DataGridView1, strPath)));
                Assert.Equal("great plains", form.TextBox1.Text);
                Assert.Equal(new[] { "grid.age3Yrec" }, Names(form));
            }
        }

        [Fact]
        public void ListBox1_DropListsExistingFilesSortedOnce() {
            using (Form1 form = Open()) {
                string strA = Replay.WriteTAD("drop_a.age3Yrec");
                // drop_gone is never written, so only the two existing files are listed, sorted by
                // name, and the second drop of strA adds nothing.
                Ui.Drop(form.ListBox1, Replay.WriteTAD("drop_b.age3Yrec"), Path.Combine(Replay.strDir, "drop_gone.age3rec"), strA);
                Ui.Drop(form.ListBox1, strA);
                Assert.Equal(new[] { "drop_a.age3Yrec", "drop_b.age3Yrec" }, Names(form));
                // Dropping on the list only lists the files; nothing is analyzed, so both boxes
                // stay empty.
                Assert.Equal("", form.TextBox3.Text + form.TextBox1.Text);
            }
        }

        [Fact]
        public void ListBox1_SelectShowsAndDropsGoneOrBrokenFiles() {
            using (Form1 form = Open()) {
                string strGone = Replay.WriteTAD("select_b.age3Yrec");
                string strBroken = Path.Combine(Replay.strDir, "select_c.age3rec");
                File.WriteAllText(strBroken, "no replay");
                Ui.Drop(form.ListBox1, Replay.WriteTAD("select_a.age3Yrec"), strGone, strBroken);

                Assert.Empty(Ui.Messages(() => form.ListBox1.SelectedIndex = 0));
                Assert.Equal(Path.Combine(Replay.strDir, "select_a.age3Yrec"), form.TextBox3.Text);
                Assert.Equal("great plains", form.TextBox1.Text);

                // After the file is deleted, selecting index 1 reports it missing and removes its
                // entry.
                File.Delete(strGone);
                Assert.Equal(new[] { "選択されたファイルがみつかりません。" }, Ui.Messages(() => form.ListBox1.SelectedIndex = 1));
                Assert.Equal(new[] { "select_a.age3Yrec", "select_c.age3rec" }, Names(form));
                // select_c has moved up to index 1; its first four bytes "no r" fail the header
                // check, so it is removed as well.
                Assert.Equal(new[] { "ヘッダが違います。現在のヘッダ" + Environment.NewLine + "no r" }, Ui.Messages(() => form.ListBox1.SelectedIndex = 1));
                Assert.Equal(new[] { "select_a.age3Yrec" }, Names(form));
            }
        }

        [Fact]
        public void Button2_ClearsGridAndTextBoxes() {
            using (Form1 form = Open()) {
                form.TextBox3.Text = Replay.WriteTAD("clear.age3Yrec");
                Assert.Empty(Ui.Messages(() => Assert.True(form.AnalyzeRecData())));
                form.Button2.PerformClick();
                // At most the placeholder new row may remain.
                Assert.True(form.DataGridView1.Rows.Cast<DataGridViewRow>().All(r => r.IsNewRow));
                Assert.Equal("", form.TextBox1.Text + form.TextBox2.Text + form.TextBox3.Text + form.TextBox4.Text + form.TextBox5.Text);
            }
        }

        [Fact]
        public void Button3_ClearsTheListWithAnEntrySelected() {
            using (Form1 form = Open()) {
                string strPath = Replay.WriteTAD("listclear.age3Yrec");
                Ui.Drop(form.ListBox1, strPath);
                // Selecting puts the path into TextBox3, which Button3 must clear along with the
                // list; dropping again shows the same path can be listed and selected again.
                Assert.Empty(Ui.Messages(() => form.ListBox1.SelectedIndex = 0));
                form.Button3.PerformClick();
                Assert.Empty(form.ListBox1.Items);
                Assert.Equal("", form.TextBox3.Text);
                Ui.Drop(form.ListBox1, strPath);
                Assert.Empty(Ui.Messages(() => form.ListBox1.SelectedIndex = 0));
                Assert.Equal(strPath, form.TextBox3.Text);
            }
        }

        [Fact]
        public void Form1_ResizeMovesGridPathAndButtons() {
            using (Form1 form = Open()) {
                Assert.True(form.Button1.Right <= form.ClientSize.Width && form.Button2.Right <= form.ClientSize.Width);
                // After the resize, the grid and path box keep their left margin on both sides
                // less 5 pixels; a grid at Left 12 would be 900 - 24 - 5 = 871 wide. The buttons
                // sit 21 pixels inside the outer width.
                form.Size = new System.Drawing.Size(900, 700);
                Assert.Equal(form.Width - form.DataGridView1.Left * 2 - 5, form.DataGridView1.Width);
                Assert.Equal(form.Height - form.DataGridView1.Top - 60, form.DataGridView1.Height);
                Assert.Equal(form.Width - form.TextBox3.Left * 2 - 5, form.TextBox3.Width);
                Assert.Equal(form.Width - form.Button1.Width - 21, form.Button1.Left);
                Assert.Equal(form.Width - form.Button2.Width - 21, form.Button2.Left);
            }
        }

        private static Form1 Open() {
            Form1 form = new Form1();
            // Showing the form creates its handle, so layout, event handlers and selection changes
            // run as they do in use; callers dispose the form.
            form.Show();
            return form;
        }

        private static string[] Names(Form1 form) {
            // List items are DictionaryEntry values whose Value is the name shown.
            return form.ListBox1.Items.Cast<DictionaryEntry>().Select(de => (string)de.Value).ToArray();
        }

        private static object[] Cells(DataGridViewRow row) {
            // Returns cell values in column order.
            return row.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
        }
    }
}
