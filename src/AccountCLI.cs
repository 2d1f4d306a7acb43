/*
 * Shows one client's accounting data in a window, where two labels in a left panel switch the tab
 * control between an objects page and three accounting pages. SetCLI must be called first. It
 * stores the client, user and server connection, loads the account list and fiscal-year start, and
 * binds the objects grid. Balances load when their label is clicked or the year is stepped.
 * Bookings and booking details are fetched only when their tab is entered, each keyed by the row
 * selected on the page before. Column widths are recomputed from each grid's width after binding
 * and after every resize.
 */
namespace PRIRETIA
{
    using PRIRETIA.OBBEMEX_ONLINE_SERVER;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class AccountCLI : Form
    {
        private Panel panel1;
        private Label label2;
        private Label label1;
        private TabControl tabControl1;
        private TabPage tabObjekte;
        private TabPage tabSalden;
        private Telerik.WinControls.UI.RadGridView rgvObjekte;
        private System.ComponentModel.IContainer components = null;
        private Button button1;
        private Telerik.WinControls.UI.RadGridView rgvCLISalden;
        private Button button3;
        private Button button4;
        private Label label13;
        private TextBox tbTimeSpanOBJ;
        private OBBEMEX_ONLINE_SERVER.CLI curCLI;
        private OBBEMEX_ONLINE_SERVER.User curUser;
        private OBBEMEX_ONLINE_SERVER.FileTransferClient curClient;
        /// <summary>
        /// Accounts loaded once in SetCLI and passed to every balance request and to Salden.Data,
        /// so they must exist before any balance is shown.
        /// </summary>
        private Konten[] curKonten;
        private TabPage tabBuchungen;
        private TabPage tabBuhaDetails;
        /// <summary>
        /// Bookings of the account selected in the balance grid for the current fiscal year;
        /// refilled each time the bookings tab is entered.
        /// </summary>
        private Einzelbuchungen[] BuchungenKTO;
        private KTOSaldo[] CLISalden;
        private Button btnBelegBuchung;
        private Telerik.WinControls.UI.RadGridView rgvBuchungen;
        private Telerik.WinControls.UI.RadGridView rgvBuhaDetails;
        private Button btnBelegDetails;
        /// <summary>
        /// Start of the shown fiscal year. The end used everywhere is one year later minus one day,
        /// so the period stops on the day before the same date a year on.
        /// </summary>
        private DateTime StartWJahr;
        private string FRootFolderServer;
        private string[] FADRFiles;
        /// <summary>
        /// Set while tab pages are cleared, so the selection-change handler that Clear triggers
        /// returns without calling the server.
        /// </summary>
        private bool FRemoving;
        /// <summary>
        /// Object window supplied by the caller; here it is only shown and fed the selected object,
        /// never created or closed.
        /// </summary>
        private frmObjekt FOBJForm;

        /// <summary>
        /// Releases the resources used by the Form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only components registered in the designer container are released here; the base
            // call handles the form and its child controls.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes all the form content.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabObjekte = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.rgvObjekte = new Telerik.WinControls.UI.RadGridView();
            this.tabSalden = new System.Windows.Forms.TabPage();
            this.rgvCLISalden = new Telerik.WinControls.UI.RadGridView();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.tbTimeSpanOBJ = new System.Windows.Forms.TextBox();
            this.tabBuchungen = new System.Windows.Forms.TabPage();
            this.btnBelegBuchung = new System.Windows.Forms.Button();
            this.rgvBuchungen = new Telerik.WinControls.UI.RadGridView();
            this.tabBuhaDetails = new System.Windows.Forms.TabPage();
            this.rgvBuhaDetails = new Telerik.WinControls.UI.RadGridView();
            this.btnBelegDetails = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabObjekte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvObjekte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvObjekte.MasterTemplate)).BeginInit();
            this.tabSalden.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvCLISalden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvCLISalden.MasterTemplate)).BeginInit();
            this.tabBuchungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuchungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuchungen.MasterTemplate)).BeginInit();
            this.tabBuhaDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuhaDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuhaDetails.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(156, 497);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Buchhaltungssalden";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Objekte";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabObjekte);
            this.tabControl1.Controls.Add(this.tabSalden);
            this.tabControl1.Controls.Add(this.tabBuchungen);
            this.tabControl1.Controls.Add(this.tabBuhaDetails);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(156, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(620, 497);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabObjekte
            // 
            this.tabObjekte.Controls.Add(this.button1);
            this.tabObjekte.Controls.Add(this.rgvObjekte);
            this.tabObjekte.Location = new System.Drawing.Point(4, 22);
            this.tabObjekte.Name = "tabObjekte";
            this.tabObjekte.Padding = new System.Windows.Forms.Padding(3);
            this.tabObjekte.Size = new System.Drawing.Size(612, 471);
            this.tabObjekte.TabIndex = 0;
            this.tabObjekte.Text = "Objekte";
            this.tabObjekte.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(16, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(267, 34);
            this.button1.TabIndex = 3;
            this.button1.Text = "gewähltes Objekt öffnen";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // rgvObjekte
            // 
            this.rgvObjekte.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgvObjekte.Location = new System.Drawing.Point(3, 71);
            this.rgvObjekte.MasterTemplate.EnableGrouping = false;
            this.rgvObjekte.MasterTemplate.EnableSorting = false;
            this.rgvObjekte.Name = "rgvObjekte";
            this.rgvObjekte.ReadOnly = true;
            this.rgvObjekte.Size = new System.Drawing.Size(538, 395);
            this.rgvObjekte.TabIndex = 2;
            this.rgvObjekte.Text = "radGridView1";
            this.rgvObjekte.SelectionChanged += new System.EventHandler(this.rgvObjekte_SelectionChanged);
            // 
            // tabSalden
            // 
            this.tabSalden.Controls.Add(this.rgvCLISalden);
            this.tabSalden.Controls.Add(this.button3);
            this.tabSalden.Controls.Add(this.button4);
            this.tabSalden.Controls.Add(this.label13);
            this.tabSalden.Controls.Add(this.tbTimeSpanOBJ);
            this.tabSalden.Location = new System.Drawing.Point(4, 22);
            this.tabSalden.Name = "tabSalden";
            this.tabSalden.Padding = new System.Windows.Forms.Padding(3);
            this.tabSalden.Size = new System.Drawing.Size(612, 471);
            this.tabSalden.TabIndex = 1;
            this.tabSalden.Text = "Salden";
            this.tabSalden.UseVisualStyleBackColor = true;
            // 
            // rgvCLISalden
            // 
            this.rgvCLISalden.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgvCLISalden.AutoScroll = true;
            this.rgvCLISalden.Location = new System.Drawing.Point(3, 47);
            this.rgvCLISalden.MasterTemplate.AllowDeleteRow = false;
            this.rgvCLISalden.MasterTemplate.AllowDragToGroup = false;
            this.rgvCLISalden.MasterTemplate.EnableGrouping = false;
            this.rgvCLISalden.Name = "rgvCLISalden";
            this.rgvCLISalden.ReadOnly = true;
            this.rgvCLISalden.Size = new System.Drawing.Size(606, 419);
            this.rgvCLISalden.TabIndex = 15;
            this.rgvCLISalden.Text = "radGridView1";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(281, 10);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 23);
            this.button3.TabIndex = 14;
            this.button3.Text = ">";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(98, 10);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(28, 23);
            this.button4.TabIndex = 13;
            this.button4.Text = "<";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(19, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "Zeitraum";
            // 
            // tbTimeSpanOBJ
            // 
            this.tbTimeSpanOBJ.Enabled = false;
            this.tbTimeSpanOBJ.Location = new System.Drawing.Point(132, 12);
            this.tbTimeSpanOBJ.Name = "tbTimeSpanOBJ";
            this.tbTimeSpanOBJ.Size = new System.Drawing.Size(143, 20);
            this.tbTimeSpanOBJ.TabIndex = 11;
            // 
            // tabBuchungen
            // 
            this.tabBuchungen.Controls.Add(this.btnBelegBuchung);
            this.tabBuchungen.Controls.Add(this.rgvBuchungen);
            this.tabBuchungen.Location = new System.Drawing.Point(4, 22);
            this.tabBuchungen.Name = "tabBuchungen";
            this.tabBuchungen.Size = new System.Drawing.Size(612, 471);
            this.tabBuchungen.TabIndex = 2;
            this.tabBuchungen.Text = "Buchungen";
            this.tabBuchungen.UseVisualStyleBackColor = true;
            // 
            // btnBelegBuchung
            // 
            this.btnBelegBuchung.Location = new System.Drawing.Point(23, 8);
            this.btnBelegBuchung.Name = "btnBelegBuchung";
            this.btnBelegBuchung.Size = new System.Drawing.Size(267, 34);
            this.btnBelegBuchung.TabIndex = 3;
            this.btnBelegBuchung.Text = "Beleg zu ausgeählter Buchung anzeigen";
            this.btnBelegBuchung.UseVisualStyleBackColor = true;
            this.btnBelegBuchung.Click += new System.EventHandler(this.btnBelegBuchung_Click);
            // 
            // rgvBuchungen
            // 
            this.rgvBuchungen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgvBuchungen.Location = new System.Drawing.Point(0, 60);
            this.rgvBuchungen.MasterTemplate.AllowAddNewRow = false;
            this.rgvBuchungen.MasterTemplate.AllowDeleteRow = false;
            this.rgvBuchungen.MasterTemplate.AllowDragToGroup = false;
            this.rgvBuchungen.MasterTemplate.AllowEditRow = false;
            this.rgvBuchungen.MasterTemplate.EnableGrouping = false;
            this.rgvBuchungen.MasterTemplate.ShowFilteringRow = false;
            this.rgvBuchungen.Name = "rgvBuchungen";
            this.rgvBuchungen.ReadOnly = true;
            this.rgvBuchungen.Size = new System.Drawing.Size(612, 411);
            this.rgvBuchungen.TabIndex = 2;
            this.rgvBuchungen.Text = "radGridView1";
            this.rgvBuchungen.SelectionChanged += new System.EventHandler(this.rgvBuchungen_SelectionChanged);
            // 
            // tabBuhaDetails
            // 
            this.tabBuhaDetails.Controls.Add(this.rgvBuhaDetails);
            this.tabBuhaDetails.Controls.Add(this.btnBelegDetails);
            this.tabBuhaDetails.Location = new System.Drawing.Point(4, 22);
            this.tabBuhaDetails.Name = "tabBuhaDetails";
            this.tabBuhaDetails.Size = new System.Drawing.Size(612, 471);
            this.tabBuhaDetails.TabIndex = 3;
            this.tabBuhaDetails.Text = "Buchungs-Details";
            this.tabBuhaDetails.UseVisualStyleBackColor = true;
            // 
            // rgvBuhaDetails
            // 
            this.rgvBuhaDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgvBuhaDetails.Location = new System.Drawing.Point(0, 58);
            this.rgvBuhaDetails.MasterTemplate.EnableGrouping = false;
            this.rgvBuhaDetails.MasterTemplate.EnableSorting = false;
            this.rgvBuhaDetails.Name = "rgvBuhaDetails";
            this.rgvBuhaDetails.ReadOnly = true;
            this.rgvBuhaDetails.Size = new System.Drawing.Size(544, 411);
            this.rgvBuhaDetails.TabIndex = 5;
            this.rgvBuhaDetails.Text = "radGridView1";
            this.rgvBuhaDetails.SelectionChanged += new System.EventHandler(this.rgvBuhaDetails_SelectionChanged);
            // 
            // btnBelegDetails
            // 
            this.btnBelegDetails.Location = new System.Drawing.Point(23, 8);
            this.btnBelegDetails.Name = "btnBelegDetails";
            this.btnBelegDetails.Size = new System.Drawing.Size(267, 34);
            this.btnBelegDetails.TabIndex = 4;
            this.btnBelegDetails.Text = "Beleg zu ausgeählter Buchung anzeigen";
            this.btnBelegDetails.UseVisualStyleBackColor = true;
            this.btnBelegDetails.Click += new System.EventHandler(this.btnBelegBuchung_Click);
            // 
            // AccountCLI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 497);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "AccountCLI";
            this.Text = "AccountCLI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AccountCLI_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.AccountCLI_ResizeEnd);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabObjekte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvObjekte.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvObjekte)).EndInit();
            this.tabSalden.ResumeLayout(false);
            this.tabSalden.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvCLISalden.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvCLISalden)).EndInit();
            this.tabBuchungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuchungen.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuchungen)).EndInit();
            this.tabBuhaDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuhaDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuhaDetails)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Initializes a new instance of the AccountCLI class.
        /// </summary>
        public AccountCLI()
        {
            // Builds the controls only; no data is loaded until SetCLI supplies the client and
            // connection.
            this.InitializeComponent();
        }

        private void GetKonten()
        {
            // Accounts are found in two steps: the client ID yields a second ID, which then
            // selects the account list.
            int KTR_ID = this.curClient.GetKTRID(this.curCLI.CLI_ID, 0, Constants.DBName());
            this.curKonten = this.curClient.GetKTOList(KTR_ID, 0, Constants.DBName());
        }

        private void GetCLISalden()
        {
            // The period runs from StartWJahr to the day before its anniversary, the same range
            // the bookings tab uses.
            this.CLISalden = this.curClient.GetSalden(this.curCLI.CLI_ID, 0, this.curKonten, StartWJahr, StartWJahr.AddYears(1).AddDays(-1), Constants.DBName());
        }

        private void RemoveTabPages()
        {
            // Clearing the pages changes the selected index and raises SelectedIndexChanged, and
            // the flag makes that handler skip its loading. The wait cursor stays on until the
            // caller resets it after adding its pages.
            this.FRemoving = true;
            Cursor.Current = Cursors.WaitCursor;
            this.tabControl1.TabPages.Clear();
            this.FRemoving = false;
        }

        private void SetColumnWidth(int flag)
        {
            if ((flag == 0))
            {
                int allWidth = this.rgvObjekte.Width;
                // The five shares add up to 95 percent, each minus one pixel. For a width of 538,
                // ID and PLZ get 52, Name and Strasse get 160 and Ort gets 79, leaving 35 pixels
                // unused.
                int ID = Convert.ToInt16((Math.Truncate((allWidth * 0.1))) - 1);
                int Name = Convert.ToInt16((Math.Truncate((allWidth * 0.3))) - 1);
                int Strasse = Convert.ToInt16((Math.Truncate((allWidth * 0.3))) - 1);
                int PLZ = Convert.ToInt16((Math.Truncate((allWidth * 0.1))) - 1);
                int Ort = Convert.ToInt16((Math.Truncate((allWidth * 0.15))) - 1);

                this.rgvObjekte.Columns["Name"].Width = Name;
                this.rgvObjekte.Columns["Strasse"].Width = Strasse;
                this.rgvObjekte.Columns["PLZ"].Width = PLZ;
                this.rgvObjekte.Columns["Ort"].Width = Ort;
                this.rgvObjekte.Columns["ID"].Width = ID;
            }
            else
            {
                if ((flag == 1))
                {
                    int allWidth = this.rgvCLISalden.Width;
                    // For a width of 606, Bezeichnung gets 241, Startwert and Bewegung get 120
                    // each and Saldo gets 89.
                    int Bez = Convert.ToInt16((Math.Truncate((allWidth * 0.4))) - 1);
                    int Start = Convert.ToInt16((Math.Truncate((allWidth * 0.2))) - 1);
                    int Bewegung = Convert.ToInt16((Math.Truncate((allWidth * 0.2))) - 1);
                    int Saldo = Convert.ToInt16((Math.Truncate((allWidth * 0.15))) - 1);

                    this.rgvCLISalden.Columns["Bezeichnung"].Width = Bez;
                    this.rgvCLISalden.Columns["Startwert"].Width = Start;
                    this.rgvCLISalden.Columns["Bewegung"].Width = Bewegung;
                    this.rgvCLISalden.Columns["Saldo"].Width = Saldo;
                }
                else
                {
                    if ((flag == 2))
                    {
                        int allWidth = this.rgvBuchungen.Width;
                        // These shares add up to 80 percent. For a width of 612, the date gets
                        // 121, the text 243, and Soll and Haben get 60 each.
                        int Datum = Convert.ToInt16((Math.Truncate((allWidth * 0.2))) - 1);
                        int Text = Convert.ToInt16((Math.Truncate((allWidth * 0.4))) - 1);
                        int Soll = Convert.ToInt16((Math.Truncate((allWidth * 0.1))) - 1);
                        int Haben = Convert.ToInt16((Math.Truncate((allWidth * 0.1))) - 1);

                        this.rgvBuchungen.Columns["Buchungsdatum"].Width = Datum;
                        this.rgvBuchungen.Columns["Soll"].Width = Soll;
                        this.rgvBuchungen.Columns["Haben"].Width = Haben;
                        this.rgvBuchungen.Columns["Buchungstext"].Width = Text;
                        // These columns stay in the bound rows but are hidden. ID still feeds the
                        // detail lookup and PathOfDoc the receipt display.
                        this.rgvBuchungen.Columns["ID"].IsVisible = false;
                        this.rgvBuchungen.Columns["PathOfDoc"].IsVisible = false;
                        this.rgvBuchungen.Columns["Next"].IsVisible = false;
                    }
                    else
                    {
                        if ((flag == 3))
                        {
                            // Same split as the bookings grid, applied to the detail grid.
                            int allWidth = this.rgvBuhaDetails.Width;
                            int Datum = Convert.ToInt16((Math.Truncate((allWidth * 0.2))) - 1);
                            int Text = Convert.ToInt16((Math.Truncate((allWidth * 0.4))) - 1);
                            int Soll = Convert.ToInt16((Math.Truncate((allWidth * 0.1))) - 1);
                            int Haben = Convert.ToInt16((Math.Truncate((allWidth * 0.1))) - 1);

                            this.rgvBuhaDetails.Columns["Buchungsdatum"].Width = Datum;
                            this.rgvBuhaDetails.Columns["Soll"].Width = Soll;
                            this.rgvBuhaDetails.Columns["Haben"].Width = Haben;
                            this.rgvBuhaDetails.Columns["Buchungstext"].Width = Text;
                            this.rgvBuhaDetails.Columns["ID"].IsVisible = false;
                            this.rgvBuhaDetails.Columns["PathOfDoc"].IsVisible = false;
                            this.rgvBuhaDetails.Columns["Next"].IsVisible = false;
                        }
                    }
                }
            }
        }

        private void SetTimeSpan(int flag)
        {
            // Only flag 0 is handled; any other value leaves the page untouched.
            if (flag == 0)
            {
                this.tbTimeSpanOBJ.Text = StartWJahr.ToShortDateString() + " - " + StartWJahr.AddYears(1).AddDays(-1).ToShortDateString();

                // Balances are fetched again on every call, so stepping the year always shows
                // fresh server data.
                this.GetCLISalden();
                OBBEMEXSaldo[] data = Salden.Data(this.CLISalden, this.curKonten);

                this.rgvCLISalden.DataSource = data;
                this.rgvCLISalden.Columns["Next"].IsVisible = false;
                // Konto is hidden but stays in each row; the bookings tab reads it from the
                // selected row to pick the account.
                this.rgvCLISalden.Columns["Konto"].IsVisible = false;
                this.rgvCLISalden.Columns["Startwert"].TextAlignment = ContentAlignment.MiddleRight;
                this.rgvCLISalden.Columns["Bewegung"].TextAlignment = ContentAlignment.MiddleRight;
                this.rgvCLISalden.Columns["Saldo"].TextAlignment = ContentAlignment.MiddleRight;
                this.rgvCLISalden.Columns["Startwert"].HeaderText = "Eröffnung";

                this.SetColumnWidth(1);
            }
        }

        public void SetCLI(string RootFolderServer, OBBEMEX_ONLINE_SERVER.CLI thisCLI, OBBEMEX_ONLINE_SERVER.User thisUser, OBBEMEX_ONLINE_SERVER.FileTransferClient thisClient, string[] ADRFiles, frmObjekt OBJForm)
        {
            this.FRootFolderServer = RootFolderServer;
            this.Text = "Mandant " + Tools.Decrypt(thisUser.Nachname);
            this.curCLI = thisCLI;
            this.curUser = thisUser;
            this.curClient = thisClient;
            this.FADRFiles = ADRFiles;
            this.FRemoving = false;
            this.FOBJForm = OBJForm;

            // Accounts must be loaded before any balance request, which passes them along.
            this.GetKonten();
            object zValue = this.curClient.GetWJahr(curCLI.CLI_ID, 0, Constants.DBName());
            // If the server returns no fiscal year, StartWJahr keeps its earlier value, which on
            // the first call is DateTime.MinValue.
            if (zValue != null)
            {
                this.StartWJahr = Convert.ToDateTime(zValue);
            }
            OBBEMEX_ONLINE_SERVER.Objekte[] objs = thisClient.GetObjects(thisCLI.CLI_ID, Constants.DBName());

            this.rgvObjekte.DataSource = ObjektList.Data(objs);
            this.SetColumnWidth(0);

            // Starts on the objects page, as if its label had been clicked.
            this.label1_Click(null, EventArgs.Empty);
        }

        private void label1_Click(object sender, EventArgs e)
        {
            this.RemoveTabPages();

            this.tabControl1.TabPages.Add(this.tabObjekte);

            Cursor.Current = Cursors.Default;
        }

        private void label2_Click(object sender, EventArgs e)
        {
            this.RemoveTabPages();

            // Balances are loaded before the tabs are added. Adding the first page selects it, and
            // the selection handler does nothing for the balance tab.
            this.SetTimeSpan(0);

            this.tabControl1.TabPages.Add(tabSalden);
            this.tabControl1.TabPages.Add(tabBuchungen);
            this.tabControl1.TabPages.Add(tabBuhaDetails);

            Cursor.Current = Cursors.Default;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!FRemoving)
            {
                Cursor.Current = Cursors.WaitCursor;

                // Bookings are reloaded for the account of the selected balance row each time this
                // tab is entered. With no balance data or no selected row, the grid is left as it
                // was.
                if (this.tabControl1.SelectedTab == this.tabBuchungen)
                {
                    if (!(this.rgvCLISalden.DataSource == null) && this.rgvCLISalden.SelectedRows.Count > 0)
                    {
                        int Konto = (this.rgvCLISalden.SelectedRows[0].DataBoundItem as OBBEMEXSaldo).Konto;
                        this.BuchungenKTO = this.curClient.BuchungsListCLI(curCLI.CLI_ID, Konto, StartWJahr, StartWJahr.AddYears(1).AddDays(-1), Constants.DBName());

                        Buha[] ba = BuhaList.BuchungsData(BuchungenKTO);
                        this.rgvBuchungen.DataSource = ba;
                        this.SetColumnWidth(2);
                        // Called directly so the receipt button matches the row selected after
                        // rebinding.
                        this.rgvBuchungen_SelectionChanged(null, EventArgs.Empty);
                    }
                }
                else if (this.tabControl1.SelectedTab == this.tabBuhaDetails)
                {
                    // Details come from the ID of the selected booking, which completes the chain
                    // from balance row to booking to detail lines.
                    if (!(this.rgvBuchungen.DataSource == null) && this.rgvBuchungen.SelectedRows.Count > 0)
                    {
                        int id = (this.rgvBuchungen.SelectedRows[0].DataBoundItem as Buha).ID;
                        Einzelbuchungen[] books = this.curClient.BuchungsListDetail(id, Constants.DBName());
                        Buha[] bah = BuhaList.BuchungsData(books);
                        this.rgvBuhaDetails.DataSource = bah;
                        this.SetColumnWidth(3);
                        this.rgvBuhaDetails_SelectionChanged(null, EventArgs.Empty);
                    }
                }

                Cursor.Current = Cursors.Default;
            }
        }

        private void rgvBuchungen_SelectionChanged(object sender, EventArgs e)
        {
            if (this.rgvBuchungen.SelectedRows.Count == 0)
            {
                this.btnBelegBuchung.Enabled = false;
                return;
            }
            string bel = (this.rgvBuchungen.SelectedRows[0].DataBoundItem as Buha).Beleg;

            // Only the exact text "Ja" enables the button; any other value, including null,
            // disables it.
            this.btnBelegBuchung.Enabled = bel == "Ja";
        }

        private void rgvBuhaDetails_SelectionChanged(object sender, EventArgs e)
        {
            if (this.rgvBuhaDetails.SelectedRows.Count == 0)
            {
                this.btnBelegDetails.Enabled = false;
                return;
            }
            string bel = (this.rgvBuhaDetails.SelectedRows[0].DataBoundItem as Buha).Beleg;

            this.btnBelegDetails.Enabled = bel == "Ja";

        }

        private void AccountCLI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The user cannot close the window from its close box, while closes for other reasons,
            // such as the application exiting or Windows shutting down, go ahead.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
        }

        private void AccountCLI_ResizeEnd(object sender, EventArgs e)
        {
            // Widths are set by column name, and the named columns exist only once a grid is
            // bound, so unbound grids are skipped.
            if (!(this.rgvObjekte.DataSource == null))
            {
                this.SetColumnWidth(0);
            }
            if (!(this.rgvCLISalden.DataSource == null))
            {
                this.SetColumnWidth(1);
            }
            if (!(this.rgvBuchungen.DataSource == null))
            {
                this.SetColumnWidth(2);
            }
            if (!(this.rgvBuhaDetails.DataSource == null))
            {
                this.SetColumnWidth(3);
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Stepping moves the start by one whole year and reloads only the balances. Bookings
            // follow the new year the next time their tab is entered. Without a fiscal year from the
            // server the start is DateTime.MinValue, which has no year before it.
            if (this.StartWJahr.Year > 1)
            {
                this.StartWJahr = this.StartWJahr.AddYears(-1);
            }
            this.SetTimeSpan(0);
            Cursor.Current = Cursors.Default;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Steps forward by one whole year and, like the backward button, reloads only the
            // balances.
            this.StartWJahr = this.StartWJahr.AddYears(1);
            this.SetTimeSpan(0);
            Cursor.Current = Cursors.Default;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With no object selected there is nothing to open.
            if (this.rgvObjekte.SelectedRows.Count == 0)
            {
                return;
            }
            this.FOBJForm.Show();
            // Shown again after the user closed it, Mono leaves it behind this window; Activate
            // and BringToFront do not raise it.
            this.SendToBack();
            // After the object window is shown, the selected object is pushed into it at once
            // instead of waiting for the next selection change.
            this.rgvObjekte_SelectionChanged(null, EventArgs.Empty);
        }

        private void rgvObjekte_SelectionChanged(object sender, EventArgs e)
        {
            if (this.rgvObjekte.SelectedRows.Count == 0)
            {
                return;
            }
            int ID = (this.rgvObjekte.SelectedRows[0].DataBoundItem as Objekt).ID;
            string Name = (this.rgvObjekte.SelectedRows[0].DataBoundItem as Objekt).Name;
            // Selection changes are forwarded only while the object window is visible; a hidden
            // window gets the object when the open button shows it.
            if (FOBJForm.Visible)
            {
                this.FOBJForm.SetObjekt(FRootFolderServer, ID, Name, this.curClient);
            }
        }

        private void btnBelegBuchung_Click(object sender, EventArgs e)
        {
            // The button on Buchungs-Details shows the receipt of the detail line selected there.
            Telerik.WinControls.UI.RadGridView grid = sender == this.btnBelegDetails ? this.rgvBuhaDetails : this.rgvBuchungen;
            // Reads the first selected row of the chosen grid; the selection handlers above enable
            // each button only when such a row has Beleg "Ja". The row's stored document path and
            // the connection go to Tools.ShowBeleg.
            Tools.ShowBeleg((grid.SelectedRows[0].DataBoundItem as Buha).PathOfDoc, this.curClient);
        }
    }
}
