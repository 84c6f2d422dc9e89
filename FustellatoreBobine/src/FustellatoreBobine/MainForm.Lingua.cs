using System;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace FustellatoreBobine
{
    public partial class MainForm
    {
        /// <summary>
        /// Reads pathLanguages and shows the chosen language. The root holds one Lingua per item
        /// of the language menu, in menu order, and as its last child the chosen index. Each Lingua
        /// holds Start_String, Controlli (MainForm), AltriTesti (lista_altri_testi, by attribute i),
        /// Settings (objSettingsForm) and Report (objReportForm); each text element is named after
        /// the control or string field it sets, or after the form for its title.
        /// </summary>
        public void ImpostaLingua()
        {
            try
            {
                XmlLanguages = new XmlDocument();
                XmlLanguages.Load(pathLanguages);
                lingua_selezionata = Convert.ToInt32(XmlLanguages.LastChild.LastChild.InnerText);
                NodoLinguaSelezionata = XmlLanguages.LastChild.SelectNodes("Lingua")[lingua_selezionata];
                NodoLinguaControlli = NodoLinguaSelezionata["Controlli"];
                NodoLinguaAltriTesti = NodoLinguaSelezionata["AltriTesti"];
                NodoLinguaSettings = NodoLinguaSelezionata["Settings"];

                Start_String = NodoLinguaSelezionata["Start_String"].InnerText;
                lista_altri_testi = new string[43];
                for (int i = 0; i < lista_altri_testi.Length; i++) lista_altri_testi[i] = "";
                foreach (XmlNode nodo in NodoLinguaAltriTesti.ChildNodes)
                {
                    int indice = Convert.ToInt32(nodo.Attributes["i"].Value);
                    if (indice >= lista_altri_testi.Length) Array.Resize(ref lista_altri_testi, indice + 1);
                    lista_altri_testi[indice] = nodo.InnerText;
                }

                ImpostaTestiForm(this, NodoLinguaControlli);
                ImpostaTestiForm(objSettingsForm, NodoLinguaSettings);
                if (NodoLinguaSelezionata["Report"] != null)
                    ImpostaTestiForm(objReportForm, NodoLinguaSelezionata["Report"]);

                // While a job runs btnPrint shows the stop text and must keep it, or a click would
                // start a second job instead of cancelling.
                if (!bwCutJob.IsBusy && !bwProcessingCutJob.IsBusy)
                {
                    btnPrint.Text = Start_String;
                    btnPauseResume.Text = lista_altri_testi[4];
                }
                foreach (ToolStripMenuItem voce in languageToolStripMenuItem.DropDownItems)
                    voce.Checked = languageToolStripMenuItem.DropDownItems.IndexOf(voce) == lingua_selezionata;
            }
            catch (Exception ex)
            {
                string messaggio = "COULD NOT LOAD THE LANGUAGE FILE: " + ex.GetType() + "\r\n" + ex.Message;
                WriteLog(messaggio);
                MessageBox.Show(messaggio);
            }
        }

        private void ImpostaTestiForm(Form f_form, XmlNode f_nodo)
        {
            foreach (XmlNode nodo in f_nodo.ChildNodes)
            {
                if (nodo.Name == f_form.Name)
                {
                    f_form.Text = nodo.InnerText;
                    continue;
                }
                FieldInfo campo = f_form.GetType().GetField(nodo.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                object valore = campo?.GetValue(f_form);
                if (valore is Control) ((Control)valore).Text = nodo.InnerText;
                else if (valore is ToolStripItem) ((ToolStripItem)valore).Text = nodo.InnerText;
                else if (campo != null && campo.FieldType == typeof(string)) campo.SetValue(f_form, nodo.InnerText);
            }
        }
    }
}
