/*
 * Lists the texts of one ADRID that have a local PDF under the user's application-data folder,
 * decrypting each name and subject. A first pass fills one slot per input text, using an ID-0
 * placeholder when the file is missing. A second pass copies only the non-zero entries into an
 * array of exactly the counted size.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PRIRETIA.OBBEMEX_ONLINE_SERVER;

namespace PRIRETIA
{
    class ADRFileList
    {
        public static ADRFiles[] Data(Texte[] curFiles, int ADRID)
        {
            int count = 0;
            int fuellen = 0;
            ADRFiles[] ADRData = new ADRFiles[curFiles.Length];

            foreach (Texte Text in curFiles)
            {
                // The path is rebuilt every iteration, but it depends only on ADRID.
                string file_pfad = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\OBBEMEX\Online\" + ADRID.ToString() + @"\";
                string file_pfad_name = file_pfad + Text.ID.ToString() + ".pdf";
                
                
                
                if (File.Exists(file_pfad_name))
                {
                    // Both suffixes are removed anywhere in the decrypted name, so "Bericht.pdf"
                    // becomes "Bericht".
                    ADRData[count] = new ADRFiles(Text.ID, Tools.Decrypt(Text.Name).Replace(".awo", "").Replace(".pdf", ""), Tools.Decrypt(Text.Betreff), Text.Date);
                    fuellen = fuellen + 1;
                }
                else
                {
                    ADRData[count] = new ADRFiles(0, "---", "---", "");
                }

                count = count + 1;
            }

            // This array has exactly one slot for each file found in the first pass.
            ADRFiles[] ADRData2 = new ADRFiles[fuellen];
            count = 0;

            foreach (ADRFiles Text in ADRData)
            {

                // An ID of 0 marks a placeholder, so any entry with ID 0 is left out of the
                // result.
                if (Text.ID != 0)
                {
                    ADRData2[count] = new ADRFiles(Text.ID, Text.Name, Text.Comment, Text.Date.ToShortDateString());
                    count = count + 1;
                }
            }

            return ADRData2;
        }
    }
}
