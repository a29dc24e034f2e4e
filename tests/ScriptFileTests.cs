using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using eMouse;
using Xunit;

namespace eMouse.Tests
{
    public class ScriptFileTests
    {
        private static readonly string[] Custom =
        {
            "emscript custom", "sleep 1000", "move 100,200", "mouseleftdown", "sleep 50", "mouseleftup",
            "mouserightdown", "mouserightup", "keydown 131137", "keyup 65", "sleep 61000"
        };

        private static readonly string[] CustomRows =
        {
            "Delay 1000", "Mouse Move 100,200", "Mouse Left Down", "Delay 50", "Mouse Left Up",
            "Mouse Right Down", "Mouse Right Up", "Key Down Ctrl+A", "Key Up A", "Delay 61000"
        };

        private static FormEdit OpenCurrent(string path)
        {
            FormEdit fe = Ui.Editor();
            FormM.FM.FilePathCurrent = path;
            Ui.Click(fe, "openCurrentToolStripMenuItem");
            Ui.Pump(50);
            return fe;
        }

        [Fact]
        public void EditorOpenCurrentFillsTheGrid()
        {
            Ui.Run(() =>
            {
                FormEdit fe = OpenCurrent(Ui.Script(Custom));
                Assert.Equal(CustomRows, Ui.Rows(fe));
                for (int i = 0; i < CustomRows.Length; i++)
                {
                    Assert.Equal((i + 1).ToString(), fe.dgvScript.Rows[i].Cells[0].Value);
                }
                Assert.Equal("1 s", fe.dgvScript.Rows[1].Cells[3].Value);
                Assert.Equal("1:02", fe.dgvScript.Rows[9].Cells[3].Value);
            });
        }

        [Fact]
        public void EditorOpenCurrentWithNoCurrentScriptKeepsTheGrid()
        {
            Ui.Run(() =>
            {
                FormEdit fe = OpenCurrent(Ui.Script(Custom));
                FormM.FM.FilePathCurrent = "";
                Ui.Click(fe, "openCurrentToolStripMenuItem");
                Assert.Equal(CustomRows, Ui.Rows(fe));
            });
        }

        [Fact]
        public void EditorSaveWritesEveryRowBack()
        {
            Ui.Run(() =>
            {
                FormEdit fe = OpenCurrent(Ui.Script(Custom));
                string saved = Ui.Script();
                fe.scriptFilePath = saved;
                Ui.Click(fe, "saveScriptToolStripMenuItem");
                Assert.False(fe.AskToSave);
                Assert.Equal(Custom, File.ReadAllLines(saved));

                fe.dgvScript.Rows.Clear();
                FormM.FM.FilePathCurrent = saved;
                Ui.Click(fe, "openCurrentToolStripMenuItem");
                Assert.Equal(CustomRows, Ui.Rows(fe));
            });
        }

        [Fact]
        public void EditorToPlayerMakesTheGridTheCurrentScript()
        {
            Ui.Run(() =>
            {
                FormEdit fe = OpenCurrent(Ui.Script(Custom));
                Ui.Click(fe, "button2");
                Assert.Equal("custom", FormM.FM.FileCurentType);
                Assert.Equal("temp.esm", FormM.FM.FileCurrent);
                Assert.Equal(Custom, File.ReadAllLines(FormM.FM.FilePathCurrent));
                Assert.Equal("Script ready.", Global.status);
            });
        }

        [Fact]
        public void GeneratorConvertsTheCurrentRecording()
        {
            Ui.Run(() =>
            {
                FormAuto fau = Ui.Generator();
                FormM.FM.FilePathCurrent = Ui.Script("emscript rec", "sleep 40", "move 10,20", "sleep 60",
                    "mouseleftdown 10,20", "sleep 50", "mouseleftup 10,20", "keydown 65", "keyup 65");
                Ui.Click(fau, "openCurrentToolStripMenuItem");
                Ui.Get<TextBox>(fau, "textBox1").Text = "abc";
                Ui.Get<TextBox>(fau, "textBox1").Text = "5";
                Ui.Click(fau, "buttonConvert");

                string[] expected =
                {
                    ";eMouse Au3 generated code", "Sleep(70)", "MouseMove(10,20,5)", "Sleep(30)", "MouseDown(\"left\")",
                    "Sleep(50)", "MouseUp(\"left\")", "Send (\"{A DOWN}\")", "Send (\"{A UP}\")"
                };
                Assert.Equal(expected, Ui.Get<RichTextBox>(fau, "rtb1").Lines.Where(l => l != "").ToArray());
            });
        }

        [Fact]
        public void GeneratorConvertsTheEditorsMouseMoves()
        {
            Ui.Run(() =>
            {
                FormAuto fau = Ui.Generator();
                FormM.FM.FilePathCurrent = Ui.Script("emscript custom", "sleep 100", "move 10,20", "sleep 40", "mouseleftdown",
                    "sleep 50", "mouseleftup", "move 10,20", "move 300,400", "mouseleftdown 300,400");
                Ui.Click(fau, "openCurrentToolStripMenuItem");
                Ui.Get<TextBox>(fau, "textBox1").Text = "7";
                Ui.Click(fau, "buttonConvert");

                string[] expected =
                {
                    ";eMouse Au3 generated code", "Sleep(100)", "MouseMove(10,20,7)", "Sleep(30)", "MouseDown(\"left\")",
                    "Sleep(50)", "MouseUp(\"left\")", "MouseMove(300,400,7)", "Sleep(30)", "MouseDown(\"left\")"
                };
                Assert.Equal(expected, Ui.Get<RichTextBox>(fau, "rtb1").Lines.Where(l => l != "").ToArray());
                Assert.Equal(10, File.ReadAllLines(FormM.FM.FilePathCurrent).Length);

                Clipboard.SetText("kept");
                Ui.Get<RichTextBox>(fau, "rtb1").Select(0, 0);
                Ui.Click(fau, "copyToolStripMenuItem");
                Assert.Equal("kept", Clipboard.GetText());
            });
        }

        [Fact]
        public void GeneratorOpensTheScriptsFolder()
        {
            Ui.Run(() =>
            {
                string bin = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(bin);
                string said = Path.Combine(bin, "said");
                File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$*\" > " + said + "\n");
                System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "explorer.exe")).WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                try
                {
                    FormAuto fau = Ui.Generator();
                    FormM.FM.FilePathCurrent = Ui.Script("emscript rec", "sleep 40");
                    Ui.Click(fau, "openCurrentToolStripMenuItem");
                    Ui.Click(fau, "openFileDirectoryToolStripMenuItem");
                    Ui.WaitFor(() => File.Exists(said), 5000);
                    Assert.Equal(Application.UserAppDataPath, File.ReadAllText(said).Trim());

                    File.Delete(said);
                    FormM.FM.FilePathCurrent = Ui.Script("emscript custom", "sleep 40");
                    Ui.Click(fau, "openCurrentToolStripMenuItem");
                    Ui.Click(fau, "openFileDirectoryToolStripMenuItem");
                    Ui.WaitFor(() => File.Exists(said), 5000);
                    Assert.Equal(Path.GetDirectoryName(FormM.FM.FilePathCurrent), File.ReadAllText(said).Trim());
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                }
            });
        }

        [Fact]
        public void ConvertForEditorMovesBeforeEachButton()
        {
            string temp = Ui.Script();
            List<string> lines;
            Assert.True(ABD.Edit.ConvertForEditor(Ui.Script("emscript rec", "sleep 5", "mouseleftdown 10,20", "sleep 5",
                "mouseleftup 10,20", "move 30,40", "mouserightdown 30,40", "keydown 65", "Sleep(70)"), temp, out lines));
            string[] expected = { "sleep 5", "move 10,20", "mouseleftdown", "sleep 5", "mouseleftup", "move 30,40", "mouserightdown", "keydown A" };
            Assert.Equal(expected, lines);
            Assert.Equal(expected, ABD.Edit.script);
            Assert.Equal(expected, File.ReadAllLines(temp));

            Assert.False(ABD.Edit.ConvertForEditor(Ui.Script() + ".missing", temp, out lines));
            Assert.Equal(expected, ABD.Edit.script);
        }
    }
}
