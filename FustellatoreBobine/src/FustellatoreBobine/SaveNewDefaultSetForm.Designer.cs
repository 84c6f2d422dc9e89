using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FustellatoreBobine;

/// <summary>
/// Asks which parts of the current values become the default set: the main window's cut values
/// (cbSetMain) and/or the settings form's ones (cbSetSettings). btnUpdateSets is wired by MainForm.
/// </summary>
public class SaveNewDefaultSetForm : Form
{
    public SaveNewDefaultSetForm()
    {
        InitializeComponent();
    }

    public CheckBox cbSetMain;

    public CheckBox cbSetSettings;

    public Button btnUpdateSets;

    private Container components;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        cbSetMain = new CheckBox();
        cbSetSettings = new CheckBox();
        btnUpdateSets = new Button();
        SuspendLayout();
        cbSetMain.AutoSize = true;
        cbSetMain.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        cbSetMain.Location = new Point(20, 20);
        cbSetMain.Name = "cbSetMain";
        cbSetMain.Text = "Main";
        cbSetSettings.AutoSize = true;
        cbSetSettings.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        cbSetSettings.Location = new Point(20, 50);
        cbSetSettings.Name = "cbSetSettings";
        cbSetSettings.Text = "Settings";
        btnUpdateSets.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        btnUpdateSets.Location = new Point(20, 85);
        btnUpdateSets.Name = "btnUpdateSets";
        btnUpdateSets.Size = new Size(200, 30);
        btnUpdateSets.Text = "OK";
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(240, 130);
        Controls.Add(cbSetMain);
        Controls.Add(cbSetSettings);
        Controls.Add(btnUpdateSets);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        base.Name = "SaveNewDefaultSetForm";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Save new default set";
        ResumeLayout(performLayout: false);
        PerformLayout();
    }
}
