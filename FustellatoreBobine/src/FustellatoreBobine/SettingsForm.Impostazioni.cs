using System;
using System.Globalization;
using System.Windows.Forms;

namespace FustellatoreBobine
{
    public partial class SettingsForm : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeComponents();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each click turns the selected plotters' rotation by 0.1 degree: clockwise down,
        /// anticlockwise up. A box that holds no number is left as it is.
        /// </summary>
        private void btnRotOrario_Click(object sender, EventArgs e)
        {
            RuotaPlotterSelezionati(-0.1);
        }

        private void btnRotAntiorario_Click(object sender, EventArgs e)
        {
            RuotaPlotterSelezionati(0.1);
        }

        private void RuotaPlotterSelezionati(double f_passo)
        {
            foreach (PlotterSettings plotter in selected_plotters_settings)
            {
                double rotazione;
                // Written with a point; the box's TextChanged turns it to the separator in use.
                if (double.TryParse(plotter.tb_rot.Text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out rotazione))
                    plotter.tb_rot.Text = (rotazione + f_passo).ToString("0.0", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Each click on a check-area arrow steps its own box of the selected plotters by one
        /// pixel: Plus up, Minus down. A box that holds no number is left as it is.
        /// </summary>
        private void btnArea_Click(object sender, EventArgs e)
        {
            string nome = ((Button)sender).Name;
            foreach (PlotterSettings plotter in selected_plotters_settings)
            {
                TextBox casella = nome.StartsWith("btnAreaX") ? plotter.tb_area_x : nome.StartsWith("btnAreaY") ? plotter.tb_area_y
                    : nome.StartsWith("btnAreaWidth") ? plotter.tb_area_width : plotter.tb_area_height;
                int valore;
                if (int.TryParse(casella.Text, out valore))
                    casella.Text = (valore + (nome.EndsWith("Plus") ? 1 : -1)).ToString();
            }
        }

        /// <summary>
        /// On show the values on screen are remembered in the Load_ fields and SaveSettings is
        /// cleared; hiding the form without a save puts the remembered values back.
        /// </summary>
        private void SettingsForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                SaveSettings = false;
                Load_cbSensorsState = cbSensors.Checked;
                Load_cbCheckInlinePrinter = cbInlinePrinterCheck.Checked;
                Load_CutLength = tbCutLength.Text;
                Load_SpaceLength = tbSpaceLength.Text;
                Load_cmbCurveApprox = cmbCurveApprox.SelectedIndex;
                Load_cbCutSorting = cbCutSorting.Checked;
                Load_cbEnforceMark = cbEnforceMark.Checked;
                Load_cbVerticalStartPoint = cbVerticalStartPoint.Checked;
                Load_cbEnableDistortionFixer = cbEnableDistortionFixer.Checked;
                Load_cbEnableOvercut = cbEnableOvercut.Checked;
                Load_tbOvercutStart = tbOvercutStart.Text;
                Load_tbOvercutEnd = tbOvercutEnd.Text;
                Load_min_area_4x4 = min_area_4x4;
                Load_max_area_4x4 = max_area_4x4;
                Load_min_area_2x2 = min_area_2x2;
                Load_max_area_2x2 = max_area_2x2;
                foreach (PlotterSettings p in new PlotterSettings[] { primary_plotter_settings, secondary_plotter_settings })
                {
                    p.Load_OldOffsetX = p.tb_delta_x.Text;
                    p.Load_OldOffsetY = p.tb_delta_y.Text;
                    p.Load_BlankOldOffsetX = p.tb_blank_off_x.Text;
                    p.Load_BlankOldOffsetY = p.tb_blank_off_y.Text;
                    p.Load_tbCorrectionX = p.tb_corr_x.Text;
                    p.Load_tbCorrectionY = p.tb_corr_y.Text;
                    p.Load_tbRotation = p.tb_rot.Text;
                    p.Load_nudSkew = p.nud_skew.Value.ToString(CultureInfo.InvariantCulture);
                    p.Load_AreaX = p.AreaX;
                    p.Load_AreaY = p.AreaY;
                    p.Load_AreaWidth = p.AreaWidth;
                    p.Load_AreaHeight = p.AreaHeight;
                }
            }
            else if (!SaveSettings)
            {
                cbSensors.Checked = Load_cbSensorsState;
                cbInlinePrinterCheck.Checked = Load_cbCheckInlinePrinter;
                tbCutLength.Text = Load_CutLength;
                tbSpaceLength.Text = Load_SpaceLength;
                cmbCurveApprox.SelectedIndex = Load_cmbCurveApprox;
                cbCutSorting.Checked = Load_cbCutSorting;
                cbEnforceMark.Checked = Load_cbEnforceMark;
                cbVerticalStartPoint.Checked = Load_cbVerticalStartPoint;
                cbEnableDistortionFixer.Checked = Load_cbEnableDistortionFixer;
                cbEnableOvercut.Checked = Load_cbEnableOvercut;
                tbOvercutStart.Text = Load_tbOvercutStart;
                tbOvercutEnd.Text = Load_tbOvercutEnd;
                min_area_4x4 = Load_min_area_4x4;
                max_area_4x4 = Load_max_area_4x4;
                min_area_2x2 = Load_min_area_2x2;
                max_area_2x2 = Load_max_area_2x2;
                tbBlackmark4x4MinArea.Text = min_area_4x4.ToString();
                tbBlackmark4x4MaxArea.Text = max_area_4x4.ToString();
                tbBlackmark2x2MinArea.Text = min_area_2x2.ToString();
                tbBlackmark2x2MaxArea.Text = max_area_2x2.ToString();
                foreach (PlotterSettings p in new PlotterSettings[] { primary_plotter_settings, secondary_plotter_settings })
                {
                    p.tb_delta_x.Text = p.Load_OldOffsetX;
                    p.tb_delta_y.Text = p.Load_OldOffsetY;
                    p.tb_blank_off_x.Text = p.Load_BlankOldOffsetX;
                    p.tb_blank_off_y.Text = p.Load_BlankOldOffsetY;
                    p.tb_corr_x.Text = p.Load_tbCorrectionX;
                    p.tb_corr_y.Text = p.Load_tbCorrectionY;
                    p.tb_rot.Text = p.Load_tbRotation;
                    p.nud_skew.Value = Convert.ToDecimal(p.Load_nudSkew, CultureInfo.InvariantCulture);
                    p.AreaX = p.Load_AreaX;
                    p.AreaY = p.Load_AreaY;
                    p.AreaWidth = p.Load_AreaWidth;
                    p.AreaHeight = p.Load_AreaHeight;
                    p.tb_area_x.Text = (p.AreaX - area_x_off).ToString();
                    p.tb_area_y.Text = (p.AreaY - area_y_off).ToString();
                    p.tb_area_width.Text = p.AreaWidth.ToString();
                    p.tb_area_height.Text = p.AreaHeight.ToString();
                }
            }
        }
    }
}
