/*
 * Main MDI window that logs a user in against the WCF file service, loads that user's accounts and
 * document list, and shows the child form for the chosen client ("Mandant") or contract
 * ("Vertrag") account. btnConnect_Click drives the login and FillBoxes fills cbWhat. cbWhat's
 * TextChanged handler then fills cbAccount, whose own handler hands the selected list entry to
 * CLIForm or PMTForm. Meanwhile a worker thread downloads the user's server documents that are not
 * yet on disk into a per-user folder under the roaming application data folder. aClient, myUser,
 * myAccount and FADRDocs are shared by all handlers and passed on to the child forms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.IO;
using System.Linq;
using PRIRETIA.OBBEMEX_ONLINE_SERVER;

namespace PRIRETIA
{
    public partial class Form1 : Form
    {
        // Connection to WCF and User Account Variables

        int ADRID;
        /// <summary>
        /// Server root folder, fetched once in the constructor and passed to every SetCLI and
        /// SetPMT call.
        /// </summary>
        string FRootFolderServer;
        ClientRequest aRequest;
        FileTransferClient aClient;
        User myUser;
        Account myAccount;

        // Forms for the several operations

        AccountCLI CLIForm;
        AccountPMT PMTForm;
        frmObjekt OBJForm;

        // List of Documents in User Folder

        string[] FADRDocs;


        /// <summary>
        /// Creates the service proxy and the three child forms once; later logins hide and show
        /// them again rather than recreating them.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            // Initialize Connection

            aRequest = new ClientRequest();
            aClient = new FileTransferClient();

            // Try to initialize forms

            CLIForm = new AccountCLI();
            CLIForm.MdiParent = this;

            PMTForm = new AccountPMT();
            PMTForm.MdiParent = this;

            OBJForm = new frmObjekt();
            OBJForm.MdiParent = this;

            FRootFolderServer = aClient.GetRootFolder(Constants.DBName());
            this.Text = Constants.FormText();
        }

        /// <summary>
        /// Runs on a worker thread started by btnConnect_Click and touches only the file system and
        /// aClient, never controls. The parameters shadow the fields of the same names, so it works
        /// on the values captured when the thread starts.
        /// </summary>
        private void GetADRDocs(int ADRID, string[] FADRDocs)
        {
            string CurrentUserPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string LocPath = CurrentUserPath + @"\OBBEMEX\Online\";

            if (!Directory.Exists(LocPath))
            {
                Directory.CreateDirectory(LocPath);
            }

            // One subfolder per user ID, so documents of different logins stay apart, e.g. ID 42
            // gives "...\OBBEMEX\Online\42\".
            string LocDocPath = LocPath + ADRID.ToString() + @"\";

            if (!Directory.Exists(LocDocPath))
            {
                Directory.CreateDirectory(LocDocPath);
            }

            // The server subfolders of the user's folder are recreated under LocPath.
            string[] SubFolders = aClient.GetDirectories(ADRID.ToString(), true, Constants.DBName());

            if (SubFolders != null)
            {
                string LocPathFull = Path.GetFullPath(LocPath);

                foreach (string Sub in SubFolders)
                {
                    string SubPath = Path.GetFullPath(LocPath + Sub);

                    // A subfolder whose full path resolves outside LocPath, for example one
                    // containing "..\..", is not created.
                    if (SubPath.StartsWith(LocPathFull, StringComparison.OrdinalIgnoreCase))
                    {
                        Directory.CreateDirectory(SubPath);
                    }
                }
            }

            if (FADRDocs != null)
            {
                // Get Documents

                foreach (string Doc in FADRDocs)
                {
                    // Only the file-name part of each server path is used. A document already
                    // present locally is therefore not downloaded again, and two server files with
                    // the same name map to one local file.
                    if (!File.Exists(LocPath + ADRID.ToString() + @"\" + Path.GetFileName(Doc)))
                    {
                        TransferRequest myData = aClient.GetFile(Doc, false, Constants.DBName());

                        int Size = myData.Content.Length;

                        // Content of 10 bytes or less is not written. For example, a 7-byte reply
                        // leaves no local file, so that document is requested again on the next
                        // login.
                        if (Size > 10)
                        {
                            Tools.SaveFileStream(LocPath + ADRID.ToString() + @"\" + Path.GetFileName(Doc), new System.IO.MemoryStream(myData.Content));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Requires myAccount from a successful login. Setting cbWhat.Text raises
        /// cbWhat_TextChanged, which fills cbAccount before its item count is checked at the end.
        /// When both lists have entries, "Mandant" is the default.
        /// </summary>
        private void FillBoxes()
        {
            int iCLIs = myAccount.CLIList.Count();
            int iPMTs = myAccount.PMTList.Count();

            if (iCLIs > 0)
            {
                cbWhat.Items.Add("Mandant");
                cbWhat.Text = "Mandant";
            }

            if (iPMTs > 0)
            {
                cbWhat.Items.Add("Vertrag");

                if (iCLIs == 0)
                {
                    cbWhat.Text = "Vertrag";
                }
            }

            // A box is enabled only when it offers a real choice. For example, 1 client and 2
            // contracts give cbWhat two items and enable it.
            cbWhat.Enabled = (cbWhat.Items.Count > 1);
            cbAccount.Enabled = (cbAccount.Items.Count > 1);
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Controls are locked and the child forms hidden so that no earlier account stays
            // visible while the login call runs on the UI thread.
            btnConnect.Enabled = false;
            cbWhat.Enabled = false;
            cbAccount.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            cbWhat.Items.Clear();
            cbAccount.Items.Clear();

            CLIForm.Hide();
            PMTForm.Hide();
            OBJForm.Hide();

            aRequest.UserName = tbUser.Text;
            aRequest.Password = tbPasswort.Text;

            myUser = aClient.LogIn(aRequest, Constants.DBName());

            // An ID above zero marks a successful login; otherwise the returned Nachname is shown
            // in the error message.
            if (myUser.ID > 0)
            {
                ADRID = myUser.ID;

                // Get Accounts

                myAccount = aClient.Accounts(ADRID, Constants.DBName());

                // Get Files in User Folder

                FADRDocs = aClient.GetFiles(ADRID.ToString(), true, Constants.DBName());
                // The download thread gets its own copies of ADRID and FADRDocs, which a second
                // connect overwrites on the UI thread while the thread may still be running.
                int DocsADRID = ADRID;
                string[] ADRDocs = FADRDocs;
                Thread FileGetter = new Thread(() => GetADRDocs(DocsADRID, ADRDocs));
                FileGetter.Start();

                // FillBoxes runs while the download thread may still be working, so FADRDocs is
                // already set but the local files may not exist yet.
                FillBoxes();
            }
            else
            {
                MessageBox.Show("Benutzername/Password ungültig - " + myUser.Nachname);
            }

            Cursor.Current = Cursors.Default;
            btnConnect.Enabled = true;

            // Also reached after a failed login, when both boxes are still disabled and no message
            // appears.
            if ((cbWhat.Enabled) || (cbAccount.Enabled))
            {
                MessageBox.Show("Ihre Anmeldung erlaubt Ihnen verschiedene Zugänge.\r\nBitte wählen Sie über die beiden Auswahlboxen oben rechts den geünschten Zugang");
            }
        }

        /// <summary>
        /// Items are added in the same order as CLIList or PMTList, which lets
        /// cbAccount_TextChanged use SelectedIndex directly as the list index.
        /// </summary>
        private void cbWhat_TextChanged(object sender, EventArgs e)
        {
            cbAccount.Items.Clear();
            int DropDowns = 0;

            if (cbWhat.Text == "Mandant")
            {
                // Give CLI to CBAccount

                foreach (CLI aCLI in myAccount.CLIList)
                {
                    cbAccount.Items.Add(aCLI.CLI_ID + " - " + Tools.Decrypt(aCLI.Name));
                    DropDowns++;
                }
            }
            else if (cbWhat.Text == "Vertrag")
            {
                // Give PMT to CBAccount

                foreach (PMT aPMT in myAccount.PMTList)
                {
                    cbAccount.Items.Add(aPMT.OBJ + " - " + aPMT.KTO + " - " + aPMT.UNR + " - " + Tools.Decrypt(aPMT.PMTName));
                    DropDowns++;
                }
            }

            // The choice among several accounts of the new kind must be open.
            cbAccount.Enabled = (DropDowns > 1);

            // With exactly one entry it is selected at once so the user has nothing to choose;
            // with zero entries the box stays empty.
            if (DropDowns == 1)
            {
                // Take first

                if (cbWhat.Text == "Mandant")
                {
                    cbAccount.SelectedIndex = 0;
                    cbAccount.Text = cbAccount.Items[0].ToString();
                }
                else if (cbWhat.Text == "Vertrag")
                {
                    cbAccount.SelectedIndex = 0;
                    cbAccount.Text = cbAccount.Items[0].ToString();
                }
            }
        }

        private void cbAccount_TextChanged(object sender, EventArgs e)
        {
            // Typed text or a cleared list gives an index of -1, and then no form is shown.
            if (cbAccount.SelectedIndex < 0)
            {
                return;
            }

            if (cbWhat.Text == "Mandant")
            {
                // OBJForm is handed only to the client form; the contract form does not receive
                // it.
                CLIForm.SetCLI(FRootFolderServer, myAccount.CLIList[cbAccount.SelectedIndex], myUser, aClient, FADRDocs, OBJForm);
                PMTForm.Hide();
                CLIForm.Show();
            }
            else if (cbWhat.Text == "Vertrag")
            {
                PMTForm.SetPMT(FRootFolderServer, myAccount.PMTList[cbAccount.SelectedIndex], myUser, aClient, FADRDocs);
                CLIForm.Hide();
                PMTForm.Show();
            }
        }
    }
}
