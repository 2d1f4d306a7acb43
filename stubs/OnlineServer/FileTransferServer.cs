// Stand-in for the maker's online server, which can't be had here. It serves PRIRETIA's own WCF
// contract IFileTransfer from a plain data file per database (data/<DBName>.xml) and a documents
// folder per database (data/<DBName>/, the root folder). The text fields that the client hands to
// Tools.Decrypt go out encrypted as Tools.Decrypt reads them: that is the protocol's encoding.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using PRIRETIA;
using PRIRETIA.OBBEMEX_ONLINE_SERVER;

namespace OnlineServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class FileTransferServer : IFileTransfer
    {
        private static readonly byte[] Key = new Rfc2898DeriveBytes(ToolsKey("PasswordHash"), Encoding.ASCII.GetBytes(ToolsKey("SaltKey"))).GetBytes(32);
        private static readonly byte[] IV = Encoding.ASCII.GetBytes(ToolsKey("VIKey"));

        private readonly string dataFolder;

        public FileTransferServer(string dataFolder)
        {
            this.dataFolder = Path.GetFullPath(dataFolder);
        }

        private static string ToolsKey(string name)
        {
            return (string)typeof(Tools).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        /// <summary>AES-256 CBC with zero padding, as Tools.Decrypt reads it.</summary>
        private static string Encrypt(string plain)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(plain);
            using (RijndaelManaged aes = new RijndaelManaged { Mode = CipherMode.CBC, Padding = PaddingMode.Zeros })
            using (ICryptoTransform encryptor = aes.CreateEncryptor(Key, IV))
            {
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        /// <summary>The data file of a database; an unknown name is a fault.</summary>
        private string DataFile(string DBName)
        {
            string file = Path.Combine(dataFolder, DBName + ".xml");
            if (!File.Exists(file))
            {
                throw new FaultException("Unknown database " + DBName);
            }
            return file;
        }

        private XElement Data(string DBName)
        {
            return XElement.Load(DataFile(DBName));
        }

        private static int Int(XElement e, string name)
        {
            return (int?)e?.Attribute(name) ?? 0;
        }

        /// <summary>An attribute, or a child element for longer texts; "" when neither is there.</summary>
        private static string Text(XElement e, string name)
        {
            return (string)e.Attribute(name) ?? (string)e.Element(name) ?? "";
        }

        private static string Encrypted(XElement e, string name)
        {
            return Encrypt(Text(e, name));
        }

        private static DateTime Date(XElement e)
        {
            return (DateTime)e.Attribute("Date");
        }

        private static XElement Find(XElement data, string kind, int ID)
        {
            return data.Elements(kind).FirstOrDefault(e => Int(e, "ID") == ID);
        }

        /// <summary>The owner of the fiscal year and the chart of accounts: the client, or the object when CLI is 0.</summary>
        private static XElement Owner(XElement data, int CLI, int OBJ)
        {
            return CLI > 0 ? Find(data, "Client", CLI) : Find(data, "Object", OBJ);
        }

        /// <summary>The bookings (not their detail lines) of a client, or of an object when CLI is 0.</summary>
        private static IEnumerable<XElement> Bookings(XElement data, int CLI, int OBJ)
        {
            return data.Elements("Booking").Where(b => Int(b, "Parent") == 0
                && (CLI > 0 ? Int(Find(data, "Object", Int(b, "OBJ")), "CLI") == CLI : Int(b, "OBJ") == OBJ));
        }

        /// <summary>The bookings of one contract: its object, account (KTN) and UNR.</summary>
        private static IEnumerable<XElement> ContractBookings(XElement data, int OBJ, int KTN, int UNR)
        {
            return Bookings(data, 0, OBJ).Where(b => Int(b, "KTN") == KTN && Int(b, "UNR") == UNR);
        }

        private static IEnumerable<XElement> InSpan(IEnumerable<XElement> bookings, DateTime StartDate, DateTime EndDate)
        {
            return bookings.Where(b => Date(b) >= StartDate && Date(b) <= EndDate);
        }

        /// <summary>A booking counts Haben minus Soll.</summary>
        private static double Amount(XElement b)
        {
            return ((double?)b.Attribute("Haben") ?? 0) - ((double?)b.Attribute("Soll") ?? 0);
        }

        private static Einzelbuchungen[] List(IEnumerable<XElement> bookings)
        {
            return bookings.OrderBy(Date).Select(b => new Einzelbuchungen
            {
                ID = Int(b, "ID"),
                BuchungsDatum = Date(b),
                BuchungsText1 = Encrypted(b, "Text1"),
                BuchungsText2 = Encrypted(b, "Text2"),
                Soll = ((double?)b.Attribute("Soll"))?.ToString(),
                Haben = ((double?)b.Attribute("Haben"))?.ToString(),
                PathOfDocument = Text(b, "Doc")
            }).ToArray();
        }

        public User LogIn(ClientRequest myClient, string DBName)
        {
            XElement user = Data(DBName).Elements("User").FirstOrDefault(u => Text(u, "UserName") == myClient.UserName);
            if (user == null)
            {
                return new User { Nachname = "Benutzer unbekannt" };
            }
            if (string.IsNullOrEmpty(myClient.Password) || Text(user, "Password") != myClient.Password)
            {
                return new User { Nachname = "Passwort falsch" };
            }
            return new User
            {
                ID = Int(user, "ID"),
                Vorname = Encrypted(user, "Vorname"),
                Nachname = Encrypted(user, "Nachname"),
                Strasse = Encrypted(user, "Strasse"),
                PLZ = Int(user, "PLZ"),
                Ort = Encrypted(user, "Ort"),
                Phone1 = Encrypted(user, "Phone1"),
                Phone2 = Encrypted(user, "Phone2"),
                Phone3 = Encrypted(user, "Phone3"),
                Mail1 = Encrypted(user, "Mail1"),
                Mail2 = Encrypted(user, "Mail2")
            };
        }

        public Account Accounts(int ADRID, string DBName)
        {
            XElement data = Data(DBName);
            return new Account
            {
                CLIList = data.Elements("Client").Where(c => Int(c, "ADRID") == ADRID)
                    .Select(c => new CLI { CLI_ID = Int(c, "ID"), Name = Encrypted(c, "Name") }).ToArray(),
                PMTList = data.Elements("Contract").Where(p => Int(p, "ADRID") == ADRID).Select(p =>
                {
                    XElement obj = Find(data, "Object", Int(p, "OBJ"));
                    return new PMT
                    {
                        OBJ = Int(p, "OBJ"),
                        KTO = Int(p, "KTO"),
                        UNR = Int(p, "UNR"),
                        ADRID = ADRID,
                        CLI = Int(obj, "CLI"),
                        PMTName = Encrypted(p, "Name"),
                        PMTisWEG = (bool?)obj.Attribute("WEG") ?? false
                    };
                }).ToArray()
            };
        }

        public Objekte[] GetObjects(int iCLI, string DBName)
        {
            return Data(DBName).Elements("Object").Where(o => Int(o, "CLI") == iCLI).Select(o => new Objekte
            {
                ID = Int(o, "ID"),
                Name = Encrypted(o, "Name"),
                Street = Encrypted(o, "Street"),
                ZIP = Int(o, "ZIP"),
                City = Encrypted(o, "City")
            }).ToArray();
        }

        public int GetKTRID(int CLI, int OBJ, string DBName)
        {
            return Int(Owner(Data(DBName), CLI, OBJ), "KTR");
        }

        public Konten[] GetKTOList(int KTRID, int OBJ, string DBName)
        {
            return Data(DBName).Elements("Account").Where(a => Int(a, "KTR") == KTRID)
                .Select(a => new Konten { KTO = Int(a, "KTO"), Bezeichnung = Text(a, "Name") }).ToArray();
        }

        /// <summary>The start of the current fiscal year, or null when there is none.</summary>
        public object GetWJahr(int CLI, int OBJ, string DBName)
        {
            return (DateTime?)Owner(Data(DBName), CLI, OBJ)?.Attribute("WJahr");
        }

        /// <summary>
        /// One balance per account that has bookings up to EndDate: their sum before StartDate, and
        /// their sum from StartDate to EndDate.
        /// </summary>
        public KTOSaldo[] GetSalden(int CLI, int OBJ, Konten[] KTOs, DateTime StartDate, DateTime EndDate, string DBName)
        {
            List<XElement> bookings = Bookings(Data(DBName), CLI, OBJ).Where(b => Date(b) <= EndDate).ToList();
            return KTOs.Where(k => bookings.Any(b => Int(b, "KTO") == k.KTO)).Select(k => new KTOSaldo
            {
                KTO = k.KTO,
                StartValue = bookings.Where(b => Int(b, "KTO") == k.KTO && Date(b) < StartDate).Sum(Amount),
                Value = bookings.Where(b => Int(b, "KTO") == k.KTO && Date(b) >= StartDate).Sum(Amount)
            }).ToArray();
        }

        public KTOSaldo[] GetSaldenOBJ(int OBJ, Konten[] KTOs, DateTime StartDate, DateTime EndDate, string DBName)
        {
            return GetSalden(0, OBJ, KTOs, StartDate, EndDate, DBName);
        }

        public Einzelbuchungen[] BuchungsListCLI(int CLI, int KTO, DateTime StartDate, DateTime EndDate, string DBName)
        {
            return List(InSpan(Bookings(Data(DBName), CLI, 0).Where(b => Int(b, "KTO") == KTO), StartDate, EndDate));
        }

        public Einzelbuchungen[] BuchungsListOBJ(int OBJ, int KTO, DateTime StartDate, DateTime EndDate, string DBName)
        {
            return List(InSpan(Bookings(Data(DBName), 0, OBJ).Where(b => Int(b, "KTO") == KTO), StartDate, EndDate));
        }

        public Einzelbuchungen[] BuchungsListOBJKTNUNR(int OBJ, int KTO, int UNR, DateTime StartDate, DateTime EndDate, string DBName)
        {
            return List(InSpan(ContractBookings(Data(DBName), OBJ, KTO, UNR), StartDate, EndDate));
        }

        public Einzelbuchungen[] BuchungsListDetail(int ID, string DBName)
        {
            return List(Data(DBName).Elements("Booking").Where(b => Int(b, "Parent") == ID));
        }

        public BBuch[] GetBeschluesse(int OBJ, string DBName)
        {
            return Data(DBName).Elements("Resolution").Where(r => Int(r, "OBJ") == OBJ).Select(r => new BBuch
            {
                LFD = Int(r, "LFD"),
                DateOfB = Date(r),
                Title = Encrypted(r, "Title"),
                Status = Text(r, "Status")
            }).ToArray();
        }

        public Beschluss GetBeschluss(int iOBJ, int iLFD, string DBName)
        {
            XElement r = Data(DBName).Elements("Resolution").First(e => Int(e, "OBJ") == iOBJ && Int(e, "LFD") == iLFD);
            return new Beschluss { Text = Encrypted(r, "Text"), History = Encrypted(r, "History") };
        }

        public Company[] GetServiceCompanies(int iOBJ, string DBName)
        {
            return Data(DBName).Elements("Company").Where(c => Int(c, "OBJ") == iOBJ).Select(c => new Company
            {
                Name = Encrypted(c, "Name"),
                Phone = Encrypted(c, "Phone"),
                Mobile = Encrypted(c, "Mobile"),
                Mail = Encrypted(c, "Mail"),
                Gewerk = Text(c, "Gewerk")
            }).ToArray();
        }

        /// <summary>One debtor per contract of the object, with the balance of its bookings from StartDate on.</summary>
        public Debitor[] GetDebitoren(int iOBJ, DateTime StartDate, string DBName)
        {
            XElement data = Data(DBName);
            return data.Elements("Contract").Where(p => Int(p, "OBJ") == iOBJ).Select(p => new Debitor
            {
                aOBJ = iOBJ,
                aKTN = Int(p, "KTO"),
                aUNR = Int(p, "UNR"),
                aName = Encrypted(p, "Name"),
                aDateOfLastReminder = ((DateTime?)p.Attribute("LastReminder"))?.ToShortDateString() ?? "",
                aSaldo = ContractBookings(data, iOBJ, Int(p, "KTO"), Int(p, "UNR")).Where(b => Date(b) >= StartDate).Sum(Amount)
            }).ToArray();
        }

        /// <summary>The archived texts of the address whose document, named ID.pdf, is among TXTFiles.</summary>
        public Texte[] TextArchivADR(int ADRID, string[] TXTFiles, string DBName)
        {
            HashSet<string> names = new HashSet<string>(TXTFiles.Select(f => Path.GetFileName(ServerPath(f))));
            return Data(DBName).Elements("Text").Where(t => Int(t, "ADRID") == ADRID && names.Contains(Int(t, "ID") + ".pdf"))
                .Select(t => new Texte
                {
                    ID = Int(t, "ID"),
                    Name = Encrypted(t, "Name"),
                    Betreff = Encrypted(t, "Betreff"),
                    Date = Date(t).ToShortDateString()
                }).ToArray();
        }

        public string GetRootFolder(string DBName)
        {
            DataFile(DBName);
            return Path.Combine(dataFolder, DBName) + Path.DirectorySeparatorChar;
        }

        /// <summary>The client writes server paths with backslashes.</summary>
        private static string ServerPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        private string ServerPath(string path, bool Add2Root, string DBName)
        {
            string root = GetRootFolder(DBName);
            return ServerPath(Add2Root ? root + path : path);
        }

        public string[] GetDirectories(string path, bool Add2Root, string DBname)
        {
            string folder = ServerPath(path, Add2Root, DBname);
            return Directory.Exists(folder) ? Directory.GetDirectories(folder).OrderBy(d => d, StringComparer.Ordinal).ToArray() : null;
        }

        public string[] GetFiles(string path, bool Add2Root, string DBName)
        {
            string folder = ServerPath(path, Add2Root, DBName);
            return Directory.Exists(folder) ? Directory.GetFiles(folder).OrderBy(f => f, StringComparer.Ordinal).ToArray() : null;
        }

        public TransferRequest GetFile(string PathOfDocument, bool Add2Root, string DBName)
        {
            return new TransferRequest { Content = File.ReadAllBytes(ServerPath(PathOfDocument, Add2Root, DBName)) };
        }

        public bool FileExists(string fileName)
        {
            throw new NotSupportedException();
        }

        public bool PushFile(TransferRequest file2Push)
        {
            throw new NotSupportedException();
        }

        public long JoinFiles(JoinFiles FileList)
        {
            throw new NotSupportedException();
        }

        public long JoinFilesByIndex(string SaveFileName, string BaseFileName, int Start, int Count)
        {
            throw new NotSupportedException();
        }

        public int DeleteRecords(DateTime FromHere, string DBName)
        {
            throw new NotSupportedException();
        }
    }
}
