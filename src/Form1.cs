/*
 * Lets the user pick a folder or a single file, depending on which radio button is checked, and
 * hands that path to PRIVIVANConvert. btRecherche_Click stores the chosen path in spath and
 * enables btConvertir. btConvertir_Click sends spath to ConvertirDossier when it names an existing
 * directory and to ConvertirFichier otherwise, then disables the button, so each conversion needs
 * a new search first. The extension checkbox decides which ConvertirDossier overload is called.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace EvnoVel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// An empty string means no usable selection, which is exactly what btConvertir_Click
        /// checks for.
        /// </summary>
        private string spath = "";
        private PRIVIVANConvert conv = new PRIVIVANConvert();

        public Form1()
        {
            InitializeComponent();
        }

        private void btRecherche_Click(object sender, EventArgs e)
        {
            if (rbDossier.Checked)
            {
                FolderBrowserDialog dossier = new FolderBrowserDialog();
                dossier.ShowDialog();
                // A cancelled dialog leaves SelectedPath empty, which also counts as no selection.
                this.spath = dossier.SelectedPath;

                // A path of 257 characters or more is dropped, but the button is still enabled
                // below, so a later conversion click reports the missing selection.
                if (this.spath.Length > 256)
                {
                    this.spath = "";
                    MessageBox.Show("Votre chemin dépasse le nombre de caractères autorisés (256 caractères)");
                }

                btConvertir.Enabled = true;
                lbChemin.Text = this.spath;
            }
            else
            {
                OpenFileDialog fichier = new OpenFileDialog();
                fichier.ShowDialog();
                this.spath = fichier.FileName;

                if (this.spath.Length > 256)
                {
                    this.spath = "";
                    MessageBox.Show("Votre chemin dépasse le nombre de caractères autorisés (256 caractères)");
                }

                btConvertir.Enabled = true;
                lbChemin.Text = this.spath;
            }
        }

        private void btConvertir_Click(object sender, EventArgs e)
        {
            if (this.spath == "")
                MessageBox.Show("Vous devez sélectionner un dossier ou un fichier.", "Erreur");
            else
            {
                // Any path that is not an existing directory goes to the file branch, including
                // one that no longer exists.
                if (Directory.Exists(this.spath))
                {
                    if (chbExtension.Checked)
                        conv.ConvertirDossier(this.spath, tbExtension.Text);
                    else
                        conv.ConvertirDossier(this.spath);
                }
                else
                {
                    conv.ConvertirFichier(this.spath);
                    MessageBox.Show("Conversion du fichier réussite.", "Succès");
                }
            }

            // This runs on every click, even after the empty-path error.
            btConvertir.Enabled = false;
        }

        private void btQuitter_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void chbExtension_CheckedChanged(object sender, EventArgs e)
        {
            if (chbExtension.Checked == true)
            {
                tbExtension.Visible = true;
                lbPointExten.Visible = true;
            }
            else
            {
                tbExtension.Visible = false;
                lbPointExten.Visible = false;
            }
            
        }
    }
}
