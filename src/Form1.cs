/*
 * Reads recorded game files and shows their header data. ShowRecData takes the path from TextBox3,
 * checks a four-byte header and inflates the rest with DeflateStream. It then walks a run of
 * length-prefixed UTF-16 key, type tag and value records into a Hashtable, and fills the text
 * boxes and one grid row per player. The file list lives in alFilePaths as DictionaryEntry(full
 * path, file name) pairs; every change sorts it with CompareAsc and rebinds ListBox1 through
 * ShowListBox1Items. Browsing, dropping on the grid and selecting a list item all set TextBox3
 * before calling AnalyzeRecData, so that box is the shared input of every analysis.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace WindowsApplication1 {
    /// <summary>
    /// AoE3リプレイ情報ビューワの画面です
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Only this many decompressed bytes are copied into the buffer that is searched and
        /// parsed; records past it are never reached.
        /// </summary>
        private const int READ_BYTE_FROM_FILE = 1000000;
        /// <summary>
        /// The key record is found by its UTF-16 bytes, and parsing starts at the 4-byte length
        /// prefix just before it; parsing stops after LAST_KEY has been read.
        /// </summary>
        private const string START_KEY = "gamename";
        private const string LAST_KEY = "gameplayer12id";
        /// <summary>
        /// Type tags that follow each key; any tag not handled in the switch, AGE3_UNKNOWN
        /// included, aborts parsing with a message.
        /// </summary>
        private const int AGE3_UNKNOWN = 0;
        private const int AGE3_UNSIGNED = 1;
        private const int AGE3_INTEGER = 2;
        private const int AGE3_BOOLEAN = 5;
        private const int AGE3_STRING = 9;

        /// <summary>
        /// Searched in the decompressed data as UTF-16 text, tried in the order TAD, TWC, then
        /// normal, to pick the version label and locate the data version string after it.
        /// </summary>
        private const string AOE3_EXE_NAME = "age3.exe";
        private const string TWC_EXE_NAME = "age3x.exe";
        private const string TAD_EXE_NAME = "age3y.exe";

        /// <summary>
        /// Holds DictionaryEntry(Key = full path, Value = file name) and is the DataSource of
        /// ListBox1, so edits show only after ShowListBox1Items rebinds.
        /// </summary>
        private System.Collections.ArrayList alFilePaths;

        /// <summary>
        /// alFilePaths must exist before InitializeComponent, because the control property setters
        /// it runs wire handlers that read the list.
        /// </summary>
        public Form1() {
            this.Load += new System.EventHandler(this.Form1_Load);
            this.alFilePaths = new System.Collections.ArrayList();
            InitializeComponent();
            this.Resize += new System.EventHandler(this.Form1_Resize);
        }

        /// <summary>
        /// args[0] is the program's own path, so loading starts at index 1; only paths that exist
        /// as files are queued, and none is analyzed until the user selects one.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e) {
            string[] args = System.Environment.GetCommandLineArgs();
            if (args.Length > 1) {
                for (int iArg = 1; iArg < args.Length; iArg++) {
                    string arg = args[iArg];
                    if (File.Exists(arg)) {
                        string strFileName = Path.GetFileName(arg);
                        System.Collections.DictionaryEntry de = new DictionaryEntry(arg, strFileName);
                        // DictionaryEntry is a struct, so Contains compares both path and name by
                        // value; the same path dropped twice is kept once.
                        if (!(this.alFilePaths.Contains(de))) {
                            this.alFilePaths.Add(de);
                        }
                    }
                }
                Debug.WriteLine("1" + this.ListBox1.SelectedIndex.ToString());
                this.alFilePaths.Sort(new CompareAsc());
                Debug.WriteLine("2" + this.ListBox1.SelectedIndex.ToString());
                this.ShowListBox1Items();
                Debug.WriteLine("3" + this.ListBox1.SelectedIndex.ToString());
            }

            this.ActiveControl = this.ListBox1;
        }

        /// <summary>
        /// Keeps the grid, path box and buttons fitted to the window; for a width of 700 and grid
        /// Left 17 the grid becomes 700 - 34 - 5 = 661 wide, and Button1.Left becomes 700 - 75 - 21
        /// = 604.
        /// </summary>
        private void Form1_Resize(object sender, System.EventArgs e) {
            this.DataGridView1.Width = this.Width - (this.DataGridView1.Left * 2) - 5;
            this.DataGridView1.Height = this.Height - this.DataGridView1.Top - 60;
            this.TextBox3.Width = this.Width - (this.TextBox3.Left * 2) - 5;
            this.Button1.Left = this.Width - this.Button1.Width - 21;
            this.Button2.Left = this.Width - this.Button2.Width - 21;
        }

        private void Button1_Click(object sender, System.EventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Title = "開くファイルを選択してください";
            ofd.FileName = "";
            ofd.FilterIndex = 1;
            ofd.Filter = "TAD Record Game(*.age3Yrec)|*.age3Yrec|すべてのファイル(*.*)|*.*";

            if (ofd.ShowDialog() == DialogResult.OK) {
                // TextBox3 must be set before AnalyzeRecData, since ShowRecData reads the path
                // only from there.
                this.TextBox3.Text = ofd.FileName;
            } else {
                return;
            }

            if (!(System.IO.File.Exists(ofd.FileName))) {
                Interaction.MsgBox("ファイルが存在しません。もう一度選択してください。");
                return;
            }

            // The file joins the list only after a successful analysis, so the list from this path
            // never gains unreadable files.
            if (!AnalyzeRecData()) {
                return;
            }

            string strFileName = Path.GetFileName(ofd.FileName);
            string strFilePath = ofd.FileName;
            if (!(this.alFilePaths.Contains(new DictionaryEntry(strFilePath, strFileName)))) {
                this.alFilePaths.Add(new DictionaryEntry(strFilePath, strFileName));
            }
            this.alFilePaths.Sort(new CompareAsc());
            this.ShowListBox1Items();
        }

        /// <summary>
        /// Clears the shown results and the path but leaves the file list in alFilePaths untouched.
        /// </summary>
        private void Button2_Click(object sender, System.EventArgs e) {
            this.DataGridView1.Rows.Clear();
            this.TextBox1.Clear();
            this.TextBox2.Clear();
            this.TextBox3.Clear();
            this.TextBox4.Clear();
            this.TextBox5.Clear();
        }

        /// <summary>
        /// Just forwards the result of ShowRecData; false means a message was already shown.
        /// </summary>
        public bool AnalyzeRecData() {
            if (!ShowRecData()) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false after showing a message on any failure, leaving the earlier display in
        /// place; on success it replaces every grid row and the text boxes.
        /// </summary>
        public bool ShowRecData() {
            bool bIsKnownVersion = false;
            string strPath = this.TextBox3.Text;
            if (strPath.Length == 0) {
                Interaction.MsgBox("ファイルを選択してください");
                return false;
            }
            if (!File.Exists(strPath)) {
                Interaction.MsgBox("ファイルが存在しません");
                return false;
            }
            FileStream fs = new System.IO.FileStream(strPath, FileMode.Open, FileAccess.Read);
            // Eleven bytes are allocated but only ten read: four header bytes compared as ASCII,
            // then an Int32 at offset 4 giving the decompressed size.
            byte[] fileSmallByte = new byte[10 + 1];
            fs.Read(fileSmallByte, 0, 10);
            if (System.Text.Encoding.ASCII.GetString(fileSmallByte, 0, 4) != "l33t") {
                Interaction.MsgBox(
                    "ヘッダが違います。現在のヘッダ" + Environment.NewLine + System.Text.Encoding.ASCII.GetString(fileSmallByte, 0, 4));
                fs.Close();
                return false;
            }
            Int32 fileByteCount = 0;
            fileByteCount = BitConverter.ToInt32(fileSmallByte, 4);
            // A negative or oversized declared length is refused before it is used to size the
            // buffer.
            if (fileByteCount < 0 || fileByteCount > 100000000) {
                Interaction.MsgBox("ファイルでかすぎ");
                fs.Close();
                return false;
            }
            // The compressed stream starts at byte 10, right after the ten header bytes.
            if (fs.Seek(10, SeekOrigin.Begin) == -1) {
                Interaction.MsgBox("終了します");
                fs.Close();
                return false;
            }
            DeflateStream zs = new System.IO.Compression.DeflateStream(fs, System.IO.Compression.CompressionMode.Decompress);
            byte[] datMem = new Byte[fileByteCount + 1];
            int iReadByte = 0;
            int iReadCount = 0;
            try {
                do {
                    // Deflate may return fewer bytes than asked, so reading repeats until the
                    // declared size is filled or a read returns 0; a short stream leaves the tail
                    // of datMem zero.
                    iReadCount = zs.Read(datMem, iReadByte, fileByteCount - iReadByte);
                    iReadByte += iReadCount;
                } while (iReadCount > 0 && iReadByte < fileByteCount);
            } catch (Exception) {
                Interaction.MsgBox("多分データが不正なので終了します");
                zs.Close();
                return false;
            }
            zs.Close(); // もうつかわなさそうだけど閉じておく

            // いったん小さくして処理する
            byte[] datMemSmall = new byte[READ_BYTE_FROM_FILE + 1];
            // Copies at most READ_BYTE_FROM_FILE bytes; a 2000-byte payload leaves the remaining
            // bytes of datMemSmall zero.
            System.Array.Copy(datMem, datMemSmall, Math.Min(datMem.Length, READ_BYTE_FROM_FILE));
            // Each byte becomes two hex digits plus a dash, so byte n starts at character 3n;
            // searching this string stands in for searching the bytes.
            string strDatMemHex = BitConverter.ToString(datMemSmall);
            Debug.WriteLine("listbox1.selectedidex = " + this.ListBox1.SelectedIndex);
            if (strDatMemHex.IndexOf(System.BitConverter.ToString(System.Text.Encoding.Unicode.GetBytes(START_KEY))) < 0) {
                Interaction.MsgBox("データが見つからないので処理を中止します。");
                return false;
            }
            int iVersionIndex = 271;
            string strGameVersion = "";
            string strGameExpansion = "";
            // The search starts at character 813, byte 271. Dashes sit only at positions 2 mod 3
            // and every pattern begins with two hex digits, so any match starts on a byte
            // boundary.
            if (strDatMemHex.IndexOf(System.BitConverter.ToString(System.Text.Encoding.Unicode.GetBytes(TAD_EXE_NAME)), iVersionIndex * 3) >= 0) {
                // The character index divides by 3 exactly, giving the byte offset; adding the
                // name's UTF-16 length (9 characters = 18 bytes for age3y.exe) moves past the
                // name.
                iVersionIndex = Convert.ToInt32(Math.Round(strDatMemHex.IndexOf(System.BitConverter.ToString(System.Text.Encoding.Unicode.GetBytes(TAD_EXE_NAME))) / 3.0f));
                iVersionIndex += TAD_EXE_NAME.Length * 2;
                bIsKnownVersion = true;
                strGameVersion = "TAD";
            } else if (strDatMemHex.IndexOf(System.BitConverter.ToString(System.Text.Encoding.Unicode.GetBytes(TWC_EXE_NAME)), iVersionIndex * 3) >= 0) {
                iVersionIndex = Convert.ToInt32(Math.Round(strDatMemHex.IndexOf(System.BitConverter.ToString(System.Text.Encoding.Unicode.GetBytes(TWC_EXE_NAME))) / 3.0f));
                iVersionIndex += TWC_EXE_NAME.Length * 2;
                bIsKnownVersion = true;
                strGameVersion = "TWC";
            } else if (strDatMemHex.IndexOf(System.BitConverter.ToString(System.Text.Encoding.Unicode.GetBytes(AOE3_EXE_NAME)), iVersionIndex * 3) >= 0) {
                iVersionIndex = Convert.ToInt32(Math.Round(strDatMemHex.IndexOf(System.BitConverter.ToString(System.Text.Encoding.Unicode.GetBytes(AOE3_EXE_NAME))) / 3.0f));
                iVersionIndex += AOE3_EXE_NAME.Length * 2;
                bIsKnownVersion = true;
                strGameVersion = "Normal";

            }
            if (bIsKnownVersion) {
                // The byte right after the executable name is taken as the byte length of the data
                // version string, which starts two bytes later.
                if (IsInRange(datMemSmall, iVersionIndex, 1)) {
                    int iLengthDataVersion = datMemSmall[iVersionIndex];
                    iVersionIndex += 2;
                    if (IsInRange(datMemSmall, iVersionIndex, iLengthDataVersion)) {
                        string strDataVersion = Encoding.Unicode.GetString(datMemSmall, iVersionIndex, iLengthDataVersion);
                        CRecordData crd = new CRecordData();
                        // A version string absent from htVersionString leaves the expansion box
                        // empty instead of showing unknown.
                        if (crd.htVersionString.ContainsKey(strDataVersion)) {
                            strGameExpansion = Convert.ToString(crd.htVersionString[strDataVersion]);
                        }
                    }
                }
            } else {
                strGameExpansion = "unknown";
                strGameVersion = "unknown";
            }
            // Converts the START_KEY match back to a byte offset, then steps back 4 bytes so the
            // loop first reads that key's length prefix.
            int iIndex = (int)Math.Round(strDatMemHex.IndexOf(System.BitConverter.ToString(System.Text.Encoding.Unicode.GetBytes(START_KEY))) / 3.0f);
            iIndex -= 4;
            Hashtable htDat = new Hashtable();
            // Each record is Int32 character count, UTF-16 key, Int32 type tag, then a value whose
            // size depends on the tag; every read is bounds-checked first.
            while (iIndex < READ_BYTE_FROM_FILE) {
                int intKeyLength = 0;
                if (!IsInRange(datMemSmall, iIndex, 4)) {
                    Interaction.MsgBox("多分データが不正なので終了します");
                    return false;
                }
                // The count is in UTF-16 characters, so it is doubled for bytes: a key of 8
                // characters occupies 16 bytes.
                intKeyLength = System.BitConverter.ToInt32(datMemSmall, iIndex) * 2;
                iIndex = iIndex + 4;
                if (!IsInRange(datMemSmall, iIndex, intKeyLength)) {
                    Interaction.MsgBox("多分データが不正なので終了します");
                    return false;
                }
                string strKey = Encoding.Unicode.GetString(datMemSmall, iIndex, intKeyLength);
                iIndex = iIndex + intKeyLength;
                if (!IsInRange(datMemSmall, iIndex, 4)) {
                    Interaction.MsgBox("多分データが不正なので終了します");
                    return false;
                }
                int intDataType = System.BitConverter.ToInt32(datMemSmall, iIndex);
                iIndex = iIndex + 4;
                // A key seen twice makes Hashtable.Add throw, as it does not overwrite.
                switch (intDataType) {
                    case AGE3_UNSIGNED:
                        // The 4-byte value is skipped without a bounds check and stored only as a
                        // placeholder text.
                        htDat.Add(strKey, "not use?");
                        iIndex = iIndex + 4;
                        break;
                    case AGE3_INTEGER:
                        if (!IsInRange(datMemSmall, iIndex, 4)) {
                            Interaction.MsgBox("多分データが不正なので終了します");
                            return false;
                        }
                        htDat.Add(strKey, BitConverter.ToInt32(datMemSmall, iIndex));
                        iIndex = iIndex + 4;
                        break;
                    case AGE3_BOOLEAN:
                        if (!IsInRange(datMemSmall, iIndex, 1)) {
                            Interaction.MsgBox("多分データが不正なので終了します");
                            return false;
                        }
                        // A boolean value takes exactly one byte, unlike the 4-byte integer.
                        htDat.Add(strKey, System.BitConverter.ToBoolean(datMemSmall, iIndex));
                        iIndex = iIndex + 1;
                        break;
                    case AGE3_STRING:
                        int intDataLen = 0;
                        if (!IsInRange(datMemSmall, iIndex, 4)) {
                            Interaction.MsgBox("多分データが不正なので終了します");
                            return false;
                        }
                        intDataLen = System.BitConverter.ToInt32(datMemSmall, iIndex) * 2;
                        iIndex = iIndex + 4;
                        if (!IsInRange(datMemSmall, iIndex, intDataLen)) {
                            Interaction.MsgBox("多分データが不正なので終了します");
                            return false;
                        }
                        htDat.Add(strKey, Encoding.Unicode.GetString(datMemSmall, iIndex, intDataLen));
                        iIndex = iIndex + intDataLen;
                        break;
                    default:
                        Interaction.MsgBox("多分データが不正なので終了します");
                        return false;
                }
                // The key is compared after its value is consumed, so the last record is stored
                // before the loop ends.
                if (strKey == LAST_KEY) {
                    break;
                }
            }

            // Missing keys give null here, which Convert turns into an empty string or 0; with no
            // player count key, no rows are shown.
            TextBox1.Text = Convert.ToString(htDat["gamefilename"]);
            int intPlayers = System.Convert.ToInt32(htDat["gamenumplayers"]);
            if (intPlayers < 0) {
                Interaction.MsgBox("多分データが不正なので終了します");
                return false;
            }
            TextBox2.Text = intPlayers.ToString();
            TextBox4.Text = strGameVersion;
            TextBox5.Text = strGameExpansion;

            // CPlayerクラスを初期化
            int intPlayerSlots = Math.Min(intPlayers, 13);
            // Slot 0 stays unused so that index i matches the key numbering gameplayer1,
            // gameplayer2 and so on; at most 13 slots are made.
            CPlayer[] pl = new CPlayer[intPlayerSlots + 1];
            for (int i = 1; i <= intPlayerSlots; i++) {
                pl[i] = new CPlayer();
            }

            // CPlayerクラスに情報入力
            for (int i = 1; i <= intPlayers; i++) {
                // Must match the slot cap above, or pl[i] would run past the array.
                if (i > 13) {
                    break; // ゲーム内の最大プレイ数は１３まで
                }
                pl[i].sName = Convert.ToString(htDat["gameplayer" + i + "name"]);
                pl[i].setCiv(Convert.ToString(htDat["gameplayer" + i + "civ"]));
                pl[i].sPowerRating = Convert.ToString(htDat["gameplayer" + i + "powerrating"]);
                pl[i].sClan = Convert.ToString(htDat["gameplayer" + i + "clan"]);
                pl[i].setRankString(Convert.ToString(htDat["gameplayer" + i + "rank"]));
                pl[i].setTeam(Convert.ToString(htDat["gameplayer" + i + "teamid"]));
                // A missing win ratio still shows as "%", because the empty string is
                // concatenated.
                pl[i].sWinRatio = Convert.ToString(htDat["gameplayer" + i + "winratio"]) + "%";
            }

            // Rows are replaced, not appended, so each analysis shows only one file's players.
            this.DataGridView1.Rows.Clear();
            for (int i = 1; i <= intPlayers; i++) {
                if (i > 13) {
                    break; // ゲーム内の最大プレイ数は１３まで
                }
                string[] strRow = {  pl[i].sName, pl[i].sCiv, pl[i].sPowerRating, pl[i].sClan,
                                    pl[i].sRankString, pl[i].sTeam, pl[i].sWinRatio};
                this.DataGridView1.Rows.Add(strRow);
            }

            fs.Close();
            zs.Close(); // もうつかわなさそうだけど閉じておく

            return true;
        }

        /// <summary>
        /// Written as count &lt;= Length - offset rather than offset + count &lt;= Length so a huge
        /// count cannot overflow; for Length 1000001, offset 999999 and count 4 it returns false.
        /// </summary>
        private static bool IsInRange(byte[] buffer, int offset, int count) {
            return offset >= 0 && count >= 0 && offset <= buffer.Length && count <= buffer.Length - offset;
        }

        private void DataGridView1_DragDrop1(object sender, System.Windows.Forms.DragEventArgs e) {
            // Only the first dropped file is shown and analyzed; unlike the list drop, it also
            // sets the path box and joins the list only if analysis succeeds.
            string[] strFileArray = (string[])(e.Data.GetData(DataFormats.FileDrop, false));
            string strFullPathname = strFileArray[0];
            string strFileName = Path.GetFileName(strFullPathname);
            this.TextBox3.Text = strFullPathname;
            if (!(File.Exists(strFullPathname))) {
                Interaction.MsgBox("ファイルが存在しません。もう一度選択してください。");
                return;
            }
            if (!AnalyzeRecData()) {
                return;
            }
            if (!(this.alFilePaths.Contains(new DictionaryEntry(strFullPathname, strFileName)))) {
                this.alFilePaths.Add(new DictionaryEntry(strFullPathname, strFileName));
            }
            this.alFilePaths.Sort(new CompareAsc());
            this.ShowListBox1Items();
        }

        private void DataGridView1_DragEnter1(object sender, System.Windows.Forms.DragEventArgs e) {
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop)) {
                // ドラッグする時、カーソルを変更する
                e.Effect = System.Windows.Forms.DragDropEffects.All;
            }
            else {
                // ドラッグするデータが、Fileでない場合は、受け付けない
                e.Effect = System.Windows.Forms.DragDropEffects.None;
            }
        }

        /// <summary>
        /// Adds every dropped path that exists as a file without analyzing any; nothing is shown
        /// until one is selected.
        /// </summary>
        private void ListBox1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            string[] strFileArray = (string[])(e.Data.GetData(DataFormats.FileDrop, false));
            foreach (string strFullPathname in strFileArray) {
                if (File.Exists(strFullPathname)) {
                    string strFileName = Path.GetFileName(strFullPathname);
                    if (!(this.alFilePaths.Contains(new DictionaryEntry(strFullPathname, strFileName)))) {
                        this.alFilePaths.Add(new DictionaryEntry(strFullPathname, strFileName));
                    }
                }
            }
            Debug.WriteLine("1" + this.ListBox1.SelectedIndex.ToString());
            this.alFilePaths.Sort(new CompareAsc());
            Debug.WriteLine("2" + this.ListBox1.SelectedIndex.ToString());
            this.ShowListBox1Items();
            Debug.WriteLine("3" + this.ListBox1.SelectedIndex.ToString());
        }

        private void ListBox1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop)) {
                // ドラッグする時、カーソルを変更する
                e.Effect = System.Windows.Forms.DragDropEffects.All;
            }
            else {
                // ドラッグするデータが、Fileでない場合は、受け付けない
                e.Effect = System.Windows.Forms.DragDropEffects.None;
            }
        }

        /// <summary>
        /// A negative index comes from ClearSelected and rebinding; items are DictionaryEntry
        /// values because alFilePaths is the DataSource.
        /// </summary>
        private void ListBox1_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (this.ListBox1.SelectedIndex < 0) {
                return;
            }
            string strSelectPath = Convert.ToString(((DictionaryEntry)this.ListBox1.Items[this.ListBox1.SelectedIndex]).Key);
            if (File.Exists(strSelectPath)) {
                this.TextBox3.Text = Convert.ToString(((DictionaryEntry)this.ListBox1.Items[this.ListBox1.SelectedIndex]).Key);
                if (!AnalyzeRecData()) {
                    // A file that fails analysis or no longer exists is dropped from the list, and
                    // the list is rebound with nothing selected.
                    this.alFilePaths.Remove(this.ListBox1.SelectedItem);
                    this.ShowListBox1Items();
                    return;
                }
            }
            else {
                Interaction.MsgBox("選択されたファイルがみつかりません。");
                this.alFilePaths.Remove(this.ListBox1.SelectedItem);
                this.ShowListBox1Items();
                return;
            }
        }

        /// <summary>
        /// TrimToSize after Clear releases the list's spare capacity; the grid and other boxes keep
        /// their contents.
        /// </summary>
        private void Button3_Click(object sender, System.EventArgs e) {
            this.alFilePaths.Clear();
            this.alFilePaths.TrimToSize();
            this.ShowListBox1Items();
            this.TextBox3.Clear();
        }

        /// <summary>
        /// Rebinds ListBox1 to alFilePaths with the selection handler detached, so the changes of
        /// rebinding and ClearSelected do not start an analysis.
        /// </summary>
        private void ShowListBox1Items() {
            // A new delegate for the same method and target compares equal, so this removes the
            // handler wired by the ListBox1 property setter.
            this.ListBox1.SelectedIndexChanged -= new EventHandler(ListBox1_SelectedIndexChanged);
            this.ListBox1.DataSource = null;
            Debug.WriteLine("4 " + this.ListBox1.SelectedIndex.ToString());
            this.ListBox1.DisplayMember = "Value";
            this.ListBox1.ValueMember = "Key";
            Debug.WriteLine("4.5 " + this.ListBox1.SelectedIndex.ToString());
            ((CurrencyManager)this.BindingContext[this.alFilePaths]).Refresh();
            // Setting DataSource to null and back forces the ListBox to reread the ArrayList,
            // which raises no change events of its own.
            this.ListBox1.DataSource = this.alFilePaths;
            Debug.WriteLine("5 " + this.ListBox1.SelectedIndex.ToString());
            // Selection is cleared after binding, so the user must click a file to analyze it.
            this.ListBox1.ClearSelected();
            Debug.WriteLine("5.5 " + this.ListBox1.SelectedIndex.ToString());
            this.ListBox1.SelectedIndexChanged += new EventHandler(ListBox1_SelectedIndexChanged);
        }
    }
}
