using System;
using System.Windows.Forms;

namespace eMouse
{
    /// <summary>
    /// Asks whether to save the editor's unsaved changes. FormEdit.AskSave opens it and sets
    /// askType; "new" asks before a new script.
    /// </summary>
    public partial class FormMsg : Form
    {
        public string askType = "";

        public FormMsg()
        {
            InitializeComponent();
            FormM.FMsg = this;
        }

        /// <summary>
        /// The script is cleared only once it is saved, so a Save As that is cancelled keeps it.
        /// </summary>
        private void buttonYes_Click(object sender, EventArgs e)
        {
            if (askType == "new")
            {
                FormM.FE.CustomScriptSave();
                if (FormM.FE.AskToSave == false)
                {
                    ABD.Edit.ClearAllCells();
                }
            }
            Close();
        }

        private void buttonNo_Click(object sender, EventArgs e)
        {
            if (askType == "new")
            {
                ABD.Edit.ClearAllCells();
            }
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
