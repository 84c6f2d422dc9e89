using System;
using System.ComponentModel;

namespace FustellatoreBobine
{
    // Members that the first commit calls and that later issues fill; each throws until then.
    public partial class MainForm
    {
        public void ImpostaLingua()
        {
            return; // Languages come with issue #3 item 4 (MainForm.Lingua.cs).
        }

        public void CamProcessing(ClassPlotter f_plotter)
        {
            throw new NotImplementedException("issue #7");
        }

        public void CamInterface(ClassPlotter f_plotter)
        {
            throw new NotImplementedException("issue #7");
        }

        public void SetCamManualExposure(ClassPlotter f_plotter, bool f_manual)
        {
            throw new NotImplementedException("issue #7");
        }

        public void SwitchLedOnOff(bool f_on)
        {
            throw new NotImplementedException("issue #7");
        }

        public void CallCutJob(bool f_series)
        {
            throw new NotImplementedException("issue #9");
        }

        public void CutJobProcessing(ClassPlotter f_plotter)
        {
            throw new NotImplementedException("issue #9");
        }

        public void ReportTaglio(ClassPlotter f_plotter)
        {
            throw new NotImplementedException("issue #9");
        }

        public void MoveAwayFromMark(ClassPlotter f_plotter)
        {
            throw new NotImplementedException("issue #9");
        }

        private void bwProcessingCutJob_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException("issue #9");
        }

        private void bwCutJob_DoWork(object sender, DoWorkEventArgs e)
        {
            throw new NotImplementedException("issue #9");
        }

        private void btnPauseResume_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #9");
        }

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
