/*
 * Pairs each path with its bare file name from Path.GetFileName in one Files entry each, keeping
 * the input order.
 */
using System.IO;

namespace PRIRETIA
{
    class FileList
    {
        public static Files[] Data(string[] Documents)
        {
            int Index = 0;
            Files[] aFiles = new Files[Documents.Length];

            foreach (string Pfad in Documents)
            {
                aFiles[Index] = new Files(Path.GetFileName(Pfad), Pfad);
                Index++;
            }
            return aFiles;
        }
    }
}
