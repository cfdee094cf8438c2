namespace CsvTools
{
    partial class SQLWriteControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWrite;
        public System.Windows.Forms.ToolStripMenuItem getSQLSelectToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem getSQLSelectMappedToolStripMenuItem;
        public System.Windows.Forms.ContextMenuStrip contextMenuStripSQL;
        private System.Windows.Forms.TextBox textBoxConnection;
        private System.Windows.Forms.Button buttonAccess;
        private System.Windows.Forms.Button buttonExcel;
        private System.Windows.Forms.Button buttonToolDB;
        private System.Windows.Forms.BindingSource fileSettingBindingSource;
        private System.Windows.Forms.Label labelSourceConnection;
        private System.Windows.Forms.Label labelSQLStatement;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Alsing.Windows.Forms.SyntaxBoxControl textBoxSQL;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelSourceConnection = new System.Windows.Forms.Label();
            this.labelSQLStatement = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonToolDB = new System.Windows.Forms.Button();
            this.buttonExcel = new System.Windows.Forms.Button();
            this.buttonAccess = new System.Windows.Forms.Button();
            this.textBoxConnection = new System.Windows.Forms.TextBox();
            this.fileSettingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStripSQL = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.getSQLSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getSQLSelectMappedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanelWrite = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxSQL = new Alsing.Windows.Forms.SyntaxBoxControl();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSettingBindingSource)).BeginInit();
            this.contextMenuStripSQL.SuspendLayout();
            this.tableLayoutPanelWrite.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSourceConnection
            // 
            this.labelSourceConnection.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelSourceConnection.AutoSize = true;
            this.labelSourceConnection.Location = new System.Drawing.Point(6, 6);
            this.labelSourceConnection.Name = "labelSourceConnection";
            this.labelSourceConnection.Size = new System.Drawing.Size(101, 13);
            this.labelSourceConnection.TabIndex = 26;
            this.labelSourceConnection.Text = "Source Connection:";
            // 
            // labelSQLStatement
            // 
            this.labelSQLStatement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSQLStatement.AutoSize = true;
            this.labelSQLStatement.Location = new System.Drawing.Point(25, 63);
            this.labelSQLStatement.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelSQLStatement.Name = "labelSQLStatement";
            this.labelSQLStatement.Size = new System.Drawing.Size(82, 13);
            this.labelSQLStatement.TabIndex = 26;
            this.labelSQLStatement.Text = "SQL Statement:";
            // 
            // flowLayoutPanel1
            // 
            this.tableLayoutPanelWrite.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Controls.Add(this.buttonToolDB);
            this.flowLayoutPanel1.Controls.Add(this.buttonExcel);
            this.flowLayoutPanel1.Controls.Add(this.buttonAccess);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 26);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(462, 31);
            this.flowLayoutPanel1.TabIndex = 32;
            // 
            // buttonToolDB
            // 
            this.buttonToolDB.Location = new System.Drawing.Point(333, 3);
            this.buttonToolDB.Name = "buttonToolDB";
            this.buttonToolDB.Size = new System.Drawing.Size(126, 24);
            this.buttonToolDB.TabIndex = 31;
            this.buttonToolDB.Text = "Tool DB";
            this.buttonToolDB.UseVisualStyleBackColor = true;
            this.buttonToolDB.Click += new System.EventHandler(this.buttonToolDB_Click);
            // 
            // buttonExcel
            // 
            this.buttonExcel.Location = new System.Drawing.Point(201, 3);
            this.buttonExcel.Name = "buttonExcel";
            this.buttonExcel.Size = new System.Drawing.Size(126, 24);
            this.buttonExcel.TabIndex = 31;
            this.buttonExcel.Text = "Excel Connection";
            this.buttonExcel.UseVisualStyleBackColor = true;
            this.buttonExcel.Click += new System.EventHandler(this.buttonExcel_Click);
            // 
            // buttonAccess
            // 
            this.buttonAccess.Location = new System.Drawing.Point(69, 3);
            this.buttonAccess.Name = "buttonAccess";
            this.buttonAccess.Size = new System.Drawing.Size(126, 24);
            this.buttonAccess.TabIndex = 31;
            this.buttonAccess.Text = "Access Connection";
            this.buttonAccess.UseVisualStyleBackColor = true;
            this.buttonAccess.Click += new System.EventHandler(this.buttonAccess_Click);
            // 
            // textBoxConnection
            // 
            this.textBoxConnection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textBoxConnection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxConnection.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fileSettingBindingSource, "ConnectionString", true));
            this.textBoxConnection.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxConnection.Location = new System.Drawing.Point(113, 3);
            this.textBoxConnection.Name = "textBoxConnection";
            this.textBoxConnection.Size = new System.Drawing.Size(346, 20);
            this.textBoxConnection.TabIndex = 1;
            // 
            // fileSettingBindingSource
            // 
            this.fileSettingBindingSource.AllowNew = false;
            // 
            // contextMenuStripSQL
            // 
            this.contextMenuStripSQL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getSQLSelectToolStripMenuItem,
            this.getSQLSelectMappedToolStripMenuItem});
            this.contextMenuStripSQL.Name = "contextMenuStripSQL";
            this.contextMenuStripSQL.Size = new System.Drawing.Size(206, 48);
            // 
            // getSQLSelectToolStripMenuItem
            // 
            this.getSQLSelectToolStripMenuItem.Name = "getSQLSelectToolStripMenuItem";
            this.getSQLSelectToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.getSQLSelectToolStripMenuItem.Text = "Get SQL Select";
            this.getSQLSelectToolStripMenuItem.Visible = false;
            // 
            // getSQLSelectMappedToolStripMenuItem
            // 
            this.getSQLSelectMappedToolStripMenuItem.Name = "getSQLSelectMappedToolStripMenuItem";
            this.getSQLSelectMappedToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.getSQLSelectMappedToolStripMenuItem.Text = "Get SQL Select (Mapped)";
            this.getSQLSelectMappedToolStripMenuItem.Visible = false;
            // 
            // tableLayoutPanelWrite
            // 
            this.tableLayoutPanelWrite.ColumnCount = 2;
            this.tableLayoutPanelWrite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelWrite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelWrite.Controls.Add(this.textBoxSQL, 1, 2);
            this.tableLayoutPanelWrite.Controls.Add(this.labelSourceConnection, 0, 0);
            this.tableLayoutPanelWrite.Controls.Add(this.textBoxConnection, 1, 0);
            this.tableLayoutPanelWrite.Controls.Add(this.labelSQLStatement, 0, 2);
            this.tableLayoutPanelWrite.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanelWrite.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelWrite.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelWrite.Name = "tableLayoutPanelWrite";
            this.tableLayoutPanelWrite.RowCount = 3;
            this.tableLayoutPanelWrite.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelWrite.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelWrite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelWrite.Size = new System.Drawing.Size(462, 200);
            this.tableLayoutPanelWrite.TabIndex = 32;
            // 
            // textBoxSQL
            // 
            this.textBoxSQL.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.textBoxSQL.AllowBreakPoints = false;
            this.textBoxSQL.AllowDrop = true;
            this.textBoxSQL.AutoListPosition = null;
            this.textBoxSQL.AutoListSelectedText = "a123";
            this.textBoxSQL.AutoListVisible = false;
            this.textBoxSQL.BackColor = System.Drawing.Color.White;
            this.textBoxSQL.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.textBoxSQL.ContextMenuStrip = this.contextMenuStripSQL;
            this.textBoxSQL.CopyAsRTF = false;
            this.textBoxSQL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSQL.FontName = "Courier new";
            this.textBoxSQL.FontSize = 9F;
            this.textBoxSQL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBoxSQL.InfoTipCount = 1;
            this.textBoxSQL.InfoTipPosition = null;
            this.textBoxSQL.InfoTipSelectedIndex = 1;
            this.textBoxSQL.InfoTipVisible = false;
            this.textBoxSQL.Location = new System.Drawing.Point(113, 60);
            this.textBoxSQL.LockCursorUpdate = false;
            this.textBoxSQL.Name = "textBoxSQL";
            this.textBoxSQL.ParseOnPaste = true;
            this.textBoxSQL.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxSQL.ShowGutterMargin = false;
            this.textBoxSQL.ShowLineNumbers = false;
            this.textBoxSQL.ShowScopeIndicator = false;
            this.textBoxSQL.ShowTabGuides = true;
            this.textBoxSQL.ShowWhitespace = true;
            this.textBoxSQL.Size = new System.Drawing.Size(346, 137);
            this.textBoxSQL.SmoothScroll = false;
            this.textBoxSQL.SplitView = false;
            this.textBoxSQL.SplitviewH = -4;
            this.textBoxSQL.SplitviewV = -4;
            this.textBoxSQL.TabGuideColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(243)))), ((int)(((byte)(234)))));
            this.textBoxSQL.TabIndex = 33;
            this.textBoxSQL.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            this.textBoxSQL.Validated += new System.EventHandler(this.textBoxSQL_Validated);
            // 
            // SQLWriteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelWrite);
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "SQLWriteControl";
            this.Size = new System.Drawing.Size(462, 200);
            this.Resize += new System.EventHandler(this.SQLWriteControl_Resize);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileSettingBindingSource)).EndInit();
            this.contextMenuStripSQL.ResumeLayout(false);
            this.tableLayoutPanelWrite.ResumeLayout(false);
            this.tableLayoutPanelWrite.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
