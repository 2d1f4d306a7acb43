/*
 * Shows one object's debtors, account balances and bookings, with all data fetched through a
 * FileTransferClient. SetObjekt must run first: it stores the object ID and client, loads the
 * account list and the fiscal-year start, binds the debtor grid and opens the debtor view. The two
 * labels on the left choose which pair of tab pages is shown. Choosing the second page of a pair
 * loads bookings for the row selected on the first. Balances and their bookings share a one-year
 * period that the arrow buttons step, while debtor bookings keep the start read from the server.
 */
namespace PRIRETIA
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using PRIRETIA.OBBEMEX_ONLINE_SERVER;

    public class frmObjekt : Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDebitoren;
        private Telerik.WinControls.UI.RadGridView rgvDebitor;
        private System.Windows.Forms.TabPage tabBuhaDebitoren;
        private Telerik.WinControls.UI.RadGridView rgvDebitorBuha;
        private System.Windows.Forms.TabPage tabSalden;
        private Telerik.WinControls.UI.RadGridView rgvSalden;
        private System.Windows.Forms.TabPage tabBuha;
        private Telerik.WinControls.UI.RadGridView rgvKTNBuha;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbTimeSpanOBJ;
        private System.Windows.Forms.Button btnBelegBuchung;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stored by SetObjekt but not read anywhere else in this form.
        /// </summary>
        private string FRootFolderServer;
        /// <summary>
        /// ID of the shown object. It is passed to every server query and set only by SetObjekt.
        /// </summary>
        private int curOBJ;
        private FileTransferClient curClient;
        /// <summary>
        /// Account list for the object. GetOBJSalden and Salden.Data both read it, so GetKonten
        /// must have run before any balance view is built.
        /// </summary>
        private Konten[] curKonten;
        private OBBEMEX_ONLINE_SERVER.Debitor[] curDebitoren;
        /// <summary>
        /// Bookings for the account selected in the balance grid, replaced each time the
        /// Einzelbuchungen page is selected.
        /// </summary>
        private Einzelbuchungen[] BuchungenKTO;
        private KTOSaldo[] OBJSalden;
        /// <summary>
        /// Start of the one-year period used for debtors and their bookings. It is set only in
        /// SetObjekt, so the arrow buttons never change it.
        /// </summary>
        private DateTime StartWJahrWHGKTO;
        /// <summary>
        /// Start of the one-year period for balances and account bookings. It starts equal to the
        /// debtor start and is then moved by button3 and button4.
        /// </summary>
        private DateTime StartWJahrOBJSalden;
        /// <summary>
        /// True only while RemoveTabPages clears the tab control, so
        /// tabControl1_SelectedIndexChanged skips the server queries that page changes would
        /// trigger.
        /// </summary>
        private bool FRemoving;

        public frmObjekt()
        {
            InitializeComponent();
        }        

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a left panel whose two labels act as navigation, plus a tab control with four
        /// pages. All four grids are read-only. The period text box is disabled, so the period
        /// changes only through the arrow buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDebitoren = new System.Windows.Forms.TabPage();
            this.rgvDebitor = new Telerik.WinControls.UI.RadGridView();
            this.tabBuhaDebitoren = new System.Windows.Forms.TabPage();
            this.rgvDebitorBuha = new Telerik.WinControls.UI.RadGridView();
            this.tabSalden = new System.Windows.Forms.TabPage();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.tbTimeSpanOBJ = new System.Windows.Forms.TextBox();
            this.rgvSalden = new Telerik.WinControls.UI.RadGridView();
            this.tabBuha = new System.Windows.Forms.TabPage();
            this.rgvKTNBuha = new Telerik.WinControls.UI.RadGridView();
            this.btnBelegBuchung = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabDebitoren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvDebitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvDebitor.MasterTemplate)).BeginInit();
            this.tabBuhaDebitoren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvDebitorBuha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvDebitorBuha.MasterTemplate)).BeginInit();
            this.tabSalden.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvSalden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvSalden.MasterTemplate)).BeginInit();
            this.tabBuha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvKTNBuha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvKTNBuha.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(136, 386);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Salden";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Debitoren";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDebitoren);
            this.tabControl1.Controls.Add(this.tabBuhaDebitoren);
            this.tabControl1.Controls.Add(this.tabSalden);
            this.tabControl1.Controls.Add(this.tabBuha);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(136, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(362, 386);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabDebitoren
            // 
            this.tabDebitoren.Controls.Add(this.rgvDebitor);
            this.tabDebitoren.Location = new System.Drawing.Point(4, 22);
            this.tabDebitoren.Name = "tabDebitoren";
            this.tabDebitoren.Padding = new System.Windows.Forms.Padding(3);
            this.tabDebitoren.Size = new System.Drawing.Size(354, 360);
            this.tabDebitoren.TabIndex = 0;
            this.tabDebitoren.Text = "Debitoren";
            this.tabDebitoren.UseVisualStyleBackColor = true;
            // 
            // rgvDebitor
            // 
            this.rgvDebitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgvDebitor.Location = new System.Drawing.Point(3, 61);
            this.rgvDebitor.MasterTemplate.EnableGrouping = false;
            this.rgvDebitor.Name = "rgvDebitor";
            this.rgvDebitor.ReadOnly = true;
            this.rgvDebitor.Size = new System.Drawing.Size(348, 296);
            this.rgvDebitor.TabIndex = 0;
            this.rgvDebitor.Text = "radGridView1";
            // 
            // tabBuhaDebitoren
            // 
            this.tabBuhaDebitoren.Controls.Add(this.rgvDebitorBuha);
            this.tabBuhaDebitoren.Location = new System.Drawing.Point(4, 22);
            this.tabBuhaDebitoren.Name = "tabBuhaDebitoren";
            this.tabBuhaDebitoren.Padding = new System.Windows.Forms.Padding(3);
            this.tabBuhaDebitoren.Size = new System.Drawing.Size(354, 360);
            this.tabBuhaDebitoren.TabIndex = 1;
            this.tabBuhaDebitoren.Text = "Buchhaltung";
            this.tabBuhaDebitoren.UseVisualStyleBackColor = true;
            // 
            // rgvDebitorBuha
            // 
            this.rgvDebitorBuha.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgvDebitorBuha.Location = new System.Drawing.Point(3, 61);
            this.rgvDebitorBuha.MasterTemplate.EnableGrouping = false;
            this.rgvDebitorBuha.Name = "rgvDebitorBuha";
            this.rgvDebitorBuha.ReadOnly = true;
            this.rgvDebitorBuha.Size = new System.Drawing.Size(348, 296);
            this.rgvDebitorBuha.TabIndex = 1;
            this.rgvDebitorBuha.Text = "radGridView2";
            // 
            // tabSalden
            // 
            this.tabSalden.Controls.Add(this.button3);
            this.tabSalden.Controls.Add(this.button4);
            this.tabSalden.Controls.Add(this.label13);
            this.tabSalden.Controls.Add(this.tbTimeSpanOBJ);
            this.tabSalden.Controls.Add(this.rgvSalden);
            this.tabSalden.Location = new System.Drawing.Point(4, 22);
            this.tabSalden.Name = "tabSalden";
            this.tabSalden.Size = new System.Drawing.Size(354, 360);
            this.tabSalden.TabIndex = 2;
            this.tabSalden.Text = "Salden";
            this.tabSalden.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(276, 19);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 23);
            this.button3.TabIndex = 18;
            this.button3.Text = ">";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(93, 19);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(28, 23);
            this.button4.TabIndex = 17;
            this.button4.Text = "<";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "Zeitraum";
            // 
            // tbTimeSpanOBJ
            // 
            this.tbTimeSpanOBJ.Enabled = false;
            this.tbTimeSpanOBJ.Location = new System.Drawing.Point(127, 21);
            this.tbTimeSpanOBJ.Name = "tbTimeSpanOBJ";
            this.tbTimeSpanOBJ.Size = new System.Drawing.Size(143, 20);
            this.tbTimeSpanOBJ.TabIndex = 15;
            // 
            // rgvSalden
            // 
            this.rgvSalden.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgvSalden.Location = new System.Drawing.Point(0, 64);
            this.rgvSalden.MasterTemplate.EnableGrouping = false;
            this.rgvSalden.Name = "rgvSalden";
            this.rgvSalden.ReadOnly = true;
            this.rgvSalden.Size = new System.Drawing.Size(354, 296);
            this.rgvSalden.TabIndex = 1;
            this.rgvSalden.Text = "radGridView3";
            // 
            // tabBuha
            // 
            this.tabBuha.Controls.Add(this.btnBelegBuchung);
            this.tabBuha.Controls.Add(this.rgvKTNBuha);
            this.tabBuha.Location = new System.Drawing.Point(4, 22);
            this.tabBuha.Name = "tabBuha";
            this.tabBuha.Size = new System.Drawing.Size(354, 360);
            this.tabBuha.TabIndex = 3;
            this.tabBuha.Text = "Einzelbuchungen";
            this.tabBuha.UseVisualStyleBackColor = true;
            // 
            // rgvKTNBuha
            // 
            this.rgvKTNBuha.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgvKTNBuha.Location = new System.Drawing.Point(0, 64);
            this.rgvKTNBuha.MasterTemplate.EnableGrouping = false;
            this.rgvKTNBuha.Name = "rgvKTNBuha";
            this.rgvKTNBuha.ReadOnly = true;
            this.rgvKTNBuha.Size = new System.Drawing.Size(354, 296);
            this.rgvKTNBuha.TabIndex = 1;
            this.rgvKTNBuha.Text = "radGridView4";
            this.rgvKTNBuha.SelectionChanged += new System.EventHandler(this.rgvKTNBuha_SelectionChanged);
            // 
            // btnBelegBuchung
            // 
            this.btnBelegBuchung.Location = new System.Drawing.Point(25, 20);
            this.btnBelegBuchung.Name = "btnBelegBuchung";
            this.btnBelegBuchung.Size = new System.Drawing.Size(75, 23);
            this.btnBelegBuchung.TabIndex = 2;
            this.btnBelegBuchung.Text = "button1";
            this.btnBelegBuchung.UseVisualStyleBackColor = true;
            this.btnBelegBuchung.Click += new System.EventHandler(this.btnBelegBuchung_Click);
            // 
            // frmObjekt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 386);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "frmObjekt";
            this.Text = "Objekt";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmObjekt_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabDebitoren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvDebitor.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvDebitor)).EndInit();
            this.tabBuhaDebitoren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvDebitorBuha.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvDebitorBuha)).EndInit();
            this.tabSalden.ResumeLayout(false);
            this.tabSalden.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvSalden.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvSalden)).EndInit();
            this.tabBuha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvKTNBuha.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvKTNBuha)).EndInit();
            this.ResumeLayout(false);
        }
                
        /// <summary>
        /// Two server calls: the first returns an ID for the object, and that ID selects the
        /// account list.
        /// </summary>
        private void GetKonten()
        {
            int krID = curClient.GetKTRID(0, curOBJ, Constants.DBName());
            curKonten = curClient.GetKTOList(krID, 0, Constants.DBName());    
        }

        private void GetDebitoren()
        {
            // The debtor query covers only the period that starts at StartWJahrWHGKTO.
            curDebitoren = curClient.GetDebitoren(curOBJ, StartWJahrWHGKTO, Constants.DBName());
        }

        private void GetOBJSalden()
        {
            // The end date is the day before the same calendar date one year later, so the range
            // covers exactly one year, inclusive at both ends.
            OBJSalden = curClient.GetSaldenOBJ(curOBJ, curKonten, StartWJahrOBJSalden, StartWJahrOBJSalden.AddYears(1).AddDays(-1), Constants.DBName());
        }

        /// <summary>
        /// Flag 0 sizes the debtor grid and flag 1 the balance grid; other values change nothing.
        /// Widths are shares of the grid width minus one pixel: for a debtor grid 348 wide, Name
        /// gets 104 - 1 = 103, LastReminder 139 - 1 = 138 and Saldo 69 - 1 = 68.
        /// </summary>
        private void SetColumnWidth(int flag)
        {
            if (flag == 0)
            {
                int viewWidth = rgvDebitor.Width;
                int DebitorWidth = Convert.ToInt16(Math.Truncate(viewWidth * 0.3)) - 1;
                int LastReminderWidth = Convert.ToInt16(Math.Truncate(viewWidth * 0.4)) - 1;
                int saldoWidth = Convert.ToInt16(Math.Truncate(viewWidth * 0.2)) - 1;
                rgvDebitor.Columns["Name"].Width = DebitorWidth;
                rgvDebitor.Columns["LastReminder"].Width = LastReminderWidth;
                rgvDebitor.Columns["Saldo"].Width = saldoWidth;
                // These columns stay bound but hidden, because tabControl1_SelectedIndexChanged
                // reads OBJ, KTO and UNR from the bound item to query that debtor's bookings.
                rgvDebitor.Columns["OBJ"].IsVisible = false;
                rgvDebitor.Columns["KTO"].IsVisible = false;
                rgvDebitor.Columns["UNR"].IsVisible = false;
                rgvDebitor.Columns["LastReminder"].HeaderText = "Letzte Mahnung";
            }
            else
            {
                if (flag == 1)
                {
                    int viewWidth = rgvSalden.Width;
                    // The shares add up to 95 percent. For a grid 354 wide this gives 140, 69, 69
                    // and 52.
                    int bezeichnungWidth = Convert.ToInt16(Math.Truncate(viewWidth * 0.4)) - 1;
                    int StartWertWidth = Convert.ToInt16(Math.Truncate(viewWidth * 0.2)) - 1;
                    int BewegungWidth = Convert.ToInt16(Math.Truncate(viewWidth * 0.2)) - 1;
                    int saldoWidth = Convert.ToInt16(Math.Truncate(viewWidth * 0.15)) - 1;
                    rgvSalden.Columns["Bezeichnung"].Width = bezeichnungWidth;
                    rgvSalden.Columns["Startwert"].Width = StartWertWidth;
                    rgvSalden.Columns["Bewegung"].Width = BewegungWidth;
                    rgvSalden.Columns["Saldo"].Width = saldoWidth;
                }
            }
        }

        /// <summary>
        /// Only flag 0 does anything. It refetches the balances from the server for the current
        /// period, rebinds the grid and shows the period as text.
        /// </summary>
        private void SetTimeSpan(int flag)
        {
            if (flag == 0)
            {
                tbTimeSpanOBJ.Text = StartWJahrOBJSalden.ToShortDateString() + " - " + StartWJahrOBJSalden.AddYears(1).AddDays(-1).ToShortDateString();
                GetOBJSalden();
                // Column settings follow the binding because these columns take their names from
                // the bound OBBEMEXSaldo properties.
                OBBEMEXSaldo[] SaldoList = Salden.Data(OBJSalden, curKonten);
                rgvSalden.DataSource = SaldoList;
                // Konto is hidden from view but still read from the bound OBBEMEXSaldo when
                // account bookings are loaded.
                rgvSalden.Columns["Next"].IsVisible = false;
                rgvSalden.Columns["Konto"].IsVisible = false;
                rgvSalden.Columns["Startwert"].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
                rgvSalden.Columns["Bewegung"].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
                rgvSalden.Columns["Saldo"].TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
                rgvSalden.Columns["Startwert"].HeaderText = "Eröffnung";
                SetColumnWidth(1);
            }
        }

        private void RemoveTabPages()
        {
            // The wait cursor set here is reset to Default by label1_Click and label2_Click once
            // the new pages are added.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            FRemoving = true;
            tabControl1.TabPages.Clear();
            FRemoving = false;
        }

        /// <summary>
        /// Entry point that must be called before the form is used, since every other method relies
        /// on curClient and curOBJ. It fetches data right away, so calling it again reloads
        /// everything for the given object.
        /// </summary>
        public void SetObjekt(string RootFolderServer, int ID, string Name, FileTransferClient thisClient)
        {
            FRootFolderServer = RootFolderServer;
            this.Text = ID.ToString() + " - " + Name;
            curOBJ = ID;
            curClient = thisClient;
            GetKonten();
            FRemoving = false;
            object returnObj = curClient.GetWJahr(0, curOBJ, Constants.DBName());
            // With no fiscal year from the server, both starts keep their previous values, which
            // are DateTime.MinValue on the first call.
            if (returnObj != null)
            {
                StartWJahrWHGKTO = Convert.ToDateTime(returnObj);
                StartWJahrOBJSalden = Convert.ToDateTime(returnObj);
            }
            GetDebitoren();
            rgvDebitor.DataSource = DebitorList.Data(curDebitoren);
            SetColumnWidth(0);
            // Called directly so the form opens on the debtor view with the cursor reset.
            label1_Click(null, EventArgs.Empty);
        }

        private void label1_Click(object sender, EventArgs e)
        {
            // Clearing first means only this view's two pages are left, whichever view was shown
            // before.
            RemoveTabPages();
            tabControl1.TabPages.Add(tabDebitoren);
            tabControl1.TabPages.Add(tabBuhaDebitoren);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;		
        }

        private void label2_Click(object sender, EventArgs e)
        {
            RemoveTabPages();
            // Balances are refetched each time this view is opened, so the grid shows current
            // server data for the stored period.
            SetTimeSpan(0);
            tabControl1.TabPages.Add(tabSalden);
            tabControl1.TabPages.Add(tabBuha);

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Steps the balance period back one year. StartWJahrWHGKTO is left unchanged. A start of
        /// DateTime.MinValue, left when the server has no fiscal year, has no year before it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // AddYears(-1) on year 1 would throw ArgumentOutOfRangeException, so the period then
            // stays where it is and is only reloaded.
            if (StartWJahrOBJSalden.Year > 1)
            {
                StartWJahrOBJSalden = StartWJahrOBJSalden.AddYears(-1);
            }
            SetTimeSpan(0);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Moves the balance period one year forward and refetches it. Bookings already shown on
        /// the Einzelbuchungen page are not reloaded until that page is selected again.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            StartWJahrOBJSalden = StartWJahrOBJSalden.AddYears(1);
            SetTimeSpan(0);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each query uses the first selected row of the first page in a pair. If no row is
            // selected, the second page keeps whatever bookings it showed before.
            if (!FRemoving)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (tabControl1.SelectedTab == tabBuha)
                {
                    if (rgvSalden.DataSource != null && rgvSalden.SelectedRows.Count > 0)
                    {                        
                        int ktoNr = (rgvSalden.SelectedRows[0].DataBoundItem as OBBEMEXSaldo).Konto;
                        // Uses the same period as the balances, so the bookings match the balance
                        // row the user picked.
                        BuchungenKTO = curClient.BuchungsListOBJ(curOBJ, ktoNr, StartWJahrOBJSalden, StartWJahrOBJSalden.AddYears(1).AddDays(-1), Constants.DBName());
                        Buha[] buha = BuhaList.BuchungsData(BuchungenKTO);
                        rgvKTNBuha.DataSource = buha;
                        SetColumnWidth(2);
                        // Called by hand because rebinding may leave the enable state of
                        // btnBelegBuchung out of step with the new rows.
                        rgvKTNBuha_SelectionChanged(null, EventArgs.Empty);
                    }
                }
                else
                {
                    if (tabControl1.SelectedTab == tabBuhaDebitoren)
                    {
                        if (rgvDebitor.DataSource != null && rgvDebitor.SelectedRows.Count > 0)
                        {
                            int OBJ = (rgvDebitor.SelectedRows[0].DataBoundItem as Debitor).OBJ;
                            int KTO = (rgvDebitor.SelectedRows[0].DataBoundItem as Debitor).KTO;
                            int UNR = (rgvDebitor.SelectedRows[0].DataBoundItem as Debitor).UNR;
                            // Debtor bookings always use the period from StartWJahrWHGKTO,
                            // whatever period the balance view shows.
                            Einzelbuchungen[] BuchungenDeb = curClient.BuchungsListOBJKTNUNR(OBJ, KTO, UNR, StartWJahrWHGKTO, StartWJahrWHGKTO.AddYears(1).AddDays(-1), Constants.DBName());
                            Buha[] buhaDeb = BuhaList.BuchungsData(BuchungenDeb);
                            rgvDebitorBuha.DataSource = buhaDeb;
                            SetColumnWidth(3);
                        }
                    }
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
                
        /// <summary>
        /// The document button is enabled only when the first selected booking has Beleg equal to
        /// the exact string "Ja".
        /// </summary>
        private void rgvKTNBuha_SelectionChanged(object sender, EventArgs e)
        {
            if (rgvKTNBuha.SelectedRows.Count == 0)
            {
                btnBelegBuchung.Enabled = false;
                return;
            }
            string beleg = (rgvKTNBuha.SelectedRows[0].DataBoundItem as Buha).Beleg;
            btnBelegBuchung.Enabled = beleg == "Ja";          
        }

        private void btnBelegBuchung_Click(object sender, EventArgs e)
        {
            // Reads the first selected row without a check; this relies on
            // rgvKTNBuha_SelectionChanged disabling the button when no row is selected.
            Tools.ShowBeleg((rgvKTNBuha.SelectedRows[0].DataBoundItem as Buha).PathOfDoc, curClient);
        }

        /// <summary>
        /// Form1 keeps this one window for every object, so a close by the user only hides it and
        /// "gewähltes Objekt öffnen" can show it again.
        /// </summary>
        private void frmObjekt_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
