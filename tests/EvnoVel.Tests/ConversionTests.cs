/*
 * Each test runs PRIVIVANConvert on files in a fresh temporary folder from Outils, written and
 * read back in Encoding.Default, so no test sees another's files. The tests check the converted
 * text, the copy kept under a "Sauvegarde" subfolder, and the dialog titles gathered by
 * Outils.Titres. Conversion adds a newline at the end of the text. Only LIBFR.txt has its short
 * lines padded.
 */
using System;
using System.IO;
using Xunit;

namespace EvnoVel.Tests
{
    /// <summary>
    /// PRIVIVANConvert : un fichier, la règle LIBFR, un dossier et le filtre d'extension.
    /// </summary>
    public class ConversionTests
    {
        private static readonly string NL = Environment.NewLine;

        [Fact]
        public void ConvertirFichier_remplace_les_accents_et_garde_l_original_une_fois()
        {
            string dossier = Outils.Dossier();
            // The expected output drops the ð and keeps the spaces on both sides of it, so "ça ð
            // va~" becomes "ca  va~". The tilde and the plain ASCII line stay unchanged.
            string original = "À l'été, ça ð va~" + NL + "ASCII !";
            string fichier = Outils.Ecrire(Path.Combine(dossier, "a.txt"), original);
            // The backup takes the same file name inside a "Sauvegarde" folder next to the file.
            string sauvegarde = Path.Combine(dossier, "Sauvegarde", "a.txt");

            new PRIVIVANConvert().ConvertirFichier(fichier);

            Assert.Equal("A l'ete, ca  va~" + NL + "ASCII !" + NL, Outils.Lire(fichier));
            Assert.Equal(original, Outils.Lire(sauvegarde));

            // Une sauvegarde existe déjà : le fichier n'est plus converti.
            Outils.Ecrire(fichier, "Noël");
            // A backup already exists, so this call leaves both the file and the first backup
            // unchanged.
            new PRIVIVANConvert().ConvertirFichier(fichier);

            Assert.Equal("Noël", Outils.Lire(fichier));
            Assert.Equal(original, Outils.Lire(sauvegarde));
        }

        [Fact]
        public void ConvertirFichier_complete_les_lignes_de_LIBFR_seulement()
        {
            string dossier = Outils.Dossier();
            // At 70 characters, this line is longer than the 66-character padding width and shows
            // that long lines are not cut.
            string longue = new string('x', 70);
            string libfr = Outils.Ecrire(Path.Combine(dossier, "LIBFR.txt"), "abé" + NL + longue);
            string autre = Outils.Ecrire(Path.Combine(dossier, "AUTRE.txt"), "abé");

            new PRIVIVANConvert().ConvertirFichier(libfr);
            new PRIVIVANConvert().ConvertirFichier(autre);

            // The line "abe" is padded with spaces to 66 characters. The 70-character line is kept
            // whole, and AUTRE.txt gets only its trailing newline.
            Assert.Equal("abe".PadRight(66) + NL + longue + NL, Outils.Lire(libfr));
            Assert.Equal("abe" + NL, Outils.Lire(autre));
        }

        [Fact]
        public void ConvertirDossier_convertit_chaque_fichier_du_dossier_mais_pas_des_sous_dossiers()
        {
            string dossier = Outils.Dossier();
            string a = Outils.Ecrire(Path.Combine(dossier, "a.txt"), "é");
            string b = Outils.Ecrire(Path.Combine(dossier, "b.md"), "ü");
            string c = Outils.Ecrire(Path.Combine(dossier, "sous", "c.txt"), "ñ");

            // The whole folder run opens exactly one dialog, titled "Succès".
            var titres = Outils.Titres(() => new PRIVIVANConvert().ConvertirDossier(dossier));

            Assert.Equal(new[] { "Succès" }, titres);
            Assert.Equal("e" + NL, Outils.Lire(a));
            Assert.Equal("u" + NL, Outils.Lire(b));
            // The file in the subfolder is not converted.
            Assert.Equal("ñ", Outils.Lire(c));
        }

        /// <summary>
        /// The extension is accepted with or without its leading dot.
        /// </summary>
        [Theory]
        [InlineData("txt")]
        [InlineData(".txt")]
        public void ConvertirDossier_avec_extension_ne_convertit_que_ces_fichiers(string extension)
        {
            string dossier = Outils.Dossier();
            string a = Outils.Ecrire(Path.Combine(dossier, "a.txt"), "é");
            string b = Outils.Ecrire(Path.Combine(dossier, "b.md"), "ü");

            var titres = Outils.Titres(() => new PRIVIVANConvert().ConvertirDossier(dossier, extension));

            Assert.Equal(new[] { "Succès" }, titres);
            Assert.Equal("e" + NL, Outils.Lire(a));
            Assert.Equal("ü", Outils.Lire(b));
            // A file that does not match the extension gets no backup either.
            Assert.False(File.Exists(Path.Combine(dossier, "Sauvegarde", "b.md")));
        }
    }
}
