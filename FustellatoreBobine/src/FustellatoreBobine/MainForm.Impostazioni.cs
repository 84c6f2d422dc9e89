using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace FustellatoreBobine
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The area range, in pixels, of the black mark that the camera search accepts, picked by
        /// ImpostaTolleranzeBlackmark.
        /// </summary>
        public int area_min_blackmark;
        public int area_max_blackmark;

        /// <summary>
        /// Checks every number of the settings form for the plotters in use, in the decimal
        /// separator in use. A bad one is shown and true returned, with nothing taken; otherwise the
        /// dashed-line lengths, the mark areas and the check areas are taken from the form.
        /// </summary>
        public bool SalvataggioParametriSettings()
        {
            SettingsForm s = objSettingsForm;
            List<(ClassPlotter plotter, TextBox tb, bool intero, double min)> numeri = new List<(ClassPlotter, TextBox, bool, double)>
            {
                (null, s.tbCutLength, false, double.Epsilon), (null, s.tbSpaceLength, false, double.Epsilon),
                (null, s.tbBlackmark4x4MinArea, true, 1), (null, s.tbBlackmark4x4MaxArea, true, 1),
                (null, s.tbBlackmark2x2MinArea, true, 1), (null, s.tbBlackmark2x2MaxArea, true, 1)
            };
            // Disabled boxes are not checked: overcut lengths while overcut is off, corrections
            // while the distortion fixer is off (they are then saved as 0).
            if (s.cbEnableOvercut.Checked)
            {
                numeri.Add((null, s.tbOvercutStart, false, 0));
                numeri.Add((null, s.tbOvercutEnd, false, 0));
            }
            for (int j = 0; j < 2; j++)
            {
                ClassPlotter f_plotter = j == 0 ? primaryPlotter : secondaryPlotter;
                foreach (TextBox tb in new TextBox[] { f_plotter.tb_delta_x, f_plotter.tb_delta_y, f_plotter.tb_blank_delta_x, f_plotter.tb_blank_delta_y, f_plotter.tb_rot })
                    numeri.Add((f_plotter, tb, false, double.MinValue));
                if (s.cbEnableDistortionFixer.Checked)
                {
                    numeri.Add((f_plotter, f_plotter.tb_dist_x, false, double.MinValue));
                    numeri.Add((f_plotter, f_plotter.tb_dist_y, false, double.MinValue));
                }
                numeri.Add((f_plotter, f_plotter.Settings.tb_area_x, true, 0));
                numeri.Add((f_plotter, f_plotter.Settings.tb_area_y, true, 0));
                numeri.Add((f_plotter, f_plotter.Settings.tb_area_width, true, 1));
                numeri.Add((f_plotter, f_plotter.Settings.tb_area_height, true, 1));
                if (!double_plotters) break;
            }
            foreach (var numero in numeri)
                if (NumeroErrato(numero.plotter, numero.tb, numero.intero, numero.min)) return true;

            ApplicaNumeriSettings(primaryPlotter);
            if (double_plotters) ApplicaNumeriSettings(secondaryPlotter);
            return false;
        }

        /// <summary>
        /// Checks the plotter's cut settings on the main window: force and speed (whole, at least
        /// 1), the offsets and, for a series with determined cuts, the copies. True on a bad value,
        /// shown as SalvataggioParametriSettings shows it.
        /// </summary>
        public bool ControlloSettaggiTaglio(ClassPlotter f_plotter, bool f_series)
        {
            if (NumeroErrato(f_plotter, f_plotter.tb_force, true, 1) || NumeroErrato(f_plotter, f_plotter.tb_speed, true, 1)
                || NumeroErrato(f_plotter, f_plotter.tb_off_x, false, double.MinValue) || NumeroErrato(f_plotter, f_plotter.tb_off_y, false, double.MinValue))
                return true;
            return f_series && cbDeterminedCutsONOFF.Checked && NumeroErrato(null, tbCopies, true, 1);
        }

        /// <summary>
        /// True when the box does not hold a number (a whole one with f_intero) of at least f_min;
        /// its label, with the plotter's number, and its text are then logged and shown.
        /// </summary>
        private bool NumeroErrato(ClassPlotter f_plotter, TextBox f_tb, bool f_intero, double f_min)
        {
            double valore;
            if (LeggiNumero(f_tb, f_intero, out valore) && valore >= f_min) return false;
            // Each box's label is named like it: tbCutLength -> lblCutLength, tbDeltaX2 -> lblDeltaX.
            Control[] etichette = f_tb.FindForm().Controls.Find("lbl" + f_tb.Name.Substring(2).TrimEnd('1', '2'), true);
            string nome = etichette.Length > 0 ? etichette[0].Text.Replace("\r\n", " ").TrimEnd(':', ' ') : f_tb.Name;
            if (f_plotter != null) nome = GetStringWithPlotterNum(f_plotter, nome);
            string messaggio = $"INVALID VALUE - {nome}: \"{f_tb.Text}\"";
            WriteLog(messaggio);
            MessageBox.Show(messaggio, "ERROR");
            return true;
        }

        private bool LeggiNumero(TextBox f_tb, bool f_intero, out double f_valore)
        {
            NumberFormatInfo formato = new NumberFormatInfo();
            formato.NumberDecimalSeparator = numeri_decimali_con_virgola ? "," : ".";
            return double.TryParse(f_tb.Text, f_intero ? NumberStyles.Integer : NumberStyles.Float, formato, out f_valore);
        }

        private double Numero(TextBox f_tb, double f_attuale)
        {
            double valore;
            return LeggiNumero(f_tb, false, out valore) ? valore : f_attuale;
        }

        /// <summary>
        /// Takes the dashed-line lengths, the mark areas and the plotter's check area from the
        /// settings form's boxes; a box that holds no number leaves its value as it is.
        /// </summary>
        private void ApplicaNumeriSettings(ClassPlotter f_plotter)
        {
            SettingsForm s = objSettingsForm;
            SettingsForm.PlotterSettings p = f_plotter.Settings;
            s.check_CutLength = Numero(s.tbCutLength, s.check_CutLength);
            s.check_SpaceLength = Numero(s.tbSpaceLength, s.check_SpaceLength);
            s.min_area_4x4 = (int)Numero(s.tbBlackmark4x4MinArea, s.min_area_4x4);
            s.max_area_4x4 = (int)Numero(s.tbBlackmark4x4MaxArea, s.max_area_4x4);
            s.min_area_2x2 = (int)Numero(s.tbBlackmark2x2MinArea, s.min_area_2x2);
            s.max_area_2x2 = (int)Numero(s.tbBlackmark2x2MaxArea, s.max_area_2x2);
            // The boxes show the check area's corner from area_x_off/area_y_off, as the reset sets it.
            p.AreaX = s.area_x_off + (int)Numero(p.tb_area_x, p.AreaX - s.area_x_off);
            p.AreaY = s.area_y_off + (int)Numero(p.tb_area_y, p.AreaY - s.area_y_off);
            p.AreaWidth = (int)Numero(p.tb_area_width, p.AreaWidth);
            p.AreaHeight = (int)Numero(p.tb_area_height, p.AreaHeight);
        }

        /// <summary>
        /// Takes the plotter's deltas, blank deltas, distortion (0 while the fixer is off),
        /// rotation and skew from its boxes, and writes them, its check area and the form's shared
        /// settings to its saved-deltas file: one "name=value" line a control, named as the
        /// control without its plotter number; check boxes as 1/0, the combo as its index.
        /// </summary>
        public void SalvaDeltaEAbilitazioneSensori(ClassPlotter f_plotter)
        {
            if (!objSettingsForm.cbEnableDistortionFixer.Checked)
            {
                f_plotter.tb_dist_x.Text = "0";
                f_plotter.tb_dist_y.Text = "0";
            }
            StringheDaControlli(f_plotter);
            List<string> righe = new List<string>();
            foreach (Control ctrl in ControlliDeltaESensori(f_plotter))
            {
                string valore = ctrl.Text;
                if (ctrl is CheckBox) valore = ((CheckBox)ctrl).Checked ? "1" : "0";
                else if (ctrl is ComboBox) valore = Convert.ToString(((ComboBox)ctrl).SelectedIndex);
                else if (ctrl is NumericUpDown) valore = ((NumericUpDown)ctrl).Value.ToString(CultureInfo.InvariantCulture);
                righe.Add(ctrl.Name.TrimEnd('1', '2') + "=" + valore);
            }
            File.WriteAllLines(PercorsoDeltaSalvati(f_plotter), righe);
            // The form now shows what is saved, so closing it keeps that.
            objSettingsForm.SaveSettings = true;
        }

        /// <summary>
        /// At start-up, for each plotter: puts back what SalvaDeltaEAbilitazioneSensori saved, then
        /// takes the numbers and the mark tolerances from the form. Without a file the form's
        /// values stay.
        /// </summary>
        public void CaricaDeltaEAbilitazioneSensori(ClassPlotter f_plotter)
        {
            string percorso = PercorsoDeltaSalvati(f_plotter);
            if (File.Exists(percorso))
            {
                Control[] controlli = ControlliDeltaESensori(f_plotter);
                foreach (string riga in File.ReadAllLines(percorso))
                {
                    int uguale = riga.IndexOf('=');
                    Control ctrl = uguale < 0 ? null : Array.Find(controlli, c => c.Name.TrimEnd('1', '2') == riga.Substring(0, uguale));
                    string valore = riga.Substring(uguale + 1);
                    if (ctrl is CheckBox) ((CheckBox)ctrl).Checked = valore == "1";
                    else if (ctrl is ComboBox) ((ComboBox)ctrl).SelectedIndex = Convert.ToInt32(valore);
                    else if (ctrl is NumericUpDown) ((NumericUpDown)ctrl).Value = Convert.ToDecimal(valore, CultureInfo.InvariantCulture);
                    else if (ctrl != null) ctrl.Text = valore;
                }
                StringheDaControlli(f_plotter);
            }
            ApplicaNumeriSettings(f_plotter);
            ImpostaTolleranzeBlackmark(cbBlackmarkFilter.Checked);
        }

        private void StringheDaControlli(ClassPlotter f_plotter)
        {
            f_plotter.DeltaX_String = f_plotter.tb_delta_x.Text;
            f_plotter.DeltaY_String = f_plotter.tb_delta_y.Text;
            f_plotter.Blank_DeltaX_String = f_plotter.tb_blank_delta_x.Text;
            f_plotter.Blank_DeltaY_String = f_plotter.tb_blank_delta_y.Text;
            f_plotter.DistX_String = f_plotter.tb_dist_x.Text;
            f_plotter.DistY_String = f_plotter.tb_dist_y.Text;
            f_plotter.Rot_String = f_plotter.tb_rot.Text;
            f_plotter.Skew_String = f_plotter.nud_skew.Value.ToString();
        }

        private Control[] ControlliDeltaESensori(ClassPlotter f_plotter)
        {
            SettingsForm s = objSettingsForm;
            SettingsForm.PlotterSettings p = f_plotter.Settings;
            return new Control[] { f_plotter.tb_delta_x, f_plotter.tb_delta_y, f_plotter.tb_blank_delta_x, f_plotter.tb_blank_delta_y, f_plotter.tb_dist_x, f_plotter.tb_dist_y,
                f_plotter.tb_rot, f_plotter.nud_skew, p.tb_area_x, p.tb_area_y, p.tb_area_width, p.tb_area_height,
                s.cbSensors, s.cbInlinePrinterCheck, s.cmbCurveApprox, s.cbCutSorting, s.cbVerticalStartPoint, s.cbEnforceMark, s.cbEnableDistortionFixer,
                s.cbEnableOvercut, s.tbOvercutStart, s.tbOvercutEnd, s.tbCutLength, s.tbSpaceLength,
                s.tbBlackmark4x4MinArea, s.tbBlackmark4x4MaxArea, s.tbBlackmark2x2MinArea, s.tbBlackmark2x2MaxArea };
        }

        private string PercorsoDeltaSalvati(ClassPlotter f_plotter)
        {
            // With two plotters each serial number has its own file, as the saved settings do.
            return double_plotters ? $"{path_HOME_DATA}SavedDeltas {f_plotter.SerialNumber}.txt" : pathSavedDeltas;
        }

        /// <summary>
        /// Picks the area range the camera search accepts: the 2x2 areas for the 2 mm mark
        /// (f_filter, cbBlackmarkFilter), the 4x4 areas for the 4 mm one.
        /// </summary>
        public void ImpostaTolleranzeBlackmark(bool f_filter)
        {
            area_min_blackmark = f_filter ? objSettingsForm.min_area_2x2 : objSettingsForm.min_area_4x4;
            area_max_blackmark = f_filter ? objSettingsForm.max_area_2x2 : objSettingsForm.max_area_4x4;
        }
    }
}
