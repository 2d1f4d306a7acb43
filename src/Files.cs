/*
 * Pairs a file name with its full path as two settable properties.
 */
namespace PRIRETIA
{
    class Files
    {
        private string FName;
        private string FFullPath;
        //**********************************************

        public string Name
        {
            set { FName = value; }
            get { return FName; }
        }

        public string FullPath
        {
            set { FFullPath = value; }
            get { return FFullPath; }
        }
        //**********************************************
        public Files()
        {

        }

        /// <summary>
        /// Neither argument is checked, so the name need not match the end of the path; the
        /// parameterless constructor leaves both null.
        /// </summary>
        public Files(string aName, string aPath)
        {
            FName = aName;
            FFullPath = aPath;
        }
    }
}
