using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FustellatoreBobine;

public partial class SplashForm : Form
{
    private IContainer components;

    public SplashForm()
    {
        InitializeComponent();
    }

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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SplashForm));
        SuspendLayout();
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
        BackgroundImageLayout = ImageLayout.Stretch;
        ClientSize = new Size(426, 439);
        FormBorderStyle = FormBorderStyle.None;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximumSize = new Size(426, 439);
        MinimumSize = new Size(426, 439);
        Name = "SplashForm";
        ShowIcon = false;
        ShowInTaskbar = false;
        SizeGripStyle = SizeGripStyle.Hide;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "PRINEREX Series - Digital Label Finishers";
        ResumeLayout(false);
    }
}
