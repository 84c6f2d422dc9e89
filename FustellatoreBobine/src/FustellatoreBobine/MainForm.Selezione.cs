using System.Windows.Forms;

namespace FustellatoreBobine
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Adds the plotter to the selected ones, and its settings to the settings form's, keeping
        /// the primary plotter first.
        /// </summary>
        public void AddSelectedPlotter(ClassPlotter f_plotter)
        {
            if (this.selected_plotters.Contains(f_plotter)) return;
            int posizione = f_plotter == this.primaryPlotter ? 0 : this.selected_plotters.Count;
            this.selected_plotters.Insert(posizione, f_plotter);
            this.objSettingsForm.selected_plotters_settings.Insert(posizione, f_plotter.Settings);
        }

        public void RemoveSelectedPlotter(ClassPlotter f_plotter)
        {
            this.selected_plotters.Remove(f_plotter);
            this.objSettingsForm.selected_plotters_settings.Remove(f_plotter.Settings);
        }
    }
}
