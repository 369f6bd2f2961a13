using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Microsoft.VisualBasic;

namespace HDCapacityCheck
{
    public partial class frmMain : Form
    {

        bool IsFormClose;
        Thread threadSeek;
        bool IsThredStart;
        public delegate void SetdgvDelegate(string[] list);
        SetdgvDelegate SetdgvInvoke;


        // 設定ファイル用構造体
        [Serializable()] // シリアライズ可能クラス
        public struct HdCapacitySetting
        {
            public bool chkDispFolder;
            public bool chkDispFile;
            public bool chkNo0Persent;
        }




        /// <summary>
        /// 指定したウィンドウにメッセージを送信します。
        /// </summary>
        /// <param name="hWnd">メッセージを送信したいウィンドウのハンドル</param>
        /// <param name="Msg">ポストするメッセージ本体</param>
        /// <param name="wParam">メッセージの追加情報</param>
        /// <param name="lParam">メッセージの追加情報</param>
        /// <returns>送信結果</returns>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool PostMessage(
            IntPtr hWnd,
            uint Msg,
            IntPtr wParam,
            IntPtr lParam);

        /// <summary>
        /// 子ウィンドウを探します。
        /// </summary>
        /// <param name="parentHandle">探し始める親ウィンドウのハンドル</param>
        /// <param name="childAfter">探し始める子ウィンドウのハンドル</param>
        /// <param name="lclassName">クラス名</param>
        /// <param name="windowTitle">ウィンドウ名</param>
        /// <returns>見つけたウィンドウのハンドル</returns>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr FindWindowEx(
            IntPtr parentHandle,
            IntPtr childAfter,
            string lclassName,
            string windowTitle);

        /// <summary>
        /// 指定した文字列に完全に一致するクラス名、およびウィンドウ名を持つウィンドウを検索します。
        /// </summary>
        /// <param name="lpClassName">クラス名</param>
        /// <param name="lpWindowName">ウィンドウ名</param>
        /// <returns>見つけたウィンドウのハンドル</returns>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr FindWindow(
            string lpClassName,
            string lpWindowName);



        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmMain()
        {
            IsThredStart = false;
            SetdgvInvoke = new SetdgvDelegate(SetdgvFileList);
            InitializeComponent();
        }




        /// <summary>
        /// 起動イベント
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {

            // ディレクトリの存在確認・作成
            string tempPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\どのファイルが容量を取っているか表示\";
            if (!File.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }




            //========== 設定ファイルの読込 ==========

            HdCapacitySetting HdCapacitySettingObj = new HdCapacitySetting();
            FileStream FileStreamObj = null;

            try
            {

                // 設定ファイル開く
                FileStreamObj = new FileStream(tempPath + "HdCapacitySetting.dat", FileMode.Open, FileAccess.Read);

                // 設定ファイルの内容読み取り
                BinaryReader BinaryReaderObj = new BinaryReader(FileStreamObj);
                HdCapacitySettingObj.chkDispFolder = BinaryReaderObj.ReadBoolean();
                HdCapacitySettingObj.chkDispFile = BinaryReaderObj.ReadBoolean();
                HdCapacitySettingObj.chkNo0Persent = BinaryReaderObj.ReadBoolean();

                // フォルダー表示内容取得
                chkDispFolder.Checked = HdCapacitySettingObj.chkDispFolder;

                // ファイル表示内容取得
                chkDispFile.Checked = HdCapacitySettingObj.chkDispFile;

                // ０％で非表示取得
                chkNo0Persent.Checked = HdCapacitySettingObj.chkNo0Persent;

            }
            catch
            {

                // 何もしない

            }
            finally
            {
                // 設定ファイル閉じる
                if (FileStreamObj != null)
                {
                    FileStreamObj.Close();
                }
            }




            string[] drives = System.IO.Directory.GetLogicalDrives();
            cboDrive.Items.Clear();

            foreach (string drive in drives)
            {
                cboDrive.Items.Add(drive);
            }
            cboDrive.SelectedIndex = 0;

            CommonUtil.DataGridViewProgressBarColumn colSizePersent = new global::CommonUtil.DataGridViewProgressBarColumn();
            colSizePersent.DataPropertyName = "ColSizePersent";
            colSizePersent.HeaderText = "容量(%)";
            colSizePersent.Width = 100;
            dgvFileList.Columns.Insert(2, colSizePersent);
        }


        /// <summary>
        /// スレッドで実行される関数
        /// </summary>
        /// <param name="driveName">測定するドライブ名</param>
        public void SetdgvFolderList(Object driveName)
        {

            // 選択したドライブのサイズ取得
            DriveInfo drv = new DriveInfo((string)driveName);
            double driveSize = (double)(drv.TotalSize - drv.TotalFreeSpace) / 1000 / 1000;

            SetDgvFolder(driveName, driveSize);


            OperatingSystem os = System.Environment.OSVersion;
            switch (os.Platform)
            {
                case PlatformID.Win32NT:
                    switch (os.Version.Major)
                    {
                        case 5: // Windows XP
                            break;

                        case 6: // Windows Vista

                            // インターネット Cookie が格納されているフォルダの物理パスを取得します。
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.Cookies);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // 論理的な Desktop ディレクトリに関連付けられているディレクトリへの絶対パスを取得します。 （通常は "C:\Documents and Settings\[ユーザー名]\Desktop"）
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // Favorites フォルダが格納されている物理パスを取得します。 （通常は "C:\Documents and Settings\[ユーザー名]\Favorites"）
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // ユーザーの Web サイトのブラウザの履歴が格納されているフォルダが格納されている物理パスを取得します。 （通常は "C:\Documents and Settings\[ユーザー名]\Local Settings\History"）
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.History);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // インターネット一時ファイル フォルダが格納されている物理パスを取得します。 （通常は "C:\Documents and Settings\[ユーザー名]\Local Settings\Temporary Internet Files"）
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // ユーザーのドキュメントが格納されている物理パスを取得します。 （通常は "C:\Users\[ユーザー名]\Documents"）
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // コンピュータにインストールされているプログラムのフォルダの物理パスを取得します。 （通常は "C:\Program Files"）
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // ユーザーの [スタート] メニューに格納されているフォルダが格納されている物理パスを取得します。 （通常は "C:\Users\[ユーザー名]\AppData\Roaming\Microsoft\Windows\Start Menu"）
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.StartMenu);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // ユーザーが [スタート] メニューの [プログラム] フォルダに格納するプログラムを格納するディレクトリの物理パスを取得します。 （通常は "C:\Users\[ユーザー名]\AppData\Roaming\Microsoft\Windows\Start Menu\Programs"）
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.Programs);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // ユーザーのスタートアップ フォルダが格納されている物理パスを取得します。 （通常は "C:\Users\[ユーザー名]\AppData\Roaming\Microsoft\Windows\Start Menu\Programs\Startup"）
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // ユーザーが最近使ったファイルへのショートカットが格納されているディレクトリの物理パスを取得します。 （通常は "C:\Users\[ユーザー名]\AppData\Roaming\Microsoft\Windows\Recent"）
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.Recent);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // [送る] メニューの項目が格納されているディレクトリの物理パスを取得します。 （通常は "C:\Users\[ユーザー名]\AppData\Roaming\Microsoft\Windows\SendTo"）
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.SendTo);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // System ディレクトリの物理パスを取得します。 （通常は "C:\Windows\System32"）
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.System);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // ユーザーのテンプレートが格納されている物理パスを取得します。 （通常は "C:\Users\[ユーザー名]\AppData\Roaming\Microsoft\Windows\Templates"）
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // すべてのユーザーに共通のアプリケーション データが格納されているディレクトリの物理パスを取得します。 （通常は "C:\ProgramData"）
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // 現在のユーザーのアプリケーション固有のデータが格納されているフォルダの物理パスを取得します。 （通常は "C:\Users\[ユーザー名]\AppData\Roaming"）
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // アプリケーションのデータ ファイルが格納されているディレクトリへの絶対パスを取得します。 通常は "drive:\Users\username\AppData\Local" のようなパスです。
                            driveName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }

                            // システムが使用している書込み可能な一時ファイル用ディレクトリの絶対パスを取得します。
                            driveName = Path.GetTempPath();
                            if (cboDrive.Text[0] == driveName.ToString()[0])
                            {
                                SetDgvFolder(driveName, driveSize);
                            }
                            break;
                    }
                    break;
                case PlatformID.Win32S:  // Windows 3.1

                    break;
                case PlatformID.Win32Windows: // Windows98

                    break;
            }






            IsThredStart = false;

            // 終了時

            if (!IsFormClose)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    Interaction.MsgBox("測定が終了しました。", MsgBoxStyle.OkOnly);
                    btnMeasureStart.Enabled = true;
                    btnMeasureStop.Enabled = false;
                    btnMeasureStart.Text = "測定開始";
                });
            }
        }


        /// <summary>
        /// スレッドで実行される関数（指定フォルダ配下のフォルダ・ファイルを一覧に追加する）
        /// </summary>
        /// <param name="driveName">測定するフォルダのパス</param>
        /// <param name="driveSize">ドライブの使用容量（MB）</param>
        public void SetDgvFolder(Object driveName, double driveSize)
        {

            // フォルダ列挙
            string[] folders = System.IO.Directory.GetDirectories((string)driveName);


            foreach (string folder in folders)
            {

                try
                {

                    DirectoryInfo di = new DirectoryInfo(folder);

                    if (this.chkDispFolder.Checked == true)
                    {
                        if (this.IsFormClose)
                        {
                            break;
                        }
                        this.SetDirectory(di, driveSize);
                    }
                    if (this.chkDispFile.Checked == true)
                    {
                        if (this.IsFormClose)
                        {
                            break;
                        }
                        this.SetFile(di, driveSize);
                    }

                    string[] sfolders = frmMain.GetSubDirectories(folder);

                    // 基準フォルダ配下のフォルダ情報列挙
                    foreach (string sfolder in sfolders)
                    {
                        try
                        {
                            DirectoryInfo sdi = new DirectoryInfo(sfolder);

                            if (this.chkDispFolder.Checked == true)
                            {
                                if (this.IsFormClose)
                                {
                                    return;
                                }
                                this.SetDirectory(sdi, driveSize);
                            }
                            if (this.chkDispFile.Checked == true)
                            {
                                if (this.IsFormClose)
                                {
                                    return;
                                }
                                this.SetFile(sdi, driveSize);
                            }
                        }
                        catch (Exception exp)
                        {
                            this.Invoke((MethodInvoker)delegate { this.RicErrorLog.Text += "[サブ]" + exp.Message + "\r\n\r\n"; });
                        }
                    }
                }
                catch (Exception exp)
                {
                    this.Invoke((MethodInvoker)delegate { this.RicErrorLog.Text += "[Top]" + exp.Message + "\r\n\r\n"; });
                }

            }


        }




        /// <summary>
        /// スレッドで実行される関数（dgvFileListにフォルダを追加する）
        /// </summary>
        /// <param name="dir">フォルダ情報</param>
        /// <param name="driveSize">ドライブの使用容量（MB）</param>
        public void SetDirectory(DirectoryInfo dir, double driveSize)
        {

            string[] list = new string[4];

            double size = frmMain.GetDirectorySize(dir);
            size = size / 1000 / 1000;

            list[0] = dir.FullName;
            list[1] = size.ToString("0.00");
            list[2] = string.Format("{0:f2}", size / driveSize * 100);

            double persent;
            if (this.chkNo0Persent.Checked == true)
            {
                persent = double.Parse(list[2]);
                if (persent == 0)
                {
                    return;
                }
            }

            this.Invoke(this.SetdgvInvoke, new object[] { list });

        }


        /// <summary>
        /// スレッドで実行される関数（dgvFileListにファイルを追加する）
        /// </summary>
        /// <param name="dir">フォルダ情報</param>
        /// <param name="driveSize">ドライブの使用容量（MB）</param>
        public void SetFile(DirectoryInfo dir, double driveSize)
        {


            string[] files = System.IO.Directory.GetFiles(dir.FullName, "*.*");

            string[] list = new string[4];


            // 基準フォルダ配下のファイルの情報一覧
            foreach (string file in files)
            {

                list[0] = file;

                FileInfo fi = new FileInfo(file);
                double size = fi.Length / 1000d / 1000d;

                list[1] = size.ToString("0.00");
                list[2] = string.Format("{0:f2}", size / driveSize * 100);

                double persent;
                if (this.chkNo0Persent.Checked == true)
                {
                    persent = double.Parse(list[2]);
                    if (persent == 0)
                    {
                        continue;
                    }
                }
                this.Invoke(this.SetdgvInvoke, new object[] { list });

            }


        }




        /// <summary>
        /// dgvFileListに行を追加する
        /// </summary>
        /// <param name="fileList">フォルダ・ファイル情報（名前,容量（MB）,容量（%））</param>
        public void SetdgvFileList(string[] fileList)
        {

            if (this.IsFormClose == true)
            {
                return;
            }


            this.dgvFileList.Rows.Add(fileList[0], fileList[1], fileList[2]);

            // ソート順を降順に変更
            this.dgvFileList.Sort(this.colSize, System.ComponentModel.ListSortDirection.Descending);

        }




        /// <summary>
        /// 指定したディレクトリ及び、そのサブディレクトリのサイズを返す。
        /// </summary>
        /// <param name="dirInfo">ディレクトリ情報</param>
        public static long GetDirectorySize(DirectoryInfo dirInfo)
        {

            long size = 0;

            foreach (FileInfo f in dirInfo.GetFiles())
            {
                size += f.Length;
            }

            foreach (DirectoryInfo d in dirInfo.GetDirectories())
            {
                try
                {
                    size += GetDirectorySize(d);
                }
                catch (UnauthorizedAccessException)
                {
                    // 読めないディレクトリは数えない
                }
            }

            return (size);

        }



        /// <summary>
        /// 指定したディレクトリ配下のディレクトリをすべて返す。（読めないディレクトリの配下は飛ばす）
        /// </summary>
        /// <param name="path">ディレクトリのパス</param>
        public static string[] GetSubDirectories(string path)
        {

            var list = new System.Collections.Generic.List<string>();

            try
            {
                foreach (string sub in Directory.GetDirectories(path))
                {
                    list.Add(sub);
                    list.AddRange(GetSubDirectories(sub));
                }
            }
            catch (UnauthorizedAccessException)
            {
                // 読めないディレクトリの配下は列挙しない
            }

            return list.ToArray();

        }



        /// <summary>
        /// Rowsを数値ソートする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvFileList_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            e.SortResult = Conversion.Val(e.CellValue1).CompareTo(Conversion.Val(e.CellValue2));
            e.Handled = e.Column.Name != "ColFileName";
        }


        /// <summary>
        /// 終了時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {

            IsFormClose = true;
            this.Visible = false;

            if (IsThredStart)
            {
                threadSeek.Abort();
            }



            // 設定保存


            // ディレクトリの存在確認・作成
            string tempPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\どのファイルが容量を取っているか表示\";
            if (!File.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }


            // 設定ファイル開く
            FileStream FileStreamObj = new FileStream(tempPath + "HdCapacitySetting.dat", FileMode.Create, FileAccess.Write);

            // 設定内容をファイルに書き出す
            BinaryWriter BinaryWriterObj = new BinaryWriter(FileStreamObj);

            HdCapacitySetting HdCapacitySettingObj = new HdCapacitySetting();
            HdCapacitySettingObj.chkDispFolder = chkDispFolder.Checked;
            HdCapacitySettingObj.chkDispFile = chkDispFile.Checked;
            HdCapacitySettingObj.chkNo0Persent = chkNo0Persent.Checked;

            // 設定内容を設定ファイルに記録
            BinaryWriterObj.Write(HdCapacitySettingObj.chkDispFolder);
            BinaryWriterObj.Write(HdCapacitySettingObj.chkDispFile);
            BinaryWriterObj.Write(HdCapacitySettingObj.chkNo0Persent);
            BinaryWriterObj.Flush();

            // 設定ファイル閉じる
            FileStreamObj.Close();


        }




        /// <summary>
        /// 測定開始ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMeasureStart_Click(object sender, EventArgs e)
        {

            // スレッド開始済みは、処理しない
            if (IsThredStart)
            {
                return;
            }

            // 準備ができていないドライブは測定しない
            if (!Directory.Exists(this.cboDrive.Text))
            {
                Interaction.MsgBox("ドライブの準備ができていません。", MsgBoxStyle.OkOnly);
                return;
            }

            // ボタン活性制御
            btnMeasureStart.Enabled = false;
            btnMeasureStop.Enabled = true;


            // 一覧クリア
            dgvFileList.Rows.Clear();

            IsThredStart = true;
            threadSeek = new Thread(SetdgvFolderList);
            threadSeek.Start(this.cboDrive.Text);


            btnMeasureStart.Text = "測定中";

        }



        /// <summary>
        /// クリーンアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCleanupStart_Click(object sender, EventArgs e)
        {
            //プロセスの起動
            System.Diagnostics.Process p;
            p = System.Diagnostics.Process.Start("cleanmgr.exe");


            //プロセスがアイドル状態になるまで待機する
            p.WaitForInputIdle();
        }




        /// <summary>
        /// ディスクデフラグを起動する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDefragStart_Click(object sender, EventArgs e)
        {
            OperatingSystem os = System.Environment.OSVersion;
            switch (os.Platform)
            {
                case PlatformID.Win32NT:
                    switch (os.Version.Major)
                    {

                        case 5:// Windows XP  
                            //プロセスの起動
                            System.Diagnostics.Process p;
                            p = System.Diagnostics.Process.Start("dfrg.msc");

                            //プロセスがアイドル状態になるまで待機する
                            p.WaitForInputIdle();
                            break;

                        case 6: // Windows Vista
                            p = System.Diagnostics.Process.Start("dfrgui.exe");

                            //プロセスがアイドル状態になるまで待機する
                            p.WaitForInputIdle();
                            break;
                    }

                    break;
                case PlatformID.Win32S:  // Windows 3.1
                    MessageBox.Show("このOSでは、デフラグツールを起動できません。", "確認"
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                default: // Windows98
                    MessageBox.Show("このOSでは、デフラグツールを起動できません。", "確認"
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }



        /// <summary>
        /// 測定停止ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMeasureStop_Click(object sender, EventArgs e)
        {

            // メッセージボックス表示
            MsgBoxResult MsgBoxResultObj = Interaction.MsgBox("測定を終了しますか？"
                    , MsgBoxStyle.YesNo, "確認");

            if (MsgBoxResultObj != MsgBoxResult.Yes)
            {
                return;
            }


            threadSeek.Abort();

            // ボタン活性制御
            btnMeasureStart.Enabled = true;
            btnMeasureStop.Enabled = false;

            btnMeasureStart.Text = "測定開始";
            IsThredStart = false;

        }



        /// <summary>
        /// ファイルに出力ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPutFile_Click(object sender, EventArgs e)
        {


            //SaveFileDialogの設定
            sfdContentsSave.FileName = "";
            sfdContentsSave.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            sfdContentsSave.Filter = "テキストファイル(*.txt)|*.txt";
            sfdContentsSave.FilterIndex = 1;
            sfdContentsSave.Title = "保存先のファイルを選択してください";
            sfdContentsSave.RestoreDirectory = true;

            //ダイアログを表示する
            if (sfdContentsSave.ShowDialog() == DialogResult.OK)
            {
                // 保存場所設定
                StreamWriter thisContentsFileWriter = null;
                try
                {
                    thisContentsFileWriter = new StreamWriter(sfdContentsSave.FileName, false, System.Text.Encoding.Default);
                    for (int i = 0; i <= dgvFileList.Rows.Count - 1; i++)
                    {
                        DataGridViewRow row = dgvFileList.Rows[i];
                        for (int j = 0; j <= row.Cells.Count - 1; j++)
                        {
                            thisContentsFileWriter.Write(row.Cells[j].Value);

                            if (j < row.Cells.Count - 1)
                            {
                                thisContentsFileWriter.Write("\t");
                            }
                        }
                        if (i < dgvFileList.Rows.Count - 1)
                        {
                            thisContentsFileWriter.Write("\r\n");
                        }
                    }
                    thisContentsFileWriter.Flush();
                }
                catch (Exception e2)
                {
                    MessageBox.Show("ファイルに書込めません:\r\n" + e2.Message, "確認"
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (thisContentsFileWriter != null)
                    {
                        thisContentsFileWriter.Close();
                    }
                }
            }

        }

        /// <summary>
        /// 「開く」ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvFileList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            DataGridView dgv = (DataGridView)sender;


            // 「開く」ボタン
            if (dgv.CurrentCell.Value.ToString() == "開く")
            {

                // フォルダを開く
                var openFolder = this.dgvFileList.Rows[e.RowIndex].Cells["ColFileName"].Value.ToString();

                FileAttributes att = File.GetAttributes(openFolder);

                if ((att & FileAttributes.Directory) != FileAttributes.Directory)
                {
                    openFolder = Path.GetDirectoryName(openFolder);
                }

                ProcessStartInfo psInfo = new ProcessStartInfo();
                psInfo.FileName = openFolder;
                psInfo.Verb = "explore";

                // Mono はフォルダを直接開けないため、xdg-open に渡す
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    psInfo.FileName = "xdg-open";
                    psInfo.Arguments = "\"" + openFolder + "\"";
                }
                Process.Start(psInfo);
            }

        }





        /// <summary>
        /// ＋－押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChgSize_Click(object sender, EventArgs e)
        {

            if (btnChgSize.Text == "＋")
            {
                this.pnlHtml.Visible = false;
                this.btnChgSize.Text = "－";
            }
            else if (btnChgSize.Text == "－")
            {


                this.pnlHtml.Visible = true;
                this.btnChgSize.Text = "＋";

            }

        }
    }
}
