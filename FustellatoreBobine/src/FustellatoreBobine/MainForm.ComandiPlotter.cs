using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using CutterUsb;

namespace FustellatoreBobine
{
    public enum PlotterMovement
    {
        forward,
        fastforward,
        backward,
        fastbackward
    }

    public partial class MainForm : Form
    {
        // Plotter units a millimetre (HP-GL and the @fed feed).
        private const int unita_per_mm = 40;
        // Media fed by one press of the slow and of the fast media buttons, in mm.
        private const double passo_media_lento_mm = 5;
        private const double passo_media_veloce_mm = 50;
        // Step of one press of an offset button, in mm (the unit of the offset boxes).
        private const double passo_offset_mm = 0.1;

        /// <summary>
        /// Sends commands to the plotter's cutter; a failed send is logged and shown.
        /// </summary>
        private unsafe bool InviaComandoPlotter(ClassPlotter f_plotter, string f_comando)
        {
            if (UsbCutter.Send(f_plotter.UsbHandle, f_comando) >= 0) return true;
            string messaggio = "COULD NOT SEND \"" + f_comando + "\" TO PLOTTER " + f_plotter.SerialNumber;
            this.WriteLog(messaggio);
            MessageBox.Show(messaggio);
            return false;
        }

        /// <summary>
        /// Feeds the media forward or back by the slow or fast step, then starts again the lever
        /// polling that the media buttons stopped before calling this.
        /// </summary>
        public void PlotterMaterialMove(ClassPlotter f_plotter, PlotterMovement f_movement)
        {
            double passo_mm = f_movement == PlotterMovement.fastforward || f_movement == PlotterMovement.fastbackward ? passo_media_veloce_mm : passo_media_lento_mm;
            if (f_movement == PlotterMovement.backward || f_movement == PlotterMovement.fastbackward) passo_mm = -passo_mm;
            this.InviaComandoPlotter(f_plotter, "@fed{" + (int)Math.Round(passo_mm * unita_per_mm) + "}");
            f_plotter.interrompi_controllo_leva = false;
            BackgroundWorker controllo_leva = f_plotter == this.primaryPlotter ? this.bwCheckLever1 : this.bwCheckLever2;
            if (!controllo_leva.IsBusy) controllo_leva.RunWorkerAsync();
        }

        private void btnStopMedia_Click(object sender, EventArgs e)
        {
            foreach (ClassPlotter pl in this.selected_plotters)
                this.InviaComandoPlotter(pl, "@stp");
        }

        /// <summary>
        /// Steps the X or Y offset box of each selected plotter whose box is enabled, writing it
        /// with the decimal separator in use, and sets the plotter's offset in plotter units.
        /// </summary>
        private void PassoOffset(bool f_asse_x, double f_passo_mm)
        {
            foreach (ClassPlotter pl in this.selected_plotters)
            {
                TextBox casella = f_asse_x ? pl.tb_off_x : pl.tb_off_y;
                if (!casella.Enabled) continue;
                double valore;
                if (!double.TryParse(casella.Text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out valore)) valore = 0;
                valore = Math.Round(valore + f_passo_mm, 2);
                string testo = valore.ToString(CultureInfo.InvariantCulture);
                casella.Text = this.numeri_decimali_con_virgola ? testo.Replace('.', ',') : testo;
                if (f_asse_x) pl.OffX = (int)Math.Round(valore * unita_per_mm);
                else pl.OffY = (int)Math.Round(valore * unita_per_mm);
            }
        }

        private void btnOffsetXPlus_Click(object sender, EventArgs e)
        {
            this.PassoOffset(true, passo_offset_mm);
        }

        private void btnOffsetXMinus_Click(object sender, EventArgs e)
        {
            this.PassoOffset(true, -passo_offset_mm);
        }

        private void btnOffsetYPlus_Click(object sender, EventArgs e)
        {
            this.PassoOffset(false, passo_offset_mm);
        }

        private void btnOffsetYMinus_Click(object sender, EventArgs e)
        {
            this.PassoOffset(false, -passo_offset_mm);
        }

        /// <summary>
        /// Shows on the button the enabled or disabled image, read into memory so the file stays
        /// free, and disposes the one it replaces.
        /// </summary>
        private Image ImmagineStato(Control f_pulsante, Image f_vecchia, bool f_abilitato, string f_abilitata, string f_disabilitata)
        {
            Image immagine = Image.FromStream(new MemoryStream(File.ReadAllBytes(f_abilitato ? f_abilitata : f_disabilitata)));
            f_pulsante.BackgroundImage = immagine;
            if (f_vecchia != null) f_vecchia.Dispose();
            return immagine;
        }

        private void btnOffsetXPlus_EnabledChanged(object sender, EventArgs e)
        {
            this.x_plus = this.ImmagineStato(this.btnOffsetXPlus, this.x_plus, this.btnOffsetXPlus.Enabled, this.path_Enabled_btnOffsetXPlus, this.path_Disabled_btnOffsetXPlus);
        }

        private void btnOffsetXMinus_EnabledChanged(object sender, EventArgs e)
        {
            this.x_minus = this.ImmagineStato(this.btnOffsetXMinus, this.x_minus, this.btnOffsetXMinus.Enabled, this.path_Enabled_btnOffsetXMinus, this.path_Disabled_btnOffsetXMinus);
        }

        private void btnOffsetYPlus_EnabledChanged(object sender, EventArgs e)
        {
            this.y_plus = this.ImmagineStato(this.btnOffsetYPlus, this.y_plus, this.btnOffsetYPlus.Enabled, this.path_Enabled_btnOffsetYPlus, this.path_Disabled_btnOffsetYPlus);
        }

        private void btnOffsetYMinus_EnabledChanged(object sender, EventArgs e)
        {
            this.y_minus = this.ImmagineStato(this.btnOffsetYMinus, this.y_minus, this.btnOffsetYMinus.Enabled, this.path_Enabled_btnOffsetYMinus, this.path_Disabled_btnOffsetYMinus);
        }

        private void tabMoveMedia_EnabledChanged(object sender, EventArgs e)
        {
            bool abilitato = this.tabMoveMedia.Enabled;
            this.img_fastforward = this.ImmagineStato(this.btnFastForwardMedia, this.img_fastforward, abilitato, this.path_Enabled_btnFastForwardMedia, this.path_Disabled_btnFastForwardMedia);
            this.img_forward = this.ImmagineStato(this.btnForwardMedia, this.img_forward, abilitato, this.path_Enabled_btnForwardMedia, this.path_Disabled_btnForwardMedia);
            this.img_stop = this.ImmagineStato(this.btnStopMedia, this.img_stop, abilitato, this.path_Enabled_btnStopMedia, this.path_Disabled_btnStopMedia);
            this.img_backward = this.ImmagineStato(this.btnBackwardMedia, this.img_backward, abilitato, this.path_Enabled_btnBackwardMedia, this.path_Disabled_btnBackwardMedia);
            this.img_fastbackward = this.ImmagineStato(this.btnFastBackwardMedia, this.img_fastbackward, abilitato, this.path_Enabled_btnFastBackwardMedia, this.path_Disabled_btnFastBackwardMedia);
        }

        /// <summary>
        /// Initialises the selected cutters again; a cutter counts as started once it took IN.
        /// </summary>
        private void initCutterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ClassPlotter pl in this.selected_plotters)
            {
                pl.StartupCompleted = false;
                pl.StartupCompleted = this.InviaComandoPlotter(pl, "IN;");
            }
        }

        /// <summary>
        /// Modbus output test: each click switches the PLC output the other way.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.test_modbus_led = !this.test_modbus_led;
            try
            {
                this.modbus_plc.SwitchOnOffPlc(this.test_modbus_led);
            }
            catch (Exception ex)
            {
                string messaggio = "COULD NOT SWITCH THE PLC: " + ex.GetType() + "\r\n" + ex.Message;
                this.WriteLog(messaggio);
                MessageBox.Show(messaggio);
            }
        }
    }
}
