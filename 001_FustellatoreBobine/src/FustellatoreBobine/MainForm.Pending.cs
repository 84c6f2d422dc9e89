using System;
using System.ComponentModel;

namespace FustellatoreBobine
{
    // Members that the first commit calls and that later issues fill; each throws until then.
    public partial class MainForm
    {
        public int ReadTeensy()
        {
            throw new NotImplementedException("issue #11");
        }

        public JobFileData GetJobFileInfo(ClassPlotter f_plotter)
        {
            throw new NotImplementedException("issue #13");
        }

        public void UpdateFileStatus(ClassPlotter f_plotter, string f_status)
        {
            throw new NotImplementedException("issue #13");
        }

        public void ImpostoServerStringToSendJobEnded(ClassPlotter f_plotter, string f_status)
        {
            throw new NotImplementedException("issue #13");
        }

        public void UpdateServerSettings()
        {
            throw new NotImplementedException("issue #13");
        }

        public void Industry4Server_Start()
        {
            throw new NotImplementedException("issue #13");
        }

        private void bwContactServer_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException("issue #13");
        }
    }
}
