using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests {
    public class Form1Tests {
        [Fact]
        public void ShowRecData_ShowsMapPlayersVersionAndRows() {
            using (Form1 form = Open()) {
                form.TextBox3.Text = Replay.WriteTAD("show.age3Yrec");
                Assert.True(form.AnalyzeRecData());
                Assert.Equal("great plains", form.TextBox1.Text);
                Assert.Equal("2", form.TextBox2.Text);
                Assert.Equal("TAD", form.TextBox4.Text);
                Assert.Equal("1.02", form.TextBox5.Text);
                Assert.Equal(new object[] { "alice", "Japanese", "1500", "JP", "中将(Lieutenant General)", "1", "55%" }, Cells(form.DataGridView1.Rows[0]));
                Assert.Equal(new object[] { "bob", "British", "1200", "", "徴集兵(Conscript )", "-", "40%" }, Cells(form.DataGridView1.Rows[1]));
            }
        }

        private static Form1 Open() {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        private static object[] Cells(DataGridViewRow row) {
            return row.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
        }
    }
}
