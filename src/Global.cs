/*
 * Global holds shared static state and keeps the main form in step with it. Setting status,
 * isRecording or isPlaying changes controls on FormM.FM, and the menu items on FormM.FAu when that
 * form exists. FormM.FM must therefore be assigned before any of these setters runs. ToLiteral and
 * IsDivisble are standalone helpers.
 */
namespace eMouse
{
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Windows.Forms;
    using System.Drawing;

    public class Global
    {
        /// <summary>
        /// Backing field for status. Writing it directly skips the repaint that the status setter
        /// triggers.
        /// </summary>
        public static string _status;
        public static int loopCount = 1;

        public static bool keyInputRec = false;

        public static bool keyInputPlay = false;

        public static bool keyInputPause = false;

        public static string status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
                // Invalidate marks the status panel for repainting, so the new text appears on the
                // next paint rather than immediately.
                FormM.FM.panelStatus.Invalidate();
            }
        }

        public static string _modeText;
        public static string notifyStatus = "";
        public static bool isBuilding { get; set; }

        public static bool fdHide { get; set; }
        public static bool deleteTemp = true;
        public static int filter = 0;

        public static string _selM;
        public static Size preview_size;

        public static bool _isRecording;
        public static int buttonSpacing { get; set; }
        public static bool showOptionsTT = false;
        public static bool paint = false;
        public static bool coppied = false;
        public static int region_padding = 15;

        public static Point mouse_point = new Point(0, 0);
        public static Point mouse_point_offset = new Point(0, 0);
        public static int op_tickFB = 0;
        public static int op_tickFF = 0;
        public static bool isPaused = false;
        // Properties

        //Property for _isRecording.
        public static bool isRecording
        {
            get
            {
                return _isRecording;
            }
            set
            {
                // The flag is stored before any control is touched, so code that reads isRecording
                // while these updates run already sees the new value.
                _isRecording = value;
                if (value == false)
                {
                    // Stopping a recording resets the Record caption, restores a minimized window
                    // and re-enables Play.
                    FormM.FM.buttonRecord.Text = "Record";
                    if (FormM.FM.WindowState == FormWindowState.Minimized)
                    {
                        FormM.FM.WindowState = FormWindowState.Normal;
                    }
                    FormM.FM.buttonPlay.Enabled = true;
                    // FAu is optional. Its Open menu items are toggled only when that form exists,
                    // so a null FAu is skipped rather than throwing.
                    if (FormM.FAu != null)
                    {
                        FormM.FAu.openCurrentToolStripMenuItem.Enabled = true;
                        FormM.FAu.openToolStripMenuItem.Enabled = true;
                    }
                }
                else if (value == true)
                {
                    // While recording, Play and the file-open items are disabled, but Record stays
                    // enabled.
                    FormM.FM.buttonRecord.Enabled = true;
                    FormM.FM.buttonPlay.Enabled = false;
                    if (FormM.FAu != null)
                    {
                        FormM.FAu.openCurrentToolStripMenuItem.Enabled = false;
                        FormM.FAu.openToolStripMenuItem.Enabled = false;
                    }
                }
            }
        }
        //Property for _isPlaying.
        public static bool _isPlaying;
        /// <summary>
        /// A plain field mirrored from the isPlaying setter. Assigning it directly changes no
        /// controls.
        /// </summary>
        public static bool isPlayingThread;
        public static bool isPlaying
        {
            get
            {
                return _isPlaying;
            }
            set
            {
                // Both flags are set before the UI work, so they hold the new value even if a
                // later control update throws.
                isPlayingThread = value;
                _isPlaying = value;
                if (value == false)
                {
                    FormM.FM.buttonPlay.Text = "Play";
                    // Any exception from restoring the window or re-enabling controls is
                    // swallowed, so setting isPlaying to false never throws from here. The Play
                    // caption is reset before this block.
                    try
                    {
                        if (FormM.FM.WindowState == FormWindowState.Minimized)
                        {
                            FormM.FM.WindowState = FormWindowState.Normal;
                        }
                        FormM.FM.buttonRecord.Enabled = true;
                        if (FormM.FAu != null)
                        {
                            FormM.FAu.openCurrentToolStripMenuItem.Enabled = true;
                            FormM.FAu.openToolStripMenuItem.Enabled = true;
                        }
                    }
                    catch
                    { }
                }
                else if (value == true)
                {
                    // During playback Record and the file-open menu items are disabled so a
                    // recording cannot start, nor a macro be replaced, until playback ends.
                    FormM.FM.buttonRecord.Enabled = false;
                    FormM.FM.buttonPlay.Enabled = true;
                    if (FormM.FAu != null)
                    {
                        FormM.FAu.openCurrentToolStripMenuItem.Enabled = false;
                        FormM.FAu.openToolStripMenuItem.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Restores a minimized main window and re-enables Record without changing any recording or
        /// playback flag.
        /// </summary>
        public static void RestoreForm()
        {
            if (FormM.FM.WindowState == FormWindowState.Minimized)
            {
                FormM.FM.WindowState = FormWindowState.Normal;
            }
            FormM.FM.buttonRecord.Enabled = true;
        }
        // Non Form Functions
        public static string ToLiteral(string input)
        {
            // Uses the C# CodeDom generator to write the input as a quoted, escaped C# string
            // literal; for example, a"b becomes "a\"b" and a tab becomes \t.
            using (var writer = new StringWriter())
            {
                using (var provider = CodeDomProvider.CreateProvider("CSharp"))
                {
                    provider.GenerateCodeFromExpression(new CodePrimitiveExpression(input), writer, null);
                    return writer.ToString();
                }
            }
        }
        public static bool IsDivisble(int x, int n)
        {
            // For example, x=10, n=5 gives 0, so true, and x=7, n=2 gives 1, so false. Negative x
            // works too, since -6 % 3 is 0. An n of 0 throws DivideByZeroException.
            return (x % n) == 0;
        }
    }
}
