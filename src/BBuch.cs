/*
 * Holds one resolution-list entry: its number, its date as short date text in the current culture,
 * its decrypted title and a status code. Entries form a singly linked chain through Next.
 */
using System;

namespace PRIRETIA
{
    class BBuch
    {
        int FLFD;
        string FDatum;
        string FTitel;
        string FStatus;
        BBuch FNext;

        public int LFD
        {
            get { return FLFD; }
        }

        public string Datum
        {
            get { return FDatum; }
        }

        public string Titel
        {
            get { return FTitel;}
        }

        /// <summary>
        /// Maps the stored code to a German status word; an unknown or null code falls to the
        /// default and shows as an empty string.
        /// </summary>
        public string Status
        {
            get
            {
                switch (FStatus)
                {
                    case "A":
                        return "angenommen";
                    case "AB":
                        return "abgelehnt";
                    case "AH":
                        return "aufgehoben";
                    case "AN":
                        return "angefochten";
                    case "B":
                        return "bestandskräftig";
                    case "E":
                        return "erledigt";
                    case "N":
                        return "nichtig";
                    case "U":
                        return "unwirksam";
                    case "Z":
                        return "gelöscht";
                    default:
                        return "";               
                }
            }
        }

        public BBuch Next
        {
            get { return FNext; }
            // Appends rather than replaces: when a successor is already set, the value is passed
            // down the chain until a node without one takes it, so each append walks the whole
            // chain.
            set
            {
                if (FNext == null)
                {
                    FNext = value;
                }
                else
                {
                    FNext.Next = value;
                }
            }
        }

        public BBuch()
        { }

        public BBuch(int aLFD, DateTime aDate, string aTitel, string aStatus)
        {
            FLFD = aLFD;
            FDatum = aDate.ToShortDateString();
            // The title arrives as Base64 ciphertext and is decrypted once, here.
            FTitel = Tools.Decrypt(aTitel);
            FStatus = aStatus; 
        }
    }
}
