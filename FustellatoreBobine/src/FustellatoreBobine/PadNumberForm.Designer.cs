using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FustellatoreBobine;

/// <summary>
/// On-screen numeric pad. MainForm wires every Button of tabPadNumber to its Panel_Click: a key
/// appends its Text to the last clicked text box, btnPanelClear removes the last character and
/// btnPanelCanc clears the box.
/// </summary>
public class PadNumberForm : Form
{
    public PadNumberForm()
    {
        InitializeComponent();
    }

    public TableLayoutPanel tabPadNumber;

    public Button btnPanelCanc;

    public Button btnPanelClear;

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
        tabPadNumber = new TableLayoutPanel();
        btnPanelCanc = new Button();
        btnPanelClear = new Button();
        tabPadNumber.SuspendLayout();
        SuspendLayout();
        tabPadNumber.ColumnCount = 3;
        tabPadNumber.RowCount = 5;
        for (int i = 0; i < 3; i++)
        {
            tabPadNumber.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33f));
        }
        for (int i = 0; i < 5; i++)
        {
            tabPadNumber.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
        }
        string[] keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "-", "0", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator };
        foreach (string key in keys)
        {
            Button button = new Button();
            button.Dock = DockStyle.Fill;
            button.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            button.Name = "btnPanel" + key;
            button.Text = key;
            tabPadNumber.Controls.Add(button);
        }
        btnPanelClear.Dock = DockStyle.Fill;
        btnPanelClear.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        btnPanelClear.Name = "btnPanelClear";
        btnPanelClear.Text = "Clear";
        tabPadNumber.Controls.Add(btnPanelClear);
        tabPadNumber.SetColumnSpan(btnPanelClear, 1);
        btnPanelCanc.Dock = DockStyle.Fill;
        btnPanelCanc.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        btnPanelCanc.Name = "btnPanelCanc";
        btnPanelCanc.Text = "Canc";
        tabPadNumber.Controls.Add(btnPanelCanc);
        tabPadNumber.SetColumnSpan(btnPanelCanc, 2);
        tabPadNumber.Dock = DockStyle.Fill;
        tabPadNumber.Name = "tabPadNumber";
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(240, 300);
        Controls.Add(tabPadNumber);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        base.Name = "PadNumberForm";
        TopMost = true;
        Text = "Pad";
        tabPadNumber.ResumeLayout(performLayout: false);
        ResumeLayout(performLayout: false);
    }
}
