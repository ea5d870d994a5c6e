/*
 * Form1 is opened inside Outils.Titres, whose timer closes each modal dialog the form opens and
 * records its title. Private controls, the spath field and the click handlers are reached by
 * reflection with their names as strings, so renaming them in Form1 breaks these tests.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EvnoVel.Tests
{
    /// <summary>
    /// La fenêtre Form1 : l'option Extension et le bouton Convertir.
    /// </summary>
    public class FenetreTests
    {
        [Fact]
        public void Extension_montre_puis_cache_le_point_et_sa_zone()
        {
            Outils.Titres(() =>
            {
                // Sans l'icône dans les ressources, le constructeur lève une exception.
                using (Form1 fenetre = new Form1())
                {
                    // The form is shown first because in WinForms, Visible reads false for a
                    // control whose form is not shown.
                    fenetre.Show();
                    CheckBox extension = Outils.Champ<CheckBox>(fenetre, "chbExtension");

                    extension.Checked = true;
                    Assert.True(Outils.Champ<Label>(fenetre, "lbPointExten").Visible);
                    Assert.True(Outils.Champ<TextBox>(fenetre, "tbExtension").Visible);

                    extension.Checked = false;
                    Assert.False(Outils.Champ<Label>(fenetre, "lbPointExten").Visible);
                    Assert.False(Outils.Champ<TextBox>(fenetre, "tbExtension").Visible);
                }
            });
        }

        [Fact]
        public void Convertir_signale_l_absence_de_chemin_puis_convertit_le_fichier_choisi()
        {
            string dossier = Outils.Dossier();
            string fichier = Outils.Ecrire(Path.Combine(dossier, "a.txt"), "Noël");

            var titres = Outils.Titres(() =>
            {
                using (Form1 fenetre = new Form1())
                {
                    fenetre.Show();
                    // Recherche annulée : aucun chemin, Convertir refuse et ne touche à rien.
                    Outils.Cliquer(fenetre, "btRecherche_Click");
                    Outils.Cliquer(fenetre, "btConvertir_Click");
                    // The folder still holds only the original file, so no backup folder was
                    // created.
                    Assert.Equal(new[] { fichier }, Directory.GetFileSystemEntries(dossier));

                    // This sets spath directly and stands in for choosing a file in the dialog.
                    typeof(Form1).GetField("spath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(fenetre, fichier);
                    Outils.Cliquer(fenetre, "btConvertir_Click");
                }
            });

            // The titles come in order: the open-file dialog that the timer closed, the error for
            // the empty path, then the success box from the second conversion.
            Assert.Equal(new[] { "Open", "Erreur", "Succès" }, titres);
            Assert.Equal("Noel" + System.Environment.NewLine, Outils.Lire(fichier));
        }
    }
}
