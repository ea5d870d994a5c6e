/*
 * Starts the converter either as a window or from the command line. With no argument it opens
 * Form1. With an argument it converts that folder or file through PRIVIVANConvert, shows the
 * outcome in a message box and returns an exit code.
 */
using System;
using System.Windows.Forms;
using System.IO;
namespace EvnoVel
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            int code = 0;
            if (args.Length == 0)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Application.Run(new Form1());
            }
            else
            {
                // Only args[0] is used and any further arguments are ignored. Paths longer than
                // 256 characters are refused with a message before any conversion, and the exit
                // code stays 0.
                if (args[0].Length > 256)
                {
                    MessageBox.Show("Votre chemin dépasse le nombre de caractères autorisés (256 caractères)");
                }
                else
                {
                    PRIVIVANConvert PRIVIVAN = new PRIVIVANConvert();
                    // An argument that is not an existing folder goes to ConvertirFichier as a
                    // file path; any exception it throws, such as for a missing file, is shown and
                    // sets the code to 1.
                    if (Directory.Exists(args[0]))
                    {
                        try
                        {
                            PRIVIVAN.ConvertirDossier(args[0]);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Erreur");
                            code = 1;
                        }

                    }
                    else
                    {
                        try
                        {
                            PRIVIVAN.ConvertirFichier(args[0]);
                            // The return value is not checked, so this message also appears when
                            // the file was skipped because its backup already existed.
                            MessageBox.Show("Conversion réussite.", "Succès");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Erreur");
                            code = 1;
                        }


                    }

                }
                Application.Exit();
            }
            // Returns 1 when the conversion failed, else 0.
            return code;
        }
    }
}
