/*
 * Holds one booking: its date, its text, debit and credit amounts formatted for display, and the
 * receipt path. Beleg records as Ja or Nein whether a receipt path was given. Records chain
 * through Next, whose setter appends at the tail.
 */
using System;

namespace PRIRETIA
{
    class Buha
    {
        int FID;
        string FBuchungsDatum;
        string FBuchungsText;
        string FSoll;
        string FHaben;
        string FBeleg;
        string FPathOfDoc;
        Buha FNext;

        public int ID
        {
            get { return FID; }
            set { FID = value; }
        }

        public string Buchungsdatum
        {
            get { return FBuchungsDatum; }
            set { FBuchungsDatum = value; }
        }

        public string Buchungstext
        {
            get { return FBuchungsText; }
            set { FBuchungsText = value; }
        }

        public string Soll
        {
            get { return FSoll; }
            set { FSoll = value; }
        }

        public string Haben
        {
            get { return FHaben; }
            set { FHaben = value; }
        }

        public string Beleg
        {
            get { return FBeleg; }
            set { FBeleg = value; }
        }

        public string PathOfDoc
        {
            get { return FPathOfDoc; }
            set { FPathOfDoc = value; }
        }

        public Buha Next
        {
            get { return FNext; }
            // A value given to a node that already has a successor is handed down the chain until
            // it reaches the last node.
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

        public Buha()
        {

        }

        public Buha(int aID, DateTime aDate, string aText, string aSoll, string aHaben, string aDocPath)
        {
            FID = aID;
            FBuchungsDatum = aDate.ToShortDateString();
            FBuchungsText = aText;
            // Soll and Haben pass through Tools.Format, so a string amount is parsed with the
            // current culture and shown with dot thousands and comma decimals.
            FSoll = Tools.Format(aSoll);
            FHaben = Tools.Format(aHaben);
            FPathOfDoc = aDocPath;
            // Beleg is worked out only here: a null or empty path gives Nein. Setting PathOfDoc
            // afterwards leaves Beleg unchanged.
            FBeleg = "Ja";
            if ((aDocPath==null) || (aDocPath==""))
            {
                FBeleg = "Nein";
            }
        }
    }
}
