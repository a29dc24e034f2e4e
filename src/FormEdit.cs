/*
 * Edits a mouse and key script as rows of a DataGridView whose four columns hold a row number, an
 * action, its value and the elapsed time at that row. Script text comes in through RefreshGrid or
 * InsertRecorded, which turn each space-separated line such as "sleep 50" or "move 300,200" into a
 * row. It goes out through ConvertToFile, which turns each row back into such a line under a
 * header. Adding or removing rows fires handlers that run RefreshDataCells, which renumbers the
 * rows and rebuilds the running Time column, and set AskToSave so Save becomes available. A right
 * click runs SwitchIndex, which sets insertIndex, the shared position the context menu's insert
 * items and paste then use, while clicking the same cell twice opens it for editing, in the grid
 * itself or through the tbKey box for key values.
 */
using Microsoft.Win32.SafeHandles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using eMouse.ABD;



namespace eMouse
{
    public partial class FormEdit : Form
    {
          /// <summary>
          /// Defaults to "", but the constructor sets it to tempCustom.esm in the user's local app
          /// data folder; CustomScriptSave treats that path and "" alike as having no chosen file
          /// and routes to Save As.
          /// </summary>
          public string scriptFilePath = "";
          /// <summary>
          /// Name drawn after "Script:" in panel1_Paint.
          /// </summary>
          public string scriptFileName = "";
          /// <summary>
          /// Gates the unsaved flag in dgvScript_CellValueChanged. RefreshDataCells clears it while
          /// it writes the # and Time cells and sets it again when done, so its own writes do not
          /// mark the script unsaved, while user edits made afterwards do.
          /// </summary>
          private bool ScriptOpened;

          public static List<string> script;
          private bool NewForm;
          /// <summary>
          /// Row and column that lb_Click writes the chosen list item into; the key-editing
          /// branches of dgvScript_CellClick set it to the clicked value cell.
          /// </summary>
          private int[] rowcol = { 1, 1 };
          private string[] rcvalues = new string[0];
          /// <summary>
          /// (-1, -1) means no point has been picked. While it holds anything else,
          /// LabelValueRefresh shows its coordinates for a selected Mouse Move row instead of the
          /// row's stored value.
          /// </summary>
          public Point newPoint = new Point(-1, -1);
          /// <summary>
          /// Row and column of the cell the last accepted click landed on; {-1, -1} matches no
          /// cell. dgvScript_CellClick compares against it so that only a second click on the same
          /// cell opens that cell for editing.
          /// </summary>
          private int[] lastClickedCel = { -1, -1 };


          private string recText = "";
          /// <summary>
          /// Last Time value panel1_Paint drew beside "Duration:".
          /// </summary>
          private string duration = "";
          private bool _cellEdit = false;
          /// <summary>
          /// Re-entry guard for dgvScript_CellValueChanged, which calls EndEdit and can be raised
          /// again by that call.
          /// </summary>
          private bool endingEdit = false;
          private DataGridViewRow[] dgvRows;
          /// <summary>
          /// One entry per copied grid row, its columns holding a blank, the Action text and the
          /// Value text. Null until the first copy; once set it stays set, and that alone enables
          /// both Paste items.
          /// </summary>
          private string[,] coppiedRows;
          public bool takingKeyInput = false;
          /// <summary>
          /// Row and column of the key cell tbKey is editing; tbKey_KeyDown writes the captured key
          /// there.
          /// </summary>
          private int[] tbKeyDown;


          /// <summary>
          /// Last text LabelValueRefresh built, reused when the current selection yields none so
          /// the label does not go blank.
          /// </summary>
          public string tempLabelText = "";
          public bool _AskToSave = false;

          public int selectedRow = 0;
          public int selectedCol = 0;

          /// <summary>
          /// Grid position where the insert items, PasteCells and InsertRecorded add rows, from 0
          /// (top) to Rows.Count (append). SwitchIndex sets it on each right click and
          /// dgvScript_RowsRemoved pulls it back into range.
          /// </summary>
          public int insertIndex = 0;

          public Stopwatch swDraw = new Stopwatch();
          public Rectangle statusEditR = new Rectangle();
          /// <summary>
          /// Tick counter for timerDraw_Tick's animated label.
          /// </summary>
          private int dots;

        public FormEdit()
        {
            // Must run first, since every following line touches controls it creates.
            InitializeComponent();


            FormM.FORME(this);
            NewForm = true;
            OpenScriptUser();
            lb.Hide();


            // Going through the property also hides lb.
            cellEdit = false;
            buttonCross.Visible = true;
            buttonStop.Visible = false;
            tbKey.Hide();
            // Clears the placeholder texts the designer leaves in these labels.
            labelValue.Text = "";
            labelStatus2.Text = "";
            labelStatus.Text = "";
            // Starting on the temp path makes the first Save go to Save As instead of overwriting
            // a file.
            scriptFilePath = Application.LocalUserAppDataPath + @"\tempCustom.esm";
            
        }

        /// <summary>
        /// Unsaved-changes flag. Setting it through this property also enables or disables
        /// buttonSave and the Save menu item, which carries the Ctrl+S shortcut, so those two are
        /// usable exactly while it is true.
        /// </summary>
        public bool AskToSave
        {
            get { return _AskToSave; }
            set
            {
                if (value == true)
                {
                    buttonSave.Enabled = true;
                    saveScriptToolStripMenuItem.Enabled = true;
                }
                else if (value == false)
                {
                    buttonSave.Enabled = false;
                    saveScriptToolStripMenuItem.Enabled = false;
                }

                _AskToSave = value;
            }
        }

        /// <summary>
        /// Edit-mode flag for the grid. Setting it false also hides the lb drop-down list, so
        /// ending an edit through it closes the list too.
        /// </summary>
        private bool cellEdit
        {
            get { return _cellEdit; }
            set
            {
                _cellEdit = value;
               
                if (value == true)
                {
                }


                else if (value == false)
                {
                    

                    lb.Hide();
                }

            }
        }
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }





        private void buttonOpen_Click(object sender, EventArgs e)
        {
            OpenScriptUser();
        }
        
        private void OpenScriptUser()
        {
            if (NewForm == true) { }

            else {
                               
            }

        }
        /// <summary>
        /// Adopts filepath as the current script path and name once ReadScript succeeds; ReadScript
        /// returns true, so any non-empty path is taken. The grid itself is not touched.
        /// </summary>
        private void OpenScript(string filepath)
        {
            if (filepath != "")
            {
                bool scriptOpened = ReadScript();
                if (scriptOpened == true)
                {
                    scriptFilePath = filepath;
                    scriptFileName = FormM.FM.FileFromPath(filepath);
                }
            }
        }
        private bool ReadScript()
        {

            return true;

        }

        /// <summary>
        /// Opens through the editor route of OpenScript; the chosen path is not needed here.
        /// </summary>
        private void openScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filepath;
            OpenScript("editor", out filepath);
        }

        /// <summary>
        /// Shows an open dialog and, when FormM.FM.checkFile returns true with a type of "rec" or
        /// "custom", either loads the file into the grid (askedFrom "editor") or only records its
        /// path (askedFrom "autoit"). The return value is false on every path; filepath is the
        /// outcome callers can read, left "" when the dialog is cancelled or the file fails the
        /// check.
        /// </summary>
        public bool OpenScript(string askedFrom, out string filepath)
        {
            filepath = "";
           
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "Open Script:";
                openFileDialog.Filter = "eMouse Script(*.esm)|*.esm|All Files(*.*)|*.*";
                openFileDialog.DefaultExt = "esm";
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {

                    string filetype = "";
                    string filepath_ = openFileDialog.FileName;
                    string exStatus = "";

                    bool fileok = FormM.FM.checkFile(filepath_, out filetype, out exStatus);
                    string fileshort = FormM.FM.FileFromPath(filepath_);

                    if (fileok == true)
                    {
                        filepath = filepath_;
                        ScriptOpened = false;

                        if (filetype == "rec" || filetype == "custom")
                        {
                            if (askedFrom == "editor")
                            {
                                // The file is converted into the temp copy rather than loaded in
                                // place, so the script keeps the temp path and the next Save asks
                                // for a name.
                                scriptFilePath = Application.LocalUserAppDataPath + @"\tempCustom.esm";
                                
                                scriptFileName = "tempCustom.esm";

                                List<string> convScript;
                                // ConvertForEditor reports success through its return value;
                                // RefreshGrid then reads ABD.Edit.script, not convScript.
                                bool converted = ABD.Edit.ConvertForEditor(filepath, scriptFilePath, out convScript);
                                if (converted == true)
                                {
                                    RefreshGrid();
                                    panel1.Invalidate();
                                    ScriptOpened = true;
                                }
                            }
                            else if (askedFrom == "autoit")
                            {
                                // This route only records the path; the grid keeps its rows.
                                OpenCustomScript(filepath);
                            }

                        }

                    }
                    else if (fileok == false)
                    {
                        FormM.FM.ShowError(exStatus, fileshort);
                        
                    }

                }
                return false;
            
            
        }

        public void AskConvert(string filepath)
        {
            
            
        
        }

        /// <summary>
        /// Records filepath as the current script without reading it, so a later Save writes the
        /// grid's rows over that file.
        /// </summary>
        public void OpenCustomScript(string filepath)
        {
            

            scriptFilePath = filepath;
            scriptFileName = FormM.FM.FileFromPath(filepath);


        }

        /// <summary>
        /// Rebuilds the grid from ABD.Edit.script. Each line is split on single spaces and its
        /// first word picks the row: "sleep 250" gives Delay 250, "move 300,200" gives Mouse Move
        /// 300,200, "mouseleftdown" gives Mouse Left Down and "keyup 65" gives Key Up 65. A line
        /// whose first word is none of the eight keywords adds no row; a sleep, move, keydown or
        /// keyup line with no second word throws at parts[1].
        /// </summary>
        private void RefreshGrid()
        {
            char c = ' ';
            List<string> lines = ABD.Edit.script;

                // Clearing first means the grid holds only the loaded script, not rows from an
                // earlier one.
                if (dgvScript.Rows.Count > 0)
                {
                    dgvScript.Rows.Clear();

                }



                for (int i = 0; i < lines.Count; i++)
                {
                    string line = lines[i];
                    string[] parts = line.Split(c);



                    if (parts[0] == "sleep")
                    {
                        string delay = parts[1];
                        // Only three values are given; the Time cell stays null until
                        // RefreshDataCells, run from the RowsAdded handler, fills it.
                        dgvScript.Rows.Add("", "Delay", delay);
                    }
                    if (parts[0] == "move")
                    {
                        string pos = parts[1];

                        dgvScript.Rows.Add("", "Mouse Move", pos);
                    }


                    if (parts[0] == "mouseleftdown")
                    {

                        dgvScript.Rows.Add("", "Mouse Left", "Down");
                    }
                    if (parts[0] == "mouseleftup")
                    {

                        dgvScript.Rows.Add("", "Mouse Left", "Up");
                    }

                    if (parts[0] == "mouserightdown")
                    {

                        dgvScript.Rows.Add("", "Mouse Right", "Down");
                    }
                    if (parts[0] == "mouserightup")
                    {

                        dgvScript.Rows.Add("", "Mouse Right", "Up");
                    }
                    if (parts[0] == "keydown")
                    {
                        string key = parts[1];

                        dgvScript.Rows.Add("", "Key Down", key);
                    }
                    if (parts[0] == "keyup")
                    {
                        string key = parts[1];

                        dgvScript.Rows.Add("", "Key Up", key);
                    }

             
                }
            
            
            // Redraws the Duration line from the last row's Time cell.
            panel1.Invalidate();
        }
 
        

        private void dgvScript_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvScript_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Clears the status box, then calls Edit.StartStopRecord; buttonStop_Click and
        /// FormEdit_FormClosing make the same call to stop a recording.
        /// </summary>
        private void recordAfterHereToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rtbstatus.Clear();


            Edit.StartStopRecord();

        }

        private void dgvScript_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right click opens the context menu; left clicks go through
            // dgvScript_CellClick.
            if (e.Button == MouseButtons.Right)
            {
                SwitchIndex(e.RowIndex, e.ColumnIndex);

            }
        }
        /// <summary>
        /// Works out insertIndex for the context menu from the right-clicked cell, then opens
        /// stripCells at the pointer. The index is one past the clicked row, so inserts go below
        /// it. Example with 5 rows: clicking row index 2 gives insertIndex 3. Clicking row index 4
        /// gives 5, which appends. An empty grid gives 0.
        /// </summary>
        public void SwitchIndex(int indexRow, int indexCol)
        {
            int rowNR = 0;
            if (indexCol != -1 && indexRow != -1)
            {
                // With at most one row selected, the clicked cell becomes current and its row
                // selected, so the menu acts on what was clicked.
                if (dgvScript.SelectedRows.Count < 2)
                {
                    dgvScript.CurrentCell = dgvScript.Rows[indexRow].Cells[indexCol];
                    dgvScript.Rows[indexRow].Selected = true;
                    rowNR = indexRow + 1;
                }
                else if (dgvScript.SelectedRows.Count > 1)
                {
                    // With a multi-row selection the selection is kept, and inserts go one past
                    // whichever row SelectedRows lists first.
                    rowNR = dgvScript.Rows.IndexOf(dgvScript.SelectedRows[0]) + 1;
                }

            }
            else if (indexCol == -1 && indexRow != -1)
            {
                // Column -1 with a real row means the click was outside the cell columns; the row
                // is selected and inserts go below it.
                dgvScript.CurrentCell = dgvScript.Rows[indexRow].Cells[0];
                dgvScript.Rows[indexRow].Selected = true;
                rowNR = indexRow + 1;
            }
            else if (indexCol != -1 && indexRow == -1)
            {
                // A click on a column header (row -1) moves the current cell to the top row but
                // leaves rowNR at 0, so inserts go at the top.
                if (dgvScript.Rows.Count != 0)
                {
                    dgvScript.CurrentCell = dgvScript.Rows[0].Cells[indexCol];
                }
                else if (dgvScript.Rows.Count == 0)
                {
                    rowNR = 0;
                }
            }

            // On an empty grid SwitchIndex sets insertIndex to 0, whatever was clicked.
            if (dgvScript.Rows.Count == 0)
            {
                rowNR = 0;
            }

            insertIndex = rowNR;

            if (insertIndex == -1)
            {
                insertIndex = 0;
            }

            dgvScript.Focus();
            // Cursor.Position is in screen coordinates, which Show takes directly, so the menu
            // opens at the pointer.
            stripCells.Show(Cursor.Position);
        }


        /// <summary>
        /// A Delay value containing any non-digit, such as a minus sign, a decimal point or a
        /// space, or one that is empty or too large for an int, is reset to "50". Afterwards the
        /// cell and its column become read-only again and the grid returns to full-row
        /// multi-select, undoing CellEditMode.
        /// </summary>
        private void dgvScript_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string valdelay = "";
            // Value is typed object, so == here compares references. It matches as long as the
            // Action value is the same string instance as the literal, as with the values this
            // form inserts from literals and copies with ToString, which returns the same string.
            if (dgvScript.Rows[e.RowIndex].Cells[1].Value == "Delay")
            {
                valdelay = Convert.ToString(dgvScript.Rows[e.RowIndex].Cells[2].Value);
                char[] chars = valdelay.ToCharArray();
                bool alpha = false;
                for (int i = 0; i < chars.Length; i++)
                {
                    if (Char.IsDigit(chars[i]) == false)
                    {
                        alpha = true;
                    }
                }


                int parsed;
                // Both checks are needed: Char.IsDigit accepts digits from other scripts that
                // int.TryParse rejects, and int.TryParse alone would accept a leading minus sign
                // or surrounding spaces.
                if (alpha == true || int.TryParse(valdelay, out parsed) == false)
                {
                    valdelay = "50";
                    dgvScript.Rows[e.RowIndex].Cells[2].Value = valdelay;
                }
            }


            string delay = "Delay";

            // Ends edit mode through the property, which hides lb.
            cellEdit = false;



           

            if (dgvScript.Rows[e.RowIndex].Cells[1].Value == delay)
            {

                // A changed Delay changes every later row's running Time, so the whole column is
                // rebuilt.
                RefreshDataCells();
            }


            dgvScript.Rows[e.RowIndex].Selected = true;
            // Locks the cell and its column again; CellEditMode and dgvScript_CellClick unlock
            // them only for the one edit.
            dgvScript.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
            dgvScript.Columns[e.ColumnIndex].ReadOnly = true;
            dgvScript.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvScript.MultiSelect = true;

            // PointToClient makes the screen position relative to the form, and subtracting the
            // grid's location makes it relative to the grid, which is what HitTest takes. Example:
            // grid at (277, 44), pointer at form point (300, 100) gives grid point (23, 56).
            Point mouse = Cursor.Position;
            mouse = this.PointToClient(mouse);
            mouse.Offset(-dgvScript.Location.X, -dgvScript.Location.Y);
            int rowIndex = dgvScript.HitTest(mouse.X, mouse.Y).RowIndex;
            // If the pointer is over a row when the edit ends, that row is selected as well;
            // otherwise the edited row is selected again.
            if (rowIndex > -1)
            {
                dgvScript.Rows[rowIndex].Selected = true;
            }
            else if (rowIndex == -1)
            {
                dgvScript.Rows[e.RowIndex].Selected = true;
            }
        }
      

        /// <summary>
        /// Changes count as unsaved only while ScriptOpened is true. EndEdit then commits the value
        /// so the edit does not stay open; endingEdit keeps the commit's own change from calling it
        /// again.
        /// </summary>
        private void dgvScript_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (ScriptOpened == true)
            {

                // Puts the grid back into full-row selection after an edit that had switched it to
                // single cells.
                dgvScript.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                AskToSave = true;
            }


            if (endingEdit == false)
            {
                endingEdit = true;
                dgvScript.EndEdit();
                endingEdit = false;
            }


        }

        private void insertDelayToolStripMenuItem_Click(object sender, EventArgs e)
        {
                // New delays start at 1000 ms. Inserting at insertIndex pushes the row there and
                // all below it down by one; the RowsAdded handler then renumbers the rows and
                // recomputes Time.
                dgvScript.Rows.Insert(insertIndex, new object[] { "", "Delay", "1000" });

        }

        private void stripCells_Opening(object sender, CancelEventArgs e)
        {
            // Copy needs at least one selected row. Paste depends only on whether anything was
            // ever copied, not on what is selected now.
            if (dgvScript.SelectedRows.Count == 0)
            {
                copyToolStripMenuItem1.Enabled = false;
            }
            else if (dgvScript.SelectedRows.Count > 0)
            {
                copyToolStripMenuItem1.Enabled = true;
            }

            if (coppiedRows == null)
            {
                pasteToolStripMenuItem1.Enabled = false;

            }
            else if (coppiedRows != null)
            {
                pasteToolStripMenuItem1.Enabled = true;

            }
        }

        /// <summary>
        /// Adds a full click as three rows at insertIndex. Each insert pushes the previous one
        /// down, so inserting Up, then Delay, then Down leaves them as Down, Delay 50, Up. Example
        /// with insertIndex 3: Up goes to 3, Delay to 3 (Up moves to 4), then Down to 3 (Delay 4,
        /// Up 5).
        /// </summary>
        private void MouseEventLeftClickToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int iRow = 0;
            // One past the current row, read before the inserts; with no current cell, CurrentCell
            // is null, the catch swallows the exception and iRow stays 0.
            try { iRow = dgvScript.CurrentCell.RowIndex + 1; }
            catch { }
            dgvScript.Rows.Insert(insertIndex, new object[] { "",  "Mouse Left", "Up", "" });
            dgvScript.Rows.Insert(insertIndex, new object[] { "",  "Delay", "50" });
            dgvScript.Rows.Insert(insertIndex, new object[] { "",  "Mouse Left", "Down" });
            // Moves the current cell to iRow and unselects that row, then selects the three new
            // rows as one block. iRow was at most Rows.Count before the inserts, so it is still a
            // valid index after them.
            dgvScript.CurrentCell = dgvScript.Rows[iRow].Cells[0];
            dgvScript.CurrentRow.Selected = false;
            dgvScript.Rows[insertIndex].Selected = true;
            dgvScript.Rows[insertIndex + 1].Selected = true;
            dgvScript.Rows[insertIndex + 2].Selected = true;
        }

        private void leftMouseDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int iRow = 0;
            try { iRow = dgvScript.CurrentCell.RowIndex + 1; }
            catch { }

            // Same pattern with a single row: one insert, then the new row is selected.
            dgvScript.Rows.Insert(insertIndex, new object[] {"", "Mouse Left", "Down" });
            dgvScript.CurrentCell = dgvScript.Rows[iRow].Cells[0];
            dgvScript.Rows[insertIndex].Selected = true;
        }

        private void leftMouseUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int iRow = 0;
            try { iRow = dgvScript.CurrentCell.RowIndex + 1; }
            catch { }

            dgvScript.Rows.Insert(insertIndex, new object[] {"", "Mouse Left", "Up" });
            dgvScript.CurrentCell = dgvScript.Rows[iRow].Cells[0];
            dgvScript.Rows[insertIndex].Selected = true;
        }

        private void rightClickToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int iRow = 0;
            try { iRow = dgvScript.CurrentCell.RowIndex + 1; }
            catch { }
            // Same three-row pattern as the left click, for the right button.
            dgvScript.Rows.Insert(insertIndex, new object[] {  "", "Mouse Right", "Up", "" });
            dgvScript.Rows.Insert(insertIndex, new object[] {  "", "Delay", "50" });
            dgvScript.Rows.Insert(insertIndex, new object[] {"" ,"Mouse Right", "Down" });
            dgvScript.CurrentCell = dgvScript.Rows[iRow].Cells[0];
            dgvScript.CurrentRow.Selected = false;
            dgvScript.Rows[insertIndex].Selected = true;
            dgvScript.Rows[insertIndex + 1].Selected = true;
            dgvScript.Rows[insertIndex + 2].Selected = true;
        }

        private void rightMouseDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int iRow = 0;
            try { iRow = dgvScript.CurrentCell.RowIndex + 1; }
            catch { }
            dgvScript.Rows.Insert(insertIndex, new object[] {"",  "Mouse Right", "Down" });
            dgvScript.CurrentCell = dgvScript.Rows[iRow].Cells[0];
            dgvScript.Rows[insertIndex].Selected = true;
        }

        private void rightMouseUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int iRow = 0;
            try { iRow = dgvScript.CurrentCell.RowIndex + 1; }
            catch { }
            dgvScript.Rows.Insert(insertIndex, new object[] {  "", "Mouse Right", "Up" });
            dgvScript.CurrentCell = dgvScript.Rows[iRow].Cells[0];
            dgvScript.Rows[insertIndex].Selected = true;
        }

        private void mouseMoveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int iRow = 0;
            try { iRow = dgvScript.CurrentCell.RowIndex+1; }
            catch { }
            // New moves start at 100,100; ConvertToFile writes this value unchanged after "move ".
            dgvScript.Rows.Insert(insertIndex, new object[] { "", "Mouse Move", "100,100", "" });
            dgvScript.CurrentCell = dgvScript.Rows[iRow].Cells[0];
            dgvScript.Rows[insertIndex].Selected = true;
        }

        private void deleteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DeleteCells();
        }

        /// <summary>
        /// Removes every selected row. SelectedRows shrinks with each removal, so the count is read
        /// once and index 0 is taken each time, always a row still selected. Each removal raises
        /// RowsRemoved, whose handler renumbers the rows and clamps insertIndex. An exception ends
        /// the loop, and rows already removed stay removed.
        /// </summary>
        private void DeleteCells()
        {

            try
            {
                int total = dgvScript.SelectedRows.Count;
                for (int i = 0; i < total; i++)
                {
                    int row = dgvScript.Rows.IndexOf(dgvScript.SelectedRows[0]);
                    dgvScript.Rows.RemoveAt(row);
                }
            }
            catch { }


        }
        private void dgvScript_SelectionChanged(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Rewrites the # and Time columns from the grid's current rows; dgvScript_RowsAdded,
        /// dgvScript_RowsRemoved and dgvScript_CellEndEdit call it after adds, removals and Delay
        /// changes.
        /// </summary>
        public void RefreshDataCells()
        {
            ScriptOpened = false;

            foreach (DataGridViewRow row in dgvScript.Rows)
            {
                // Numbers are 1-based: the row at index 0 shows "1".
                int y = row.Cells[0].RowIndex + 1;
                row.Cells[0].Value = y.ToString();
            }




            //total time duration

            int totDur = 0;
            // Time shows the sum of all Delay values up to and including each row; other actions
            // add 0. Example: Delay 4200, Mouse Left Down, Delay 70800 gives 4 s, 4 s, 1:15.
            TimeSpan t = new TimeSpan();
            for (int j = 0; j < dgvScript.Rows.Count; j++)
            {



                string dur = "";

                int textInt = 0;

                if (dgvScript.Rows[j].Cells[1].Value == "Delay")
                {
                    string text = dgvScript.Rows[j].Cells[2].Value.ToString();
                    // Delay cells must hold integer text. CellEndEdit replaces an entry that is
                    // empty, too large or has a non-digit with "50" before this runs.
                    textInt = int.Parse(text);



                }


                totDur = totDur + textInt;
                t = new TimeSpan(0, 0, 0, 0, totDur);

                // mins is the whole total minutes and miliS, despite its name, is the seconds
                // padded to two digits. Example: 65000 ms gives mins "1", secs "5", miliS "05", so
                // dur is "1:05".
                string mins = Convert.ToString((int)t.TotalMinutes);
                string secs = Convert.ToString(t.Seconds);

                string miliS = secs;
                if (miliS.Length < 2)
                {
                    miliS = "0" + secs;
                }

                // mins[0] is the first digit of the total minutes, which is non-zero from one
                // minute upward, so those totals use m:ss. Totals of an hour or more keep counting
                // minutes: 3600000 ms shows 60:00. Under a minute, t.Minutes is 0 and the seconds
                // alone are shown, truncated: 59900 ms shows 59 s.
                if (int.Parse(mins[0].ToString()) != 0)
                {
                    dur = mins + ":" + miliS;
                }
                else if (int.Parse(mins[0].ToString()) == 0 && t.Minutes > 0)
                {
                    dur = mins + ":" + miliS;
                }
                else if (t.Minutes == 0)
                {
                    dur = secs + " s";
                }



                dgvScript.Rows[j].Cells[3].Value = dur;

            }

            ScriptOpened = true;
            // Redraws the Duration line, which reads the last Time cell just written.
            panel1.Invalidate();

        }

        private void dgvScript_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            RefreshDataCells();
            // Mono's Rows.Add and Rows.Insert write the new row's values after this event, so the
            // grid is counted once more when they are in.
            BeginInvoke(new MethodInvoker(RefreshDataCells));
            // Any added row, including those RefreshGrid loads, marks the script unsaved and
            // enables Save.
            AskToSave = true;

          
       
        }


        private void dgvScript_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Renumbers the rows that remain and recomputes their times.
            RefreshDataCells();
            // An index past the rows left would make the next paste or insert throw.
            if (insertIndex > dgvScript.Rows.Count)
            {
                insertIndex = dgvScript.Rows.Count;
            }

            AskToSave = true;

        }


        /// <summary>
        /// Hover-to-select for the lb list: the item whose rectangle contains the pointer becomes
        /// selected and lb takes focus, so a click then picks that item.
        /// </summary>
        private void lb_MouseMove(object sender, MouseEventArgs e)
        {
            
                if (lb.Items.Count > 0)
                {

                    for (int i = 0; i < lb.Items.Count; i++)
                    {
                        if (lb.GetItemRectangle(i)
                            .Contains(new Rectangle(e.X, e.Y, 1, 1)))
                        {
                            lb.SelectedIndex = i;
                            lb.Focus();

                        }
                    }
                }
            
            

        }


        private void lb_Click(object sender, EventArgs e)
        {
            if (lb.SelectedIndex != -1)
            {

                // Writes the chosen item into the cell recorded in rowcol, which is row 1, column
                // 1 until a key edit sets it.
                dgvScript.Rows[rowcol[0]].Cells[rowcol[1]].Value = lb.Items[lb.SelectedIndex];
                lb.Hide();
            }
        }

        private void dgvScript_Resize(object sender, EventArgs e)
        {
            
        }

        private void FormEdit_Resize(object sender, EventArgs e)
        {
            
            // Keeps the grid's bottom a fixed distance above the form's outer bottom edge.
            // Example: at the 390 px minimum height, with the grid at y 44, the grid is 286 px
            // tall; at the 800 px maximum it is 696 px.
            dgvScript.Height = this.Height - dgvScript.Location.Y - 60;

            
        }

        /// <summary>
        /// Switches the grid to single-cell selection so only the target cell is highlighted,
        /// unlocks that cell and opens its editor with the text selected. dgvScript_CellEndEdit
        /// undoes these settings when the edit ends; the Delay branch of dgvScript_CellClick
        /// unlocks the column before calling this.
        /// </summary>
        private void CellEditMode(int row, int col)
        {
            dgvScript.MultiSelect = false;
            dgvScript.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvScript.ClearSelection();

            dgvScript.Rows[row].Cells[col].Selected = true;
            dgvScript.Rows[row].Cells[col].ReadOnly = false;

            cellEdit = true;

            dgvScript.BeginEdit(true);
        }

        private void dgvScript_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any click closes an open key box, since its position was taken from the cell edited
            // before.
            try { tbKey.Hide(); }
            catch { }

            bool cellOk = false;
            // A click counts only when a selected cell lies in the grid body (not a header) and no
            // cell is being edited.
            if (dgvScript.SelectedCells.Count > 0 && dgvScript.SelectedCells[0].RowIndex > -1 && dgvScript.SelectedCells[0].ColumnIndex > -1 && dgvScript.IsCurrentCellInEditMode == false)
            { cellOk = true;  }
            
            

          

            if (cellOk == true)
            {

                // selectedR comes from the first selected cell, not from e, so with several cells
                // selected it can differ from the clicked one.
                int[] selectedR = new int[] { dgvScript.SelectedCells[0].RowIndex, dgvScript.SelectedCells[0].ColumnIndex };
                bool sameCell = false;
                // A repeat click on the same cell is what opens editing below; the first click
                // only selects.
                if (lastClickedCel[0] == selectedR[0] && lastClickedCel[1] == selectedR[1])
                    sameCell = true;


                if (sameCell == false)
                {
                    // A click on a new cell restores full-row multi-select, which CellEditMode and
                    // the Mouse Move edit switch off.
                    dgvScript.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    dgvScript.Rows[selectedR[0]].Selected = true;                    
                    dgvScript.MultiSelect = true;

                }

                dgvScript.Rows[selectedR[0]].Selected = true;

                int rowi = dgvScript.SelectedRows[0].Index;
                
                // The branch below runs only when the clicked row is the one SelectedRows lists
                // first.
                if (e.RowIndex == rowi)
                {

                    #region first cell



                    try
                    {
                        if (lb.Visible == true)
                        {
                            lb.Hide();
                        }
                    }
                    catch { }


                    //if delay
                    if (e.ColumnIndex == 2 && dgvScript.Rows[e.RowIndex].Cells[1].Value == "Delay")
                    {
                        if (sameCell == true)
                        {
                            // Under Mono a cell stays read-only while its column is.
                            dgvScript.Columns[e.ColumnIndex].ReadOnly = false;
                            CellEditMode(e.RowIndex, e.ColumnIndex);

                        }
                    }

                    int row = e.RowIndex;
                    int col = e.ColumnIndex;


                    // Places lb over the clicked cell at the cell's width. GetCellDisplayRectangle
                    // is relative to the grid, so adding the grid's location converts it to form
                    // coordinates, where lb sits.
                    Rectangle rec = dgvScript.GetCellDisplayRectangle(col, row, false);
                    lb.Width = rec.Width;
                    Point recPos = rec.Location;
                    recPos.Offset(dgvScript.Location);

                    lb.Location = recPos;




                    // buttonCross is usable only while a Mouse Move row is clicked.
                    if (dgvScript.Rows[row].Cells[1].Value != "Mouse Move")
                    {

                        buttonCross.Enabled = false;
                    }

                   


                    // Clicking either end of a press-delay-release trio selects all three rows, so
                    // Copy and Delete take the click as a unit. Example: rows 4 Mouse Left Down, 5
                    // Delay, 6 Mouse Left Up; clicking row 4 or row 6 selects 4 to 6. Both ends
                    // must have the same action, so a Left Down followed by a Right Up does not
                    // group.
                    if (dgvScript.Rows[row].Cells[1].Value == "Mouse Left" || dgvScript.Rows[row].Cells[1].Value == "Mouse Right")
                    {
                        


                        string action = dgvScript.Rows[row].Cells[1].Value.ToString();
                        if (dgvScript.SelectedRows.Count == 1)
                        {
                            try
                            {


                                // At the grid's edges row + 1, row + 2, row - 1 or row - 2 is out
                                // of range; the catch swallows that and only the clicked row stays
                                // selected.
                                if (dgvScript.Rows[row].Cells[2].Value == "Down" && dgvScript.Rows[row + 1].Cells[1].Value == "Delay" && dgvScript.Rows[row + 2].Cells[1].Value == action)
                                {
                                    dgvScript.Rows[row].Selected = true;
                                    dgvScript.Rows[row + 1].Selected = true;
                                    dgvScript.Rows[row + 2].Selected = true;
                                }

                                else if (dgvScript.Rows[row].Cells[2].Value == "Up" && dgvScript.Rows[row - 1].Cells[1].Value == "Delay" && dgvScript.Rows[row - 2].Cells[1].Value == action)
                                {
                                    dgvScript.Rows[row].Selected = true;
                                    dgvScript.Rows[row - 1].Selected = true;
                                    dgvScript.Rows[row - 2].Selected = true;

                                }
                            }
                            catch
                            { }




                        }
                    }

                   
                    if (dgvScript.Rows[row].Cells[1].Value == "Mouse Move")
                    {
                        buttonCross.Enabled = true;

                        if (sameCell == true)
                        {

                            // A second click on a Mouse Move row edits the current cell in place,
                            // with the same setup as CellEditMode plus unlocking the column.
                            dgvScript.MultiSelect = false;
                            dgvScript.SelectionMode = DataGridViewSelectionMode.CellSelect;
                            dgvScript.ClearSelection();
                            dgvScript.Rows[dgvScript.CurrentCell.RowIndex].Cells[dgvScript.CurrentCell.ColumnIndex].Selected = true;


                            dgvScript.Columns[e.ColumnIndex].ReadOnly = false;
                            dgvScript.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;

                            cellEdit = true;

                            dgvScript.BeginEdit(true);





                        }
                    }
                    else if(dgvScript.Rows[row].Cells[1].Value == "Key Down" && sameCell != false)
                    {
                        // Key values are edited through tbKey, laid over the cell, instead of by
                        // typing into the cell; tbKey_KeyDown writes the captured key back into
                        // the cell remembered in tbKeyDown.
                        if (col == 2)
                        {
                            if (sameCell == true)
                            {
                                // Read before CellEditMode so tbKey starts with the cell's current
                                // key text.
                                string value = dgvScript.Rows[row].Cells[col].Value.ToString();
                                CellEditMode(e.RowIndex, e.ColumnIndex);

                                rowcol = new int[] { row, col };




                                tbKey.Clear();
                                tbKey.Text = value;

                                Rectangle rect = dgvScript.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                                recPos = rect.Location;
                                recPos.Offset(dgvScript.Location);

                                // tbKey takes the cell's size and form position, so it covers the
                                // cell exactly.
                                tbKey.Size = dgvScript.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                                tbKey.Location = recPos;
                                tbKey.Show();
                                tbKey.Focus();
                                tbKey.SelectAll();
                                tbKeyDown = new int[] { row, col };
                            }
                        }
                    }
                    else if (dgvScript.Rows[row].Cells[1].Value == "Key Up" && col == 2)
                    {
                        // Same key box setup as the Key Down branch.
                        if (sameCell == true)
                        {
                            string value = dgvScript.Rows[row].Cells[col].Value.ToString();

                            CellEditMode(e.RowIndex, e.ColumnIndex);

                            rowcol = new int[] { row, col };




                            tbKey.Clear();
                            tbKey.Text = value;

                            Rectangle rect = dgvScript.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                            recPos = rect.Location;
                            recPos.Offset(dgvScript.Location);

                            tbKey.Size = dgvScript.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size;
                            tbKey.Location = recPos;
                            tbKey.Show();
                            tbKey.Focus();
                            tbKey.SelectAll();
                            tbKeyDown = new int[] { row, col };
                        }
                    }



                    #endregion

                }


                // Stored only for accepted clicks; a click on a header or during an edit leaves
                // the previous cell as the one to match.
                lastClickedCel = selectedR;

            }
            
            // Runs on every click, accepted or not, so the label follows the selection.
            LabelValueRefresh();


        }


        /// <summary>
        /// Draws two text lines on panel1: "Script:" with scriptFileName, then "Duration:" with the
        /// last row's Time, which is the whole script's running total. x is the label column, width
        /// the value column at 80 px, and step 14 the line height.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            
     
            string sScript = "Script:";
            string sDuration = "Duration:";
            int x = 12;
            int width = x + 68;
            int height = 5;
            int step = 14;
            using (Font font = new Font("Verdana", 8, FontStyle.Regular))
            using (SolidBrush brush = new SolidBrush(Color.Black))
            {
                e.Graphics.DrawString(sScript, font, brush, x, height);
                e.Graphics.DrawString(scriptFileName, font, brush, width, height);
                height = height + step;
                e.Graphics.DrawString(sDuration, font, brush, x, height);
                if (dgvScript.Rows.Count > 0)
                {   try
                    {
                        // If the last Time cell is still null, ToString throws and the catch
                        // leaves the value blank.
                        duration = dgvScript.Rows[dgvScript.Rows.Count - 1].Cells[3].Value.ToString();
                        e.Graphics.DrawString(duration, font, brush, width, height);
                    }
                    catch { }
                    
                }


                height = height + step;

                height = height + (step / 2);
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            
        }

        /// <summary>
        /// Opens FormFront across the whole primary monitor, placed at the screen origin.
        /// </summary>
        private void buttonCross_Click(object sender, EventArgs e)
        {
            FormFront ff = new FormFront();
            ff.Size = SystemInformation.PrimaryMonitorSize;
            ff.Location = new Point(0, 0);
            ff.Show();
            ff.BringToFront();
        }

        private void labelValue_Click(object sender, EventArgs e)
        {
            
            
        }

        private void labelValue_TextChanged(object sender, EventArgs e)
        {
        }

        private void labelValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }


        /// <summary>
        /// Builds the text for labelValue from the first selected row as "number. action: value",
        /// such as "3. Delay: 50". Mouse Move puts the value on a new line, and shows newPoint
        /// instead of the stored value once a point is picked.
        /// </summary>
        public void LabelValueRefresh()
        {
            string lvalue = "";

            bool InitEvent = true;
            // With full-row selection the Time cell is among the selected cells; a row still
            // waiting for RefreshDataCells has a null Time, and any null cell skips the rebuild.
            foreach (DataGridViewCell cell in dgvScript.SelectedCells)
            {
                if (cell.Value == null)
                {
                    InitEvent = false;
                }
               
            }


            if (InitEvent == true)
            {


                string value = "";
                if (dgvScript.SelectedRows.Count > 0)
                {
                    value = dgvScript.SelectedRows[0].Cells[2].Value.ToString();
                    lvalue = dgvScript.SelectedRows[0].Cells[0].Value.ToString() + ". " + dgvScript.SelectedRows[0].Cells[1].Value.ToString() + ": " + value;

                    if (dgvScript.SelectedRows[0].Cells[1].Value == "Mouse Move")
                    {
                        if (newPoint == new Point(-1, -1))
                        {
                            value = dgvScript.SelectedRows[0].Cells[2].Value.ToString();
                            lvalue = dgvScript.SelectedRows[0].Cells[0].Value.ToString() + ". " + dgvScript.SelectedRows[0].Cells[1].Value.ToString() + ": " + Environment.NewLine + value;

                        }
                        else if (newPoint != new Point(-1, -1))
                        {
                            value = newPoint.X.ToString() + "," + newPoint.Y.ToString();
                            lvalue = dgvScript.SelectedRows[0].Cells[0].Value.ToString() + ". " + dgvScript.SelectedRows[0].Cells[1].Value.ToString() + ": " + Environment.NewLine + value;
                        }
                        
                    }



                    tempLabelText = lvalue;
                }
            }

            // When nothing was built (no selection, or a null cell), the previous text is kept.
            if (lvalue.Length == 0)
            {
                lvalue = tempLabelText;
            }

            labelValue.Text = lvalue;
            labelValue.Invalidate();
        
        }


        private void buttonSave_Click(object sender, EventArgs e)
        {
      

            
            CustomScriptSave();

        }

        /// <summary>
        /// CustomScriptSave and CustomScriptSaveAs do nothing on an empty grid. A script still on
        /// the temp path, or on no path, goes to Save As; otherwise the current file is
        /// overwritten.
        /// </summary>
        public void CustomScriptSave()
        {
            if (dgvScript.Rows.Count > 0)
            {
                if (scriptFilePath == Application.LocalUserAppDataPath + @"\tempCustom.esm" || scriptFilePath == "")
                {
                    CustomScriptSaveAs();
                    return;
                }
                else
                {
                    CustomScriptSave_();
                    return;
                }

                
            }
            
        }
        public void CustomScriptSaveAs()
        {
            if (dgvScript.Rows.Count > 0)
            {
                // Cancelling the dialog changes nothing: path, name and AskToSave stay as they
                // were. AddExtension with DefaultExt appends .esm to a name typed without an
                // extension.
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "Save File:";
                saveFileDialog.Filter = "eMouse Script(*.esm)|*.esm|All Files(*.*)|*.*";
                saveFileDialog.DefaultExt = "esm";
                saveFileDialog.AddExtension = true;
                saveFileDialog.RestoreDirectory = true;

                string filePath = "";
               
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {

                    filePath = saveFileDialog.FileName;
                    scriptFilePath = filePath;
                    scriptFileName = FormM.FM.FileFromPath(scriptFilePath);
                    ConvertToFile(scriptFilePath);
                    panel1.Invalidate();
                    AskToSave = false;

                }
            }  
        }

        /// <summary>
        /// Overwrites scriptFilePath with the grid and clears the unsaved flag.
        /// </summary>
        private void CustomScriptSave_()
        {

            ConvertToFile(scriptFilePath);
            AskToSave = false;


            panel1.Invalidate();

        }


        private void saveScriptAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CustomScriptSaveAs();
        }
        

        private void saveScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CustomScriptSave();
        }     

        private void button1_Click(object sender, EventArgs e)
        {

            CustomScriptSaveAs();
        }

        /// <summary>
        /// Writes the grid as script text, replacing any existing file: a header line ending in "
        /// custom", then one line per row. Delay 250 becomes "sleep 250", Mouse Left Down
        /// "mouseleftdown", Mouse Move 100,100 "move 100,100". Key rows are written as the numeric
        /// Keys value of the converted key name; if the name is "A", Keys.A gives "keydown 65".
        /// </summary>
        public void ConvertToFile(string filepath)
        {
            
            using (StreamWriter sw = new StreamWriter(filepath, false))
            {

                KeysConverter kc = new KeysConverter();


                sw.WriteLine(FormM.FM.emouseHeader + " custom");
                for (int i = 0; i < dgvScript.Rows.Count; i++)
                {
                    try
                    {
                        // A row whose cells throw here or in the key conversion, such as a null
                        // value or a key name KeysConverter cannot parse, is left out of the file;
                        // the catch moves on to the next row.
                        string ic = dgvScript.Rows[i].Cells[1].Value.ToString();
                        string iv = dgvScript.Rows[i].Cells[2].Value.ToString();
                        string sline = "";


                        // A Mouse Left or Mouse Right value other than Down or Up leaves sline
                        // empty, which writes a blank line.
                        if (ic == "Delay")
                        { sline = "sleep " + iv; }
                        else if (ic == "Mouse Left")
                        {
                            if (iv == "Down") { sline = "mouseleftdown"; }
                            else if (iv == "Up") { sline = "mouseleftup"; }
                        }
                        else if (ic == "Mouse Right")
                        {
                            if (iv == "Down") { sline = "mouserightdown"; }
                            else if (iv == "Up") { sline = "mouserightup"; }
                        }
                        else if (ic == "Mouse Move")
                        {
                            sline = "move " + iv;
                        }

                        else if (ic == "Key Down")
                        {
                            string keyS = Edit.ConvertKeyForScript(iv, true);
                            // ConvertFromString returns a boxed Keys value; the cast to int gives
                            // its numeric code.
                            int keyCode = (int)kc.ConvertFromString(keyS);
                            sline = "keydown " + keyCode.ToString();
                            
                        }
                        else if (ic == "Key Up")
                        {
                            string keyS = Edit.ConvertKeyForScript(iv, false);
                            int keyCode = (int)kc.ConvertFromString(keyS);
                            sline = "keyup " + keyCode.ToString();


                        }

                        sw.WriteLine(sline);

                    }
                    catch
                    { }

                }




            }

            return;

        }

      
      

        /// <summary>
        /// Loads the player's current script into the grid through the temp copy, so the name shown
        /// is tempCustom.esm and a later Save asks for a new name.
        /// </summary>
        private void openCurrentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            scriptFilePath = Application.LocalUserAppDataPath + @"\tempCustom.esm";

            scriptFileName = "tempCustom.esm";


            List<string> convScript;
            bool converted = ABD.Edit.ConvertForEditor(FormM.FM.FilePathCurrent, scriptFilePath, out convScript);
            if (converted == true)
            {
                scriptFilePath = Application.LocalUserAppDataPath + @"\tempCustom.esm";
                RefreshGrid();

                panel1.Invalidate();
                ScriptOpened = true;
            }


             
        }

        /// <summary>
        /// Writes the grid to temp.esm, separate from the editor's tempCustom.esm, and if
        /// FormM.FM.checkFile returns true, makes it the player's current file with the returned
        /// format and sets the status text. The editor's own path and unsaved flag are not changed.
        /// Both button2 and the Send to Player menu item call this.
        /// </summary>
        private void openForPlayer_Click_1(object sender, EventArgs e)
        {
            if (dgvScript.Rows.Count > 0)
            {

                string filepath = Application.LocalUserAppDataPath + @"\temp.esm";


                ConvertToFile(filepath);
                string ScriptFormat = "";
                string exStatus = "";

                bool checkScript = FormM.FM.checkFile(filepath, out ScriptFormat, out exStatus);
                string filename = FormM.FM.FileFromPath(filepath);
                if (checkScript == true)
                {
                    FormM.FM.FilePathCurrent = filepath;
                    FormM.FM.FileCurrent = FormM.FM.FileFromPath(filepath);
                    
                    FormM.FM.FileCurentType = ScriptFormat;
                    Global.status = "Script ready.";
                    return;
                }
                else if (checkScript == false)
                {
                    FormM.FM.ShowError(exStatus, filename);
                    return;
                }
            }
        }

        private void copyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CopyCells();
        }

        private void CopyCells()
        {
            try
            {
                // Snapshots Action and Value text only: # is left blank because RefreshDataCells
                // renumbers pasted rows, and Time is recomputed. Rows are stored in the order
                // SelectedRows lists them.
                coppiedRows = new string[dgvScript.SelectedRows.Count, 3];
                for (int i = 0; i < coppiedRows.GetLength(0); i++)
                {
                    coppiedRows[i, 0] = "";
                    coppiedRows[i, 1] = dgvScript.SelectedRows[i].Cells[1].Value.ToString();
                    coppiedRows[i, 2] = dgvScript.SelectedRows[i].Cells[2].Value.ToString();
                }

            }
            catch { }
        }

        private void pasteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PasteCells();
        }

        private void PasteCells()
        {

            // Every copied row is inserted at the same insertIndex, so each lands above the one
            // before and the pasted block reverses the array's order: A, B, C pasted at 2 gives C,
            // B, A at rows 2 to 4. insertIndex does not move, so pasting again inserts above the
            // previous paste.
            if (coppiedRows != null)
            {
                for (int i = 0; i < coppiedRows.GetLength(0); i++)
                {

                    dgvScript.Rows.Insert(insertIndex, coppiedRows[i, 0], coppiedRows[i, 1], coppiedRows[i, 2]);

                }

            }


         
        }


        /// <summary>
        /// Runs ABD.Edit.EditRecord on its own thread, stored in ABD.Edit.tERecord. As a background
        /// thread it does not keep the process running once the foreground threads end.
        /// </summary>
        public void EditRecod()
        {
            ABD.Edit.tERecord = new Thread(ABD.Edit.EditRecord);
                    ABD.Edit.tERecord.IsBackground = true;
                    ABD.Edit.tERecord.Start();
        }

        /// <summary>
        /// Inserts recorded lines at insertIndex, parsed like RefreshGrid. Line i goes to
        /// insertIndex + i, so order is kept, unlike PasteCells: three lines at insertIndex 4 fill
        /// rows 4, 5 and 6. The target still advances for a line that adds no row, and insertIndex
        /// itself is not changed.
        /// </summary>
        public void InsertRecorded(List<string> list)
        {
            char c = ' ';


                for (int i = 0; i < list.Count; i++)
                {



                    int inIndex = insertIndex + i;




                    string line = list[i];
                    string[] parts = line.Split(c);


                    if (parts[0] == "sleep")
                    {
                        string delay = parts[1];
                        dgvScript.Rows.Insert(inIndex, "", "Delay", delay);
                    }
                    if (parts[0] == "move")
                    {
                        string pos = parts[1];

                        dgvScript.Rows.Insert(inIndex, "", "Mouse Move", pos);
                    }


                    if (parts[0] == "mouseleftdown")
                    {

                        dgvScript.Rows.Insert(inIndex, "", "Mouse Left", "Down");
                    }
                    if (parts[0] == "mouseleftup")
                    {

                        dgvScript.Rows.Insert(inIndex, "", "Mouse Left", "Up");
                    }

                    if (parts[0] == "mouserightdown")
                    {

                        dgvScript.Rows.Insert(inIndex, "", "Mouse Right", "Down");
                    }
                    if (parts[0] == "mouserightup")
                    {

                        dgvScript.Rows.Insert(inIndex, "", "Mouse Right", "Up");
                    }
                    if (parts[0] == "keydown")
                    {
                        string key = parts[1];

                        dgvScript.Rows.Insert(inIndex, "", "Key Down", key);
                    }
                    if (parts[0] == "keyup")
                    {
                        string key = parts[1];

                        

                        dgvScript.Rows.Insert(inIndex, "", "Key Up", key);
                    }

                }

        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgvScript.SelectAll();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteCells();
        }

        /// <summary>
        /// dots runs 0 to 3 and wraps, adding one dot per tick. With the 1000 ms interval, the
        /// label cycles from "Recording" to "Recording..." every four seconds.
        /// </summary>
        private void timerDraw_Tick(object sender, EventArgs e)
        {
            
            if (dots >= 4)
            {
                dots = 0;
            }

            if (dots < 1) { labelStatus.Text = "Recording"; }
            else  if (dots >= 1 && dots < 2) { labelStatus.Text = "Recording."; }
            else if (dots >= 2 && dots < 3) { labelStatus.Text = "Recording..";}
            else if (dots >= 3 && dots < 4) { labelStatus.Text = "Recording..."; }


            // keyRec holds the stop key as an int; the Keys cast gives its name, and -1 is shown
            // as "none".
            string keyStop = ((Keys)(Properties.Settings.Default.keyRec)).ToString();
            if (Properties.Settings.Default.keyRec == -1)
            {
                keyStop = "none";
            }

            labelStatus2.Text = "[" + keyStop + "] to stop.";

            dots++;
            

            labelStatus.Invalidate();
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            //stop rec

            Edit.StartStopRecord();

            

        }

        /// <summary>
        /// Draws a bevelled frame around panel1, dgvScript and rtbstatus: a grey rectangle starting
        /// two pixels up and left of the control, a WhiteSmoke one starting one pixel up and left,
        /// and a 2 px WhiteSmoke one on the control's own bounds.
        /// </summary>
        private void FormEdit_Paint(object sender, PaintEventArgs e)
        {
           
            using (Pen blackpen = new Pen(Color.FromArgb(130, 130, 130), 1))
            using (Pen whitepen = new Pen(Color.WhiteSmoke, 1))
            using (Pen gpen = new Pen(Color.WhiteSmoke, 2))
            {


                //panel1
                Rectangle p1rectBlack = new Rectangle(panel1.Location.X - 2, panel1.Location.Y - 2, panel1.Width + 2, panel1.Height + 2);


                Rectangle p1rectWhite = new Rectangle(panel1.Location.X - 1, panel1.Location.Y - 1, panel1.Width + 2, panel1.Height + 2);
               




                Rectangle p1rectGrey = new Rectangle(panel1.Location.X, panel1.Location.Y, panel1.Width, panel1.Height);

                e.Graphics.DrawRectangle(blackpen, p1rectBlack);
                e.Graphics.DrawRectangle(whitepen, p1rectWhite);
                e.Graphics.DrawRectangle(gpen, p1rectGrey);








                //dgvScript
                Rectangle p2rectBlack = new Rectangle(dgvScript.Location.X - 2, dgvScript.Location.Y - 2, dgvScript.Width + 2, dgvScript.Height + 2);
                Rectangle p2rectWhite = new Rectangle(dgvScript.Location.X - 1, dgvScript.Location.Y - 1, dgvScript.Width + 2, dgvScript.Height + 2);
                Rectangle p2rectGrey = new Rectangle(dgvScript.Location.X, dgvScript.Location.Y, dgvScript.Width, dgvScript.Height);



                e.Graphics.DrawRectangle(blackpen, p2rectBlack);
                e.Graphics.DrawRectangle(whitepen, p2rectWhite);
                e.Graphics.DrawRectangle(gpen, p2rectGrey);



                var recRect = new Rectangle(rtbstatus.Location, rtbstatus.Size);


                recRect.Inflate(new Size(2, 2));
                e.Graphics.DrawRectangle(blackpen, recRect);
                recRect = new Rectangle(rtbstatus.Location, rtbstatus.Size);
                recRect.Location.Offset(-1, -1);

                recRect.Inflate(new Size(2, 2));
                e.Graphics.DrawRectangle(whitepen, recRect);
                recRect = new Rectangle(rtbstatus.Location, rtbstatus.Size);
                e.Graphics.DrawRectangle(gpen, recRect);
            }
        }

        /// <summary>
        /// Same enabling rules as stripCells_Opening, for the main Edit menu's Copy and Paste.
        /// </summary>
        private void editToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if (dgvScript.SelectedRows.Count == 0)
            {
                copyToolStripMenuItem.Enabled = false;
            }
            else if (dgvScript.SelectedRows.Count > 0)
            {
                copyToolStripMenuItem.Enabled = true;
            }

            if (coppiedRows == null)
            {
                pasteToolStripMenuItem.Enabled = false;

            }
            else if (coppiedRows != null)
            {
                pasteToolStripMenuItem.Enabled = true;

            }
        }

        private void dgvScript_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// KeyData includes modifier flags, so a combination such as Ctrl+A is passed to
        /// Edit.ConvertKey as one value. A modifier's own KeyDown leaves the box waiting for the key
        /// it goes with. The box hides after that key, so each edit takes a single key.
        /// </summary>
        private void tbKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.Menu)
            {
                return;
            }
            Keys keyCode = e.KeyData;

            string value = Edit.ConvertKey((int)keyCode, false);

            tbKey.Clear();
            tbKey.Text = value;
            // Writing the value raises CellValueChanged, which marks the script unsaved while
            // ScriptOpened is true.
            dgvScript.Rows[tbKeyDown[0] ].Cells[tbKeyDown[1]].Value = value;
            tbKey.Hide();
        
        
        }

        private void dgvScript_Scroll(object sender, ScrollEventArgs e)
        {
            // tbKey sits at a fixed form position over its cell; after scrolling it would cover a
            // different cell, so it is hidden.
            try { tbKey.Hide(); }
            catch { }
        }

        private void newScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With unsaved changes, AskSave shows the prompt and the grid is not cleared here;
            // otherwise ABD.Edit.ClearAllCells runs at once.
            if (AskToSave == true)
            {
                AskSave();
                return;


            }
            else if (AskToSave == false)
            {
                ABD.Edit.ClearAllCells();
            }
        }


        public void AskSave()
        {
            // A new FormMsg is made only when FormM.FMsg is null or hidden; a visible one is
            // reused. It is placed 200 px right of and 100 px below FormM.FE's desktop location.
            if (FormM.FMsg == null)
            {
                FormMsg fmsg = new FormMsg();
                fmsg.DesktopLocation = new Point(FormM.FE.DesktopLocation.X + 200, FormM.FE.DesktopLocation.Y + 100);
                fmsg.Show();

            }
            else if (FormM.FMsg != null && FormM.FMsg.Visible == false)
            {
                FormMsg fmsg = new FormMsg();
                fmsg.DesktopLocation = new Point(FormM.FE.DesktopLocation.X + 200, FormM.FE.DesktopLocation.Y + 100);
                fmsg.Show();
            }
            // askType is set through FormM.FMsg, not the local fmsg, so FormM.FMsg must be
            // non-null when this line runs.
            FormM.FMsg.askType = "new";
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormEdit_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void FormEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete matches with any modifiers; Copy, Paste and Select All need Control alone, so
            // Ctrl+Shift+C does nothing here.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteCells();
            }
            else if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                CopyCells();
            }
            else if (e.KeyCode == Keys.V && e.Modifiers == Keys.Control)
            {
                PasteCells();
            }
            else if (e.KeyCode == Keys.A && e.Modifiers == Keys.Control)
            {
                dgvScript.SelectAll();
            }
        }

        private void FormEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops an active recording before the form closes; unsaved changes are not prompted
            // for here.
            if (ABD.Edit.isRecording == true)
            {
                Edit.StartStopRecord();
            }
        }
    }
}
