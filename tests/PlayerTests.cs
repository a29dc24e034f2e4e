using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using eMouse;
using Xunit;

namespace eMouse.Tests
{
    public class PlayerTests
    {
        [Fact]
        public void RecordWritesTheCurrentRecording()
        {
            Ui.Run(() =>
            {
                FormM fm = Ui.Start();
                Ui.Click(fm, "buttonRecord");
                Assert.True(Global.isRecording);
                foreach (string input in new[] { "mousemove 600 650", "mousedown 1", "mouseup 1", "keydown a", "keyup a" })
                {
                    Ui.Pump(150);
                    Ui.Xdo(input);
                }
                Ui.Pump(150);
                Ui.Click(fm, "buttonRecord");

                Assert.False(Global.isRecording);
                Assert.Equal("rec", fm.FileCurentType);
                Assert.Equal("tempRecorded.esm", fm.FileCurrent);
                string[] lines = File.ReadAllLines(fm.FilePathCurrent);
                Assert.Equal("emscript rec", lines[0]);
                Assert.Equal(new[] { "move 600,650", "mouseleftdown 600,650", "mouseleftup 600,650", "keydown 65", "keyup 65" },
                    lines.Skip(1).Where(l => !l.StartsWith("sleep")));
            });
        }

        [Fact]
        public void PlayClicksAndTypes()
        {
            Ui.Run(() =>
            {
                FormM fm = Ui.Start();
                Form target = new Form();
                target.StartPosition = FormStartPosition.Manual;
                target.Location = new Point(500, 500);
                Button button = new Button();
                button.Location = new Point(10, 10);
                TextBox textBox = new TextBox();
                textBox.Location = new Point(10, 60);
                target.Controls.Add(button);
                target.Controls.Add(textBox);
                int clicks = 0;
                button.Click += delegate { clicks++; };
                target.Show();
                Ui.Pump(300);

                Point b = button.PointToScreen(new Point(10, 10));
                Point t = textBox.PointToScreen(new Point(10, 5));
                fm.FilePathCurrent = Ui.Script("emscript rec",
                    "mouseleftdown " + b.X + "," + b.Y, "sleep 50", "mouseleftup " + b.X + "," + b.Y, "sleep 100",
                    "mouseleftdown " + t.X + "," + t.Y, "sleep 50", "mouseleftup " + t.X + "," + t.Y, "sleep 100",
                    "keydown 65", "sleep 20", "keyup 65", "sleep 100");
                Ui.Click(fm, "buttonPlay");
                Assert.True(Global.isPlaying);
                Ui.WaitFor(() => !Global.isPlaying, 5000);
                Ui.Pump(100);

                Assert.False(Global.isPlaying);
                Assert.Equal(1, clicks);
                Assert.Equal("a", textBox.Text);
                target.Dispose();

                fm.FilePathCurrent = Ui.Script("emscript custom", "sleep 600000");
                Ui.Click(fm, "buttonPlay");
                Ui.Pump(200);
                Ui.Click(fm, "buttonPlay");
                Ui.WaitFor(() => !Global.isPlaying, 2000);
                Assert.False(Global.isPlaying);
            });
        }
    }
}
