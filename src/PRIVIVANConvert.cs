/*
 * Rewrites text files in place so that every character is in the range 0 to 126, keeping an
 * untouched copy of each one. ConvertirFichier copies the file into a Sauvegarde folder beside it,
 * then reads that copy line by line and writes the mapped text back over the original. An existing
 * copy marks a file as already done, and that file is skipped. The two ConvertirDossier overloads
 * run ConvertirFichier over the top-level files of a folder, optionally filtered by extension, and
 * report in a message box how many files were rewritten. Exceptions from file access are not
 * caught here and reach the caller.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EvnoVel
{
    /// <summary>
    /// Has no fields, so calls to ConvertirFichier share no state and each call depends only on the
    /// path and the files on disk.
    /// </summary>
    class PRIVIVANConvert
    {
        public PRIVIVANConvert()
        {
        }

        /// <summary>
        /// Méthode permettant de convertir un fichier en Ascii
        /// </summary>
        /// <param name="spath">Le chemin du fichier à convertir.</param>
        /// <returns>Vrai si le fichier a été converti, faux s'il avait déjà une sauvegarde.</returns>
        public bool ConvertirFichier(string spath)
        {
            // Tmp collects the output for the current line and is reset for each line read; Line
            // holds the line as read from the backup.
            String Tmp;
            String Line;

            // The backup folder is always the Sauvegarde subfolder of the file's own folder, e.g.
            // dir\a.txt backs up to dir\Sauvegarde\a.txt; it is created on first use.
            string sRepSauvegarde = Path.GetDirectoryName(spath) + "\\Sauvegarde";
            if (!Directory.Exists(sRepSauvegarde))
            {
                Directory.CreateDirectory(sRepSauvegarde);
            }

            // The extension is put back, so the backup has the same full file name as the
            // original; files with the same name in different folders cannot clash, since each
            // folder has its own Sauvegarde.
            string sNomFichierSauvegarde = sRepSauvegarde + "\\" + Path.GetFileNameWithoutExtension(spath) + Path.GetExtension(spath);

            // An existing backup is taken to mean the file was already converted; returning false
            // before any write keeps a second run from overwriting the backup with text that was
            // already converted.
            if (File.Exists(sNomFichierSauvegarde))
            {
                return false;
            }
            // Un fichier verrouillé ou en lecture seule est refusé avant la sauvegarde, sans être
            // tronqué : sinon la sauvegarde resterait et il ne serait jamais converti.
            new FileStream(spath, FileMode.Open, FileAccess.Write).Close();
            // The copy must come before the StreamWriter below, which truncates spath when it
            // opens; from then on the backup is the only source of the original text.
            File.Copy(spath, sNomFichierSauvegarde, true);
            // The writer uses StreamWriter's default encoding; every char written is at most '~',
            // so the output bytes are plain ASCII either way.
            StreamWriter sw = new StreamWriter(spath);
            // Reading uses Encoding.Default, so the switch below tests decoded char values, not
            // raw bytes; the same file can map differently if the system default encoding differs.
            StreamReader sr = new StreamReader(sNomFichierSauvegarde, System.Text.Encoding.Default);
            // ReadLine strips the line terminator, whatever it was, so original line endings are
            // not kept.
            while ((Line = sr.ReadLine()) != null)
            {
                // i counts every char of the source line, including chars dropped by the default
                // branch, so the LIBFR padding below depends on the input length, not on Tmp's
                // length.
                int i = 0;
                Tmp = "";
                foreach (char c in Line)
                {
                    // Each listed code is replaced by a one-character ASCII string, and several
                    // codes can share a result, e.g. 192 to 198 all give "A". Example: "ab"
                    // followed by char 233 becomes "abe".
                    switch ((int)c)//On remplace le caractère
                    {
                        case 128:
                            Tmp += "E";
                            break;
                        case 130:
                            Tmp += ",";
                            break;
                        case 131:
                            Tmp += "f";
                            break;
                        case 133:
                            Tmp += ".";
                            break;
                        case 136:
                            Tmp += "^";
                            break;
                        case 137:
                            Tmp += "%";
                            break;
                        case 138:
                            Tmp += "S";
                            break;
                        case 140:
                            Tmp += "O";
                            break;
                        case 142:
                            Tmp += "Z";
                            break;
                        case 144:
                            Tmp += "~";
                            break;
                        case 145:
                            Tmp += "'";
                            break;
                        case 146:
                            Tmp += "'";
                            break;
                        case 147:
                            Tmp += "'";
                            break;
                        case 148:
                            Tmp += "'";
                            break;
                        case 149:
                            Tmp += "*";
                            break;
                        case 150:
                            Tmp += "_";
                            break;
                        case 151:
                            Tmp += "_";
                            break;
                        case 152:
                            Tmp += "~";
                            break;
                        case 154:
                            Tmp += "s";
                            break;
                        case 156:
                            Tmp += "o";
                            break;
                        case 158:
                            Tmp += "z";
                            break;
                        case 159:
                            Tmp += "y";
                            break;
                        case 161:
                            Tmp += "!";
                            break;
                        case 162:
                            Tmp += "C";
                            break;
                        case 163:
                            Tmp += "L";
                            break;
                        case 164:
                            Tmp += "*";
                            break;
                        case 165:
                            Tmp += "Y";
                            break;
                        case 166:
                            Tmp += "|";
                            break;
                        case 167:
                            Tmp += "o";
                            break;
                        case 168:
                            Tmp += "'";
                            break;
                        case 169:
                            Tmp += "C";
                            break;
                        case 171:
                            Tmp += "'";
                            break;
                        case 174:
                            Tmp += "*";
                            break;
                        case 175:
                            Tmp += "_";
                            break;
                        case 176:
                            Tmp += "o";
                            break;
                        case 177:
                            Tmp += "~";
                            break;
                        case 180:
                            Tmp += "'";
                            break;
                        case 181:
                            Tmp += "u";
                            break;
                        case 183:
                            Tmp += "*";
                            break;
                        case 186:
                            Tmp += "_";
                            break;
                        case 187:
                            Tmp += "'";
                            break;
                        case 191:
                            Tmp += "?";
                            break;
                        case 192:
                        case 193:
                        case 194:
                        case 195:
                        case 196:
                        case 197:
                        case 198:
                            Tmp += "A";
                            break;
                        case 199:
                            Tmp += "C";
                            break;
                        case 200:
                        case 201:
                        case 202:
                        case 203:
                            Tmp += "E";
                            break;
                        case 204:
                        case 205:
                        case 206:
                        case 207:
                            Tmp += "I";
                            break;
                        case 208:
                            Tmp += "D";
                            break;
                        case 209:
                            Tmp += "N";
                            break;
                        case 210:
                        case 211:
                        case 212:
                        case 213:
                        case 214:
                            Tmp += "O";
                            break;
                        case 215:
                            Tmp += "x";
                            break;
                        case 216:
                            Tmp += "O";
                            break;
                        case 217:
                        case 218:
                        case 219:
                        case 220:
                            Tmp += "U";
                            break;
                        case 221:
                            Tmp += "Y";
                            break;
                        case 223:
                            Tmp += "B";
                            break;
                        case 224:
                        case 225:
                        case 226:
                        case 227:
                        case 228:
                        case 229:
                        case 230:
                            Tmp += "a";
                            break;
                        case 231:
                            Tmp += "c";
                            break;
                        case 232:
                        case 233:
                        case 234:
                        case 235:
                            Tmp += "e";
                            break;
                        case 236:
                        case 237:
                        case 238:
                        case 239:
                            Tmp += "i";
                            break;
                        case 241:
                            Tmp += "n";
                            break;
                        case 242:
                        case 243:
                        case 244:
                        case 245:
                        case 246:
                            Tmp += "o";
                            break;
                        case 247:
                            Tmp += "%";
                            break;
                        case 248:
                            Tmp += "o";
                            break;
                        case 249:
                        case 250:
                        case 251:
                        case 252:
                            Tmp += "u";
                            break;
                        case 253:
                            Tmp += "y";
                            break;
                        case 255:
                            Tmp += "y";
                            break;
                        default:
                            // Unlisted chars are kept only if their value is at most 126 ('~'),
                            // which also keeps tabs and other control chars. 127 and unlisted
                            // codes such as 129, 160 or anything above 255 are dropped, so an
                            // output line can be shorter than its input.
                            if (c <= '~')
                            {
                                Tmp += c; //rien ne se passe, et on rajoute le caractère
                            }
                            break;
                    }
                    i++;
                }//Fin du foreach
                // Only a file named exactly LIBFR, case-sensitive and with any extension, is
                // padded. Spaces are added for i from the input length up to 65: a 10-char line
                // gets 56 spaces and is 66 chars long if nothing was dropped, while lines of 66
                // chars or more get none.
                if (Path.GetFileNameWithoutExtension(spath) == "LIBFR")
                {
                    for (; i <= 65; i++) // cette boucle complète chaque ligne du fichier "LIBFR" par des espaces
                    {
                        Tmp += " ";
                    }
                }
                // Every line, the last included, ends with Environment.NewLine, so a file without
                // a final line break gains one.
                sw.Write(Tmp + Environment.NewLine); // on écrit la ligne et on fini par un retour à la ligne.
            }
            // Closing sw flushes buffered output to spath; before that the rewritten file may be
            // incomplete on disk.
            sr.Close();
            sw.Close();
            // An empty file still gets a backup and is rewritten as empty, so it also returns
            // true.
            return true;
        }
        /// <summary>
        /// Methode permettant de convertir les fichiers en Ascii du dossier passé en paramêtre.
        /// </summary>
        public void ConvertirDossier(string spath)
        {
            int count = 0;
            // GetFiles lists only the top level of spath, so the Sauvegarde subfolder is not
            // scanned. If ConvertirFichier throws for one file, the loop stops: later files stay
            // unconverted, no summary is shown, and the exception reaches the caller.
            String[] files = Directory.GetFiles(spath);
            foreach (string f in files)
            {
                if (ConvertirFichier(f))
                    count++;
            }
            // Count is every file that ConvertirFichier rewrote; ones skipped because a backup
            // already exists are not counted.
            if (count > 1)
                MessageBox.Show(count + " fichiers ont été modifiés.", "Succès");
            else if (count == 1)
                MessageBox.Show(count + " fichier a été modifié.", "Succès");
            else
                MessageBox.Show(" Aucun fichier n'a été modifié.");
        }
        /// <summary>
        /// Methode permettant de convertir les fichiers d'une extension particulière en Ascii du dossier passé en paramêtre.
        /// </summary>
        public void ConvertirDossier(string spath, string extension)
        {
            int count = 0;
            // Turns "txt" into ".txt" so the value compares with Path.GetExtension, which includes
            // the dot. An empty extension is kept as is and selects files with no extension. The
            // comparison is case-sensitive, so "txt" does not select ".TXT" files.
            if (extension != "" && extension[0] != '.')
                extension = "." + extension;
            String[] files = Directory.GetFiles(spath);
            foreach (string f in files)
            {
                if (Path.GetExtension(f) == extension)
                {
                    if (ConvertirFichier(f))
                        count++;
                }
            }
            // The count leaves out files with other extensions as well as files skipped because a
            // backup already exists.
            if (count > 1)
                MessageBox.Show(count + " fichiers ont été modifiés.", "Succès");
            else if (count == 1)
                MessageBox.Show(count + " fichier a été modifié.", "Succès");
            else
                MessageBox.Show(" Aucun fichier n'a été modifié.");

        }



    }
}
