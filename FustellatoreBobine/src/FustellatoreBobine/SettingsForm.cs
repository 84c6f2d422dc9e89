/*
 * Handles the settings window's events: closing by the user hides the form instead of disposing
 * it, and two checkboxes switch their dependent input boxes on or off. PlotterSettings groups, for
 * one plotter, each loaded value with the control that shows it.
 */
using System;
using System.Windows.Forms;

namespace FustellatoreBobine;

public partial class SettingsForm : Form
{
	private void btnCancOldOff_Click(object sender, EventArgs e)
	{
		// Goes through SettingsForm_FormClosing, which decides whether the form is only hidden.
		Close();
	}

	private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Closing only hides the form, so that the main window can show it again.
		if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Hide(); }
	}

	private void cbEnableDistortionFixer_CheckedChanged(object sender, EventArgs e)
	{
		// A correction pair is enabled only when the fixer is checked and that plotter's settings
		// are in selected_plotters_settings. For example, if it is checked and only the primary is
		// selected, X1/Y1 are enabled and X2/Y2 are disabled.
		tbCorrectionX1.Enabled = cbEnableDistortionFixer.Checked && selected_plotters_settings.Contains(primary_plotter_settings);
		tbCorrectionY1.Enabled = cbEnableDistortionFixer.Checked && selected_plotters_settings.Contains(primary_plotter_settings);
		tbCorrectionX2.Enabled = cbEnableDistortionFixer.Checked && selected_plotters_settings.Contains(secondary_plotter_settings);
		tbCorrectionY2.Enabled = cbEnableDistortionFixer.Checked && selected_plotters_settings.Contains(secondary_plotter_settings);
	}

	private void cbEnableOvercut_CheckedChanged(object sender, EventArgs e)
	{
		// Both overcut boxes always follow the checkbox state.
		if (cbEnableOvercut.Checked)
		{
			tbOvercutStart.Enabled = true;
			tbOvercutEnd.Enabled = true;
		}
		else
		{
			tbOvercutStart.Enabled = false;
			tbOvercutEnd.Enabled = false;
		}
	}

	/// <summary>
	/// Each Load_ field sits beside the control it belongs to; the Area values also keep a separate
	/// Load_ int.
	/// </summary>
	public class PlotterSettings
	{
		public string Load_OldOffsetX;
		public TextBox tb_delta_x;
		public string Load_OldOffsetY;
		public TextBox tb_delta_y;
		public string Load_BlankOldOffsetX;
		public TextBox tb_blank_off_x;
		public string Load_BlankOldOffsetY;
		public TextBox tb_blank_off_y;
		public string Load_tbCorrectionX;
		public TextBox tb_corr_x;
		public string Load_tbCorrectionY;
		public TextBox tb_corr_y;
		public string Load_tbRotation;
		public TextBox tb_rot;
		public string Load_nudSkew;
		public NumericUpDown nud_skew;
		public int AreaX;
		public int Load_AreaX;
		public TextBox tb_area_x;
		public int AreaY;
		public int Load_AreaY;
		public TextBox tb_area_y;
		public int AreaWidth;
		public int Load_AreaWidth;
		public TextBox tb_area_width;
		public int AreaHeight;
		public int Load_AreaHeight;
		public TextBox tb_area_height;

		/// <summary>
		/// Strings start empty and ints start at zero, while the control fields stay null until
		/// they are assigned.
		/// </summary>
		public PlotterSettings()
		{
			Load_OldOffsetX = "";
			Load_OldOffsetY = "";
			Load_BlankOldOffsetX = "";
			Load_BlankOldOffsetY = "";
			Load_tbCorrectionX = "";
			Load_tbCorrectionY = "";
			Load_tbRotation = "";
			Load_nudSkew = "";
			AreaX = 0;
			Load_AreaX = 0;
			AreaY = 0;
			Load_AreaY = 0;
			AreaWidth = 0;
			Load_AreaWidth = 0;
			AreaHeight = 0;
			Load_AreaHeight = 0;
		}
	}
}
