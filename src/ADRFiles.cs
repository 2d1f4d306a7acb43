/*
 * Holds an ID, name, comment and date as a plain record, with the date given as text and parsed on
 * construction.
 */
using System;

namespace PRIRETIA
{
    class ADRFiles {

        private int FID;
        private string FName ;
        private string FComment;
        private DateTime FDate;
        //*********************************************
        public int ID
        {
            get { return FID; }
            set { FID = value; }
        }
        public string Name
        {
            get { return FName; }
            set { FName = value; }
        }
        public string Comment
        {
            get { return FComment; }
            set { FComment = value; }
        }
        public DateTime Date
        {
            get { return FDate; }
            set { FDate = value; }
        }
        //*********************************************
        public ADRFiles() { }

        public ADRFiles(int aID, string aName, string aComment, string aDate)
        {
            FID = aID;
            FName = aName;
            FComment = aComment;
            // An empty aDate leaves the date at DateTime.MinValue; any other text goes through
            // Convert.ToDateTime, which parses with the current culture and throws FormatException
            // if the text is not a date.
            if (aDate != "") { FDate = Convert.ToDateTime(aDate); } 
        }

    }
}
