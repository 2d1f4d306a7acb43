namespace PRIRETIA
{
    partial class AccountPMT
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Objekt");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Wohnung");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Vertrag");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Dokumente", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Schriftverkehr");
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvDocuments = new System.Windows.Forms.TreeView();
            this.lbSEV = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbBBuch = new System.Windows.Forms.Label();
            this.lbOBJSalden = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbHome = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabHome = new System.Windows.Forms.TabPage();
            this.lbSaldo = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lbWHO = new System.Windows.Forms.Label();
            this.lbPhoneMobile = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lbPhoneBiz = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbPhonePriv = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbZipCity = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbStreet = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabWHGKTO = new System.Windows.Forms.TabPage();
            this.rgvBuhaWHGKTN = new Telerik.WinControls.UI.RadGridView();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbTimeSpanWHG = new System.Windows.Forms.TextBox();
            this.tabDocs = new System.Windows.Forms.TabPage();
            this.btnOpenDoc = new System.Windows.Forms.Button();
            this.rgvDocuments = new Telerik.WinControls.UI.RadGridView();
            this.tabOBJSalden = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.tbTimeSpanOBJ = new System.Windows.Forms.TextBox();
            this.rgvOBJSalden = new Telerik.WinControls.UI.RadGridView();
            this.tabBBuch = new System.Windows.Forms.TabPage();
            this.rgvBBuch = new Telerik.WinControls.UI.RadGridView();
            this.tabBeschluss = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.rtbHistory = new System.Windows.Forms.RichTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rtbBeschluss = new System.Windows.Forms.RichTextBox();
            this.tabCompanies = new System.Windows.Forms.TabPage();
            this.rgvCompanies = new Telerik.WinControls.UI.RadGridView();
            this.tabSEV = new System.Windows.Forms.TabPage();
            this.tabBuhaList = new System.Windows.Forms.TabPage();
            this.btnBelegBuchung = new System.Windows.Forms.Button();
            this.rgvBuchungen = new Telerik.WinControls.UI.RadGridView();
            this.tabBuhaDetails = new System.Windows.Forms.TabPage();
            this.rgvBuhaDetails = new Telerik.WinControls.UI.RadGridView();
            this.btnBelegDetails = new System.Windows.Forms.Button();
            this.tabSV = new System.Windows.Forms.TabPage();
            this.btnOpenADRFile = new System.Windows.Forms.Button();
            this.rgvADRFiles = new Telerik.WinControls.UI.RadGridView();
            this.lbMailBiz = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lbMailPriv = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabHome.SuspendLayout();
            this.tabWHGKTO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuhaWHGKTN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuhaWHGKTN.MasterTemplate)).BeginInit();
            this.tabDocs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvDocuments.MasterTemplate)).BeginInit();
            this.tabOBJSalden.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvOBJSalden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvOBJSalden.MasterTemplate)).BeginInit();
            this.tabBBuch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBBuch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBBuch.MasterTemplate)).BeginInit();
            this.tabBeschluss.SuspendLayout();
            this.tabCompanies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvCompanies.MasterTemplate)).BeginInit();
            this.tabBuhaList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuchungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuchungen.MasterTemplate)).BeginInit();
            this.tabBuhaDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuhaDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuhaDetails.MasterTemplate)).BeginInit();
            this.tabSV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvADRFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvADRFiles.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tvDocuments);
            this.panel1.Controls.Add(this.lbSEV);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.lbBBuch);
            this.panel1.Controls.Add(this.lbOBJSalden);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lbHome);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(156, 503);
            this.panel1.TabIndex = 0;
            // 
            // tvDocuments
            // 
            this.tvDocuments.Location = new System.Drawing.Point(3, 207);
            this.tvDocuments.Name = "tvDocuments";
            treeNode1.Name = "knOBJ";
            treeNode1.Text = "Objekt";
            treeNode2.Name = "knWHG";
            treeNode2.Text = "Wohnung";
            treeNode3.Name = "knVertrag";
            treeNode3.Text = "Vertrag";
            treeNode4.Name = "knRoot";
            treeNode4.Text = "Dokumente";
            treeNode5.Name = "knSV";
            treeNode5.Tag = "ADRFiles";
            treeNode5.Text = "Schriftverkehr";
            this.tvDocuments.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5});
            this.tvDocuments.Size = new System.Drawing.Size(147, 284);
            this.tvDocuments.TabIndex = 7;
            this.tvDocuments.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDocuments_AfterSelect);
            // 
            // lbSEV
            // 
            this.lbSEV.AutoSize = true;
            this.lbSEV.Location = new System.Drawing.Point(13, 176);
            this.lbSEV.Name = "lbSEV";
            this.lbSEV.Size = new System.Drawing.Size(36, 13);
            this.lbSEV.TabIndex = 6;
            this.lbSEV.Text = "Mieter";
            this.lbSEV.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 142);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Handwerker Objekt";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // lbBBuch
            // 
            this.lbBBuch.AutoSize = true;
            this.lbBBuch.Location = new System.Drawing.Point(12, 110);
            this.lbBBuch.Name = "lbBBuch";
            this.lbBBuch.Size = new System.Drawing.Size(79, 13);
            this.lbBBuch.TabIndex = 4;
            this.lbBBuch.Text = "Beschlussbuch";
            this.lbBBuch.Click += new System.EventHandler(this.label7_Click);
            // 
            // lbOBJSalden
            // 
            this.lbOBJSalden.AutoSize = true;
            this.lbOBJSalden.Location = new System.Drawing.Point(13, 80);
            this.lbOBJSalden.Name = "lbOBJSalden";
            this.lbOBJSalden.Size = new System.Drawing.Size(69, 13);
            this.lbOBJSalden.TabIndex = 3;
            this.lbOBJSalden.Text = "Objektsalden";
            this.lbOBJSalden.Click += new System.EventHandler(this.label6_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Wohnungskonto";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // lbHome
            // 
            this.lbHome.AutoSize = true;
            this.lbHome.Location = new System.Drawing.Point(13, 22);
            this.lbHome.Name = "lbHome";
            this.lbHome.Size = new System.Drawing.Size(35, 13);
            this.lbHome.TabIndex = 0;
            this.lbHome.Text = "Home";
            this.lbHome.Click += new System.EventHandler(this.label1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabHome);
            this.tabControl1.Controls.Add(this.tabWHGKTO);
            this.tabControl1.Controls.Add(this.tabDocs);
            this.tabControl1.Controls.Add(this.tabOBJSalden);
            this.tabControl1.Controls.Add(this.tabBBuch);
            this.tabControl1.Controls.Add(this.tabBeschluss);
            this.tabControl1.Controls.Add(this.tabCompanies);
            this.tabControl1.Controls.Add(this.tabSEV);
            this.tabControl1.Controls.Add(this.tabBuhaList);
            this.tabControl1.Controls.Add(this.tabBuhaDetails);
            this.tabControl1.Controls.Add(this.tabSV);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(156, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(552, 503);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabHome
            // 
            this.tabHome.Controls.Add(this.lbMailBiz);
            this.tabHome.Controls.Add(this.label16);
            this.tabHome.Controls.Add(this.lbMailPriv);
            this.tabHome.Controls.Add(this.label18);
            this.tabHome.Controls.Add(this.lbSaldo);
            this.tabHome.Controls.Add(this.label14);
            this.tabHome.Controls.Add(this.lbWHO);
            this.tabHome.Controls.Add(this.lbPhoneMobile);
            this.tabHome.Controls.Add(this.label12);
            this.tabHome.Controls.Add(this.lbPhoneBiz);
            this.tabHome.Controls.Add(this.label8);
            this.tabHome.Controls.Add(this.lbPhonePriv);
            this.tabHome.Controls.Add(this.label10);
            this.tabHome.Controls.Add(this.lbZipCity);
            this.tabHome.Controls.Add(this.label4);
            this.tabHome.Controls.Add(this.lbStreet);
            this.tabHome.Controls.Add(this.label3);
            this.tabHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabHome.Location = new System.Drawing.Point(4, 22);
            this.tabHome.Name = "tabHome";
            this.tabHome.Padding = new System.Windows.Forms.Padding(3);
            this.tabHome.Size = new System.Drawing.Size(544, 477);
            this.tabHome.TabIndex = 0;
            this.tabHome.Text = "Stammdaten";
            this.tabHome.UseVisualStyleBackColor = true;
            // 
            // lbSaldo
            // 
            this.lbSaldo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbSaldo.BackColor = System.Drawing.Color.Transparent;
            this.lbSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbSaldo.Location = new System.Drawing.Point(198, 261);
            this.lbSaldo.Name = "lbSaldo";
            this.lbSaldo.Size = new System.Drawing.Size(255, 24);
            this.lbSaldo.TabIndex = 15;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label14.Location = new System.Drawing.Point(3, 261);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(196, 24);
            this.label14.TabIndex = 14;
            this.label14.Text = "aktueller Saldo";
            // 
            // lbWHO
            // 
            this.lbWHO.AutoSize = true;
            this.lbWHO.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbWHO.Location = new System.Drawing.Point(2, 3);
            this.lbWHO.Name = "lbWHO";
            this.lbWHO.Size = new System.Drawing.Size(52, 17);
            this.lbWHO.TabIndex = 13;
            this.lbWHO.Text = "label5";
            // 
            // lbPhoneMobile
            // 
            this.lbPhoneMobile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbPhoneMobile.BackColor = System.Drawing.Color.LightGray;
            this.lbPhoneMobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbPhoneMobile.Location = new System.Drawing.Point(195, 132);
            this.lbPhoneMobile.Name = "lbPhoneMobile";
            this.lbPhoneMobile.Size = new System.Drawing.Size(258, 24);
            this.lbPhoneMobile.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.LightGray;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label12.Location = new System.Drawing.Point(0, 132);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(196, 24);
            this.label12.TabIndex = 11;
            this.label12.Text = "Telefon mobil";
            // 
            // lbPhoneBiz
            // 
            this.lbPhoneBiz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbPhoneBiz.BackColor = System.Drawing.Color.Transparent;
            this.lbPhoneBiz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbPhoneBiz.Location = new System.Drawing.Point(192, 108);
            this.lbPhoneBiz.Name = "lbPhoneBiz";
            this.lbPhoneBiz.Size = new System.Drawing.Size(255, 24);
            this.lbPhoneBiz.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label8.Location = new System.Drawing.Point(-3, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(196, 24);
            this.label8.TabIndex = 9;
            this.label8.Text = "Telefon geschäftlich";
            // 
            // lbPhonePriv
            // 
            this.lbPhonePriv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbPhonePriv.BackColor = System.Drawing.Color.LightGray;
            this.lbPhonePriv.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbPhonePriv.Location = new System.Drawing.Point(192, 84);
            this.lbPhonePriv.Name = "lbPhonePriv";
            this.lbPhonePriv.Size = new System.Drawing.Size(265, 24);
            this.lbPhonePriv.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.LightGray;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label10.Location = new System.Drawing.Point(-3, 84);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(196, 24);
            this.label10.TabIndex = 7;
            this.label10.Text = "Telefon privat";
            // 
            // lbZipCity
            // 
            this.lbZipCity.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbZipCity.BackColor = System.Drawing.Color.Transparent;
            this.lbZipCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbZipCity.Location = new System.Drawing.Point(195, 51);
            this.lbZipCity.Name = "lbZipCity";
            this.lbZipCity.Size = new System.Drawing.Size(255, 24);
            this.lbZipCity.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.Location = new System.Drawing.Point(0, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(196, 24);
            this.label4.TabIndex = 5;
            this.label4.Text = "PLZ/Ort";
            // 
            // lbStreet
            // 
            this.lbStreet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbStreet.BackColor = System.Drawing.Color.LightGray;
            this.lbStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbStreet.Location = new System.Drawing.Point(195, 27);
            this.lbStreet.Name = "lbStreet";
            this.lbStreet.Size = new System.Drawing.Size(258, 24);
            this.lbStreet.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightGray;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(0, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(196, 24);
            this.label3.TabIndex = 0;
            this.label3.Text = "Strasse";
            // 
            // tabWHGKTO
            // 
            this.tabWHGKTO.Controls.Add(this.rgvBuhaWHGKTN);
            this.tabWHGKTO.Controls.Add(this.button2);
            this.tabWHGKTO.Controls.Add(this.button1);
            this.tabWHGKTO.Controls.Add(this.label1);
            this.tabWHGKTO.Controls.Add(this.tbTimeSpanWHG);
            this.tabWHGKTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabWHGKTO.Location = new System.Drawing.Point(4, 22);
            this.tabWHGKTO.Name = "tabWHGKTO";
            this.tabWHGKTO.Padding = new System.Windows.Forms.Padding(3);
            this.tabWHGKTO.Size = new System.Drawing.Size(544, 477);
            this.tabWHGKTO.TabIndex = 1;
            this.tabWHGKTO.Text = "Wohnungskonto";
            this.tabWHGKTO.UseVisualStyleBackColor = true;
            // 
            // rgvBuhaWHGKTN
            // 
            this.rgvBuhaWHGKTN.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rgvBuhaWHGKTN.AutoScroll = true;
            this.rgvBuhaWHGKTN.Location = new System.Drawing.Point(3, 55);
            this.rgvBuhaWHGKTN.MasterTemplate.AllowDeleteRow = false;
            this.rgvBuhaWHGKTN.MasterTemplate.AllowDragToGroup = false;
            this.rgvBuhaWHGKTN.MasterTemplate.EnableGrouping = false;
            this.rgvBuhaWHGKTN.Name = "rgvBuhaWHGKTN";
            this.rgvBuhaWHGKTN.ReadOnly = true;
            this.rgvBuhaWHGKTN.ShowNoDataText = false;
            this.rgvBuhaWHGKTN.Size = new System.Drawing.Size(538, 419);
            this.rgvBuhaWHGKTN.TabIndex = 5;
            this.rgvBuhaWHGKTN.Text = "radGridView1";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(281, 7);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = ">";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(98, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "<";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Zeitraum";
            // 
            // tbTimeSpanWHG
            // 
            this.tbTimeSpanWHG.Enabled = false;
            this.tbTimeSpanWHG.Location = new System.Drawing.Point(132, 9);
            this.tbTimeSpanWHG.Name = "tbTimeSpanWHG";
            this.tbTimeSpanWHG.Size = new System.Drawing.Size(143, 20);
            this.tbTimeSpanWHG.TabIndex = 1;
            // 
            // tabDocs
            // 
            this.tabDocs.Controls.Add(this.btnOpenDoc);
            this.tabDocs.Controls.Add(this.rgvDocuments);
            this.tabDocs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabDocs.Location = new System.Drawing.Point(4, 22);
            this.tabDocs.Name = "tabDocs";
            this.tabDocs.Size = new System.Drawing.Size(544, 477);
            this.tabDocs.TabIndex = 2;
            this.tabDocs.Text = "Dokumente";
            this.tabDocs.UseVisualStyleBackColor = true;
            // 
            // btnOpenDoc
            // 
            this.btnOpenDoc.Enabled = false;
            this.btnOpenDoc.Location = new System.Drawing.Point(23, 16);
            this.btnOpenDoc.Name = "btnOpenDoc";
            this.btnOpenDoc.Size = new System.Drawing.Size(267, 34);
            this.btnOpenDoc.TabIndex = 1;
            this.btnOpenDoc.Text = "Gewähltes Dokument öffnen";
            this.btnOpenDoc.UseVisualStyleBackColor = true;
            this.btnOpenDoc.Click += new System.EventHandler(this.btnOpenDoc_Click);
            // 
            // rgvDocuments
            // 
            this.rgvDocuments.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rgvDocuments.Location = new System.Drawing.Point(0, 70);
            this.rgvDocuments.MasterTemplate.EnableGrouping = false;
            this.rgvDocuments.Name = "rgvDocuments";
            this.rgvDocuments.ReadOnly = true;
            this.rgvDocuments.Size = new System.Drawing.Size(544, 407);
            this.rgvDocuments.TabIndex = 0;
            this.rgvDocuments.Text = "radGridView1";
            this.rgvDocuments.SelectionChanged += new System.EventHandler(this.rgvDocuments_SelectionChanged);
            this.rgvDocuments.DoubleClick += new System.EventHandler(this.btnOpenDoc_Click);
            // 
            // tabOBJSalden
            // 
            this.tabOBJSalden.Controls.Add(this.panel2);
            this.tabOBJSalden.Controls.Add(this.rgvOBJSalden);
            this.tabOBJSalden.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabOBJSalden.Location = new System.Drawing.Point(4, 22);
            this.tabOBJSalden.Name = "tabOBJSalden";
            this.tabOBJSalden.Size = new System.Drawing.Size(544, 477);
            this.tabOBJSalden.TabIndex = 3;
            this.tabOBJSalden.Text = "Objektsalden";
            this.tabOBJSalden.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.tbTimeSpanOBJ);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(544, 41);
            this.panel2.TabIndex = 11;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(289, 7);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 23);
            this.button3.TabIndex = 13;
            this.button3.Text = ">";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(106, 7);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(28, 23);
            this.button4.TabIndex = 12;
            this.button4.Text = "<";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(27, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Zeitraum";
            // 
            // tbTimeSpanOBJ
            // 
            this.tbTimeSpanOBJ.Enabled = false;
            this.tbTimeSpanOBJ.Location = new System.Drawing.Point(140, 9);
            this.tbTimeSpanOBJ.Name = "tbTimeSpanOBJ";
            this.tbTimeSpanOBJ.Size = new System.Drawing.Size(143, 20);
            this.tbTimeSpanOBJ.TabIndex = 10;
            // 
            // rgvOBJSalden
            // 
            this.rgvOBJSalden.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rgvOBJSalden.AutoScroll = true;
            this.rgvOBJSalden.Location = new System.Drawing.Point(0, 47);
            this.rgvOBJSalden.MasterTemplate.AllowDeleteRow = false;
            this.rgvOBJSalden.MasterTemplate.AllowDragToGroup = false;
            this.rgvOBJSalden.MasterTemplate.EnableGrouping = false;
            this.rgvOBJSalden.Name = "rgvOBJSalden";
            this.rgvOBJSalden.ReadOnly = true;
            this.rgvOBJSalden.Size = new System.Drawing.Size(544, 430);
            this.rgvOBJSalden.TabIndex = 10;
            this.rgvOBJSalden.Text = "radGridView1";
            // 
            // tabBBuch
            // 
            this.tabBBuch.Controls.Add(this.rgvBBuch);
            this.tabBBuch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabBBuch.Location = new System.Drawing.Point(4, 22);
            this.tabBBuch.Name = "tabBBuch";
            this.tabBBuch.Size = new System.Drawing.Size(544, 477);
            this.tabBBuch.TabIndex = 4;
            this.tabBBuch.Text = "Beschlussbuch";
            this.tabBBuch.UseVisualStyleBackColor = true;
            // 
            // rgvBBuch
            // 
            this.rgvBBuch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rgvBBuch.AutoScroll = true;
            this.rgvBBuch.Location = new System.Drawing.Point(0, 62);
            this.rgvBBuch.MasterTemplate.AllowDeleteRow = false;
            this.rgvBBuch.MasterTemplate.AllowDragToGroup = false;
            this.rgvBBuch.MasterTemplate.EnableGrouping = false;
            this.rgvBBuch.Name = "rgvBBuch";
            this.rgvBBuch.ReadOnly = true;
            this.rgvBBuch.ShowNoDataText = false;
            this.rgvBBuch.Size = new System.Drawing.Size(544, 407);
            this.rgvBBuch.TabIndex = 6;
            this.rgvBBuch.Text = "radGridView1";
            // 
            // tabBeschluss
            // 
            this.tabBeschluss.Controls.Add(this.label6);
            this.tabBeschluss.Controls.Add(this.rtbHistory);
            this.tabBeschluss.Controls.Add(this.label5);
            this.tabBeschluss.Controls.Add(this.rtbBeschluss);
            this.tabBeschluss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabBeschluss.Location = new System.Drawing.Point(4, 22);
            this.tabBeschluss.Name = "tabBeschluss";
            this.tabBeschluss.Size = new System.Drawing.Size(544, 477);
            this.tabBeschluss.TabIndex = 9;
            this.tabBeschluss.Text = "Beschluss-Details";
            this.tabBeschluss.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 204);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Historie";
            // 
            // rtbHistory
            // 
            this.rtbHistory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rtbHistory.Location = new System.Drawing.Point(23, 235);
            this.rtbHistory.Name = "rtbHistory";
            this.rtbHistory.Size = new System.Drawing.Size(485, 133);
            this.rtbHistory.TabIndex = 2;
            this.rtbHistory.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Beschluss";
            // 
            // rtbBeschluss
            // 
            this.rtbBeschluss.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rtbBeschluss.Location = new System.Drawing.Point(23, 58);
            this.rtbBeschluss.Name = "rtbBeschluss";
            this.rtbBeschluss.Size = new System.Drawing.Size(485, 133);
            this.rtbBeschluss.TabIndex = 0;
            this.rtbBeschluss.Text = "";
            // 
            // tabCompanies
            // 
            this.tabCompanies.Controls.Add(this.rgvCompanies);
            this.tabCompanies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabCompanies.Location = new System.Drawing.Point(4, 22);
            this.tabCompanies.Name = "tabCompanies";
            this.tabCompanies.Size = new System.Drawing.Size(544, 477);
            this.tabCompanies.TabIndex = 5;
            this.tabCompanies.Text = "Handwerker Objekt";
            this.tabCompanies.UseVisualStyleBackColor = true;
            // 
            // rgvCompanies
            // 
            this.rgvCompanies.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rgvCompanies.Location = new System.Drawing.Point(0, 62);
            this.rgvCompanies.MasterTemplate.EnableGrouping = false;
            this.rgvCompanies.Name = "rgvCompanies";
            this.rgvCompanies.ReadOnly = true;
            this.rgvCompanies.Size = new System.Drawing.Size(544, 407);
            this.rgvCompanies.TabIndex = 1;
            this.rgvCompanies.Text = "radGridView1";
            // 
            // tabSEV
            // 
            this.tabSEV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabSEV.Location = new System.Drawing.Point(4, 22);
            this.tabSEV.Name = "tabSEV";
            this.tabSEV.Size = new System.Drawing.Size(544, 477);
            this.tabSEV.TabIndex = 6;
            this.tabSEV.Text = "Mieter";
            this.tabSEV.UseVisualStyleBackColor = true;
            // 
            // tabBuhaList
            // 
            this.tabBuhaList.Controls.Add(this.btnBelegBuchung);
            this.tabBuhaList.Controls.Add(this.rgvBuchungen);
            this.tabBuhaList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabBuhaList.Location = new System.Drawing.Point(4, 22);
            this.tabBuhaList.Name = "tabBuhaList";
            this.tabBuhaList.Size = new System.Drawing.Size(544, 477);
            this.tabBuhaList.TabIndex = 7;
            this.tabBuhaList.Text = "Buchungen";
            this.tabBuhaList.UseVisualStyleBackColor = true;
            // 
            // btnBelegBuchung
            // 
            this.btnBelegBuchung.Location = new System.Drawing.Point(23, 16);
            this.btnBelegBuchung.Name = "btnBelegBuchung";
            this.btnBelegBuchung.Size = new System.Drawing.Size(267, 34);
            this.btnBelegBuchung.TabIndex = 1;
            this.btnBelegBuchung.Text = "Beleg zu ausgeählter Buchung anzeigen";
            this.btnBelegBuchung.UseVisualStyleBackColor = true;
            this.btnBelegBuchung.Click += new System.EventHandler(this.button6_Click);
            // 
            // rgvBuchungen
            // 
            this.rgvBuchungen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rgvBuchungen.Location = new System.Drawing.Point(0, 58);
            this.rgvBuchungen.MasterTemplate.AllowAddNewRow = false;
            this.rgvBuchungen.MasterTemplate.AllowDeleteRow = false;
            this.rgvBuchungen.MasterTemplate.AllowDragToGroup = false;
            this.rgvBuchungen.MasterTemplate.AllowEditRow = false;
            this.rgvBuchungen.MasterTemplate.EnableGrouping = false;
            this.rgvBuchungen.MasterTemplate.ShowFilteringRow = false;
            this.rgvBuchungen.Name = "rgvBuchungen";
            this.rgvBuchungen.ReadOnly = true;
            this.rgvBuchungen.Size = new System.Drawing.Size(544, 411);
            this.rgvBuchungen.TabIndex = 0;
            this.rgvBuchungen.Text = "radGridView1";
            this.rgvBuchungen.SelectionChanged += new System.EventHandler(this.rgvBuchungen_SelectionChanged);
            // 
            // tabBuhaDetails
            // 
            this.tabBuhaDetails.Controls.Add(this.rgvBuhaDetails);
            this.tabBuhaDetails.Controls.Add(this.btnBelegDetails);
            this.tabBuhaDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabBuhaDetails.Location = new System.Drawing.Point(4, 22);
            this.tabBuhaDetails.Name = "tabBuhaDetails";
            this.tabBuhaDetails.Size = new System.Drawing.Size(544, 477);
            this.tabBuhaDetails.TabIndex = 8;
            this.tabBuhaDetails.Text = "Buchungs-Details";
            this.tabBuhaDetails.UseVisualStyleBackColor = true;
            // 
            // rgvBuhaDetails
            // 
            this.rgvBuhaDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rgvBuhaDetails.Location = new System.Drawing.Point(0, 58);
            this.rgvBuhaDetails.MasterTemplate.EnableGrouping = false;
            this.rgvBuhaDetails.MasterTemplate.EnableSorting = false;
            this.rgvBuhaDetails.Name = "rgvBuhaDetails";
            this.rgvBuhaDetails.ReadOnly = true;
            this.rgvBuhaDetails.Size = new System.Drawing.Size(544, 411);
            this.rgvBuhaDetails.TabIndex = 3;
            this.rgvBuhaDetails.Text = "radGridView1";
            this.rgvBuhaDetails.SelectionChanged += new System.EventHandler(this.rgvBuhaDetails_SelectionChanged);
            // 
            // btnBelegDetails
            // 
            this.btnBelegDetails.Location = new System.Drawing.Point(23, 16);
            this.btnBelegDetails.Name = "btnBelegDetails";
            this.btnBelegDetails.Size = new System.Drawing.Size(267, 34);
            this.btnBelegDetails.TabIndex = 2;
            this.btnBelegDetails.Text = "Beleg zu ausgeählter Buchung anzeigen";
            this.btnBelegDetails.UseVisualStyleBackColor = true;
            this.btnBelegDetails.Click += new System.EventHandler(this.button7_Click);
            // 
            // tabSV
            // 
            this.tabSV.Controls.Add(this.btnOpenADRFile);
            this.tabSV.Controls.Add(this.rgvADRFiles);
            this.tabSV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabSV.Location = new System.Drawing.Point(4, 22);
            this.tabSV.Name = "tabSV";
            this.tabSV.Size = new System.Drawing.Size(544, 477);
            this.tabSV.TabIndex = 10;
            this.tabSV.Text = "Schriftverkehr";
            this.tabSV.UseVisualStyleBackColor = true;
            // 
            // btnOpenADRFile
            // 
            this.btnOpenADRFile.Location = new System.Drawing.Point(23, 16);
            this.btnOpenADRFile.Name = "btnOpenADRFile";
            this.btnOpenADRFile.Size = new System.Drawing.Size(267, 34);
            this.btnOpenADRFile.TabIndex = 3;
            this.btnOpenADRFile.Text = "Gewähltes Dokument öffnen";
            this.btnOpenADRFile.UseVisualStyleBackColor = true;
            this.btnOpenADRFile.Click += new System.EventHandler(this.btnOpenADRFile_Click);
            // 
            // rgvADRFiles
            // 
            this.rgvADRFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rgvADRFiles.Location = new System.Drawing.Point(0, 62);
            this.rgvADRFiles.MasterTemplate.EnableGrouping = false;
            this.rgvADRFiles.Name = "rgvADRFiles";
            this.rgvADRFiles.ReadOnly = true;
            this.rgvADRFiles.Size = new System.Drawing.Size(544, 407);
            this.rgvADRFiles.TabIndex = 2;
            this.rgvADRFiles.Text = "radGridView1";
            this.rgvADRFiles.DoubleClick += new System.EventHandler(this.rgvADRFiles_DoubleClick);
            // 
            // lbMailBiz
            // 
            this.lbMailBiz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbMailBiz.BackColor = System.Drawing.Color.LightGray;
            this.lbMailBiz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbMailBiz.Location = new System.Drawing.Point(195, 189);
            this.lbMailBiz.Name = "lbMailBiz";
            this.lbMailBiz.Size = new System.Drawing.Size(265, 24);
            this.lbMailBiz.TabIndex = 19;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.LightGray;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label16.Location = new System.Drawing.Point(0, 189);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(196, 24);
            this.label16.TabIndex = 18;
            this.label16.Text = "EMail geschäftlich";
            // 
            // lbMailPriv
            // 
            this.lbMailPriv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbMailPriv.BackColor = System.Drawing.Color.Transparent;
            this.lbMailPriv.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbMailPriv.Location = new System.Drawing.Point(198, 156);
            this.lbMailPriv.Name = "lbMailPriv";
            this.lbMailPriv.Size = new System.Drawing.Size(255, 24);
            this.lbMailPriv.TabIndex = 17;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label18.Location = new System.Drawing.Point(3, 156);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(196, 24);
            this.label18.TabIndex = 16;
            this.label18.Text = "EMail privat";
            // 
            // AccountPMT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 503);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "AccountPMT";
            this.Text = "AccountPMT";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AccountPMT_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.AccountPMT_ResizeEnd);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabHome.ResumeLayout(false);
            this.tabHome.PerformLayout();
            this.tabWHGKTO.ResumeLayout(false);
            this.tabWHGKTO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuhaWHGKTN.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuhaWHGKTN)).EndInit();
            this.tabDocs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvDocuments.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvDocuments)).EndInit();
            this.tabOBJSalden.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvOBJSalden.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvOBJSalden)).EndInit();
            this.tabBBuch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvBBuch.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBBuch)).EndInit();
            this.tabBeschluss.ResumeLayout(false);
            this.tabBeschluss.PerformLayout();
            this.tabCompanies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvCompanies.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvCompanies)).EndInit();
            this.tabBuhaList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuchungen.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuchungen)).EndInit();
            this.tabBuhaDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuhaDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvBuhaDetails)).EndInit();
            this.tabSV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgvADRFiles.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvADRFiles)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbHome;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabHome;
        private System.Windows.Forms.TabPage tabWHGKTO;
        private System.Windows.Forms.TextBox tbTimeSpanWHG;
        private System.Windows.Forms.Label lbPhoneMobile;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbPhoneBiz;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbPhonePriv;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbZipCity;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbStreet;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbWHO;
        private System.Windows.Forms.Label lbSEV;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbBBuch;
        private System.Windows.Forms.Label lbOBJSalden;
        private System.Windows.Forms.TabPage tabDocs;
        private System.Windows.Forms.TabPage tabOBJSalden;
        private System.Windows.Forms.TabPage tabBBuch;
        private System.Windows.Forms.TabPage tabCompanies;
        private System.Windows.Forms.TabPage tabSEV;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private Telerik.WinControls.UI.RadGridView rgvBuhaWHGKTN;
        private System.Windows.Forms.Label lbSaldo;
        private System.Windows.Forms.Label label14;
        private Telerik.WinControls.UI.RadGridView rgvBBuch;
        private Telerik.WinControls.UI.RadGridView rgvOBJSalden;
        private System.Windows.Forms.TreeView tvDocuments;
        private System.Windows.Forms.TabPage tabBuhaList;
        private Telerik.WinControls.UI.RadGridView rgvBuchungen;
        private System.Windows.Forms.Button btnBelegBuchung;
        private System.Windows.Forms.TabPage tabBuhaDetails;
        private Telerik.WinControls.UI.RadGridView rgvBuhaDetails;
        private System.Windows.Forms.Button btnBelegDetails;
        private System.Windows.Forms.Button btnOpenDoc;
        private Telerik.WinControls.UI.RadGridView rgvDocuments;
        private Telerik.WinControls.UI.RadGridView rgvCompanies;
        private System.Windows.Forms.TabPage tabBeschluss;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RichTextBox rtbHistory;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RichTextBox rtbBeschluss;
        private System.Windows.Forms.TabPage tabSV;
        private System.Windows.Forms.Button btnOpenADRFile;
        private Telerik.WinControls.UI.RadGridView rgvADRFiles;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbTimeSpanOBJ;
        private System.Windows.Forms.Label lbMailBiz;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbMailPriv;
        private System.Windows.Forms.Label label18;
    }
}
