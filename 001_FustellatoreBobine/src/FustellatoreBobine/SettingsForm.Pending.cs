using System;

namespace FustellatoreBobine
{
    // SettingsForm handlers that issue #10 fills; each throws until then.
    public partial class SettingsForm
    {
        private void btnRotOrario_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #10");
        }

        private void btnRotAntiorario_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #10");
        }

        private void SettingsForm_VisibleChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #10");
        }
    }
}
