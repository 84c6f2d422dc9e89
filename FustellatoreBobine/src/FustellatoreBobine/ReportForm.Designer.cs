using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FustellatoreBobine;

public class ReportForm : Form
{
    public ReportForm()
    {
        TabLine = " File name\t\t\tCutTests\tCopies\tTot labels\tCut speed\tTime elapsed\tDate and time start\r\n";
        MsgBox_DirectoryNotFound_String = "Directory not found";
        MsgBox_AlreadyOpened_String = "Error: file already opened";
        MsgBox_PathTooLong_String = "Error: path too long";
        InitializeComponent();
        tbReport.Text = TabLine;
    }

    public string TabLine;

    public string MsgBox_DirectoryNotFound_String;

    public string MsgBox_AlreadyOpened_String;

    public TableLayoutPanel tabReport;

    public string MsgBox_PathTooLong_String;

    public Button btnSaveReport;

    private SaveFileDialog sfd;

    public TextBox tbReport;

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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportForm));
        btnSaveReport = new Button();
        sfd = new SaveFileDialog();
        tbReport = new TextBox();
        tabReport = new TableLayoutPanel();
        tabReport.SuspendLayout();
        SuspendLayout();
        btnSaveReport.Dock = DockStyle.Fill;
        btnSaveReport.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        btnSaveReport.Location = new Point(3, 3);
        btnSaveReport.Name = "btnSaveReport";
        btnSaveReport.Size = new Size(154, 42);
        btnSaveReport.TabIndex = 0;
        btnSaveReport.Text = "Save as";
        btnSaveReport.UseVisualStyleBackColor = true;
        btnSaveReport.Click += btnSaveReport_Click;
        sfd.Filter = ".txt|*.txt";
        tbReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tabReport.SetColumnSpan(tbReport, 2);
        tbReport.Font = new Font("Lucida Console", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        tbReport.Location = new Point(3, 51);
        tbReport.Multiline = true;
        tbReport.Name = "tbReport";
        tbReport.ReadOnly = true;
        tbReport.ScrollBars = ScrollBars.Vertical;
        tbReport.Size = new Size(898, 273);
        tbReport.TabIndex = 2;
        tabReport.ColumnCount = 2;
        tabReport.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.80973f));
        tabReport.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 82.19026f));
        tabReport.Controls.Add(btnSaveReport, 0, 0);
        tabReport.Controls.Add(tbReport, 0, 1);
        tabReport.Dock = DockStyle.Fill;
        tabReport.Location = new Point(0, 0);
        tabReport.Name = "tabReport";
        tabReport.RowCount = 2;
        tabReport.RowStyles.Add(new RowStyle(SizeType.Percent, 14.6789f));
        tabReport.RowStyles.Add(new RowStyle(SizeType.Percent, 85.3211f));
        tabReport.Size = new Size(904, 327);
        tabReport.TabIndex = 3;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(904, 327);
        Controls.Add(tabReport);
        Icon = (Icon)resources.GetObject("$this.Icon");
        MinimumSize = new Size(920, 366);
        Name = "ReportForm";
        Text = "Report";
        TopMost = true;
        tabReport.ResumeLayout(false);
        tabReport.PerformLayout();
        ResumeLayout(false);
    }

    private void btnSaveReport_Click(object sender, EventArgs e)
    {
        if (sfd.ShowDialog() == DialogResult.OK)
        {
            try
            {
                StreamWriter streamWriter = new StreamWriter(sfd.FileName);
                streamWriter.Write(tbReport.Text);
                streamWriter.Close();
            }
            catch (DirectoryNotFoundException)
            {
                MessageBox.Show(MsgBox_DirectoryNotFound_String);
            }
            catch (PathTooLongException)
            {
                MessageBox.Show(MsgBox_PathTooLong_String);
            }
            catch (IOException)
            {
                MessageBox.Show(MsgBox_AlreadyOpened_String);
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
