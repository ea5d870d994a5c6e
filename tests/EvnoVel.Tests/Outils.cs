using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Les boîtes de dialogue passent par Application.OpenForms : un test à la fois.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvnoVel.Tests
{
    /// <summary>
    /// Outils communs aux tests : dossiers temporaires, fichiers, membres privés et boîtes de dialogue.
    /// </summary>
    static class Outils
    {
        /// <summary>
        /// Crée un dossier temporaire vide et rend son chemin.
        /// </summary>
        public static string Dossier()
        {
            string chemin = Path.Combine(Path.GetTempPath(), "EvnoVel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(chemin);
            return chemin;
        }

        /// <summary>
        /// Écrit un fichier dans l'encodage que le programme lit (Encoding.Default).
        /// </summary>
        public static string Ecrire(string chemin, string texte)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(chemin));
            File.WriteAllText(chemin, texte, Encoding.Default);
            return chemin;
        }

        /// <summary>
        /// Rend le texte lu d'un fichier écrit par le programme.
        /// </summary>
        public static string Lire(string chemin)
        {
            return File.ReadAllText(chemin, Encoding.Default);
        }

        /// <summary>
        /// Lance le programme comme en ligne de commande, avec un chemin.
        /// </summary>
        public static void Lancer(string chemin)
        {
            typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { new[] { chemin } });
        }

        /// <summary>
        /// Rend un champ privé de la fenêtre.
        /// </summary>
        public static T Champ<T>(Form1 fenetre, string nom)
        {
            return (T)typeof(Form1).GetField(nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fenetre);
        }

        /// <summary>
        /// Appelle un gestionnaire d'événement privé de la fenêtre, comme un clic.
        /// </summary>
        public static void Cliquer(Form1 fenetre, string gestionnaire)
        {
            typeof(Form1).GetMethod(gestionnaire, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fenetre, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Exécute l'action sur un fil à part, ferme chaque boîte de dialogue qu'elle ouvre (sous mono,
        /// une fenêtre modale de Application.OpenForms) et rend leurs titres dans l'ordre.
        /// </summary>
        public static List<string> Titres(Action action)
        {
            List<string> titres = new List<string>();
            Exception erreur = null;
            Thread fil = new Thread(() =>
            {
                System.Windows.Forms.Timer minuterie = new System.Windows.Forms.Timer { Interval = 100 };
                minuterie.Tick += (s, e) =>
                {
                    foreach (Form boite in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        titres.Add(boite.Text);
                        boite.Close();
                    }
                };
                minuterie.Start();
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    erreur = ex;
                }
                minuterie.Dispose();
            });
            fil.SetApartmentState(ApartmentState.STA);
            fil.Start();
            fil.Join();
            if (erreur != null)
                throw new TargetInvocationException(erreur);
            return titres;
        }
    }
}
