/*
 * Program.Main is run through its entry point with one path argument, on its own thread in
 * Outils.Titres. Each test checks the dialog titles it shows and the file contents afterwards.
 */
using System;
using System.IO;
using Xunit;

namespace EvnoVel.Tests
{
    /// <summary>
    /// Program.Main avec un chemin en argument.
    /// </summary>
    public class LigneDeCommandeTests
    {
        private static readonly string NL = Environment.NewLine;

        [Fact]
        public void Un_dossier_ou_un_fichier_est_converti()
        {
            string dossier = Outils.Dossier();
            string a = Outils.Ecrire(Path.Combine(dossier, "a.txt"), "Été");
            string seul = Outils.Ecrire(Path.Combine(Outils.Dossier(), "seul.txt"), "à Noël");

            // Main finit par Application.Exit : chaque appel a son propre fil.
            Assert.Equal(new[] { "Succès" }, Outils.Titres(() => Outils.Lancer(dossier)));
            Assert.Equal(new[] { "Succès" }, Outils.Titres(() => Outils.Lancer(seul)));
            Assert.Equal("Ete" + NL, Outils.Lire(a));
            Assert.Equal("a Noel" + NL, Outils.Lire(seul));
        }

        [Fact]
        public void Un_chemin_invalide_ou_trop_long_est_refuse()
        {
            string dossier = Outils.Dossier();
            // The two 120-character folder names make the path long enough for the program to
            // refuse it.
            string profond = Path.Combine(dossier, new string('d', 120), new string('e', 120));
            string cheminLong = Outils.Ecrire(Path.Combine(profond, "long.txt"), "é");

            // A path that does not exist gives a single dialog titled "Erreur".
            Assert.Equal(new[] { "Erreur" }, Outils.Titres(() => Outils.Lancer(Path.Combine(dossier, "absent", "x.txt"))));
            // La boîte du chemin trop long n'a pas de titre.
            Assert.Equal(new[] { "" }, Outils.Titres(() => Outils.Lancer(cheminLong)));
            // The refused file is left unchanged, and no backup folder is made beside it.
            Assert.Equal("é", Outils.Lire(cheminLong));
            Assert.False(Directory.Exists(Path.Combine(profond, "Sauvegarde")));
        }
    }
}
