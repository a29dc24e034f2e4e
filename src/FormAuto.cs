/*
 * Loads an eMouse script (.esm) and turns it into AutoIt commands. The script is either picked in
 * a file dialog or taken from FormM.FM.FilePathCurrent. FormM.FM.checkFile classifies the file. A
 * "rec" file is first rewritten by Edit.ConvertForAu3Editor into a temporary .esm, and
 * OpenCustomScript then stores the path, which enables conversion. Converting runs ConvertToAu3,
 * CreateAu3 and CopyToRTB in that order, all sharing the script list. The result is written to a
 * temporary .au3 and shown in rtb1, where it can be edited, copied or saved. The move delay box
 * feeds movespeed, which is written into each MouseMove line only at conversion time. Caps Lock
 * handling depends on the shared flag Edit.capsLock.
 */
namespace eMouse
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using eMouse.Properties;
    using System.Diagnostics;

    public class FormAuto : System.Windows.Forms.Form
    {

        /// <summary>
        /// Set by OpenCustomScript to the file name of the path actually converted. For a "rec"
        /// script that is the temporary file's name, not the one the user picked.
        /// </summary>
        public string scriptFileName = "";

        /// <summary>
        /// Empty until the first conversion. After that CreateAu3 sets it to the fixed path it
        /// writes, rebuilt on every run.
        /// </summary>
        public string tempAuFilepath = "";

        /// <summary>
        /// The name panelStatus_Paint draws. OpenScript sets it to the picked file's name, even
        /// when a temporary copy is converted, and OpenCurrent always sets it to
        /// "tempRecorded.esm".
        /// </summary>
        public string scriptFileNameDisplayed = "";

        /// <summary>
        /// Base margin in pixels for rtb1. The box starts 5 px from the left, is 30 px narrower
        /// than the form and ends 45 px above its bottom edge.
        /// </summary>
        private int padding = 5;

        /// <summary>
        /// rtb1's top edge as laid out by InitializeComponent. Every resize puts the box back at
        /// this Y, so only its height and width follow the form.
        /// </summary>
        private int posy;

        
        /// <summary>
        /// Backing field. Assign through scriptFilePath instead, so that buttonConvert's Enabled
        /// state stays in step with it.
        /// </summary>
        public string _scriptFilePath;
        
        /// <summary>
        /// Null until the first ConvertToAu3, which rebuilds it from scratch. CreateAu3 and
        /// CopyToRTB only read it, so they must run after a conversion.
        /// </summary>
        private List<string> script;


        /// <summary>
        /// Written as the third argument of every MouseMove line. textBox1_TextChanged keeps it
        /// between 1 and 100.
        /// </summary>
        private int movespeed = 1;

        /// <summary>
        /// The controls must exist before anything else here touches them, so InitializeComponent
        /// runs first. posy must be read before the layout code below uses it.
        /// </summary>
        public FormAuto()
        {
            this.InitializeComponent();
            FormM.FORMAu(this);
            // Taken from the designer location, which puts the box at Y 112 under the buttons at
            // design scale.
            this.posy = this.rtb1.Location.Y;
            // Wired only now: the layout that InitializeComponent resumes can scale the form and
            // raise Resize, which would move the box to a posy that is not set yet.
            this.Resize += new System.EventHandler(this.FormAuto_Resize);
            this.rtb1.Location = new Point(this.padding, this.posy);
            // Example: with posy 112 and a form height of 350, the box gets 350 - 112 - 45 = 193
            // px.
            this.rtb1.Height = (base.Height - this.rtb1.Location.Y) - (this.padding * 9);
            // Example: a form width of 373 gives a box width of 373 - 30 = 343 px.
            this.rtb1.Width = base.Width - (this.padding * 6);
            // The width is capped at its current value, while the height may grow to the full
            // virtual screen. The designer's MinimumSize of 373x310 limits shrinking.
            this.MaximumSize = new Size(base.Width, SystemInformation.VirtualScreen.Height);
            
            // Going through the property disables buttonConvert until a script has been opened.
            scriptFilePath = "";
            
            
            
            // textBox1's TextChanged handler is already wired by InitializeComponent, so this
            // assignment runs the 1..100 clamp once and leaves movespeed at 1.
            this.textBox1.Text = Convert.ToString(this.movespeed);
            // The two flags are checked only here, at construction. Both open items are switched
            // off while a recording or playback is under way.
            if ((Global.isPlaying != false || Global.isRecording != false))
            {
                FormM.FAu.openCurrentToolStripMenuItem.Enabled = false;
                FormM.FAu.openToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Any value other than "" enables buttonConvert, and "" disables it. The rest of the form
        /// treats "" as meaning no script is loaded.
        /// </summary>
        public string scriptFilePath
        {
            get
            {
                return this._scriptFilePath;
            }
            set
            {
                this._scriptFilePath = value;
                if (value != "")
                {
                    this.buttonConvert.Enabled = true;
                }
                if (value == "")
                {
                    this.buttonConvert.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Applies the same formulas as the constructor, so rtb1 fills the form as it is resized.
        /// </summary>
        private void FormAuto_Resize(object sender, EventArgs e)
        {
            this.rtb1.Location = new Point(this.padding, this.posy);
            this.rtb1.Height = (base.Height - this.rtb1.Location.Y) - (this.padding * 9);
            this.rtb1.Width = base.Width - (this.padding * 6);
        }

        /// <summary>
        /// The chosen path is not needed here. OpenScript has already stored it through
        /// OpenCustomScript when the file was accepted.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string str = "";
            if (this.OpenScript(out str))
            {
                this.buttonConvert.Enabled = true;
            }
        }

        /// <summary>
        /// Returns true only when the user confirms the dialog and checkFile accepts the file. On
        /// cancel it returns false with filepath "" and shows no error. The out value is the picked
        /// file even for a "rec" script, while scriptFilePath then points at the temporary copy.
        /// </summary>
        public bool OpenScript(out string filepath)
        {
            bool flag = false;
            filepath = "";
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "Open Script:";
            dialog.Filter = "eMouse Script(*.esm)|*.esm|All Files(*.*)|*.*";
            dialog.DefaultExt = "esm";
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string scriptType="";
                string FilePath = dialog.FileName;
                string filename = FormM.FM.FileFromPath(FilePath);
                // Every "rec" script opened through this dialog is rewritten into this same file,
                // replacing the previous copy.
                string tempEsmPath = System.Windows.Forms.Application.UserAppDataPath + "\\tempCustom.esm";
                string errorMessage = "";
                // checkFile decides the outcome and fills in scriptType and errorMessage. Its
                // return value becomes this method's result.
                flag = FormM.FM.checkFile(FilePath, out scriptType, out errorMessage);
                if (flag)
                {
                    filepath = FilePath;
                    if (scriptType == "custom")
                    {
                        OpenCustomScript(filepath);
                    }
                    else if (scriptType == "rec")
                    {
                        Edit.ConvertForAu3Editor(filepath, tempEsmPath);
                        OpenCustomScript(tempEsmPath);
                    }
                    // This runs after either branch. If checkFile passes with a type other than
                    // "custom" or "rec", the displayed name changes but scriptFilePath stays as it
                    // was.
                    scriptFileNameDisplayed = filename;
                }
                else if (!flag)
                {
                    // Only a rejected file reaches this line. The dialog's file name is passed
                    // along with checkFile's message.
                    FormM.FM.ShowError(errorMessage,filename);
                }
            }
            return flag;
        }

        /// <summary>
        /// Invalidate only queues a repaint. OpenScript therefore sets scriptFileNameDisplayed
        /// after this call, and the panel still paints the new name.
        /// </summary>
        public void OpenCustomScript(string filepath)
        {
            this.scriptFilePath = filepath;
            this.scriptFileName = FormM.FM.FileFromPath(filepath);
            this.panelStatus.Invalidate();
        }

        /// <summary>
        /// Draws "Script:" at x 3 and the displayed name at x 70. Both use buttonConvert's top Y (3
        /// in the designer), so the text lines up with the button's top.
        /// </summary>
        private void panelStatus_Paint(object sender, PaintEventArgs e)
        {
            string s = "Script:";
            int x = 3;
            int textX = 70;
            int y = 6;
            int yshift = 19;
            y = this.buttonConvert.Location.Y;
            using (Font font = new Font("Verdana", 8f))
            {
                using (SolidBrush brush = new SolidBrush(Color.Black))
                {
                    using (Pen p = new Pen(Color.FromArgb(177, 177, 177)))
                    {
                        e.Graphics.DrawString(s, font, brush, x, y);
                        e.Graphics.DrawString(this.scriptFileNameDisplayed, font, brush, textX, y);
                        y += yshift;
                    }
                }
            }
        }

        /// <summary>
        /// This reads the whole script and rebuilds script from scratch. Each line is split on a
        /// space: the first token is the action and the second holds "x,y" or a key code. Unknown
        /// actions are skipped. A move line, as the editor writes it, emits a MouseMove. p remembers
        /// the last pointer position, so a move, press or release at the same spot emits no
        /// MouseMove. p starts at 0,0, so a first event at 0,0 also gets none.
        /// </summary>
        private void ConvertToAu3()
        {
            // The reader is disposed at the end of the block, including the early returns from the
            // key branches.
            using (var file = new StreamReader(this.scriptFilePath))
            {
                // All lines are collected before any are converted, because the sleep branch looks
                // ahead at the following line.
                List<string> lines = new List<string>();
                // Separates the action from its argument. A line without a space gives a
                // one-element array.
                char action = ' ';
                char coord = ',';
                this.script = new List<string>();
                int minSleep = 30;
                Point p = new Point(0, 0);
                string l;
                // Each line containing "emscript" anywhere becomes one header comment. All header
                // comments land before every command, since commands are added only in the second
                // loop.
                while ((l = file.ReadLine()) != null)
                {
                    if (!l.Contains("emscript"))
                    {
                        lines.Add(l);
                    }
                    else if (l.Contains("emscript"))
                    {
                        this.script.Add(";eMouse Au3 generated code");
                    }
                }
                for (int i = 0; i < lines.Count; i++)
                {
                    l = lines[i];
                    string[] act = l.Split(new char[] { action });
                    string lineNext = "";
                    // The last line has no successor, so its lookahead stays "" and matches no
                    // press.
                    if (i != (lines.Count - 1))
                    {
                        lineNext = lines[i + 1];
                    }
                    // Example: "sleep 100" before a mouseleftdown gives Sleep(70), because the
                    // press branch adds its own Sleep(30) and the total stays 100. "sleep 40"
                    // before a press drops to 10 and is then raised to 30. "sleep 10" before
                    // anything else is also raised to 30.
                    if (act[0] == "sleep")
                    {
                        string number = act[1];
                        // A non-numeric value throws here and leaves the method. Only ConvertKey
                        // is wrapped in a try.
                        int sleep = Convert.ToInt32(number);
                        if (((lineNext.Contains("mouseleftdown") || lineNext.Contains("mouserightdown")) || lineNext.Contains("mouseleftdown")) || lineNext.Contains("mouserightdown"))
                        {
                            sleep = Convert.ToInt32(number) - minSleep;
                        }
                        if (sleep < minSleep)
                        {
                            sleep = minSleep;
                        }
                        this.script.Add("Sleep(" + Convert.ToString(sleep) + ")");
                    }
                    else if (act[0] == "move")
                    {
                        // The argument must look like "x,y". A missing argument or a part that is
                        // not a number throws out of the method.
                        string[] cm = act[1].Split(new char[] { coord });
                        Point pm = new Point(int.Parse(cm[0]), int.Parse(cm[1]));
                        if (!this.SamePoint(p, pm))
                        {
                            this.script.Add("MouseMove(" + pm.X + "," + pm.Y + "," + this.movespeed + ")");
                        }
                        // p is updated even when no MouseMove was written, so it always holds the
                        // last position seen.
                        p = pm;
                    }
                    else if (act[0] == "mouseleftdown")
                    {
                        // With coordinates, the pointer is moved there if needed, then there is a
                        // 30 ms pause, then the press. Without coordinates, the press happens
                        // wherever the pointer is and p is left unchanged.
                        if (act.GetLength(0) > 1)
                        {
                            string[] co = act[1].Split(new char[] { coord });
                            Point pp = new Point(int.Parse(co[0]), int.Parse(co[1]));
                            if (!this.SamePoint(p, pp))
                            {
                                this.script.Add("MouseMove(" + int.Parse(co[0]) + "," + int.Parse(co[1]) + "," + this.movespeed + ")");
                            }
                            p = pp;
                            // This pause pairs with the 30 ms taken off the sleep before a press,
                            // so the total wait is kept.
                            this.script.Add("Sleep(" + minSleep.ToString() + ")");
                            this.script.Add("MouseDown(\"left\")");
                        }
                        else if (act.GetLength(0) == 1)
                        {
                            this.script.Add("MouseDown(\"left\")");
                        }
                    }
                    else if (act[0] == "mouseleftup")
                    {
                        // A release gets no extra Sleep, which is why only a following press
                        // shortens the sleep before it.
                        if (act.GetLength(0) > 1)
                        {
                            string[] co = act[1].Split(new char[] { coord });
                            Point pp = new Point(int.Parse(co[0]), int.Parse(co[1]));
                            if (!this.SamePoint(p, pp))
                            {
                                this.script.Add("MouseMove(" + int.Parse(co[0]) + "," + int.Parse(co[1]) + "," + this.movespeed + ")");
                            }
                            p = pp;
                            this.script.Add("MouseUp(\"left\")");
                        }
                        else if (act.GetLength(0) == 1)
                        {
                            this.script.Add("MouseUp(\"left\")");
                        }
                    }
                    else if (act[0] == "mouserightdown")
                    {
                        if (act.GetLength(0) > 1)
                        {
                            string[] co = act[1].Split(new char[] { coord });
                            Point pp = new Point(int.Parse(co[0]), int.Parse(co[1]));
                            if (!this.SamePoint(p, pp))
                            {
                                this.script.Add("MouseMove(" + int.Parse(co[0]) + "," + int.Parse(co[1]) + "," + this.movespeed + ")");
                            }
                            p = pp;
                            this.script.Add("Sleep(" + minSleep.ToString() + ")");
                            this.script.Add("MouseDown(\"right\")");
                        }
                        else if (act.GetLength(0) == 1)
                        {
                            this.script.Add("MouseDown(\"right\")");
                        }
                    }
                    else if (act[0] == "mouserightup")
                    {
                        if (act.GetLength(0) > 1)
                        {
                            string[] co = act[1].Split(new char[] { coord });
                            Point pp = new Point(int.Parse(co[0]), int.Parse(co[1]));
                            if (!this.SamePoint(p, pp))
                            {
                                this.script.Add("MouseMove(" + int.Parse(co[0]) + "," + int.Parse(co[1]) + "," + this.movespeed + ")");
                            }
                            p = pp;
                            this.script.Add("MouseUp(\"right\")");
                        }
                        else if (act.GetLength(0) == 1)
                        {
                            this.script.Add("MouseUp(\"right\")");
                        }
                    }
                    else if (act[0] == "keydown")
                    {
                        // The stored number is cast to the Keys enum and named by ToString, for
                        // example 65 gives "A" and 112 gives "F1". ConvertKey then turns that name
                        // into a Send line.
                        string keyIn = act[1];
                        string key = ((Keys)Convert.ToInt32(keyIn)).ToString();
                        // If ConvertKey throws, the status is set and conversion stops. script
                        // then holds only the lines made so far, which ClickConvert still writes
                        // out and shows.
                        try
                        {
                            string line = this.ConvertKey(key, key, true);
                            // ConvertKey returns "" for a Caps Lock release, and that line is left
                            // out.
                            if (line != "")
                            {
                                this.script.Add(line);
                            }
                        }
                        catch
                        {
                            Global.status = "Error convertin script.";
                            return;
                        }
                    }
                    else if (act[0] == "keyup")
                    {
                        // Same steps as keydown with down set to false, so the Send line ends in
                        // UP, and a Caps Lock release gives no line.
                        string keyIn = act[1];
                        string key = ((Keys)Convert.ToInt32(keyIn)).ToString();
                        try
                        {
                            string line = this.ConvertKey(key, key, false);
                            if (line != "")
                            {
                                this.script.Add(line);
                            }
                        }
                        catch
                        {
                            Global.status = "Error reading script file.";
                            return;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Compares both X and Y with Point's equality operator.
        /// </summary>
        public bool SamePoint(Point last, Point current)
        {
            if (last == current)
            {
                return true;
            }
            if ((last != current))
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Builds one AutoIt Send line from a Keys name. It first trims the name, then writes
        /// "{name DOWN}" or "{name UP}", then renames the key when the switch knows it. Caps Lock
        /// is a special case that gives a toggle line on press and nothing on release.
        /// </summary>
        private string ConvertKey(string key, string changefrom, bool down)
        {
            string line = "";

            #region Process Key

            if (key.Contains("Key"))
            {
                // Only the first "Key" is removed, for example "LShiftKey" becomes "LShift".
                key = key.Remove(key.IndexOf("Key"),3);
            }
            // Only two-character names are affected, so digit-row names such as "D7" become "7",
            // while longer names containing D keep it.
            if (key.Contains("D") && key.Length == 2)
            {
                key = key.Remove(key.IndexOf("D"), 1);
            }
            
            #endregion Process Key

            // The line is built before the rename, so the rename below edits the name inside it.
            if (down)
            {
                line = "Send (\"{" + key + " DOWN}\")";
            }
            else if (!down)
            {
                line = "Send (\"{" + key + " UP}\")";
            }
            
            bool foundkey = false;
            string toKey = "";
            // Maps .NET key names to the names written into the Send line. "PageDown" and "Next"
            // both map to "Pgdn". Names that match no case keep their trimmed form.
            switch(key)
            {
                case "Return":
                    foundkey = true;
                    toKey = "Enter";
                    break;
                case "Back":
                    foundkey = true;
                    toKey = "Backspace";
                    break;
                case "Oemtilde":
                    foundkey = true;
                    toKey = "~";
                    break;
                case "OemMinus":
                    foundkey = true;
                    toKey = "-";
                    break;
                case "Oemplus":
                    foundkey = true;
                    toKey = "=";
                    break;
                case "OemOpenBrackets":
                    foundkey = true;
                    toKey = "[";
                    break;
                case "Oem7":
                    foundkey = true;
                    toKey = "'";
                    break;
                case "Oem5":
                    foundkey = true;
                    toKey = "\\";
                    break;
                case "Oem6":
                    foundkey = true;
                    toKey = "]";
                    break;
                case "Oem1":
                    foundkey = true;
                    toKey = ";";
                    break;
                case "Oemcomma":
                    foundkey = true;
                    toKey = ",";
                    break;
                case "OemPeriod":
                    foundkey = true;
                    toKey = ".";
                    break;
                case "OemQuestion":
                    foundkey = true;
                    toKey = "/";
                    break;
                case "Scroll":
                    foundkey = true;
                    toKey = "Scrolllock";
                    break;
                case "Capital":
                    foundkey = true;
                    toKey = "Capslock";
                    break;
                case "Divide":
                    foundkey = true;
                    toKey = "Numpaddiv";
                    break;
                case "Multiply":
                    foundkey = true;
                    toKey = "Numpadmult";
                    break;
                case "Subtract":
                    foundkey = true;
                    toKey = "Numpadsub";
                    break;
                case "Add":
                    foundkey = true;
                    toKey = "Numpadadd";
                    break;
                case "Decimal":
                    foundkey = true;
                    toKey = "Numpaddot";
                    break;
                case "LControl":
                    foundkey = true;
                    toKey = "Lctrl";
                    break;
                case "RControl":
                    foundkey = true;
                    toKey = "Rctrl";
                    break;
                case "LMenu":
                    foundkey = true;
                    toKey = "Lalt";
                    break;
                case "RMenu":
                    foundkey = true;
                    toKey = "Ralt";
                    break;
                case "Apps":
                    foundkey = true;
                    toKey = "Appskey";
                    break;
                case "PageUp":
                    foundkey = true;
                    toKey = "Pgup";
                    break;
                case "PageDown":
                    foundkey = true;
                    toKey = "Pgdn";
                    break;
                case "Next":
                    foundkey = true;
                    toKey = "Pgdn";
                    break;
            }


            // The first match of the name in the line is the one inside the braces, because 'Send
            // ("{' contains none of the matched names. Example: "Return" pressed turns Send
            // ("{Return DOWN}") into Send ("{Enter DOWN}").
            if (foundkey)
            {
                int indexkey = line.IndexOf(key);
                line = line.Remove(indexkey, key.Length);
                line = line.Insert(indexkey, toKey);
            }
            // key still holds "Capital" after the rename. Each press flips Edit.capsLock and
            // replaces the line: false gives "Capslock ON" and then true. Nothing in this form
            // resets the flag before a conversion except OpenCurrent.
            if (key == "Capital")
            {
                if (down)
                {
                    if (!Edit.capsLock)
                    {
                        line = "Send (\"{Capslock ON}\")";
                        Edit.capsLock = true;
                    }
                    else if (Edit.capsLock)
                    {
                        line = "Send (\"{Capslock OFF}\")";
                        Edit.capsLock = false;
                    }
                }
                if (!down)
                {
                    line = "";
                }
            }
            return line;
        }

        private void buttonConvert_Click(object sender, EventArgs e)
        {
            this.ClickConvert();
        }

        /// <summary>
        /// The three steps must run in this order, since CreateAu3 and CopyToRTB read the list
        /// ConvertToAu3 has just rebuilt. Focus then moves to the move delay box.
        /// </summary>
        private void ClickConvert()
        {
            if (scriptFilePath != "")
            {
                ConvertToAu3();
                CreateAu3();
                CopyToRTB();
                this.textBox1.Focus();
            }
            else if (scriptFilePath == "")
            {
                // Reached only when no script has been opened, because the property setter keeps
                // "" as the "no script" value.
                Global.status = "ASG: No script to convert.";
            }
        }

        /// <summary>
        /// The generated lines go to tempAu.au3 in the user app data folder, replacing what an
        /// earlier conversion wrote there, so the script at scriptFilePath is only read.
        /// </summary>
        private void CreateAu3()
        {
            // The path is rebuilt on every run and kept in tempAuFilepath.
            this.tempAuFilepath = System.Windows.Forms.Application.UserAppDataPath + "\\tempAu.au3";
            // The false argument truncates any existing file, so a shorter script leaves no old
            // lines behind.
            var file = new StreamWriter(this.tempAuFilepath, false);
            for (int i = 0; i < this.script.Count; i++)
            {
                file.WriteLine(this.script[i]);
            }
            file.Close();
        }

        /// <summary>
        /// Replaces the box contents with the generated lines, one per line. Any hand edits made in
        /// the box are lost on a new conversion. The resulting TextChanged enables the save button.
        /// </summary>
        private void CopyToRTB()
        {
            this.rtb1.Clear();
            for (int i = 0; i < this.script.Count; i++)
            {
                this.rtb1.AppendText(this.script[i] + Environment.NewLine);
            }
        }

        /// <summary>
        /// Copies the box as it is, hand edits included, rather than the generated list.
        /// </summary>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            if (this.rtb1.Text != "")
            {
                Clipboard.SetText(this.rtb1.Text);
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Opens the script FormM.FM.FilePathCurrent points at. A "rec" script is rewritten into
        /// tempRecorded.esm first. If checkFile rejects the file, nothing is opened and no error is
        /// shown.
        /// </summary>
        private void OpenCurrent()
        {
            string scriptType = "";
            string filepathOut = "";
            string tempEsmPath = System.Windows.Forms.Application.UserAppDataPath + "\\tempRecorded.esm";
            string errorMessage = "none";
            string currentPath = FormM.FM.FilePathCurrent;
            if (FormM.FM.checkFile(currentPath, out scriptType, out errorMessage))
            {
                filepathOut = currentPath;
                if (scriptType == "custom")
                {
                    OpenCustomScript(filepathOut);
                }
                else if (scriptType == "rec")
                {
                    Edit.ConvertForAu3Editor(filepathOut, tempEsmPath);
                    OpenCustomScript(tempEsmPath);
                }
                // Set for both script types, so even a "custom" script is shown under this name.
                this.scriptFileNameDisplayed = "tempRecorded.esm";


                // Caps Lock toggling in the next conversion starts from Edit.capsLockTemp. This
                // happens only when the current script has been accepted.
                Edit.capsLock = Edit.capsLockTemp;

            }
        }

        /// <summary>
        /// A current path of "" only sets a status message, and nothing is opened.
        /// </summary>
        private void openCurrentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FormM.FM.FilePathCurrent != "")
            {
                this.OpenCurrent();
            }
            else
            {
                if (FormM.FM.FilePathCurrent == "")
                {
                    Global.status = "ASG: No script to open.";
                }
            }
        }

        /// <summary>
        /// Clears only the box. The generated list and the temporary .au3 file stay as they were.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            rtb1.Clear();
        }

        private void buttonSaveAu3_Click(object sender, EventArgs e)
        {
            SaveAu3();
        }

        /// <summary>
        /// Saves the box text, hand edits included, not the generated list. An empty box opens no
        /// dialog. The chosen file is overwritten, and the status shows only its name.
        /// </summary>
        private void SaveAu3()
        {
            if (rtb1.Text != "")
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Title = "Save Autoit File:";
                dialog.Filter = "AutoIt(*.au3)|*.au3|All Files(*.*)|*.*";
                dialog.DefaultExt = "au3";
                dialog.AddExtension = true;
                dialog.RestoreDirectory = true;
                string FilePath = "";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    FilePath = dialog.FileName;
                    var file = new StreamWriter(FilePath, false);
                    file.Write(rtb1.Text);
                    file.Close();
                    Global.status = "au3 script saved as '"+ FormM.FM.FileFromPath(FilePath) +"'";
                }
                
            }
        }

        /// <summary>
        /// Keeps the save button enabled exactly while the box holds text, including after a clear,
        /// a conversion or a hand edit.
        /// </summary>
        private void rtb1_TextChanged(object sender, EventArgs e)
        {
            if (rtb1.Text == "")
            {
                buttonSaveAu3.Enabled = false;
            }
            else if (rtb1.Text != "")
            {
                buttonSaveAu3.Enabled = true;
            }
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, so nothing selected copies nothing.
            if (rtb1.SelectedText != "")
            {
                Clipboard.SetText(rtb1.SelectedText);
            }
        }

        /// <summary>
        /// Inserts the clipboard text at the caret by rebuilding Text, so any selection stays in
        /// place after the insert. The caret is then moved to the end of the pasted text. An empty
        /// clipboard inserts nothing.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string clip = Clipboard.GetText();
            int selection = rtb1.SelectionStart;
            rtb1.Text = rtb1.Text.Insert(selection, clip);
            rtb1.SelectionStart = selection + clip.Length;
        }

        /// <summary>
        /// Replaces the selection with nothing. With nothing selected the box text is unchanged.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rtb1.SelectedText = "";
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.rtb1.SelectAll();
        }

        /// <summary>
        /// Only digits and control characters reach the box, so Backspace works and letters are
        /// dropped. Ctrl+V arrives as a control character and passes, so pasted text can still
        /// reach TextChanged.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }



        }

        /// <summary>
        /// The value is clamped to 1..100: above 100 it is set to 100, and 0 or less is set to 1.
        /// Setting Text raises this handler again with the clamped value. Example: typing 250 leaves
        /// "100" in the box.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // int.Parse throws on "" or text that is not a number, and the empty catch leaves
            // movespeed alone until the check below.
            try
            {
                int value = int.Parse(this.textBox1.Text);
                if (value > 100)
                {
                    this.textBox1.Text = Convert.ToString(100);
                    value = 100;
                }
                else if (value <= 0)
                {
                    // Example: "0" is replaced by "1" and movespeed becomes 1.
                    value = 1;
                    this.textBox1.Text = Convert.ToString(value);
                }
                else if ((value <= 100) && (value > 0))
                {
                    // Rewriting the parsed value normalises the text, for example "007" becomes
                    // "7". Setting the same text again raises no further TextChanged.
                    this.textBox1.Text = Convert.ToString(value);
                }
                this.movespeed = value;
            }
            catch
            {
            }





            // The text is read again after clamping. An empty box means speed 1, because
            // int.Parse("") in the try above throws and is swallowed. Pasted text that is no int
            // leaves the speed as it was.
            int speed;
            if (this.textBox1.Text != "")
            {
                if (int.TryParse(this.textBox1.Text, out speed))
                {
                    this.movespeed = speed;
                }
            }
            else if (this.textBox1.Text == "")
            {
                this.movespeed = 1;
            }
        }

        private void convertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClickConvert();
        }

        private void openFileDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing TopMost lets the Explorer window come up above this form.
            TopMost = false;
            string directory = "";
            // The folder is what stands before the last '\' or '/', where FormM.FileFromPath cuts the
            // name. With no script opened, directory stays empty.
            int start = scriptFilePath.LastIndexOfAny(new char[] { '\\', '/' });
            // After a "rec" script is opened, scriptFilePath is the temporary copy, so this opens
            // the user app data folder rather than the picked file's folder.
            if (start > -1)
            {
                directory = scriptFilePath.Remove(start);
            }
            Process.Start("explorer.exe", directory);
           
        }

        private void stripText_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Same as the save button: it saves the box text.
        /// </summary>
        private void saveScriptAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveAu3();
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// These two menu items are declared public, and the constructor reaches them through
        /// FormM.FAu.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem openCurrentToolStripMenuItem;

        public System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;

        public System.Windows.Forms.ToolStripMenuItem openFileDirectoryToolStripMenuItem;

        /// <summary>
        /// components holds stripText, which was created with it. Disposing it here, before the
        /// base class disposes the controls, releases the context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires their events. It must finish before the
        /// constructor reads rtb1.Location or sets textBox1.Text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAuto));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openCurrentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveScriptAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.openFileDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.labelspeed = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonConvert = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.rtb1 = new System.Windows.Forms.RichTextBox();
            this.stripText = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonSaveAu3 = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.panelStatus.SuspendLayout();
            this.stripText.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.actionsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(357, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.openCurrentToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveScriptAsToolStripMenuItem,
            this.toolStripSeparator3,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.openToolStripMenuItem.Text = "Open Script";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // openCurrentToolStripMenuItem
            // 
            this.openCurrentToolStripMenuItem.Name = "openCurrentToolStripMenuItem";
            this.openCurrentToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.openCurrentToolStripMenuItem.Text = "Open Current";
            this.openCurrentToolStripMenuItem.Click += new System.EventHandler(this.openCurrentToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // saveScriptAsToolStripMenuItem
            // 
            this.saveScriptAsToolStripMenuItem.Name = "saveScriptAsToolStripMenuItem";
            this.saveScriptAsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.saveScriptAsToolStripMenuItem.Text = "Save Script As..";
            this.saveScriptAsToolStripMenuItem.Click += new System.EventHandler(this.saveScriptAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(150, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // actionsToolStripMenuItem
            // 
            this.actionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.convertToolStripMenuItem,
            this.toolStripSeparator2,
            this.openFileDirectoryToolStripMenuItem});
            this.actionsToolStripMenuItem.Name = "actionsToolStripMenuItem";
            this.actionsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.actionsToolStripMenuItem.Text = "Actions";
            // 
            // convertToolStripMenuItem
            // 
            this.convertToolStripMenuItem.Name = "convertToolStripMenuItem";
            this.convertToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.convertToolStripMenuItem.Text = "Convert";
            this.convertToolStripMenuItem.Click += new System.EventHandler(this.convertToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(172, 6);
            // 
            // openFileDirectoryToolStripMenuItem
            // 
            this.openFileDirectoryToolStripMenuItem.Name = "openFileDirectoryToolStripMenuItem";
            this.openFileDirectoryToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.openFileDirectoryToolStripMenuItem.Text = "Open File Directory";
            this.openFileDirectoryToolStripMenuItem.Click += new System.EventHandler(this.openFileDirectoryToolStripMenuItem_Click);
            // 
            // panelStatus
            // 
            this.panelStatus.BackColor = System.Drawing.Color.Transparent;
            this.panelStatus.Controls.Add(this.labelspeed);
            this.panelStatus.Controls.Add(this.label1);
            this.panelStatus.Controls.Add(this.textBox1);
            this.panelStatus.Controls.Add(this.buttonConvert);
            this.panelStatus.Location = new System.Drawing.Point(12, 28);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(345, 51);
            this.panelStatus.TabIndex = 1;
            this.panelStatus.Paint += new System.Windows.Forms.PaintEventHandler(this.panelStatus_Paint);
            // 
            // labelspeed
            // 
            this.labelspeed.AutoSize = true;
            this.labelspeed.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelspeed.Location = new System.Drawing.Point(28, 33);
            this.labelspeed.Name = "labelspeed";
            this.labelspeed.Size = new System.Drawing.Size(46, 12);
            this.labelspeed.TabIndex = 5;
            this.labelspeed.Text = "(1-100)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Move Delay";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(82, 21);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(39, 21);
            this.textBox1.TabIndex = 1;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // buttonConvert
            // 
            this.buttonConvert.BackColor = System.Drawing.Color.Transparent;
            this.buttonConvert.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConvert.Location = new System.Drawing.Point(228, 3);
            this.buttonConvert.Name = "buttonConvert";
            this.buttonConvert.Size = new System.Drawing.Size(105, 30);
            this.buttonConvert.TabIndex = 2;
            this.buttonConvert.Text = "Convert to au3";
            this.buttonConvert.UseVisualStyleBackColor = false;
            this.buttonConvert.Click += new System.EventHandler(this.buttonConvert_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCopy.Location = new System.Drawing.Point(12, 76);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(121, 30);
            this.buttonCopy.TabIndex = 3;
            this.buttonCopy.Text = "Copy to Clipboard";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // rtb1
            // 
            this.rtb1.BackColor = System.Drawing.Color.White;
            this.rtb1.ContextMenuStrip = this.stripText;
            this.rtb1.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb1.HideSelection = false;
            this.rtb1.Location = new System.Drawing.Point(0, 112);
            this.rtb1.Name = "rtb1";
            this.rtb1.Size = new System.Drawing.Size(345, 189);
            this.rtb1.TabIndex = 6;
            this.rtb1.Text = "";
            this.rtb1.TextChanged += new System.EventHandler(this.rtb1_TextChanged);
            // 
            // stripText
            // 
            this.stripText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator4,
            this.selectAllToolStripMenuItem});
            this.stripText.Name = "stripText";
            this.stripText.Size = new System.Drawing.Size(123, 98);
            this.stripText.Opening += new System.ComponentModel.CancelEventHandler(this.stripText_Opening);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(119, 6);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // buttonSaveAu3
            // 
            this.buttonSaveAu3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveAu3.Location = new System.Drawing.Point(240, 76);
            this.buttonSaveAu3.Name = "buttonSaveAu3";
            this.buttonSaveAu3.Size = new System.Drawing.Size(105, 30);
            this.buttonSaveAu3.TabIndex = 5;
            this.buttonSaveAu3.Text = "Save As .au3";
            this.buttonSaveAu3.UseVisualStyleBackColor = true;
            this.buttonSaveAu3.Click += new System.EventHandler(this.buttonSaveAu3_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClear.Location = new System.Drawing.Point(139, 76);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(95, 30);
            this.buttonClear.TabIndex = 4;
            this.buttonClear.Text = "Clear Text";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // FormAuto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::eMouse.Properties.Resources.grad1Light;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(357, 306);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonSaveAu3);
            this.Controls.Add(this.rtb1);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.panelStatus);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(373, 310);
            this.Name = "FormAuto";
            this.Text = "eMouse AutoIt Script Generator";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelStatus.ResumeLayout(false);
            this.panelStatus.PerformLayout();
            this.stripText.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container for the components created with it, here stripText, which Dispose releases.
        /// </summary>
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem actionsToolStripMenuItem;
        private ToolStripMenuItem convertToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem saveScriptAsToolStripMenuItem;
        private Panel panelStatus;
        private Button buttonConvert;
        private Button buttonCopy;
        private RichTextBox rtb1;
        private ToolStripSeparator toolStripSeparator3;
        private Button buttonSaveAu3;
        private Button buttonClear;
        private ContextMenuStrip stripText;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private Label labelspeed;
        private Label label1;
        /// <summary>
        /// The move delay box, whose value the TextChanged handler clamps into movespeed.
        /// </summary>
        private TextBox textBox1;
        private BackgroundWorker backgroundWorker1; 
    }
    #endregion
}
