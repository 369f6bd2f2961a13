using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HDCapacityCheck.Tests
{
    /// <summary>
    /// frmMain の各機能のテスト（フォームを表示して Load を走らせる）
    /// </summary>
    public class frmMainTests : IDisposable
    {
        private readonly frmMain form;
        private readonly string root;

        [DllImport("libc")]
        private static extern int chmod(string path, int mode);

        [DllImport("libc")]
        private static extern int setfsuid(int fsuid);

        public frmMainTests()
        {
            // 別スレッドからのコントロール操作を例外にする（デバッガ下の .NET と同じ）
            Control.CheckForIllegalCrossThreadCalls = true;
            form = new frmMain();
            form.Show();
            root = Path.Combine(Path.GetTempPath(), "HDCapacityCheckTests-" + Guid.NewGuid().ToString("N"));
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
            if (Directory.Exists(root))
            {
                Directory.Delete(root, true);
            }
        }

        /// <summary>
        /// 指定サイズのファイルを作る
        /// </summary>
        private void MakeFile(string relativePath, long size)
        {
            string path = Path.Combine(root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                fs.SetLength(size);
            }
        }

        /// <summary>
        /// 一覧の行（名前, MB, %）
        /// </summary>
        private string[][] Rows()
        {
            return form.dgvFileList.Rows.Cast<DataGridViewRow>()
                .Select(r => new[] { (string)r.Cells[0].Value, (string)r.Cells[1].Value, (string)r.Cells[2].Value })
                .ToArray();
        }

        [Fact]
        public void Start_ListsDrivesAndAddsPercentBarColumn()
        {
            Assert.Equal(Directory.GetLogicalDrives(), form.cboDrive.Items.Cast<string>().ToArray());
            Assert.Equal(0, form.cboDrive.SelectedIndex);
            Assert.IsType<CommonUtil.DataGridViewProgressBarColumn>(form.dgvFileList.Columns[2]);
            Assert.Equal("容量(%)", form.dgvFileList.Columns[2].HeaderText);
        }

        [Fact]
        public void Measure_ListsFoldersLargestFirstByNumber()
        {
            // 列挙される順に小さいフォルダにして、並べ替えが効かない・文字列順のときに落ちるようにする
            foreach (string name in new[] { "a", "b", "c" })
            {
                Directory.CreateDirectory(Path.Combine(root, name));
            }
            string[] folders = Directory.GetDirectories(root);
            MakeFile(Path.Combine(folders[0], "f.bin"), 3000000);
            MakeFile(Path.Combine(folders[1], "f.bin"), 5000000);
            MakeFile(Path.Combine(folders[2], "f.bin"), 10000000);
            form.chkDispFolder.Checked = true;
            form.chkDispFile.Checked = false;

            form.SetDgvFolder(root, 100d);

            Assert.Equal(new[]
            {
                new[] { folders[2], "10.00", "10.00" },
                new[] { folders[1], "5.00", "5.00" },
                new[] { folders[0], "3.00", "3.00" },
            }, Rows());
        }

        [Fact]
        public void Measure_OnWorkerThread_UnreadableSubfolderIsLoggedAndTheRestListed()
        {
            MakeFile(@"a/x.bin", 2000000);
            MakeFile(@"a/open/z.bin", 5000000);
            MakeFile(@"a/locked/in/y.bin", 1000000);
            chmod(Path.Combine(root, "a/locked"), 0);
            form.chkDispFolder.Checked = true;
            form.chkDispFile.Checked = false;

            // 測定スレッドと同じく別スレッドで、root 以外のユーザーとしてファイルを読む
            Exception error = null;
            Thread worker = new Thread(() =>
            {
                try
                {
                    setfsuid(65534);
                    form.SetDgvFolder(root, 100d);
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            worker.Start();
            PumpUntil(() => !worker.IsAlive);

            Assert.Null(error);
            Assert.Equal(new[] { new[] { "a", "7.00" }, new[] { "a/open", "5.00" } }, Rows().Select(r => new[] { r[0].Substring(root.Length + 1), r[1] }));
            Assert.StartsWith("[サブ]", form.RicErrorLog.Text);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void MeasureStart_EndsWithMessageAndResetsButtons_EvenWhenDriveIsNotReady(bool driveReady)
        {
            MakeFile(@"a/x.bin", 1000000);
            string drive = driveReady ? root : Path.Combine(root, "gone");
            form.cboDrive.Items.Add(drive);
            form.cboDrive.SelectedItem = drive;
            form.chkDispFolder.Checked = true;
            form.chkNo0Persent.Checked = false;

            // 表示されたメッセージボックスを数えて閉じる
            int messages = 0;
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                closer.Tick += (sender, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
                    {
                        messages++;
                        dialog.Close();
                    }
                };
                closer.Start();
                form.btnMeasureStart.PerformClick();
                PumpUntil(() => form.btnMeasureStart.Enabled);
            }

            Assert.Equal(1, messages);
            Assert.Equal(driveReady ? new[] { Path.Combine(root, "a") } : new string[0], Rows().Select(r => r[0]));
            Assert.False(form.btnMeasureStop.Enabled);
            Assert.Equal("測定開始", form.btnMeasureStart.Text);
        }

        /// <summary>
        /// 条件が満たされるまでメッセージを処理する（最長30秒）
        /// </summary>
        private static void PumpUntil(Func<bool> done)
        {
            DateTime limit = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < limit)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Theory]
        [InlineData(true, false, "d,d/sub,d/sub/x.bin,d/y.bin,e,e/tiny.bin")]
        [InlineData(true, true, "d,d/sub,d/sub/x.bin,d/y.bin")]
        public void Measure_FilesWhenChosen_ZeroPercentHiddenOnlyWhenChosen(bool dispFile, bool no0Persent, string expected)
        {
            MakeFile(@"d/sub/x.bin", 2000000);
            MakeFile(@"d/y.bin", 1000000);
            MakeFile(@"e/tiny.bin", 1000);
            form.chkDispFolder.Checked = true;
            form.chkDispFile.Checked = dispFile;
            form.chkNo0Persent.Checked = no0Persent;

            form.SetDgvFolder(root, 100d);

            Assert.Equal(expected.Split(','), Rows().Select(r => r[0].Substring(root.Length + 1)).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void PercentBar_FollowsRowValue()
        {
            form.SetdgvFileList(new[] { "zero", "0.00", "0.00" });
            form.SetdgvFileList(new[] { "half", "1.00", "50.00" });

            Assert.Equal(0, BarLength("zero"));
            int cellWidth = form.dgvFileList.Columns[2].Width;
            Assert.InRange(BarLength("half"), cellWidth / 2 - 4, cellWidth / 2 + 1);
        }

        /// <summary>
        /// 容量(%) セルに描かれた棒の長さ（セルの縦中央の行で、セルの左端から棒の色の最も右の画素まで）
        /// </summary>
        private int BarLength(string name)
        {
            int rowIndex = form.dgvFileList.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == name).Index;
            Rectangle cell = form.dgvFileList.GetCellDisplayRectangle(2, rowIndex, false);
            using (Bitmap picture = new Bitmap(form.dgvFileList.Width, form.dgvFileList.Height))
            {
                form.dgvFileList.DrawToBitmap(picture, new Rectangle(Point.Empty, picture.Size));
                int y = cell.Top + cell.Height / 2;
                return Enumerable.Range(cell.Left, cell.Width).Where(x => picture.GetPixel(x, y).ToArgb() == Color.LimeGreen.ToArgb())
                    .Select(x => x - cell.Left).DefaultIfEmpty(0).Max();
            }
        }

        [Fact]
        public void Settings_SavedOnCloseAndRestoredOnStart()
        {
            // 既定値と違う組、続けて前回と違う組を閉じるときに保存し、どちらも次の起動で戻る
            frmMain current = form;
            foreach (bool[] chosen in new[] { new[] { false, true, false }, new[] { true, false, true } })
            {
                current.chkDispFolder.Checked = chosen[0];
                current.chkDispFile.Checked = chosen[1];
                current.chkNo0Persent.Checked = chosen[2];
                current.Close();
                current = new frmMain();
                current.Show();
                Assert.Equal(chosen, new[] { current.chkDispFolder.Checked, current.chkDispFile.Checked, current.chkNo0Persent.Checked });
            }
            current.Close();
        }

        [Fact]
        public void ChgSize_HidesAndShowsBottomPanel()
        {
            Control pnlHtml = form.Controls["pnlHtml"];

            form.btnChgSize.PerformClick();
            Assert.False(pnlHtml.Visible);
            Assert.Equal("－", form.btnChgSize.Text);

            form.btnChgSize.PerformClick();
            Assert.True(pnlHtml.Visible);
            Assert.Equal("＋", form.btnChgSize.Text);
        }
    }
}
