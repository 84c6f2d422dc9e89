using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace FustellatoreBobine
{
    public partial class MainForm
    {
        private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ApriDocumento(this.path_Manual + "UserManual.pdf");
        }

        private void howToCreateCuttingFileInIllustratorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ApriDocumento(this.path_Manual + "HowToCreateCuttingFile.pdf");
        }

        private void howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ApriDocumento(this.path_Manual + "HowToCreateCuttingFileBlankMode.pdf");
        }

        private void howToLoadTheMaterialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ApriDocumento(this.path_Manual + "HowToLoadTheMaterial.pdf");
        }

        /// <summary>
        /// Opens a document with the system's viewer. The viewer (xdg-open under Mono) does not
        /// report a missing file, so that is checked here first.
        /// </summary>
        private void ApriDocumento(string f_path_documento)
        {
            string messaggio;
            try
            {
                if (File.Exists(f_path_documento))
                {
                    Process.Start(f_path_documento);
                    return;
                }
                messaggio = "COULD NOT FIND DOCUMENT: " + f_path_documento;
            }
            catch (Exception ex)
            {
                messaggio = "COULD NOT OPEN DOCUMENT " + f_path_documento + ": " + ex.GetType() + "\r\n" + ex.Message;
            }
            this.WriteLog(messaggio);
            MessageBox.Show(messaggio, "ERROR");
        }

        /// <summary>
        /// Start-up wiring, after objSettingsForm exists: a click on any number box of either form
        /// makes it the numeric pad's target, and collezioni_controlli_tabelle gets the tables
        /// whose controls MainForm_SizeChanged rescales. Only tables whose controls carry their own
        /// font are listed (never a table together with one inside it), so each font changes once.
        /// </summary>
        public void ImpostaPadEFont()
        {
            Stack<Control> controlli = new Stack<Control>(new Control[] { this, this.objSettingsForm });
            while (controlli.Count > 0)
            {
                Control controllo = controlli.Pop();
                // The multi-line textBox1 is not a number box.
                if (controllo is TextBox textBox && !textBox.Multiline)
                {
                    textBox.Click += new EventHandler(this.TextBox_Click);
                }
                foreach (Control figlio in controllo.Controls)
                {
                    controlli.Push(figlio);
                }
            }
            // Before any box is clicked the pad types into the primary plotter's cutting force.
            this.SelectedTextBox = this.tbForce1;
            SettingsForm settings = this.objSettingsForm;
            foreach (Control tabella in new Control[] { this.tabTopLeft, this.tabBottomLeft, this.tabBlank, this.tabBlackmark,
                this.tabPrimaryPlotter, this.tabSecondaryPlotter, this.tabMoveMedia, this.tabBottomRight, this.tabForceSpeed, this.tabCopyMode,
                settings.tabDashedLines, settings.tabSavedOffsets, settings.tabTools, settings.tabSensors, settings.tabCheckAreaXY,
                settings.tabAreaY, settings.tabAreaHeight, settings.tabAreaWidth, settings.tabBlackmarkTolerances, settings.tabBlankOffsets,
                settings.tabSaveCancel, settings.cbQrMode.Parent /* the private tabQrMode */, settings.tabResetNewDefault, settings.tabPrimaryPlotterSettings,
                settings.tabSecondaryPlotterSettings })
            {
                this.collezioni_controlli_tabelle.Add(tabella.Controls);
            }
        }
    }
}
