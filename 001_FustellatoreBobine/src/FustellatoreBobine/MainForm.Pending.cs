using System;
using System.ComponentModel;

namespace FustellatoreBobine
{
    // Members that the first commit calls and that later issues fill; each throws until then.
    public partial class MainForm
    {
        public void ImpostaLingua()
        {
            throw new NotImplementedException("issue #3");
        }

        public void ReleaseResources()
        {
            throw new NotImplementedException("issue #3");
        }

        public void CheckLever(ClassPlotter f_plotter)
        {
            throw new NotImplementedException("issue #4");
        }

        public void GetDongleDevInst(string f_dongle_sn)
        {
            throw new NotImplementedException("issue #4");
        }

        public void AperturaPDF(ClassPlotter f_plotter, bool f_open_last_job, string f_path_pdf, bool f_barcode_file)
        {
            throw new NotImplementedException("issue #6");
        }

        private void btnOpenLastJob_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #6");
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

        public void PlotterMaterialMove(ClassPlotter f_plotter, PlotterMovement f_movement)
        {
            throw new NotImplementedException("issue #8");
        }

        public void AddSelectedPlotter(ClassPlotter f_plotter)
        {
            throw new NotImplementedException("issue #8");
        }

        public void RemoveSelectedPlotter(ClassPlotter f_plotter)
        {
            throw new NotImplementedException("issue #8");
        }

        private void btnStopMedia_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #8");
        }

        private void btnOffsetXPlus_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #8");
        }

        private void btnOffsetXMinus_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #8");
        }

        private void btnOffsetY_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #8");
        }

        private void btnOffsetYMinus_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #8");
        }

        private void btnOffsetXPlus_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #8");
        }

        private void btnOffsetXMinus_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #8");
        }

        private void btnOffsetYPlus_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #8");
        }

        private void btnOffsetYMinus_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #8");
        }

        private void tabMoveMedia_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #8");
        }

        private void initCutterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #8");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #8");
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

        public bool SalvataggioParametriSettings()
        {
            throw new NotImplementedException("issue #10");
        }

        public bool ControlloSettaggiTaglio(ClassPlotter f_plotter, bool f_series)
        {
            throw new NotImplementedException("issue #10");
        }

        public void SalvaDeltaEAbilitazioneSensori(ClassPlotter f_plotter)
        {
            throw new NotImplementedException("issue #10");
        }

        public void ImpostaTolleranzeBlackmark(bool f_filter)
        {
            throw new NotImplementedException("issue #10");
        }

        public int ReadTeensy()
        {
            throw new NotImplementedException("issue #11");
        }

        public void CheckDmtx(ClassPlotter f_plotter)
        {
            throw new NotImplementedException("issue #12");
        }

        private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #14");
        }

        private void howToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #14");
        }

        private void howToCreateCuttingFileInIllustratorForBlankModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #14");
        }

        private void howToLoadTheMaterialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("issue #14");
        }
    }

    public enum PlotterMovement
    {
        forward,
        fastforward,
        backward,
        fastbackward
    }
}
