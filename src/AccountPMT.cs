/*
 * Shows one contract (PMT) loaded through the online server client: master data, the apartment
 * account per fiscal year, object balances with drill-down into bookings and their details, the
 * resolution book, service companies, a server document tree and correspondence files. SetPMT must
 * run first, since it stores the PMT, user and client, loads the accounts, fiscal-year start and
 * bookings, and starts a background thread for the resolution book. The left-panel labels and tree
 * act as navigation: a handler clears all tab pages through RemoveTabPages, loads its data and
 * adds only its own pages. Tab selection then loads dependent data from the row selected in the
 * previous grid. Receipts and documents are fetched from the server, written below
 * AppData\OBBEMEX\Online and opened with the shell, and grid column widths are recomputed from
 * grid width on each resize.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Threading;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Diagnostics;

namespace PRIRETIA
{
    public partial class AccountPMT : Form
    {
        /// <summary>
        /// The contract on display; its OBJ, KTO, UNR, CLI and ADRID values key every server query,
        /// and it is assigned only in SetPMT.
        /// </summary>
        private PRIRETIA.OBBEMEX_ONLINE_SERVER.PMT curPMT;
        private PRIRETIA.OBBEMEX_ONLINE_SERVER.User curUser;
        /// <summary>
        /// Server proxy handed in by SetPMT; every data and file request goes through it together
        /// with Constants.DBName().
        /// </summary>
        private PRIRETIA.OBBEMEX_ONLINE_SERVER.FileTransferClient curClient;
        /// <summary>
        /// Accounts of the object, loaded by GetKonten; GetOBJSalden sends them to the server and
        /// Salden.Data pairs them with the balances, so they must be loaded before either runs.
        /// </summary>
        private PRIRETIA.OBBEMEX_ONLINE_SERVER.Konten[] curKonten;
        /// <summary>
        /// Bookings of this PMT in the apartment-account period; they feed both FSaldo and the
        /// Wohnungskonto grid.
        /// </summary>
        private PRIRETIA.OBBEMEX_ONLINE_SERVER.Einzelbuchungen[] BuchungenPMT;
        /// <summary>
        /// Bookings of the one account picked in the object-balance grid, reloaded whenever the
        /// Buchungen tab is selected.
        /// </summary>
        private PRIRETIA.OBBEMEX_ONLINE_SERVER.Einzelbuchungen[] BuchungenKTO;
        /// <summary>
        /// Written by the T_GetBBuch thread and read on the UI thread only after Join in
        /// label7_Click.
        /// </summary>
        private PRIRETIA.OBBEMEX_ONLINE_SERVER.BBuch[] Beschlussbuch;
        private Thread T_GetBBuch;
        /// <summary>
        /// Balances for the object-balance period, replaced by each GetOBJSalden call.
        /// </summary>
        private PRIRETIA.OBBEMEX_ONLINE_SERVER.KTOSaldo[] OBJSalden;

        //Wirtschaftsjahre
        private DateTime StartWJahrWHGKTO;
        /// <summary>
        /// The two period starts move independently; each period runs from its start to the day
        /// before the same date one year later.
        /// </summary>
        private DateTime StartWJahrOBJSalden;

        /// <summary>
        /// Running sum of Haben minus Soll; SetPMT zeroes it before loading bookings, and
        /// GetEinzelbuchungenPMT only adds to it.
        /// </summary>
        private double FSaldo;
        /// <summary>
        /// Server root prefix; it is prepended to the tree-node paths in SetPMT and stripped off
        /// again in btnOpenDoc_Click to build the local path.
        /// </summary>
        private string FRootFolderServer;
        /// <summary>
        /// When null, SetPMT removes the correspondence node; otherwise it is passed to
        /// TextArchivADR when that node is selected.
        /// </summary>
        private string[] FADRFiles;

        /// <summary>
        /// True only while RemoveTabPages clears the tab control, so
        /// tabControl1_SelectedIndexChanged loads nothing during the clear.
        /// </summary>
        private Boolean FRemoving;


        public AccountPMT()
        {
            // Only builds the controls; no data is shown until SetPMT is called.
            InitializeComponent();
        }

        private void GetKonten()
        {
            // Two round trips: the object number is first resolved to a ktrid, and the account
            // list is then requested for that ktrid.
            int ktrid = curClient.GetKTRID(0, curPMT.OBJ, Constants.DBName());

            curKonten = curClient.GetKTOList(ktrid, 0, Constants.DBName());

        }

        private void GetBBuch()
        {
            // Runs on the background thread; it only assigns the field and touches no control.
            Beschlussbuch = curClient.GetBeschluesse(curPMT.OBJ, Constants.DBName());
        }

        private void GetOBJSalden()
        {
            // The period ends one day before the next start, e.g. a start of 01.01.2023 gives
            // 01.01.2023 to 31.12.2023.
            OBJSalden = curClient.GetSalden(0, curPMT.OBJ, curKonten, 
                StartWJahrOBJSalden, StartWJahrOBJSalden.AddYears(1).AddDays(-1), Constants.DBName());            
        }

        /// <summary>
        /// Queries by object, account and unit of the PMT for the apartment-account period, then
        /// folds every booking into FSaldo.
        /// </summary>
        private void GetEinzelbuchungenPMT()
        {
            //Ermittle alle Buchungen zu einem PMT

            BuchungenPMT = curClient.BuchungsListOBJKTNUNR(curPMT.OBJ, curPMT.KTO,
                curPMT.UNR, StartWJahrWHGKTO,
                StartWJahrWHGKTO.AddYears(1).AddDays(-1), Constants.DBName());

            //Ermittle das Gesamtsaldo
            foreach (PRIRETIA.OBBEMEX_ONLINE_SERVER.Einzelbuchungen saldo in BuchungenPMT)
            {
                // Credit raises the balance and debit lowers it, e.g. Haben 500 and Soll 120 add
                // 380.
                FSaldo += Convert.ToDouble(saldo.Haben) - Convert.ToDouble(saldo.Soll);   
            }
        }

        /// <summary>
        /// The flag picks one of eight grids; each width is a fraction of that grid's current
        /// width, truncated, minus one pixel. Column lookups by name need the grid to be bound
        /// already, so callers run this only after setting DataSource.
        /// </summary>
        private void SetColumnWidth(Int32 flag)
        {
            int w;
            int datumWidth;
            int textWidth;
            int sollWidth;
            int habenWidth;
            int startwertWidth;
            int bewegungWidth;
            int saldoWidth;
            int lfdWidth;
            int statusWidth;
            int gewerkWidth;
            int nameWidth;
            int phoneWidth;
            int mobileWidth;
            int commentWidth;
            int mailWidth;

            switch (flag)
            {
                // The fractions here add up to 0.9 of the width, which leaves room for the grid's
                // own parts.
                case 0: //Detailierte WHG Buchungen
                    w = rgvBuhaWHGKTN.Width;

                    // With w = 500 this gives date 99, text 249, Soll 49 and Haben 49.
                    datumWidth = Convert.ToInt16(Math.Truncate((w * 0.2))) - 1;
                    textWidth = Convert.ToInt16(Math.Truncate((w * 0.5))) - 1;
                    sollWidth = Convert.ToInt16(Math.Truncate((w * 0.1))) - 1;
                    habenWidth = Convert.ToInt16(Math.Truncate((w * 0.1))) - 1;

                    rgvBuhaWHGKTN.Columns["Buchungsdatum"].Width = datumWidth;
                    rgvBuhaWHGKTN.Columns["Soll"].Width = sollWidth;
                    rgvBuhaWHGKTN.Columns["Haben"].Width = habenWidth;
                    rgvBuhaWHGKTN.Columns["Buchungstext"].Width = textWidth;
                    // Hidden columns stay bound, so handlers can still read values such as
                    // PathOfDoc from the row data.
                    rgvBuhaWHGKTN.Columns["ID"].IsVisible = false;
                    rgvBuhaWHGKTN.Columns["Beleg"].IsVisible = false;
                    rgvBuhaWHGKTN.Columns["PathOfDoc"].IsVisible = false;
                    break;

                // The four fractions add up to 0.95; the account column is hidden in SetTimeSpan.
                case 1: //Objektsalden
                    w = rgvOBJSalden.Width;

                    textWidth = Convert.ToInt16(Math.Truncate((w * 0.4))) - 1;
                    startwertWidth = Convert.ToInt16(Math.Truncate((w * 0.2))) - 1;
                    bewegungWidth = Convert.ToInt16(Math.Truncate((w * 0.2))) - 1;
                    saldoWidth = Convert.ToInt16(Math.Truncate((w * 0.15))) - 1;

                    rgvOBJSalden.Columns["Bezeichnung"].Width = textWidth;
                    rgvOBJSalden.Columns["Startwert"].Width = startwertWidth;
                    rgvOBJSalden.Columns["Bewegung"].Width = bewegungWidth;
                    rgvOBJSalden.Columns["Saldo"].Width = saldoWidth;
                    break;

                // LFD gets 0.05 of the width, so at w = 500 it is 24 pixels wide.
                case 2: //Beschlussbuch
                    w = rgvBBuch.Width;

                    textWidth = Convert.ToInt16(Math.Truncate((w * 0.55))) - 1;
                    lfdWidth = Convert.ToInt16(Math.Truncate((w * 0.05))) - 1;
                    datumWidth = Convert.ToInt16(Math.Truncate((w * 0.15))) - 1;
                    statusWidth = Convert.ToInt16(Math.Truncate((w * 0.15))) - 1;

                    rgvBBuch.Columns["Next"].IsVisible = false;
                    rgvBBuch.Columns["LFD"].Width = lfdWidth;
                    rgvBBuch.Columns["Datum"].Width = datumWidth;
                    rgvBBuch.Columns["Titel"].Width = textWidth;
                    rgvBBuch.Columns["Status"].Width = statusWidth;
                    break;

                // Unlike case 0, the Beleg column stays visible here, which shows whether a
                // receipt exists for the booking.
                case 3: //Buchungseingänge (PMT)
                    w = rgvBuchungen.Width;

                    datumWidth = Convert.ToInt16(Math.Truncate((w * 0.2))) - 1;
                    textWidth = Convert.ToInt16(Math.Truncate((w * 0.4))) - 1;
                    sollWidth = Convert.ToInt16(Math.Truncate((w * 0.1))) - 1;
                    habenWidth = Convert.ToInt16(Math.Truncate((w * 0.1))) - 1;


                    rgvBuchungen.Columns["Buchungsdatum"].Width = datumWidth;
                    rgvBuchungen.Columns["Soll"].Width = sollWidth;
                    rgvBuchungen.Columns["Haben"].Width = habenWidth;
                    rgvBuchungen.Columns["Buchungstext"].Width = textWidth;
                    rgvBuchungen.Columns["ID"].IsVisible = false;
                    rgvBuchungen.Columns["PathOfDoc"].IsVisible = false; 
                    rgvBuchungen.Columns["Next"].IsVisible = false;
                    rgvBuchungen.Columns["Soll"].FormatString = "{0:d}";
                    break;
                
                case 4: //Detailierte Buchungseingänge (PMT)
                    w = rgvBuhaDetails.Width;

                    datumWidth = Convert.ToInt16(Math.Truncate((w * 0.2))) - 1;
                    textWidth = Convert.ToInt16(Math.Truncate((w * 0.4))) - 1;
                    sollWidth = Convert.ToInt16(Math.Truncate((w * 0.1))) - 1;
                    habenWidth = Convert.ToInt16(Math.Truncate((w * 0.1))) - 1;

                    rgvBuhaDetails.Columns["Buchungsdatum"].Width = datumWidth;
                    rgvBuhaDetails.Columns["Soll"].Width = sollWidth;
                    rgvBuhaDetails.Columns["Haben"].Width = habenWidth;
                    rgvBuhaDetails.Columns["Buchungstext"].Width = textWidth;
                    rgvBuhaDetails.Columns["ID"].IsVisible = false;
                    rgvBuhaDetails.Columns["PathOfDoc"].IsVisible = false;
                    rgvBuhaDetails.Columns["Next"].IsVisible = false;
                    break;
                
                // The document grid shows only the file name across the full width; FullPath is
                // hidden by the caller.
                case 5: //Dokumente
                    w = rgvDocuments.Width;

                    rgvDocuments.Columns["Name"].Width = w - 1;
                    break;

                // Besides the widths, this case renames the date and comment headers and sets the
                // date format on every call.
                case 6: //Schriftverkehr
                    w = rgvADRFiles.Width;

                    nameWidth = Convert.ToInt16(Math.Truncate((w * 0.4))) - 1;
                    commentWidth = Convert.ToInt16(Math.Truncate((w * 0.35))) - 1;
                    datumWidth = Convert.ToInt16(Math.Truncate((w * 0.15))) - 1;

                    rgvADRFiles.Columns["Name"].Width = nameWidth;
                    rgvADRFiles.Columns["Comment"].Width = commentWidth;
                    rgvADRFiles.Columns["Date"].Width = datumWidth;
                    rgvADRFiles.Columns["Date"].HeaderText = "Änderungsdatum";
                    rgvADRFiles.Columns["Date"].FormatString = "{0:dd.MM.yyyy}";
                    rgvADRFiles.Columns["ID"].IsVisible = false;
                    rgvADRFiles.Columns["Comment"].HeaderText = "Betreff";
                    break;

                // Five columns share 0.9 of the width; headers for phone and mobile are renamed
                // here.
                case 7: //Handwerker
                    w = rgvCompanies.Width;

                    nameWidth = Convert.ToInt16(Math.Truncate((w * 0.25))) - 1;
                    phoneWidth = Convert.ToInt16(Math.Truncate((w * 0.15))) - 1;
                    mobileWidth = Convert.ToInt16(Math.Truncate((w * 0.15))) - 1;
                    mailWidth = Convert.ToInt16(Math.Truncate((w * 0.15))) - 1;
                    gewerkWidth = Convert.ToInt16(Math.Truncate((w * 0.2))) - 1;

                    rgvCompanies.Columns["Name"].Width = nameWidth;
                    rgvCompanies.Columns["Phone"].Width = phoneWidth;
                    rgvCompanies.Columns["Mobile"].Width = mobileWidth;
                    rgvCompanies.Columns["Mail"].Width = mailWidth;
                    rgvCompanies.Columns["Gewerk"].Width = gewerkWidth;
                    rgvCompanies.Columns["Phone"].HeaderText = "Telefon";
                    rgvCompanies.Columns["Mobile"].HeaderText = "Mobil";
                    break;
            }
        }

        /// <summary>
        /// Flag 0 reloads the apartment account and flag 1 the object balances, each for its
        /// current period start; every call queries the server again, and the previous/next buttons
        /// rely on that.
        /// </summary>
        private void SetTimeSpan(Int32 flag)
        {
            switch (flag)
            {
                case 0: //Buchungen zum PMT
                    tbTimeSpanWHG.Text = StartWJahrWHGKTO.ToShortDateString() + " - " +
                        StartWJahrWHGKTO.AddYears(1).AddDays(-1).ToShortDateString();

                    //Lade Buchungen
                    GetEinzelbuchungenPMT();

                    //Datasource
                    Buha[] Buchungsliste;
                    // Converts the server entries into Buha rows, which carry the ID, Beleg and
                    // PathOfDoc columns that later handlers read.
                    Buchungsliste = BuhaList.BuchungsData(BuchungenPMT);
                    rgvBuhaWHGKTN.DataSource = Buchungsliste;
                    // Columns exist only after DataSource is set, so all column settings here
                    // follow the binding.
                    rgvBuhaWHGKTN.Columns["Next"].IsVisible = false;
                    rgvBuhaWHGKTN.Columns["Soll"].TextAlignment =
                        System.Drawing.ContentAlignment.MiddleRight;
                    rgvBuhaWHGKTN.Columns["Haben"].TextAlignment =
                        System.Drawing.ContentAlignment.MiddleRight;

                    // Applied last so the widths act on the freshly generated columns.
                    SetColumnWidth(0);
                    break;

                case 1: //Objektsalden
                    tbTimeSpanOBJ.Text = StartWJahrOBJSalden.ToShortDateString() + " - " +
                        StartWJahrOBJSalden.AddYears(1).AddDays(-1).ToShortDateString();

                    //Lade Salden 
                    GetOBJSalden();

                    //Datasource
                    OBBEMEXSaldo[] SaldenListe;
                    // Pairs each balance with its account so every row carries the Konto value
                    // used for the booking drill-down.
                    SaldenListe = Salden.Data(OBJSalden, curKonten);
                    rgvOBJSalden.DataSource = SaldenListe;
                    rgvOBJSalden.Columns["Next"].IsVisible = false;
                    rgvOBJSalden.Columns["Konto"].IsVisible = false;
                    rgvOBJSalden.Columns["Startwert"].TextAlignment =
                        System.Drawing.ContentAlignment.MiddleRight;
                    rgvOBJSalden.Columns["Bewegung"].TextAlignment =
                        System.Drawing.ContentAlignment.MiddleRight;
                    rgvOBJSalden.Columns["Saldo"].TextAlignment =
                        System.Drawing.ContentAlignment.MiddleRight;

                    rgvOBJSalden.Columns["Startwert"].HeaderText = "Eröffnung";

                    SetColumnWidth(1);
                    break;
            }            
        }

        /// <summary>
        /// Entry point for showing a contract: it stores the arguments, loads data in the needed
        /// order (accounts, fiscal year, bookings, then the background resolution book), fills the
        /// labels and tree, and ends on the Stammdaten page.
        /// </summary>
        public void SetPMT(string RootFolderServer, 
            PRIRETIA.OBBEMEX_ONLINE_SERVER.PMT thisPMT,
            PRIRETIA.OBBEMEX_ONLINE_SERVER.User thisUser,
            PRIRETIA.OBBEMEX_ONLINE_SERVER.FileTransferClient thisClient,
            string [] ADRFiles
            )
        {
            //Daten setzen
            curPMT = thisPMT;
            curUser = thisUser;
            curClient = thisClient;
            FRootFolderServer = RootFolderServer;
            FADRFiles = ADRFiles;

            // Reset in case the form shows another contract.
            FRemoving = false;
                                    
            //Lade Konten
            GetKonten();

            //Lade Wirtschaftsjahr
            object ret;
            // The fiscal-year start arrives as an object; if it is null, both period starts keep
            // their earlier or default values.
            ret = curClient.GetWJahr(0, curPMT.OBJ, Constants.DBName());

            if (ret != null)
            {
                // Both views start in the same fiscal year and are then moved independently by
                // their buttons.
                StartWJahrWHGKTO = Convert.ToDateTime(ret);
                StartWJahrOBJSalden = Convert.ToDateTime(ret);
            }

            //Lade Buchungen
            FSaldo = 0;
            // Must follow the fiscal-year lookup, because the booking query uses StartWJahrWHGKTO.
            GetEinzelbuchungenPMT();
            // The Stammdaten balance is set only here, so it reflects the initial period, not
            // later period changes.
            lbSaldo.Text = Tools.Format(FSaldo);

            // Beschlussbuch is filled only when this thread finishes. label7_Click waits for it
            // before reading it on the UI thread.
            T_GetBBuch = new Thread(new ThreadStart(GetBBuch));
            // Starts the background load of the resolution book; T_GetBBuch must exist before
            // label7_Click calls Join on it.
            T_GetBBuch.Start();

            //Überschrift setzen
            Text = Tools.Decrypt(thisPMT.PMTName) + " (" + thisPMT.OBJ.ToString() + " - " +
                thisPMT.KTO.ToString() + " - " + thisPMT.UNR.ToString() + ")";

            // For a PMT that is not WEG, the entries for resolution book, object balances and
            // tenants are hidden; the form is reused, so a WEG contract shows the first two again.
            lbBBuch.Visible = curPMT.PMTisWEG;
            // The Objektsalden entry follows the same WEG flag.
            lbOBJSalden.Visible = curPMT.PMTisWEG;
            if (!curPMT.PMTisWEG)
            {
                lbSEV.Visible = false;
            }

            //Knoten im TreeView mit Root des Servers belegen
            tvDocuments.Nodes["knRoot"].Nodes["knOBJ"].Tag = RootFolderServer + @"OBJ-" + curPMT.OBJ.ToString() + "\\Web";
            // The node paths are plain concatenations, so RootFolderServer must end with a
            // separator. With root R\, OBJ 12, KTO 3 and UNR 1 they become R\OBJ-12\Web,
            // R\OBJ-12\Einheiten\12-3\Web and R\OBJ-12\Vertraege\12-3-1\Web.
            tvDocuments.Nodes["knRoot"].Nodes["knWHG"].Tag = RootFolderServer + @"OBJ-" + curPMT.OBJ.ToString() + "\\Einheiten\\" + curPMT.OBJ.ToString() + "-" + curPMT.KTO.ToString() + @"\Web";
            tvDocuments.Nodes["knRoot"].Nodes["knVertrag"].Tag = RootFolderServer + @"OBJ-" + curPMT.OBJ.ToString() + @"\Vertraege\" + curPMT.OBJ.ToString() + "-" + curPMT.KTO.ToString() + "-" + curPMT.UNR.ToString() + @"\Web";
            // Without correspondence files, the Schriftverkehr node is taken out of the tree.
            if (FADRFiles == null)
            {
                try
                {
                    // Any error from the removal is ignored, so a node already gone does not stop
                    // SetPMT.
                    tvDocuments.Nodes.Remove(tvDocuments.Nodes["knSV"]);
                }
                catch { }
            }

            //Tab Stammdaten Adressdaten
            lbWHO.Text = Tools.Decrypt(curUser.Vorname) + " " + Tools.Decrypt(curUser.Nachname);
            // Address and contact fields are stored encrypted and are decrypted one by one for
            // display; the postcode is used as it stands.
            lbStreet.Text = Tools.Decrypt(curUser.Strasse);
            lbZipCity.Text = curUser.PLZ.ToString() + " " + Tools.Decrypt(curUser.Ort);
            lbPhonePriv.Text = Tools.Decrypt(curUser.Phone1);
            lbPhoneBiz.Text = Tools.Decrypt(curUser.Phone2);
            lbPhoneMobile.Text = Tools.Decrypt(curUser.Phone3);
            lbMailPriv.Text = Tools.Decrypt(curUser.Mail1);
            lbMailBiz.Text = Tools.Decrypt(curUser.Mail2);


            // Opens the Stammdaten page as the first view.
            label1_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the wait cursor, which the callers set back to the default after adding their
        /// pages.
        /// </summary>
        private void RemoveTabPages()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            FRemoving = true;
            // Clearing changes the selected tab, and FRemoving tells the selection handler to skip
            // that change.
            tabControl1.TabPages.Clear();
            FRemoving = false;
        }
        private void label1_Click(object sender, EventArgs e)
        {
            // Stammdaten needs no server call, so only the page is swapped.
            RemoveTabPages();
            tabControl1.TabPages.Add(tabHome);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void label2_Click(object sender, EventArgs e)
        {
            RemoveTabPages();
            // Reloads the bookings before the page is added, so the grid is already filled when it
            // appears.
            SetTimeSpan(0);
            tabControl1.TabPages.Add(tabWHGKTO);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void AccountPMT_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is cancelled; closes for other reasons, such as application
            // exit or system shutdown, go ahead.
            e.Cancel = (e.CloseReason == CloseReason.UserClosing);
        }

        private void label5_Click(object sender, EventArgs e)
        {
            RemoveTabPages();
            tabControl1.TabPages.Add(tabDocs);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Adds the balances page plus the booking list and detail pages; those two are filled only
        /// when they are selected, from the row picked on the page before.
        /// </summary>
        private void label6_Click(object sender, EventArgs e)
        {
            RemoveTabPages();
            SetTimeSpan(1);
            tabControl1.TabPages.Add(tabOBJSalden);
            tabControl1.TabPages.Add(tabBuhaList);
            tabControl1.TabPages.Add(tabBuhaDetails);
            SetColumnWidth(1);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void label7_Click(object sender, EventArgs e)
        {
            // RemoveTabPages leaves the wait cursor on while Join may block.
            RemoveTabPages();


            BBuch[] ListBeschluesse;
            // The grid shows Beschlussbuch once the background load has finished.
            T_GetBBuch.Join();
            // Join on a finished thread returns at once, so later clicks reuse the array that was
            // loaded once.
            ListBeschluesse = BBuchList.BeschlussbuchData(Beschlussbuch);            
            rgvBBuch.DataSource = ListBeschluesse;

            tabControl1.TabPages.Add(tabBBuch);
            tabControl1.TabPages.Add(tabBeschluss);
            SetColumnWidth(2);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Service companies are fetched from the server on every click; nothing is cached.
        /// </summary>
        private void label9_Click(object sender, EventArgs e)
        {
            RemoveTabPages();

            //Daten holen
            PRIRETIA.OBBEMEX_ONLINE_SERVER.Company[] compList = curClient.GetServiceCompanies(curPMT.OBJ,
                Constants.DBName());

            rgvCompanies.DataSource = CompanyList.Data(compList);

            tabControl1.TabPages.Add(tabCompanies);
            SetColumnWidth(7);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        
        private void button1_Click(object sender, EventArgs e)
        {
            // Together with button2_Click, this moves the Wohnungskonto period; each press reloads
            // the bookings from the server through SetTimeSpan(0).
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Moves the apartment-account period back one year and reloads bookings and grid. The
            // default start, left when the server has no fiscal year, has no year before it.
            if (StartWJahrWHGKTO.Year > 1)
            {
                StartWJahrWHGKTO = StartWJahrWHGKTO.AddYears(-1);
            }
            SetTimeSpan(0);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The forward step has no limit and reloads the same way.
            StartWJahrWHGKTO = StartWJahrWHGKTO.AddYears(1);
            SetTimeSpan(0);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Only grids that have been bound are resized, since SetColumnWidth looks up columns by
        /// name and unbound grids have none.
        /// </summary>
        private void AccountPMT_ResizeEnd(object sender, EventArgs e)
        {
            if (rgvBuhaWHGKTN.DataSource != null)
            {
                SetColumnWidth(0);
            }
            if (rgvOBJSalden.DataSource != null)
            {
                SetColumnWidth(1);
            }
            if (rgvBBuch.DataSource != null)
            {
                SetColumnWidth(2);
            }
            if (rgvBuchungen.DataSource != null)
            {
                SetColumnWidth(3);
            }
            if (rgvBuhaDetails.DataSource != null)
            {
                SetColumnWidth(4);
            }
            if (rgvDocuments.DataSource != null)
            {
                SetColumnWidth(5);
            }
            if (rgvADRFiles.DataSource != null)
            {
                SetColumnWidth(6);
            }
            if (rgvCompanies.DataSource != null)
            {
                SetColumnWidth(7);
            }
        }

        /// <summary>
        /// Checks direct children only, comparing the visible text exactly and case-sensitively; it
        /// keeps looping after a match but the result stays true.
        /// </summary>
        private Boolean SubNodeExists(TreeNode CurrentNode, string s)
        {
            Boolean exists = false;

            foreach (TreeNode aufbau in CurrentNode.Nodes)
            {
                exists = exists || (aufbau.Text == s);
            }
            return exists;
        }

        /// <summary>
        /// Nodes without a Tag, such as the Dokumente root, do nothing. The ADRFiles tag loads the
        /// correspondence list, and any other tag is treated as a server folder whose subfolders
        /// become child nodes and whose files fill the document grid.
        /// </summary>
        private void tvDocuments_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if ((sender as TreeView).SelectedNode.Tag != null)
            {                
                string src = (sender as TreeView).SelectedNode.Tag.ToString();
                
                // Only the Schriftverkehr node has this tag; SetPMT sets the folder paths on the
                // other nodes.
                if (src == "ADRFiles")
                {
                    //Lade Files          
                    ADRFiles[] ListADRFiles;

                    // Asks the server for texts of the PMT's address ID, restricted to the file
                    // list passed into SetPMT.
                    PRIRETIA.OBBEMEX_ONLINE_SERVER.Texte[] curTexte = 
                        curClient.TextArchivADR(curPMT.ADRID, FADRFiles,
                        Constants.DBName());

                    ListADRFiles = ADRFileList.Data(curTexte, curPMT.ADRID);

                    rgvADRFiles.DataSource = ListADRFiles;

                    // The grid is bound before the page swap, so the page appears already filled.
                    RemoveTabPages();
                    tabControl1.TabPages.Add(tabSV);
                    SetColumnWidth(6);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    //Lade Sub Directory             
                    string[] ListDIR = curClient.GetDirectories(src, false, 
                        Constants.DBName());

                    // Subfolders are added lazily on selection; selecting a node again adds only
                    // the names not yet present, thanks to SubNodeExists.
                    if (ListDIR != null)
                    {
                        foreach (string ITEM in ListDIR)
                        {
                            string DIRName = Path.GetFileName(ITEM);

                            if (!SubNodeExists((sender as TreeView).SelectedNode, DIRName))
                            {
                                TreeNode subnode = (sender as TreeView).SelectedNode.Nodes.Add(DIRName);

                                // The child's Tag extends the parent path, so selecting it lists
                                // that subfolder the same way, e.g. R\OBJ-12\Web plus Plans
                                // becomes R\OBJ-12\Web\Plans.
                                subnode.Tag = src + @"\" + DIRName;
                            }
                        }
                    }

                    //Lade Files im DIR
                    string[] ListFiles = curClient.GetFiles(src, false, 
                        Constants.DBName());

                    // When the server returns no file list, the grid is cleared and the open
                    // button disabled, but the pages on show are left as they were.
                    if (ListFiles != null)
                    {
                        Files[] newListFiles;
                        newListFiles = FileList.Data(ListFiles);

                        rgvDocuments.DataSource = newListFiles;
                        rgvDocuments.Columns["FullPath"].IsVisible = false;

                        RemoveTabPages();
                        tabControl1.TabPages.Add(tabDocs);
                        SetColumnWidth(5);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    else
                    {
                        rgvDocuments.DataSource = null;                        
                        btnOpenDoc.Enabled = false;
                    }
                }
            }

        }

        /// <summary>
        /// Loads data for dependent pages when they become visible: the account of the selected
        /// balance row for Buchungen, the selected booking ID for the details, and the selected
        /// resolution for its text. Nothing happens while FRemoving is set or when the source grid
        /// has no selected row.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!FRemoving)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // The balance row's Konto value selects the account, and the query uses the CLI of
                // the PMT with the object-balance period.
                if (tabControl1.SelectedTab == tabBuhaList && rgvOBJSalden.SelectedRows.Count > 0)
                {
                    //Zeige Mietkonto
                    int konto = (rgvOBJSalden.SelectedRows[0].DataBoundItem as OBBEMEXSaldo).Konto;

                    //Lade Alle Buchungen im Zeitraum
                    BuchungenKTO = curClient.BuchungsListCLI(curPMT.CLI, konto, 
                        StartWJahrOBJSalden, StartWJahrOBJSalden.AddYears(1).AddDays(-1), 
                        Constants.DBName());

                    //Buchungen
                    Buha[] Buchungsliste;
                    Buchungsliste = BuhaList.BuchungsData(BuchungenKTO);
                    rgvBuchungen.DataSource = Buchungsliste;
                    SetColumnWidth(3);

                    // Binding may leave a row selected without raising the event, so the receipt
                    // button state is refreshed here.
                    rgvBuchungen_SelectionChanged(null, EventArgs.Empty);
                }
                else if (tabControl1.SelectedTab == tabBuhaDetails && rgvBuchungen.SelectedRows.Count > 0)
                {
                    //Buha ID auslesen
                    int ID = (rgvBuchungen.SelectedRows[0].DataBoundItem as Buha).ID;

                    //Details anzeigen
                    PRIRETIA.OBBEMEX_ONLINE_SERVER.Einzelbuchungen[] linesBuha;
                    // One booking ID returns its individual detail lines, which are shown with the
                    // same Buha layout.
                    linesBuha = curClient.BuchungsListDetail(ID, Constants.DBName());

                    Buha[] Buchungsliste;
                    Buchungsliste = BuhaList.BuchungsData(linesBuha);

                    rgvBuhaDetails.DataSource = Buchungsliste;
                    SetColumnWidth(4);

                    // Refreshes the details receipt button for the new rows.
                    rgvBuhaDetails_SelectionChanged(null, EventArgs.Empty);
                }
                else if (tabControl1.SelectedTab == tabBeschluss && rgvBBuch.SelectedRows.Count > 0)
                {
                    //Beschluss anzeigen
                    // LFD is the running number that identifies the resolution passed to
                    // GetBeschluss.
                    int LFDBBuch = (rgvBBuch.SelectedRows[0].DataBoundItem as BBuch).LFD;

                    PRIRETIA.OBBEMEX_ONLINE_SERVER.Beschluss curBeschl 
                        = curClient.GetBeschluss(curPMT.OBJ, LFDBBuch, Constants.DBName());

                    // Resolution text and history come back encrypted and are decrypted for
                    // display.
                    rtbBeschluss.Text = Tools.Decrypt(curBeschl.Text);
                    rtbHistory.Text = Tools.Decrypt(curBeschl.History);
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Downloads the receipt of the selected booking to the local mirror and opens it with the
        /// shell. Any failure, such as no selected row or a failed transfer, is caught, and the
        /// click then does nothing.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                string file = (rgvBuchungen.SelectedRows[0].DataBoundItem as Buha).PathOfDoc;

                PRIRETIA.OBBEMEX_ONLINE_SERVER.TransferRequest cloudFile = 
                    curClient.GetFile(file, true, Constants.DBName());

                //C-Zugriff
                string filenameApp = System.Environment.GetFolderPath(
                    System.Environment.SpecialFolder.ApplicationData);

                string filename = filenameApp + @"\OBBEMEX\Online\";

                // Every '@' is removed from the server path before it is appended. IsInsideFolder
                // then checks that the result still lies under the local base.
                string newFile = filename + file.Replace("@", "");

                if (!IsInsideFolder(filename, newFile))
                {
                    return;
                }

                string newFileDir = Path.GetDirectoryName(newFile);

                if (!Directory.Exists(newFileDir))
                {
                    Directory.CreateDirectory(newFileDir);
                }

                // Writes the downloaded bytes to the local path, which may already hold an earlier
                // copy.
                Tools.SaveFileStream(newFile, new MemoryStream(cloudFile.Content));

                // The shell opens the file with the program registered for its extension.
                System.Diagnostics.Process.Start(newFile);

            }
            catch { } 
        }

        /// <summary>
        /// The receipt button is usable only when a row is selected and its Beleg column reads
        /// exactly "Ja".
        /// </summary>
        private void rgvBuchungen_SelectionChanged(object sender, EventArgs e)
        {
            if (rgvBuchungen.SelectedRows.Count == 0)
            {
                btnBelegBuchung.Enabled = false;
                return;
            }

            //Check Beleg vorhanden
            string cur_BelegInd = (rgvBuchungen.SelectedRows[0].DataBoundItem as Buha).Beleg;

            btnBelegBuchung.Enabled = (cur_BelegInd == "Ja");
        }
        
        /// <summary>
        /// Same flow as button6_Click, but the path is read from the PathOfDoc cell of the selected
        /// details row.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                int selInd = rgvBuhaDetails.SelectedRows[0].Index;
                string file = rgvBuhaDetails.Rows[selInd].Cells["PathOfDoc"].Value.ToString();

                PRIRETIA.OBBEMEX_ONLINE_SERVER.TransferRequest cloudFile =
                    curClient.GetFile(file, true, Constants.DBName());

                //C-Zugriff
                string filenameApp = System.Environment.GetFolderPath(
                    System.Environment.SpecialFolder.ApplicationData);

                string filename = filenameApp + @"\OBBEMEX\Online\";

                string newFile = filename + file.Replace("@", "");

                if (!IsInsideFolder(filename, newFile))
                {
                    return;
                }

                string newFileDir = Path.GetDirectoryName(newFile);

                if (!Directory.Exists(newFileDir))
                {
                    Directory.CreateDirectory(newFileDir);
                }

                Tools.SaveFileStream(newFile, new MemoryStream(cloudFile.Content));
                System.Diagnostics.Process.Start(newFile);
            }
            catch { }
        }

        private void rgvBuhaDetails_SelectionChanged(object sender, EventArgs e)
        {
            if (rgvBuhaDetails.SelectedRows.Count == 0)
            {
                btnBelegDetails.Enabled = false;
                return;
            }

            //Check Beleg vorhanden
            string cur_BelegInd = (rgvBuhaDetails.SelectedRows[0].DataBoundItem as Buha).Beleg;

            btnBelegDetails.Enabled = (cur_BelegInd == "Ja");
        }

        /// <summary>
        /// Also wired to the grid's DoubleClick. It reads the first selected row, so a row must be
        /// selected, and unlike the receipt handlers nothing here catches errors.
        /// </summary>
        private void btnOpenDoc_Click(object sender, EventArgs e)
        {
            int selInd = rgvDocuments.SelectedRows[0].Index;

            //Beleg öffnen
            string file = rgvDocuments.Rows[selInd].Cells["FullPath"].Value.ToString();

            // The second argument differs from the receipt downloads, which pass true.
            PRIRETIA.OBBEMEX_ONLINE_SERVER.TransferRequest cloudFile = 
                curClient.GetFile(file, false, Constants.DBName());
                                    
            //C-Zugriff
            string filenameApp = System.Environment.GetFolderPath(
                System.Environment.SpecialFolder.ApplicationData);

            string filename = filenameApp + @"\OBBEMEX\Online\";

            // Removing the server root makes the local copy mirror the server tree below that
            // root. For example, Root + "OBJ-12\Web\a.pdf" becomes
            // "…\OBBEMEX\Online\OBJ-12\Web\a.pdf".
            string newFile = filename + file.Replace(FRootFolderServer, "");

            if (!IsInsideFolder(filename, newFile))
            {
                return;
            }

            string newFileDir = Path.GetDirectoryName(newFile);

            // Creates the mirrored folder chain on first use.
            if (!Directory.Exists(newFileDir))
            {
                Directory.CreateDirectory(newFileDir);
            }

            Tools.SaveFileStream(newFile, new MemoryStream(cloudFile.Content));
            System.Diagnostics.Process.Start(newFile);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Together with button4_Click, this moves the object-balance period; each press
            // reloads the balances through SetTimeSpan(1).
            StartWJahrOBJSalden = StartWJahrOBJSalden.AddYears(1);
            SetTimeSpan(1);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Moves the object-balance period back one year and reloads the balances. The default
            // start, left when the server has no fiscal year, has no year before it.
            if (StartWJahrOBJSalden.Year > 1)
            {
                StartWJahrOBJSalden = StartWJahrOBJSalden.AddYears(-1);
            }
            SetTimeSpan(1);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void btnOpenADRFile_Click(object sender, EventArgs e)
        {
            // The button reuses the double-click handler.
            rgvADRFiles_DoubleClick(null, EventArgs.Empty);
        }

        private void rgvADRFiles_DoubleClick(object sender, EventArgs e)
        {
            if (rgvADRFiles.SelectedRows.Count == 0)
            {
                return;
            }

            ADRFiles curFile = ((rgvADRFiles.SelectedRows[0].DataBoundItem as ADRFiles));

            // The local name is the text ID plus ".pdf"; nothing in this method fetches the file
            // from the server, it only opens the file at that local path.
            string fileName = (curFile.ID).ToString() + ".pdf";

            string filenameApp = System.Environment.GetFolderPath(
                System.Environment.SpecialFolder.ApplicationData);

            // Correspondence files sit in a folder named after the address ID below the local
            // base.
            string filename = filenameApp + @"\OBBEMEX\Online\" + curPMT.ADRID.ToString() + "\\";

            string fullFilename = filename + fileName;

            System.Diagnostics.Process.Start(fullFilename);
        }
        

        /// <summary>
        /// Both paths are resolved to full form, so ".." parts are collapsed before the prefix
        /// check, and the comparison ignores case.
        /// </summary>
        private static Boolean IsInsideFolder(string baseFolder, string path)
        {
            string fullBase = Path.GetFullPath(baseFolder);
            // The trailing separator stops a sibling such as ...\Online2\x from matching a base of
            // ...\Online.
            if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                fullBase += Path.DirectorySeparatorChar;
            }
            // E.g. a base of C:\A\Online\ accepts C:\A\Online\OBJ-1\f.pdf but rejects
            // C:\A\Online\..\f.pdf, which resolves to C:\A\f.pdf.
            return Path.GetFullPath(path).StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }

        private void rgvDocuments_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the open button in step with the selection, so btnOpenDoc_Click finds a row
            // when it is clicked.
            btnOpenDoc.Enabled = !(rgvDocuments.SelectedRows == null) && rgvDocuments.SelectedRows.Count > 0;   
        }

    }           
}
