/*
 * Holds a service company's contact data in readable form. The five-argument constructor takes the
 * encrypted name, phone, mobile and mail values and decrypts each one through Tools.Decrypt.
 */
namespace PRIRETIA
{
    /// <summary>
    /// Service company with decrypted contact data
    /// </summary>
    internal class Company
    {
        private string FName;
        private string FPhone;
        private string FMobile;
        private string FMail;
        private string FGewerk;

        public string Name
        {
            get { return FName; }
            set { FName = value; }
        }

        public string Phone
        {
            get { return FPhone; }
            set { FPhone = value; }
        }

        public string Mobile
        {
            get { return FMobile; }
            set { FMobile = value; }
        }

        public string Mail
        {
            get { return FMail; }
            set { FMail = value; }
        }

        public string Gewerk
        {
            get { return FGewerk; }
            set { FGewerk = value; }
        }

        /// <summary>
        /// Leaves every field null until it is set through the properties.
        /// </summary>
        public Company()
        {
        }

        public Company(string aName, string aPhone, string aMobile, string aMail, string aGewerk)
        {
            FName = Tools.Decrypt(aName);
            FPhone = Tools.Decrypt(aPhone);
            FMobile = Tools.Decrypt(aMobile);
            FMail = Tools.Decrypt(aMail);
            // Unlike the four contact fields, Gewerk is stored as given and is not decrypted.
            FGewerk = aGewerk;
        }
    }
}
