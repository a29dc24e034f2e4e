using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using eMouse;
using Xunit;

namespace eMouse.Tests
{
    public class EditorWindowTests
    {
        private static FormEdit OpenCurrent()
        {
            FormEdit fe = Ui.Editor();
            FormM.FM.FilePathCurrent = Ui.Script("emscript custom", "sleep 100", "move 100,200", "mouseleftdown", "sleep 50", "mouseleftup");
            Ui.Click(fe, "openCurrentToolStripMenuItem");
            Ui.Pump(50);
            return fe;
        }

        private static Point CellCentre(FormEdit fe, int row, int col = 1)
        {
            Rectangle cell = fe.dgvScript.RectangleToScreen(fe.dgvScript.GetCellDisplayRectangle(col, row, false));
            return new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
        }

        /// <summary>
        /// Clicks a row's value cell until its edit or the key box opens: under Mono the first
        /// click on another row is handled before the selection moves.
        /// </summary>
        private static void OpenValue(FormEdit fe, int row)
        {
            Point cell = CellCentre(fe, row, 2);
            for (int i = 0; i < 4 && !fe.dgvScript.IsCurrentCellInEditMode && !Ui.Get<TextBox>(fe, "tbKey").Visible; i++)
            {
                Ui.Xdo("mousemove " + cell.X + " " + cell.Y + " click 1");
                Ui.Pump(200);
            }
        }

        /// <summary>
        /// Types into a row's value cell and ends the edit with a click on the last row's action,
        /// as Application.DoEvents, which pumps the tests' thread, gives Enter to no dialog-key
        /// handler.
        /// </summary>
        private static void TypeValue(FormEdit fe, int row, string text)
        {
            OpenValue(fe, row);
            Ui.Xdo(text == "" ? "key BackSpace" : "type " + text);
            Point other = CellCentre(fe, fe.dgvScript.Rows.Count - 1);
            Ui.Xdo("mousemove " + other.X + " " + other.Y + " click 1");
            Ui.Pump(200);
        }

        [Fact]
        public void NewScriptAsksOnlyWithUnsavedChanges()
        {
            Ui.Run(() =>
            {
                FormEdit fe = OpenCurrent();
                Assert.True(fe.AskToSave);
                Ui.Click(fe, "newScriptToolStripMenuItem");
                Assert.True(FormM.FMsg.Visible);
                Assert.Equal("new", FormM.FMsg.askType);
                Ui.Click(FormM.FMsg, "buttonCancel");
                Assert.False(FormM.FMsg.Visible);
                Assert.Equal(5, fe.dgvScript.Rows.Count);

                Ui.Click(fe, "newScriptToolStripMenuItem");
                Ui.Click(FormM.FMsg, "buttonNo");
                Assert.Equal(0, fe.dgvScript.Rows.Count);
                Assert.False(fe.AskToSave);
                Assert.Equal(Application.LocalUserAppDataPath + @"\tempCustom.esm", fe.scriptFilePath);

                fe = OpenCurrent();
                fe.scriptFilePath = Ui.Script();
                Ui.Click(fe, "saveScriptToolStripMenuItem");
                FormMsg asked = FormM.FMsg;
                Ui.Click(fe, "newScriptToolStripMenuItem");
                Assert.Same(asked, FormM.FMsg);
                Assert.Equal(0, fe.dgvScript.Rows.Count);
            });
        }

        [Fact]
        public void TargetButtonPicksTheMouseMovePoint()
        {
            Ui.Run(() =>
            {
                FormEdit fe = OpenCurrent();
                Point cell = CellCentre(fe, 1);
                Ui.Xdo("mousemove " + cell.X + " " + cell.Y + " click 1");
                Ui.Pump(200);
                Ui.Xdo("click 1");
                Ui.Pump(200);
                Assert.True(fe.buttonCross.Enabled);
                fe.buttonCross.PerformClick();
                Ui.Pump(300);
                FormFront ff = Application.OpenForms.OfType<FormFront>().Single();

                Ui.Xdo("mousemove 640 500");
                Ui.Pump(200);
                Assert.Equal(new Point(640, 500), fe.newPoint);
                Ui.Xdo("click 1");
                Ui.WaitFor(() => ff.IsDisposed, 2000);
                Assert.True(ff.IsDisposed);
                Assert.Equal("640,500", fe.dgvScript.Rows[1].Cells[2].Value);
                Assert.Equal(new Point(-1, -1), fe.newPoint);
            });
        }

        [Fact]
        public void RecordHereInsertsAfterTheRightClickedRow()
        {
            Ui.Run(() =>
            {
                FormEdit fe = OpenCurrent();
                string[] before = Ui.Rows(fe);
                Point cell = CellCentre(fe, 1);
                Ui.Xdo("mousemove " + cell.X + " " + cell.Y + " click 3");
                Ui.Pump(200);
                Assert.Equal(2, fe.insertIndex);
                Ui.Click(fe, "recordAfterHereToolStripMenuItem");
                Assert.True(fe.buttonStop.Visible);
                foreach (string input in new[] { "mousemove 700 700", "mousedown 1", "mouseup 1", "keydown a", "keyup a", "keydown F9", "keyup F9" })
                {
                    Ui.Pump(150);
                    Ui.Xdo(input);
                }
                Ui.WaitFor(() => !fe.buttonStop.Visible, 3000);

                string[] rows = Ui.Rows(fe);
                string[] added = rows.Skip(2).Take(rows.Length - before.Length).ToArray();
                Assert.Equal(before.Take(2), rows.Take(2));
                Assert.Equal(before.Skip(2), rows.Skip(2 + added.Length));
                Assert.Equal(new[] { "Mouse Move 700,700", "Mouse Left Down", "Mouse Left Up", "Key Down A", "Key Up A" },
                    added.Where(r => !r.StartsWith("Delay")));
                for (int i = 0; i < added.Length; i += 2)
                {
                    Assert.StartsWith("Delay", added[i]);
                }
            });
        }

        [Fact]
        public void TypedValuesAndKeyCombinationsAreTaken()
        {
            Ui.Run(() =>
            {
                FormEdit fe = Ui.Editor();
                FormM.FM.FilePathCurrent = Ui.Script("emscript custom", "sleep 100", "move 100,200", "keyup 65", "sleep 200");
                Ui.Click(fe, "openCurrentToolStripMenuItem");
                Ui.Pump(50);

                TypeValue(fe, 0, "abc");
                Assert.Equal("50", fe.dgvScript.Rows[0].Cells[2].Value);
                TypeValue(fe, 0, "");
                Assert.Equal("50", fe.dgvScript.Rows[0].Cells[2].Value);
                TypeValue(fe, 0, "61500");
                Assert.Equal("61500", fe.dgvScript.Rows[0].Cells[2].Value);
                Assert.Equal("1:01", fe.dgvScript.Rows[3].Cells[3].Value);
                TypeValue(fe, 1, "300,400");
                Assert.Equal("300,400", fe.dgvScript.Rows[1].Cells[2].Value);

                OpenValue(fe, 2);
                Ui.Xdo("keydown ctrl");
                Ui.Pump(200);
                Assert.True(Ui.Get<TextBox>(fe, "tbKey").Visible);
                Ui.Xdo("keydown b keyup b keyup ctrl");
                Ui.Pump(200);
                Assert.Equal("Ctrl+B", fe.dgvScript.Rows[2].Cells[2].Value);

                fe.scriptFilePath = Ui.Script();
                Ui.Click(fe, "saveScriptToolStripMenuItem");
                Assert.Equal(new[] { "emscript custom", "sleep 61500", "move 300,400", "keyup 131138", "sleep 200" },
                    File.ReadAllLines(fe.scriptFilePath));
            });
        }

        [Fact]
        public void InsertDelayOnTheLastRowAppends()
        {
            Ui.Run(() =>
            {
                FormEdit fe = OpenCurrent();
                string[] before = Ui.Rows(fe);
                Point cell = CellCentre(fe, 4);
                Ui.Xdo("mousemove " + cell.X + " " + cell.Y + " click 3");
                Ui.Pump(200);
                Ui.Click(fe, "insertDelayToolStripMenuItem");
                Assert.Equal(before.Concat(new[] { "Delay 1000" }), Ui.Rows(fe));

                fe.dgvScript.ClearSelection();
                fe.dgvScript.Rows[0].Selected = true;
                Ui.Click(fe, "copyToolStripMenuItem1");
                fe.dgvScript.ClearSelection();
                fe.dgvScript.Rows[4].Selected = true;
                fe.dgvScript.Rows[5].Selected = true;
                Ui.Click(fe, "deleteToolStripMenuItem");
                Ui.Click(fe, "pasteToolStripMenuItem");
                Assert.Equal(before.Take(4).Concat(new[] { "Delay 100" }), Ui.Rows(fe));
            });
        }
    }
}
