/*
 * Holds one Debitor record for display. The constructor decrypts the name with Tools.Decrypt and
 * passes the reminder date through the LastReminder setter, which reformats it as a short date
 * string.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using Telerik.WinControls.UI;
using PRIRETIA.OBBEMEX_ONLINE_SERVER;

namespace PRIRETIA
{
    class Debitor
    {
        private int FOBJ = 0;
        private int FKTO = 0;
        private int FUNR = 0;
        private string FName = "";
        private string FLastReminder = "";
        private string FSaldo = "";

        public int OBJ
        {
            get { return FOBJ; }
            set { FOBJ = value; }
        }

        public int KTO
        {
            get { return FKTO; }
            set { FKTO = value; }
        }

        public int UNR
        {
            get { return FUNR; }
            set { FUNR = value; }
        }

        public string Name
        {
            get { return FName; }
            set { FName = value; }
        }

        public string LastReminder
        {
            get { return FLastReminder; }
            set
            {
                // An empty string keeps the previous value, which starts as empty. Any other text
                // must parse as a date under the current culture, or Convert.ToDateTime throws;
                // null passes this check and becomes DateTime.MinValue.
                if (value != "")
                {
                    FLastReminder = Convert.ToDateTime(value).ToShortDateString();
                }
            }
        }

        public string Saldo
        {
            get { return FSaldo; }
            set { FSaldo = value; }
        }

        public Debitor()
        {

        }

        public Debitor(int iOBJ, int iKTO, int iUNR,  string aName, string aLastReminder, string aSaldo)
        {
            FOBJ = iOBJ;
            FKTO = iKTO;
            FUNR = iUNR;
            FName = Tools.Decrypt(aName);
            // This goes through the property rather than the field so that the empty-string check
            // and the date formatting apply.
            LastReminder = aLastReminder;
            FSaldo = aSaldo;
        }
    }
}
