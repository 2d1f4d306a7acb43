/*
 * Holds one Objekt record. The parameterised constructor decrypts the name, street and city with
 * Tools.Decrypt, while ID and PLZ are stored as given.
 */
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using Telerik.WinControls.UI;
using PRIRETIA.OBBEMEX_ONLINE_SERVER;

namespace PRIRETIA
{
    class Objekt
    {
        private int FID = 0;
        private string FName = "";
        private string FStrasse = "";
        private int FPLZ = 0;
        private string FOrt = "";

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

        public string Strasse
        {
            get { return FStrasse; }
            set { FStrasse = value; }
        }

        public int PLZ
        {
            get { return FPLZ; }
            set { FPLZ = value; }
        }

        public string Ort
        {
            get { return FOrt; }
            set { FOrt = value; }
        }

        /// <summary>
        /// The setters store raw values without decrypting, so only values that pass through the
        /// other constructor are decrypted. This one leaves empty strings and zeros.
        /// </summary>
        public Objekt()
        {

        }

        public Objekt(int aID, string aName, string aStrasse, int aPLZ, string aOrt)
        {
            FID = aID;
            FName = Tools.Decrypt(aName);
            FStrasse = Tools.Decrypt(aStrasse);
            FPLZ = aPLZ;
            FOrt = Tools.Decrypt(aOrt);
        }

    }

}
