using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FustellatoreBobine;

/// <summary>
/// Industry 4.0 settings: whether the factory server link starts, and the server's address and
/// port. myIndustry4Settings holds the values in use; btnSaveIndustry4 is wired by MainForm.
/// </summary>
public class Industry4Form : Form
{
    public class Industry4Settings
    {
        public bool avvio_server_tcp_ip;
        public string server_ip;
        public int server_port;

        public Industry4Settings()
        {
            avvio_server_tcp_ip = false;
            server_ip = "127.0.0.1";
            server_port = 8000;
        }
    }

    public Industry4Form()
    {
        myIndustry4Settings = new Industry4Settings();
        InitializeComponent();
    }

    public Industry4Settings myIndustry4Settings;

    public CheckBox cbEnableServer;

    public Label lblServerIP;

    public TextBox tbServerIP;

    public Label lblServerPort;

    public TextBox tbServerPort;

    public Button btnSaveIndustry4;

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
        cbEnableServer = new CheckBox();
        lblServerIP = new Label();
        tbServerIP = new TextBox();
        lblServerPort = new Label();
        tbServerPort = new TextBox();
        btnSaveIndustry4 = new Button();
        SuspendLayout();
        cbEnableServer.AutoSize = true;
        cbEnableServer.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        cbEnableServer.Location = new Point(20, 20);
        cbEnableServer.Name = "cbEnableServer";
        cbEnableServer.Text = "Enable server";
        lblServerIP.AutoSize = true;
        lblServerIP.Location = new Point(20, 55);
        lblServerIP.Name = "lblServerIP";
        lblServerIP.Text = "Server IP";
        tbServerIP.Location = new Point(120, 52);
        tbServerIP.Name = "tbServerIP";
        tbServerIP.Size = new Size(140, 20);
        lblServerPort.AutoSize = true;
        lblServerPort.Location = new Point(20, 85);
        lblServerPort.Name = "lblServerPort";
        lblServerPort.Text = "Server port";
        tbServerPort.Location = new Point(120, 82);
        tbServerPort.Name = "tbServerPort";
        tbServerPort.Size = new Size(140, 20);
        btnSaveIndustry4.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        btnSaveIndustry4.Location = new Point(20, 120);
        btnSaveIndustry4.Name = "btnSaveIndustry4";
        btnSaveIndustry4.Size = new Size(240, 30);
        btnSaveIndustry4.Text = "SAVE";
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(280, 165);
        Controls.Add(cbEnableServer);
        Controls.Add(lblServerIP);
        Controls.Add(tbServerIP);
        Controls.Add(lblServerPort);
        Controls.Add(tbServerPort);
        Controls.Add(btnSaveIndustry4);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        base.Name = "Industry4Form";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Industry 4.0 settings";
        ResumeLayout(performLayout: false);
        PerformLayout();
    }
}
