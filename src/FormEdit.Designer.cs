namespace eMouse
{
    partial class FormEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEdit));
            this.dgvScript = new System.Windows.Forms.DataGridView();
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Action = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.openScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openCurrentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveScriptAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.sendToPlayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonSave = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonCross = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.labelStatus2 = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelValue = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.stripCells = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertDelayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertMouseEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftClickToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftMouseDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftMouseUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.rightClickToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightMouseDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightMouseUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mouseMoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordAfterHereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lb = new System.Windows.Forms.ListBox();
            this.timerDraw = new System.Windows.Forms.Timer(this.components);
            this.rtbstatus = new System.Windows.Forms.RichTextBox();
            this.tbKey = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScript)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.stripCells.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvScript
            // 
            this.dgvScript.AllowUserToAddRows = false;
            this.dgvScript.AllowUserToResizeColumns = false;
            this.dgvScript.AllowUserToResizeRows = false;
            this.dgvScript.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(191)))), ((int)(((byte)(196)))));
            this.dgvScript.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvScript.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScript.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.num,
            this.Action,
            this.Value,
            this.time});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvScript.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvScript.Location = new System.Drawing.Point(277, 44);
            this.dgvScript.Margin = new System.Windows.Forms.Padding(8);
            this.dgvScript.Name = "dgvScript";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvScript.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvScript.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvScript.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvScript.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvScript.RowTemplate.Height = 18;
            this.dgvScript.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvScript.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScript.Size = new System.Drawing.Size(275, 291);
            this.dgvScript.TabIndex = 0;
            this.dgvScript.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvScript_CellClick);
            this.dgvScript.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvScript_CellContentClick);
            this.dgvScript.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvScript_CellContentDoubleClick);
            this.dgvScript.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvScript_CellEndEdit);
            this.dgvScript.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvScript_CellMouseClick);
            this.dgvScript.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvScript_CellValueChanged);
            this.dgvScript.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvScript_RowsAdded);
            this.dgvScript.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvScript_RowsRemoved);
            this.dgvScript.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvScript_Scroll);
            this.dgvScript.SelectionChanged += new System.EventHandler(this.dgvScript_SelectionChanged);
            this.dgvScript.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvScript_KeyDown);
            this.dgvScript.Resize += new System.EventHandler(this.dgvScript_Resize);
            // 
            // num
            // 
            this.num.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.num.HeaderText = "#";
            this.num.Name = "num";
            this.num.ReadOnly = true;
            this.num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.num.Width = 30;
            // 
            // Action
            // 
            this.Action.HeaderText = "Action";
            this.Action.Name = "Action";
            this.Action.ReadOnly = true;
            this.Action.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Action.Width = 90;
            // 
            // Value
            // 
            this.Value.HeaderText = "Value";
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            this.Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Value.Width = 95;
            // 
            // time
            // 
            this.time.HeaderText = "Time";
            this.time.Name = "time";
            this.time.ReadOnly = true;
            this.time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.time.Width = 55;
            // 
            // button1
            // 
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(7, 74);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 27);
            this.button1.TabIndex = 1;
            this.button1.Text = "Save As..";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(569, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newScriptToolStripMenuItem,
            this.toolStripSeparator2,
            this.openScriptToolStripMenuItem,
            this.openCurrentToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveScriptToolStripMenuItem,
            this.saveScriptAsToolStripMenuItem,
            this.toolStripSeparator5,
            this.sendToPlayerToolStripMenuItem,
            this.toolStripSeparator8,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newScriptToolStripMenuItem
            // 
            this.newScriptToolStripMenuItem.Name = "newScriptToolStripMenuItem";
            this.newScriptToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.newScriptToolStripMenuItem.Text = "New Script";
            this.newScriptToolStripMenuItem.Click += new System.EventHandler(this.newScriptToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(146, 6);
            // 
            // openScriptToolStripMenuItem
            // 
            this.openScriptToolStripMenuItem.Name = "openScriptToolStripMenuItem";
            this.openScriptToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.openScriptToolStripMenuItem.Text = "Open Script";
            this.openScriptToolStripMenuItem.Click += new System.EventHandler(this.openScriptToolStripMenuItem_Click);
            // 
            // openCurrentToolStripMenuItem
            // 
            this.openCurrentToolStripMenuItem.Name = "openCurrentToolStripMenuItem";
            this.openCurrentToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.openCurrentToolStripMenuItem.Text = "Open Current";
            this.openCurrentToolStripMenuItem.Click += new System.EventHandler(this.openCurrentToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(146, 6);
            // 
            // saveScriptToolStripMenuItem
            // 
            this.saveScriptToolStripMenuItem.Name = "saveScriptToolStripMenuItem";
            this.saveScriptToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveScriptToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.saveScriptToolStripMenuItem.Text = "Save";
            this.saveScriptToolStripMenuItem.Click += new System.EventHandler(this.saveScriptToolStripMenuItem_Click);
            // 
            // saveScriptAsToolStripMenuItem
            // 
            this.saveScriptAsToolStripMenuItem.Name = "saveScriptAsToolStripMenuItem";
            this.saveScriptAsToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.saveScriptAsToolStripMenuItem.Text = "Save As..";
            this.saveScriptAsToolStripMenuItem.Click += new System.EventHandler(this.saveScriptAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(146, 6);
            // 
            // sendToPlayerToolStripMenuItem
            // 
            this.sendToPlayerToolStripMenuItem.Name = "sendToPlayerToolStripMenuItem";
            this.sendToPlayerToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.sendToPlayerToolStripMenuItem.Text = "Send to Player";
            this.sendToPlayerToolStripMenuItem.Click += new System.EventHandler(this.openForPlayer_Click_1);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(146, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator4,
            this.selectAllToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.DropDownOpening += new System.EventHandler(this.editToolStripMenuItem_DropDownOpening);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem1_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(161, 6);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSave.BackgroundImage")));
            this.buttonSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.Location = new System.Drawing.Point(7, 41);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 27);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(208)))), ((int)(((byte)(213)))));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.buttonCross);
            this.panel1.Controls.Add(this.buttonStop);
            this.panel1.Controls.Add(this.labelStatus2);
            this.panel1.Controls.Add(this.labelStatus);
            this.panel1.Controls.Add(this.buttonSave);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Location = new System.Drawing.Point(12, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(254, 207);
            this.panel1.TabIndex = 5;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // buttonCross
            // 
            this.buttonCross.BackgroundImage = global::eMouse.Properties.Resources.gradStatus;
            this.buttonCross.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonCross.Enabled = false;
            this.buttonCross.Image = global::eMouse.Properties.Resources.target;
            this.buttonCross.Location = new System.Drawing.Point(7, 140);
            this.buttonCross.Name = "buttonCross";
            this.buttonCross.Size = new System.Drawing.Size(75, 27);
            this.buttonCross.TabIndex = 0;
            this.buttonCross.UseVisualStyleBackColor = true;
            this.buttonCross.Click += new System.EventHandler(this.buttonCross_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.BackgroundImage = global::eMouse.Properties.Resources.gradStatus;
            this.buttonStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonStop.Enabled = false;
            this.buttonStop.Image = global::eMouse.Properties.Resources.stop;
            this.buttonStop.Location = new System.Drawing.Point(181, 167);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(61, 29);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "Stop";
            this.buttonStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // labelStatus2
            // 
            this.labelStatus2.AutoSize = true;
            this.labelStatus2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus2.Location = new System.Drawing.Point(98, 176);
            this.labelStatus2.Name = "labelStatus2";
            this.labelStatus2.Size = new System.Drawing.Size(48, 12);
            this.labelStatus2.TabIndex = 9;
            this.labelStatus2.Text = "status2:";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.Location = new System.Drawing.Point(4, 176);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(46, 13);
            this.labelStatus.TabIndex = 8;
            this.labelStatus.Text = "status:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.labelValue);
            this.panel2.Location = new System.Drawing.Point(100, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(142, 88);
            this.panel2.TabIndex = 6;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelValue.Location = new System.Drawing.Point(3, 7);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(21, 13);
            this.labelValue.TabIndex = 1;
            this.labelValue.Text = "[ ]";
            this.labelValue.TextChanged += new System.EventHandler(this.labelValue_TextChanged);
            this.labelValue.Click += new System.EventHandler(this.labelValue_Click);
            this.labelValue.Validating += new System.ComponentModel.CancelEventHandler(this.labelValue_Validating);
            // 
            // button2
            // 
            this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(7, 107);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 27);
            this.button2.TabIndex = 7;
            this.button2.Text = "To Player";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.openForPlayer_Click_1);
            // 
            // stripCells
            // 
            this.stripCells.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertDelayToolStripMenuItem,
            this.insertMouseEventToolStripMenuItem,
            this.recordAfterHereToolStripMenuItem,
            this.toolStripSeparator9,
            this.copyToolStripMenuItem1,
            this.pasteToolStripMenuItem1,
            this.deleteToolStripMenuItem1});
            this.stripCells.Name = "stripCells";
            this.stripCells.Size = new System.Drawing.Size(175, 142);
            this.stripCells.Opening += new System.ComponentModel.CancelEventHandler(this.stripCells_Opening);
            // 
            // insertDelayToolStripMenuItem
            // 
            this.insertDelayToolStripMenuItem.Name = "insertDelayToolStripMenuItem";
            this.insertDelayToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.insertDelayToolStripMenuItem.Text = "Insert Delay";
            this.insertDelayToolStripMenuItem.Click += new System.EventHandler(this.insertDelayToolStripMenuItem_Click);
            // 
            // insertMouseEventToolStripMenuItem
            // 
            this.insertMouseEventToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftClickToolStripMenuItem,
            this.leftMouseDownToolStripMenuItem,
            this.leftMouseUpToolStripMenuItem,
            this.toolStripSeparator7,
            this.rightClickToolStripMenuItem,
            this.rightMouseDownToolStripMenuItem,
            this.rightMouseUpToolStripMenuItem,
            this.toolStripSeparator6,
            this.mouseMoveToolStripMenuItem});
            this.insertMouseEventToolStripMenuItem.Name = "insertMouseEventToolStripMenuItem";
            this.insertMouseEventToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.insertMouseEventToolStripMenuItem.Text = "Insert Mouse Event";
            // 
            // leftClickToolStripMenuItem
            // 
            this.leftClickToolStripMenuItem.Name = "leftClickToolStripMenuItem";
            this.leftClickToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.leftClickToolStripMenuItem.Text = "Left Click";
            this.leftClickToolStripMenuItem.Click += new System.EventHandler(this.MouseEventLeftClickToolStripMenuItem_Click);
            // 
            // leftMouseDownToolStripMenuItem
            // 
            this.leftMouseDownToolStripMenuItem.Name = "leftMouseDownToolStripMenuItem";
            this.leftMouseDownToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.leftMouseDownToolStripMenuItem.Text = "Left MouseDown";
            this.leftMouseDownToolStripMenuItem.Click += new System.EventHandler(this.leftMouseDownToolStripMenuItem_Click);
            // 
            // leftMouseUpToolStripMenuItem
            // 
            this.leftMouseUpToolStripMenuItem.Name = "leftMouseUpToolStripMenuItem";
            this.leftMouseUpToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.leftMouseUpToolStripMenuItem.Text = "Left MouseUp";
            this.leftMouseUpToolStripMenuItem.Click += new System.EventHandler(this.leftMouseUpToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(169, 6);
            // 
            // rightClickToolStripMenuItem
            // 
            this.rightClickToolStripMenuItem.Name = "rightClickToolStripMenuItem";
            this.rightClickToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.rightClickToolStripMenuItem.Text = "Right Click";
            this.rightClickToolStripMenuItem.Click += new System.EventHandler(this.rightClickToolStripMenuItem_Click);
            // 
            // rightMouseDownToolStripMenuItem
            // 
            this.rightMouseDownToolStripMenuItem.Name = "rightMouseDownToolStripMenuItem";
            this.rightMouseDownToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.rightMouseDownToolStripMenuItem.Text = "Right MouseDown";
            this.rightMouseDownToolStripMenuItem.Click += new System.EventHandler(this.rightMouseDownToolStripMenuItem_Click);
            // 
            // rightMouseUpToolStripMenuItem
            // 
            this.rightMouseUpToolStripMenuItem.Name = "rightMouseUpToolStripMenuItem";
            this.rightMouseUpToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.rightMouseUpToolStripMenuItem.Text = "Right MouseUp";
            this.rightMouseUpToolStripMenuItem.Click += new System.EventHandler(this.rightMouseUpToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(169, 6);
            // 
            // mouseMoveToolStripMenuItem
            // 
            this.mouseMoveToolStripMenuItem.Name = "mouseMoveToolStripMenuItem";
            this.mouseMoveToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.mouseMoveToolStripMenuItem.Text = "MouseMove";
            this.mouseMoveToolStripMenuItem.Click += new System.EventHandler(this.mouseMoveToolStripMenuItem_Click);
            // 
            // recordAfterHereToolStripMenuItem
            // 
            this.recordAfterHereToolStripMenuItem.Name = "recordAfterHereToolStripMenuItem";
            this.recordAfterHereToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.recordAfterHereToolStripMenuItem.Text = "Record Here";
            this.recordAfterHereToolStripMenuItem.Click += new System.EventHandler(this.recordAfterHereToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(171, 6);
            // 
            // copyToolStripMenuItem1
            // 
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem1.Size = new System.Drawing.Size(174, 22);
            this.copyToolStripMenuItem1.Text = "Copy";
            this.copyToolStripMenuItem1.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
            // 
            // pasteToolStripMenuItem1
            // 
            this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
            this.pasteToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteToolStripMenuItem1.Size = new System.Drawing.Size(174, 22);
            this.pasteToolStripMenuItem1.Text = "Paste";
            this.pasteToolStripMenuItem1.Click += new System.EventHandler(this.pasteToolStripMenuItem1_Click);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(174, 22);
            this.deleteToolStripMenuItem1.Text = "Delete";
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem1_Click);
            // 
            // lb
            // 
            this.lb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.lb.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb.FormattingEnabled = true;
            this.lb.Location = new System.Drawing.Point(271, 270);
            this.lb.Name = "lb";
            this.lb.Size = new System.Drawing.Size(94, 30);
            this.lb.TabIndex = 6;
            this.lb.Click += new System.EventHandler(this.lb_Click);
            this.lb.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lb_MouseMove);
            // 
            // timerDraw
            // 
            this.timerDraw.Interval = 1000;
            this.timerDraw.Tick += new System.EventHandler(this.timerDraw_Tick);
            // 
            // rtbstatus
            // 
            this.rtbstatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(208)))), ((int)(((byte)(213)))));
            this.rtbstatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbstatus.Location = new System.Drawing.Point(12, 257);
            this.rtbstatus.Name = "rtbstatus";
            this.rtbstatus.ReadOnly = true;
            this.rtbstatus.Size = new System.Drawing.Size(253, 78);
            this.rtbstatus.TabIndex = 7;
            this.rtbstatus.Text = "";
            // 
            // tbKey
            // 
            this.tbKey.Location = new System.Drawing.Point(288, 307);
            this.tbKey.Name = "tbKey";
            this.tbKey.Size = new System.Drawing.Size(100, 20);
            this.tbKey.TabIndex = 8;
            this.tbKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKey_KeyDown);
            // 
            // FormEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(172)))), ((int)(((byte)(184)))));
            this.BackgroundImage = global::eMouse.Properties.Resources.grad1Light;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(569, 352);
            this.Controls.Add(this.tbKey);
            this.Controls.Add(this.rtbstatus);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lb);
            this.Controls.Add(this.dgvScript);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximumSize = new System.Drawing.Size(585, 800);
            this.MinimumSize = new System.Drawing.Size(585, 390);
            this.Name = "FormEdit";
            this.Text = "eMouse Script Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormEdit_FormClosing);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormEdit_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEdit_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormEdit_KeyPress);
            this.Resize += new System.EventHandler(this.FormEdit_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvScript)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.stripCells.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newScriptToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem openScriptToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem saveScriptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveScriptAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip stripCells;
        private System.Windows.Forms.ToolStripMenuItem insertDelayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertMouseEventToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recordAfterHereToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
        public System.Windows.Forms.DataGridView dgvScript;
        private System.Windows.Forms.ToolStripMenuItem leftClickToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leftMouseDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leftMouseUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem rightClickToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightMouseDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightMouseUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mouseMoveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openCurrentToolStripMenuItem;
        private System.Windows.Forms.ListBox lb;
        public System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolStripMenuItem sendToPlayerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem1;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Timer timerDraw;
        public System.Windows.Forms.Label labelStatus;
        public System.Windows.Forms.RichTextBox rtbstatus;
        public System.Windows.Forms.Label labelStatus2;
        public System.Windows.Forms.Button buttonCross;
        public System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.TextBox tbKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn Action;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn time;
    }
}
