/*
 * Holds one account line: the opening value and the movement, each rounded to cents, and the
 * balance as their sum. The three amount properties return display text through Tools.Format.
 * Nodes chain through an appending Next setter.
 */
using System;

namespace PRIRETIA
{
    class OBBEMEXSaldo
    {
        int FKonto;
        string FBezeichnung;
        double FStartwert;
        double FBewegung;
        double FSaldo;
        OBBEMEXSaldo FNext;

        public int Konto 
        { 
            get { return FKonto; }
        }

        public string Bezeichnung
        {
            get { return FBezeichnung; }
        }

        public string Startwert
        {
            get { 
                // Zero shows as an empty cell rather than 0,00; any nonzero value, negative ones
                // included, is formatted.
                if (FStartwert==0) {
                    return "";
                } 
                else {
                    return Tools.Format(FStartwert); 
                }
            }
        }

        public string Bewegung
        {
            get
            {
                if (FBewegung == 0)
                {
                    return "";
                }
                else
                {
                    return Tools.Format(FBewegung);
                }
            }
        }

        public string Saldo
        {
            get
            {
                if (FSaldo == 0)
                {
                    return "";
                }
                else
                {
                    return Tools.Format(FSaldo);
                }
            }
        }

        public OBBEMEXSaldo Next
        {
            get { return FNext; }
            // The value is appended behind the last node, not set as the direct successor.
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

        public OBBEMEXSaldo() 
        { 
            
        }

        public OBBEMEXSaldo(int aKTO, string aBez, double aStart, double aValue) 
        { 
            FKonto = aKTO;
            FBezeichnung = aBez;
            FStartwert = Math.Round(aStart, 2);
            FBewegung = Math.Round(aValue,2);
            // The balance adds the rounded parts: aStart 100.004 and aValue -20.5 give 100 + -20.5
            // = 79.5, which shows as 79,50.
            FSaldo = FStartwert + FBewegung;
        }
    }
}
