namespace WindowsApplication1 {
    partial class Form1 {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox _TextBox1;
        private System.Windows.Forms.Label _Label1;
        private System.Windows.Forms.Label _Label2;      
        private System.Windows.Forms.TextBox _TextBox2;
        private System.Windows.Forms.Label _Label3;
        private System.Windows.Forms.TextBox _TextBox3;
        private System.Windows.Forms.Label _Label4;
        private System.Windows.Forms.Button _Button1;
        private System.Windows.Forms.Button _Button2;
        private System.Windows.Forms.DataGridView _DataGridView1;
        private System.Windows.Forms.Label _Label5;
        private System.Windows.Forms.TextBox _TextBox4;
        private System.Windows.Forms.Label _Label6;
        private System.Windows.Forms.TextBox _TextBox5;
        private System.Windows.Forms.ListBox _ListBox1;
        private System.Windows.Forms.Label _Label7;
        private System.Windows.Forms.ToolTip _ToolTip1;
        private System.Windows.Forms.Button _Button3;
        private System.Windows.Forms.DataGridViewTextBoxColumn _GamePlayerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn _GamePlayerCiv;
        private System.Windows.Forms.DataGridViewTextBoxColumn _GamePlayerPR;
        private System.Windows.Forms.DataGridViewTextBoxColumn _GamePlayerClan;
        private System.Windows.Forms.DataGridViewTextBoxColumn _GamePlayerRank;
        private System.Windows.Forms.DataGridViewTextBoxColumn _GamePlayerTeam;
        private System.Windows.Forms.DataGridViewTextBoxColumn _GamePlayerWinRatio;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        // メモ: 以下のプロシージャは Windows フォーム デザイナで必要です
        // Windows フォーム デザイナを使用して変更できます
        // コード エディタを使用して変更しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.Label5 = new System.Windows.Forms.Label();
            this.TextBox4 = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.TextBox5 = new System.Windows.Forms.TextBox();
            this.ListBox1 = new System.Windows.Forms.ListBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Button3 = new System.Windows.Forms.Button();
            this.GamePlayerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GamePlayerCiv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GamePlayerPR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GamePlayerClan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GamePlayerRank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GamePlayerTeam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GamePlayerWinRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(14, 213);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(175, 19);
            this.TextBox1.TabIndex = 6;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(14, 195);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(26, 12);
            this.Label1.TabIndex = 7;
            this.Label1.Text = "map";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(220, 195);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(42, 12);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "players";
            // 
            // TextBox2
            // 
            this.TextBox2.Location = new System.Drawing.Point(220, 213);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(40, 19);
            this.TextBox2.TabIndex = 8;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(14, 239);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(84, 20);
            this.Label3.TabIndex = 0;
            this.Label3.Text = "player info";
            this.ToolTip1.SetToolTip(this.Label3, "Please Drop Recorded Game File.");
            // 
            // TextBox3
            // 
            this.TextBox3.Location = new System.Drawing.Point(14, 24);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new System.Drawing.Size(658, 19);
            this.TextBox3.TabIndex = 12;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(15, 9);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(142, 12);
            this.Label4.TabIndex = 13;
            this.Label4.Text = "Path : Recorded Game File";
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(597, 50);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(75, 23);
            this.Button1.TabIndex = 14;
            this.Button1.Text = "参照";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(597, 230);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(75, 23);
            this.Button2.TabIndex = 15;
            this.Button2.Text = "表示クリア";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // DataGridView1
            // 
            this.DataGridView1.AllowDrop = true;
            this.DataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GamePlayerName,
            this.GamePlayerCiv,
            this.GamePlayerPR,
            this.GamePlayerClan,
            this.GamePlayerRank,
            this.GamePlayerTeam,
            this.GamePlayerWinRatio});
            this.DataGridView1.Location = new System.Drawing.Point(17, 262);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.RowTemplate.Height = 21;
            this.DataGridView1.Size = new System.Drawing.Size(655, 190);
            this.DataGridView1.TabIndex = 16;
            this.ToolTip1.SetToolTip(this.DataGridView1, "Please Drop Recorded Game File.");
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(403, 195);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(65, 12);
            this.Label5.TabIndex = 17;
            this.Label5.Text = "version info";
            // 
            // TextBox4
            // 
            this.TextBox4.Location = new System.Drawing.Point(311, 213);
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Size = new System.Drawing.Size(54, 19);
            this.TextBox4.TabIndex = 18;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(309, 195);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(56, 12);
            this.Label6.TabIndex = 19;
            this.Label6.Text = "expansion";
            // 
            // TextBox5
            // 
            this.TextBox5.Location = new System.Drawing.Point(405, 213);
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Size = new System.Drawing.Size(54, 19);
            this.TextBox5.TabIndex = 20;
            // 
            // ListBox1
            // 
            this.ListBox1.AllowDrop = true;
            this.ListBox1.FormattingEnabled = true;
            this.ListBox1.HorizontalScrollbar = true;
            this.ListBox1.ItemHeight = 12;
            this.ListBox1.Location = new System.Drawing.Point(17, 80);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.ScrollAlwaysVisible = true;
            this.ListBox1.Size = new System.Drawing.Size(334, 100);
            this.ListBox1.TabIndex = 21;
            this.ToolTip1.SetToolTip(this.ListBox1, "Please Drop Recorded Game Files. and select one file.");
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(17, 54);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(292, 24);
            this.Label7.TabIndex = 22;
            this.Label7.Text = "Recorded Game File List:\r\n(Please Drop Recorded Game Files. and select one file."+
    ")\r\n";
            this.ToolTip1.SetToolTip(this.Label7, "Please Drop Recorded Game Files. and select one file.");
            // 
            // ToolTip1
            // 
            this.ToolTip1.AutoPopDelay = 5000;
            this.ToolTip1.InitialDelay = 500;
            this.ToolTip1.ReshowDelay = 100;
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(384, 80);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(75, 23);
            this.Button3.TabIndex = 23;
            this.Button3.Text = "リストクリア";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // GamePlayerName
            // 
            this.GamePlayerName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GamePlayerName.FillWeight = 120F;
            this.GamePlayerName.Frozen = true;
            this.GamePlayerName.HeaderText = "Name";
            this.GamePlayerName.Name = "GamePlayerName";
            this.GamePlayerName.ReadOnly = true;
            this.GamePlayerName.Width = 120;
            // 
            // GamePlayerCiv
            // 
            this.GamePlayerCiv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GamePlayerCiv.Frozen = true;
            this.GamePlayerCiv.HeaderText = "Civ";
            this.GamePlayerCiv.Name = "GamePlayerCiv";
            this.GamePlayerCiv.ReadOnly = true;
            // 
            // GamePlayerPR
            // 
            this.GamePlayerPR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GamePlayerPR.FillWeight = 50F;
            this.GamePlayerPR.Frozen = true;
            this.GamePlayerPR.HeaderText = "PR";
            this.GamePlayerPR.Name = "GamePlayerPR";
            this.GamePlayerPR.ReadOnly = true;
            this.GamePlayerPR.Width = 50;
            // 
            // GamePlayerClan
            // 
            this.GamePlayerClan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GamePlayerClan.HeaderText = "Clan";
            this.GamePlayerClan.Name = "GamePlayerClan";
            this.GamePlayerClan.ReadOnly = true;
            // 
            // GamePlayerRank
            // 
            this.GamePlayerRank.FillWeight = 70F;
            this.GamePlayerRank.HeaderText = "Rank";
            this.GamePlayerRank.Name = "GamePlayerRank";
            this.GamePlayerRank.ReadOnly = true;
            // 
            // GamePlayerTeam
            // 
            this.GamePlayerTeam.FillWeight = 34F;
            this.GamePlayerTeam.HeaderText = "Team";
            this.GamePlayerTeam.Name = "GamePlayerTeam";
            this.GamePlayerTeam.ReadOnly = true;
            // 
            // GamePlayerWinRatio
            // 
            this.GamePlayerWinRatio.FillWeight = 80F;
            this.GamePlayerWinRatio.HeaderText = "Win %";
            this.GamePlayerWinRatio.Name = "GamePlayerWinRatio";
            this.GamePlayerWinRatio.ReadOnly = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 466);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.ListBox1);
            this.Controls.Add(this.TextBox5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.TextBox4);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.DataGridView1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.TextBox3);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.TextBox1);
            this.Name = "Form1";
            this.Text = "AoE3リプレイ情報ビューア";
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal virtual System.Windows.Forms.TextBox TextBox1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._TextBox1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._TextBox1 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Label1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._Label1 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Label2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._Label2 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox TextBox2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._TextBox2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._TextBox2 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label3 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Label3;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._Label3 = value;
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBox3 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._TextBox3;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._TextBox3 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label4 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Label4;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._Label4 = value;
            }
        }
        internal virtual System.Windows.Forms.Button Button1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Button1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler value_EventHandler = new System.EventHandler(this.Button1_Click);
                if (this._Button1 != null) {
                    this._Button1.Click -= value_EventHandler;
                }
                this._Button1 = value;
                if (this._Button1 != null) {
                    this._Button1.Click += value_EventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button Button2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Button2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler value_EventHandler = new System.EventHandler(this.Button2_Click);
                if (this._Button2 != null) {
                    this._Button2.Click -= value_EventHandler;
                }
                this._Button2 = value;
                if (this._Button2 != null) {
                    this._Button2.Click += value_EventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.DataGridView DataGridView1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._DataGridView1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.Windows.Forms.DragEventHandler value_DragEnter = new System.Windows.Forms.DragEventHandler(this.DataGridView1_DragEnter1);
                System.Windows.Forms.DragEventHandler value_DragDrop = new System.Windows.Forms.DragEventHandler(this.DataGridView1_DragDrop1);
                if (this._DataGridView1 != null) {
                    this._DataGridView1.DragEnter -= value_DragEnter;
                    this._DataGridView1.DragDrop -= value_DragDrop;
                }
                this._DataGridView1 = value;
                if (this._DataGridView1 != null) {
                    this._DataGridView1.DragEnter += value_DragEnter;
                    this._DataGridView1.DragDrop += value_DragDrop;
                }
            }
        }
        internal virtual System.Windows.Forms.Label Label5 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Label5;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._Label5 = value;
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBox4 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._TextBox4;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._TextBox4 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label6 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Label6;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._Label6 = value;
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBox5 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._TextBox5;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._TextBox5 = value;
            }
        }
        internal virtual System.Windows.Forms.ListBox ListBox1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._ListBox1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler value_SelectedIndexChanged = new System.EventHandler(this.ListBox1_SelectedIndexChanged);
                System.Windows.Forms.DragEventHandler value_DragEnter = new System.Windows.Forms.DragEventHandler(this.ListBox1_DragEnter);
                System.Windows.Forms.DragEventHandler value_DragDrop = new System.Windows.Forms.DragEventHandler(this.ListBox1_DragDrop);
                if (this._ListBox1 != null) {
                    this._ListBox1.SelectedIndexChanged -= value_SelectedIndexChanged;
                    this._ListBox1.DragEnter -= value_DragEnter;
                    this._ListBox1.DragDrop -= value_DragDrop;
                }
                this._ListBox1 = value;
                if (this._ListBox1 != null) {
                    this._ListBox1.SelectedIndexChanged += value_SelectedIndexChanged;
                    this._ListBox1.DragEnter += value_DragEnter;
                    this._ListBox1.DragDrop += value_DragDrop;
                }
            }
        }
        internal virtual System.Windows.Forms.Label Label7 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Label7;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._Label7 = value;
            }
        }
        internal virtual System.Windows.Forms.ToolTip ToolTip1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._ToolTip1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._ToolTip1 = value;
            }
        }
        internal virtual System.Windows.Forms.Button Button3 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Button3;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler value_EventHandler = new System.EventHandler(this.Button3_Click);
                if (this._Button3 != null) {
                    this._Button3.Click -= value_EventHandler;
                }
                this._Button3 = value;
                if (this._Button3 != null) {
                    this._Button3.Click += value_EventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn GamePlayerName {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._GamePlayerName;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._GamePlayerName = value;
            }
        }
        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn GamePlayerCiv {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._GamePlayerCiv;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._GamePlayerCiv = value;
            }
        }
        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn GamePlayerPR {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._GamePlayerPR;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._GamePlayerPR = value;
            }
        }
        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn GamePlayerClan {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._GamePlayerClan;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._GamePlayerClan = value;
            }
        }
        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn GamePlayerRank {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._GamePlayerRank;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._GamePlayerRank = value;
            }
        }
        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn GamePlayerTeam {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._GamePlayerTeam;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._GamePlayerTeam = value;
            }
        }
        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn GamePlayerWinRatio {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._GamePlayerWinRatio;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._GamePlayerWinRatio = value;
            }
        }
    }
}
