using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using eMouse;
using Xunit;

namespace eMouse.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartsAndOpensEachToolWindowOnce()
        {
            Ui.Run(() =>
            {
                FormM fm = Ui.Start();
                Assert.Same(fm, FormM.FM);
                Assert.True(fm.Visible);

                Ui.Click(fm, "scriptEditorToolStripMenuItem");
                Ui.Click(fm, "autoItGeneratorToolStripMenuItem");
                FormEdit fe = FormM.FE;
                FormAuto fau = FormM.FAu;
                Assert.True(fe.Visible);
                Assert.True(fau.Visible);
                Assert.True(Ui.Get<Control>(fau, "rtb1").Top >= Ui.Get<Control>(fau, "buttonCopy").Bottom);

                Ui.Click(fm, "scriptEditorToolStripMenuItem");
                Ui.Click(fm, "autoItGeneratorToolStripMenuItem");
                Assert.Same(fe, FormM.FE);
                Assert.Same(fau, FormM.FAu);
            });
        }

        [Fact]
        public void StatusPanelPaintsStatusAndScriptName()
        {
            Ui.Run(() =>
            {
                FormM fm = Ui.Start();
                bool invalidated = false;
                fm.panelStatus.Invalidated += delegate { invalidated = true; };
                Global.status = "one";
                Assert.True(invalidated);
                byte[] one = Picture(fm.panelStatus);
                Global.status = "two";
                Assert.NotEqual(one, Picture(fm.panelStatus));
                Global.status = "one";
                Assert.Equal(one, Picture(fm.panelStatus));
                fm.FileCurrent = "a.esm";
                Assert.NotEqual(one, Picture(fm.panelStatus));
            });
        }

        private static byte[] Picture(Control control)
        {
            using (Bitmap bmp = new Bitmap(control.Width, control.Height))
            using (MemoryStream ms = new MemoryStream())
            {
                control.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                bmp.Save(ms, ImageFormat.Bmp);
                return ms.ToArray();
            }
        }

        [Fact]
        public void CheckFileTellsTheTypeOrTheReason()
        {
            Ui.Run(() =>
            {
                FormM fm = Ui.Start();
                string type, message;
                Assert.True(fm.checkFile(Ui.Script(fm.emouseHeader + " custom", "sleep 5"), out type, out message));
                Assert.Equal("custom", type);
                Assert.True(fm.checkFile(Ui.Script(fm.emouseHeader + " rec"), out type, out message));
                Assert.Equal("rec", type);

                Assert.False(fm.checkFile(Path.Combine(Path.GetTempPath(), "missing.esm"), out type, out message));
                Assert.Equal("", type);
                Assert.NotEqual("", message);
                string missing = message;
                Assert.False(fm.checkFile(Ui.Script("sleep 5"), out type, out message));
                Assert.Equal("", type);
                Assert.NotEqual("", message);
                Assert.NotEqual(missing, message);
            });
        }

        [Fact]
        public void RecordingAndPlayingSwitchTheButtonsAndMenuItems()
        {
            Ui.Run(() =>
            {
                FormM fm = Ui.Start();
                Ui.Click(fm, "autoItGeneratorToolStripMenuItem");
                FormAuto fau = FormM.FAu;

                Global.isRecording = true;
                Assert.False(fm.buttonPlay.Enabled);
                Assert.False(fau.openCurrentToolStripMenuItem.Enabled);
                Assert.False(fau.openToolStripMenuItem.Enabled);
                Global.isRecording = false;
                Assert.True(fm.buttonPlay.Enabled);
                Assert.True(fau.openCurrentToolStripMenuItem.Enabled);
                Assert.True(fau.openToolStripMenuItem.Enabled);

                fau.openToolStripMenuItem.Enabled = false;
                Global.isPlaying = true;
                Assert.False(fm.buttonRecord.Enabled);
                Global.isPlaying = false;
                Assert.True(fm.buttonRecord.Enabled);
                Assert.True(fau.openToolStripMenuItem.Enabled);
            });
        }
    }
}
