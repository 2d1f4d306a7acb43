/*
 * Provides shared helpers: decryption of Base64 text from the server, saving and opening receipt
 * files, and number formatting with dot thousands and comma decimals. Format relies on Fill for
 * padding, and ShowBeleg relies on SaveFileStream.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PRIRETIA.OBBEMEX_ONLINE_SERVER;
using System.Security.Cryptography;
using System.IO;

namespace PRIRETIA
{
    public class Tools
    {
        private static readonly string PasswordHash = "YOUR_PASSWORD_HASH";
        private static readonly string SaltKey = "YOUR_SALT_KEY";
        private static readonly string VIKey = "YOUR_16CHAR_IV__";
        /// <summary>
        /// Decodes the Base64 text and derives a 32-byte key from PasswordHash and SaltKey with
        /// Rfc2898DeriveBytes. It then decrypts with AES in CBC mode, using the ASCII bytes of
        /// VIKey as the IV; that IV must be 16 bytes long.
        /// </summary>
        public static string Decrypt(string s)
        {
            byte[] encryptedTextBytes = Convert.FromBase64String(s);
            byte[] keyBytes = new Rfc2898DeriveBytes(PasswordHash, Encoding.ASCII.GetBytes(SaltKey)).GetBytes(32);

            // With no padding mode set, the decoded input must be a whole number of 16-byte
            // blocks, or decryption fails.
            RijndaelManaged symmetricKey = new RijndaelManaged()
            {
                Mode = CipherMode.CBC,
                Padding = PaddingMode.None
            };

            ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, Encoding.ASCII.GetBytes(VIKey));
            MemoryStream memoryStream = new MemoryStream(encryptedTextBytes);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);

            byte[] plainTextBytes = new byte[encryptedTextBytes.Length];

            int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();

            // Trailing NUL characters are stripped from the UTF-8 text, so zero bytes at the end
            // of the last block do not appear in the result.
            return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount).TrimEnd("\0".ToCharArray());
        }

        /// <summary>
        /// Funktion zum Speichen einer Datei aus einem MemoryStream
        /// </summary>
        /// <param name="filePath">Speicherort mit Dateinamen</param>
        /// <param name="content">Datei als Memory-Stream</param>
        public static void SaveFileStream(string filePath, Stream content)
        {
            // FileMode.Create overwrites an existing file. The content is copied from its current
            // position and is not closed here.
            using (var fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                content.CopyTo(fileStream);
            }
        }

        /// <summary>
        /// Fetches a booking's receipt into the local cache and hands it to the shell.
        /// </summary>
        /// <param name="doc">Path of the receipt below the server's root folder</param>
        /// <param name="client">Connection to the online server</param>
        public static void ShowBeleg(string doc, FileTransferClient client)
        {
            string spath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            // Receipts are stored under the roaming application data folder in OBBEMEX\Online,
            // with every '@' removed from the server path.
            string destDir = Path.GetFullPath(spath + @"\OBBEMEX\Online\");
            string destPath = Path.GetFullPath(destDir + doc.Replace("@", ""));

            // If doc resolves to a path outside the cache folder, for example through .. segments,
            // nothing is downloaded or opened.
            if (!destPath.StartsWith(destDir, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            // The server is asked for doc exactly as given, with any '@' kept.
            OBBEMEX_ONLINE_SERVER.TransferRequest transferRequest = client.GetFile(doc, true, Constants.DBName());

            string NewDir = Path.GetDirectoryName(destPath);

            if (!Directory.Exists(NewDir))
            {
                Directory.CreateDirectory(NewDir);
            }

            Tools.SaveFileStream(destPath, new MemoryStream(transferRequest.Content));

            System.Diagnostics.Process.Start(destPath);
        }

        /// <summary>
        /// Pads recursively with c, on the left when left2right is true, until s reaches len; a
        /// longer string comes back unchanged. For example, Fill("5", 2, '0', false) gives "50".
        /// </summary>
        public static string Fill(string s, int len, char c, bool left2right)
        {
            if (s.Length == len) return s;
            if (s.Length > len) return s;
            if (left2right) return Fill(c + s, len, c, true);
            else
                return Fill(s + c, len, c, false);
        }

        public static string Format(object Value)
        {
            if (Value == null){
                return "";
            }
            double ve, v, r;
            string s;
            string k;
            string v2;
            string v3;

            // Splits the rounded value into an integer part v and a two-decimal fraction r;
            // 1234567.891 gives v 1234567 and r 0.89.
            ve = Math.Round(Convert.ToDouble(Value), 2);
            v = Math.Truncate(ve);
            r = Math.Round(ve - v, 2);
            s = r.ToString().Replace(".",",");
            // Turns the fraction into two digits: 0,89 gives 89, 0,5 gives 50 and 0 gives 00, and
            // any minus sign is dropped.
            k = Fill(s.Replace("0,", "").Replace("-", ""), 2, '0', false);
            k = k.Substring(0,2);
            v2 = v.ToString().Replace(",00", "");
            v3 = "";
            // Builds the integer part from the right and puts a dot before every third digit, so
            // 1234567 becomes 1.234.567.
            for (int i = v2.Length-1, j=0; i >= 0; --i)
            {
                v3 = v2.Substring(i,1) + v3;
                j++;
                if (j%3==0) v3="."+v3;
            }
            if (v3.StartsWith(".")) v3= v3.Substring(1,v3.Length-1);
            // For a negative value a dot can land right after the minus, as -123 gives -.123; this
            // line repairs it.
            if (v3.StartsWith("-.")) v3 = v3.Replace("-.", "-");
            // When only the fraction carries the sign, as with -0.5, the minus is added here so
            // the result is -0,50.
            if (r < 0 && !v3.StartsWith("-")) v3 = "-" + v3;
            return v3 + "," + k;
        }

        public static string KTOBez(int KTO, Konten[] Konten)
        {

            // Searches linearly and returns the name of the first matching account, or an empty
            // string when none matches.
            foreach (Konten k in Konten)
            {
                if (k.KTO == KTO)
                {
                    return k.Bezeichnung;
                }
            }
            return "";
        }
    }
}
