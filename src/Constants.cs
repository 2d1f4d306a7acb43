/*
 * Reads two settings from config.txt in the current working directory and caches each in a static
 * field after the first read.
 */
using System.IO;


namespace PRIRETIA
{
    public class Constants
    {
        private static string FDBName = null;
        private static string FFormText = null;

        public static string DBName()
        {
            if (FDBName == null)
            {
                // No break, so the last matching line wins; with no match the field stays null and
                // every call rereads the file.
                foreach (string Zeile in File.ReadLines(@".\config.txt"))
                {
                    if (Zeile.StartsWith("DB="))
                        FDBName =  Zeile.Replace("DB=","");
                }
            }
            return FDBName;
        }
        
        public static string FormText()
        {
            if (FFormText == null)
            {
                foreach (string Zeile in File.ReadLines(@".\config.txt"))
                {
                    if (Zeile.StartsWith("Text="))
                        FFormText = Zeile.Replace("Text=", "");
                }
            }
            return FFormText;
        }

    }
}
