/*
 * Tests that drive the contract window inside the main window through its own controls, using the
 * Ui helpers, which reach private fields and raise click events by reflection. The constructor
 * starts the server, logs in, takes the contract form from the main window and picks the first
 * contract, so each test starts from that contract's home view. The small helpers look up grids
 * and controls by field name, walk the document tree by key or text, and clear a cache file before
 * a click so that a later check proves the click wrote it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace PRIRETIA.Tests
{
    /// <summary>The contract window ("Vertrag"), as Form1 joins it.</summary>
    public class AccountPMTTests : IDisposable
    {
        /// <summary>
        /// Created anew by the constructor for each test and disposed in Dispose, so no view state
        /// carries over between tests.
        /// </summary>
        private readonly Form1 main;
        /// <summary>
        /// Not created here but read from the main window's PMTForm field, so it always shows
        /// whichever account Choose picked last.
        /// </summary>
        private readonly AccountPMT contract;

        /// <summary>
        /// xUnit builds a new instance per test, so this login runs for every test; Server.Start
        /// only hosts the server on its first call.
        /// </summary>
        public AccountPMTTests()
        {
            Server.Start();
            main = Ui.LogIn("anna", "geheim1");
            contract = Ui.Get<AccountPMT>(main, "PMTForm");
            Choose("1 - 1001 - 1 - Anna Berger");
        }

        public void Dispose()
        {
            main.Dispose();
        }

        /// <summary>
        /// The kind box is set before the account box because the account entries depend on the
        /// chosen kind; an entry that is not listed gives IndexOf -1 and so selects nothing.
        /// </summary>
        private void Choose(string account)
        {
            Ui.Choose(main, "cbWhat", "Vertrag");
            Ui.Choose(main, "cbAccount", account);
        }

        private RadGridView Grid(string name)
        {
            return Ui.Get<RadGridView>(contract, name);
        }

        private void Click(string control)
        {
            Ui.Click(Ui.Get<Control>(contract, control));
        }

        /// <summary>
        /// Each level is looked up by node key first and, failing that, by the one node whose Text
        /// equals the name; Single throws if none or several match, and an empty path returns null.
        /// For example, ("knRoot", "knOBJ", "Protokolle") finds the first two by key and the folder
        /// by its text.
        /// </summary>
        private TreeNode Node(params string[] path)
        {
            TreeNodeCollection nodes = Ui.Get<TreeView>(contract, "tvDocuments").Nodes;
            TreeNode node = null;
            foreach (string name in path)
            {
                node = nodes[name] ?? nodes.Cast<TreeNode>().Single(n => n.Text == name);
                nodes = node.Nodes;
            }
            return node;
        }

        /// <summary>
        /// Setting SelectedNode is enough to make the window refill its documents grid, as the tree
        /// test's assertions show.
        /// </summary>
        private void Select(TreeNode node)
        {
            Ui.Get<TreeView>(contract, "tvDocuments").SelectedNode = node;
        }

        /// <summary>
        /// The existing copy is deleted first so that a later existence or byte check can only pass
        /// if the click wrote the file; File.Delete does not throw for a missing file.
        /// </summary>
        private static string Saved(params string[] path)
        {
            string local = Path.Combine(Ui.Cache, Path.Combine(path));
            File.Delete(local);
            return local;
        }

        [Fact]
        public void HomeShowsTheUserAndTheBalanceOfTheApartmentAccount()
        {
            // The home view has exactly one tab; other views replace the tab set, and the last
            // test step checks the way back.
            Assert.Equal(new[] { "Stammdaten" }, Ui.Tabs(contract));
            Assert.Equal("Anna Berger", Ui.Get<Label>(contract, "lbWHO").Text);
            Assert.Equal("Lindenstraße 5", Ui.Get<Label>(contract, "lbStreet").Text);
            Assert.Equal("80331 München", Ui.Get<Label>(contract, "lbZipCity").Text);
            Assert.Equal("089 1234567", Ui.Get<Label>(contract, "lbPhonePriv").Text);
            Assert.Equal("089 7654321", Ui.Get<Label>(contract, "lbPhoneBiz").Text);
            Assert.Equal("0170 1234567", Ui.Get<Label>(contract, "lbPhoneMobile").Text);
            Assert.Equal("anna.berger@example.org", Ui.Get<Label>(contract, "lbMailPriv").Text);
            Assert.Equal("a.berger@example.com", Ui.Get<Label>(contract, "lbMailBiz").Text);
            // The balance is written with a decimal comma, as Tools.Format produces.
            Assert.Equal("295,00", Ui.Get<Label>(contract, "lbSaldo").Text);
        }

        [Fact]
        public void ApartmentAccountListsTheBookingsOfTheFiscalYearAndStepsByYear()
        {
            // label2 opens the apartment account, defaulting to the current fiscal year.
            Click("label2");
            RadGridView bookings = Grid("rgvBuhaWHGKTN");
            Assert.Equal(new[] { "Wohnungskonto" }, Ui.Tabs(contract));
            Assert.Equal(Ui.FiscalYear(2026), Ui.Get<TextBox>(contract, "tbTimeSpanWHG").Text);
            // Each booking text is its two text parts joined by ';'.
            Assert.Equal(new[] { "Hausgeld Januar;Anna Berger", "Gebühr Rücklastschrift;Anna Berger" }, Ui.Column(bookings, "Buchungstext"));
            // Haben and Soll are empty strings, not zero, on the side a booking does not use.
            Assert.Equal(new[] { "320,00", "" }, Ui.Column(bookings, "Haben"));
            Assert.Equal(new[] { "", "25,00" }, Ui.Column(bookings, "Soll"));

            // button1 steps back one fiscal year and button2 forward, and both reload the same
            // grid object.
            Click("button1");
            Assert.Equal(Ui.FiscalYear(2025), Ui.Get<TextBox>(contract, "tbTimeSpanWHG").Text);
            Assert.Equal(new[] { "Hausgeld Januar 2025;Anna Berger" }, Ui.Column(bookings, "Buchungstext"));
            Click("button2");
            Assert.Equal(Ui.FiscalYear(2026), Ui.Get<TextBox>(contract, "tbTimeSpanWHG").Text);
            // Two rows again show that stepping forward reloads the year rather than keeping the
            // earlier list.
            Assert.Equal(2, bookings.Rows.Count);
        }

        [Fact]
        public void ObjectBalancesThenBookingsAndDetailsOfTheSelectedAccountWithReceipts()
        {
            // The object balances open three tabs at once: balances, bookings and booking details.
            Click("lbOBJSalden");
            RadGridView balances = Grid("rgvOBJSalden");
            Assert.Equal(new[] { "Objektsalden", "Buchungen", "Buchungs-Details" }, Ui.Tabs(contract));
            Assert.Equal(new[] { "Hausgeld", "Instandhaltung", "Verwaltervergütung" }, Ui.Column(balances, "Bezeichnung"));
            Assert.Equal(new[] { "895,00", "-980,00", "-1.200,00" }, Ui.Column(balances, "Saldo"));
            // button4 steps back a year and button3 forward; the earlier year has only two
            // accounts.
            Click("button4");
            Assert.Equal(Ui.FiscalYear(2025), Ui.Get<TextBox>(contract, "tbTimeSpanOBJ").Text);
            Assert.Equal(new[] { "310,00", "-980,00" }, Ui.Column(balances, "Saldo"));
            Click("button3");
            Assert.Equal(Ui.FiscalYear(2026), Ui.Get<TextBox>(contract, "tbTimeSpanOBJ").Text);

            // Index 2 picks the third account; the bookings tab then lists only that account's
            // bookings.
            Ui.SelectRow(balances, 2);
            Ui.SelectTab(contract, "tabBuhaList");
            Assert.Equal(new[] { "Verwaltervergütung 1. Halbjahr;Hausverwaltung Stern" }, Ui.Column(Grid("rgvBuchungen"), "Buchungstext"));
            // Saved clears the local copy first, so the byte comparison proves the button
            // downloaded the receipt.
            string receipt = Saved("Belege", "2026", "R-2026-052.pdf");
            Click("btnBelegBuchung");
            Assert.Equal(File.ReadAllBytes(Path.Combine(Ui.ServerRoot, "Belege", "2026", "R-2026-052.pdf")), File.ReadAllBytes(receipt));

            Ui.SelectTab(contract, "tabBuhaDetails");
            RadGridView details = Grid("rgvBuhaDetails");
            Assert.Equal(new[] { "Grundvergütung;Hausverwaltung Stern", "Sonderleistungen;Hausverwaltung Stern" }, Ui.Column(details, "Buchungstext"));
            // The details receipt button is enabled only while the selected detail row has a
            // receipt; the second row has none, so selecting it disables the button.
            Assert.True(Ui.Get<Button>(contract, "btnBelegDetails").Enabled);
            receipt = Saved("Belege", "2026", "R-2026-052-1.pdf");
            Click("btnBelegDetails");
            Assert.True(File.Exists(receipt));
            Ui.SelectRow(details, 1);
            Assert.False(Ui.Get<Button>(contract, "btnBelegDetails").Enabled);

            // lbHome goes back to the single home tab from any view.
            Click("lbHome");
            Assert.Equal(new[] { "Stammdaten" }, Ui.Tabs(contract));
        }

        [Fact]
        public void ResolutionBookAndTheDetailsOfTheSelectedResolution()
        {
            // Opened at once, the book waits for its background load; "TOP" entries are left out.
            Click("lbBBuch");
            // The book grid is read only after the click, since the click is what loads it.
            RadGridView book = Grid("rgvBBuch");
            Assert.Equal(new[] { "Beschlussbuch", "Beschluss-Details" }, Ui.Tabs(contract));
            Assert.Equal(new[] { "1", "2", "3" }, Ui.Column(book, "LFD"));
            Assert.Equal(new[] { "Wirtschaftsplan 2025", "Erneuerung der Haustür", "Sonderumlage Dachsanierung" }, Ui.Column(book, "Titel"));
            Assert.Equal(new[] { "bestandskräftig", "erledigt", "angefochten" }, Ui.Column(book, "Status"));
            // The date is compared as a short date string of the current culture, so the test
            // holds under any date format; index 2 is the third row.
            Assert.Equal(new DateTime(2026, 4, 15).ToShortDateString(), Ui.Column(book, "Datum")[2]);

            // The selected row decides what the resolution tab shows; the history lines are joined
            // by a newline.
            Ui.SelectRow(book, 2);
            Ui.SelectTab(contract, "tabBeschluss");
            Assert.Equal("Für die Sanierung des Daches wird eine Sonderumlage von 40.000,00 € erhoben.", Ui.Get<RichTextBox>(contract, "rtbBeschluss").Text);
            Assert.Equal("15.04.2026 gefasst\n12.05.2026 angefochten", Ui.Get<RichTextBox>(contract, "rtbHistory").Text);
        }

        [Fact]
        public void PagesAfterABookingOrYearWithoutRowsStayEmpty()
        {
            Click("lbOBJSalden");
            // The grid object is fetched once and reused, since year changes refill it rather than
            // replace it.
            RadGridView bookings = Grid("rgvBuchungen");
            // The first Hausgeld booking has no detail lines.
            Ui.SelectTab(contract, "tabBuhaList");
            Ui.SelectTab(contract, "tabBuhaDetails");
            // With no detail lines the grid is empty and the receipt button stays disabled.
            Assert.Equal(0, Grid("rgvBuhaDetails").Rows.Count);
            Assert.False(Ui.Get<Button>(contract, "btnBelegDetails").Enabled);

            // 2027 has balances but no bookings.
            Ui.SelectTab(contract, "tabOBJSalden");
            // One step forward from the default year reaches the year with balances but no
            // bookings.
            Click("button3");
            Ui.SelectTab(contract, "tabBuhaList");
            Assert.Equal(0, bookings.Rows.Count);
            Ui.SelectTab(contract, "tabBuhaDetails");

            // 2024 has no balances.
            Ui.SelectTab(contract, "tabOBJSalden");
            // From the year after the default, three steps back land two years before it.
            for (int i = 0; i < 3; i++)
            {
                Click("button4");
            }
            // The balances grid is empty and the bookings grid then stays empty too.
            Assert.Equal(0, Grid("rgvOBJSalden").Rows.Count);
            Ui.SelectTab(contract, "tabBuhaList");
            Assert.Equal(0, bookings.Rows.Count);
        }

        [Fact]
        public void AnEmptyResolutionBookLeavesTheDetailsEmpty()
        {
            // A second login with a user whose resolution book is empty; the using block disposes
            // that window while the test's own main window stays open.
            using (Form1 other = Ui.LogIn("clara", "geheim3"))
            {
                Ui.Choose(other, "cbWhat", "Vertrag");
                AccountPMT empty = Ui.Get<AccountPMT>(other, "PMTForm");
                // The helper Click only looks at the shared contract form, so this clicks the
                // other window's label directly.
                Ui.Click(Ui.Get<Label>(empty, "lbBBuch"));
                Assert.Equal(0, Ui.Get<RadGridView>(empty, "rgvBBuch").Rows.Count);
                Ui.SelectTab(empty, "tabBeschluss");
                // The detail text is empty rather than left over from another resolution.
                Assert.Equal("", Ui.Get<RichTextBox>(empty, "rtbBeschluss").Text);
            }
        }

        [Fact]
        public void ContractorsOfTheObject()
        {
            // label9 opens the contractor list of the object.
            Click("label9");
            RadGridView companies = Grid("rgvCompanies");
            Assert.Equal(new[] { "Handwerker Objekt" }, Ui.Tabs(contract));
            Assert.Equal(new[] { "Dachdecker Huber GmbH", "Elektro Lang" }, Ui.Column(companies, "Name"));
            Assert.Equal(new[] { "089 4445550", "089 3332220" }, Ui.Column(companies, "Phone"));
            Assert.Equal(new[] { "0172 4445550", "0173 3332220" }, Ui.Column(companies, "Mobile"));
            Assert.Equal(new[] { "info@huber-dach.example", "service@elektro-lang.example" }, Ui.Column(companies, "Mail"));
            Assert.Equal(new[] { "Dachdecker", "Elektriker" }, Ui.Column(companies, "Gewerk"));
            // Columns are addressed by key, here Phone, while users see the header text.
            Assert.Equal("Telefon", companies.Columns["Phone"].HeaderText);
        }

        [Fact]
        public void DocumentTreeListsServerFoldersAndFilesAndOpensADocument()
        {
            RadGridView documents = Grid("rgvDocuments");
            // Kept so the same node can be selected again and its child folders checked.
            TreeNode objekt = Node("knRoot", "knOBJ");
            Select(objekt);
            Assert.Equal(new[] { "Dokumente" }, Ui.Tabs(contract));
            Assert.Equal(new[] { "Hausordnung.pdf" }, Ui.Column(documents, "Name"));
            Select(Node("knRoot", "knWHG"));
            Assert.Equal(new[] { "Grundriss.pdf" }, Ui.Column(documents, "Name"));
            Select(objekt);
            // Selecting the object node adds its server subfolders as child nodes.
            Assert.Equal(new[] { "Protokolle" }, objekt.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Select(Node("knRoot", "knOBJ", "Protokolle"));
            Assert.Equal(new[] { "Protokoll 2025.pdf" }, Ui.Column(documents, "Name"));
            Select(Node("knRoot", "knVertrag"));
            Assert.Equal(new[] { "Teilungserklaerung Auszug.pdf" }, Ui.Column(documents, "Name"));

            // The local copy mirrors the server's folder path under the cache.
            string local = Saved("OBJ-1", "Vertraege", "1-1001-1", "Web", "Teilungserklaerung Auszug.pdf");
            // Code 5 from ShellError means the file was there when handed to the shell, so the
            // button downloaded it first.
            Assert.Equal(5, Ui.ShellError(() => Click("btnOpenDoc")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(Ui.ServerRoot, "OBJ-1", "Vertraege", "1-1001-1", "Web", "Teilungserklaerung Auszug.pdf")), File.ReadAllBytes(local));
            // After the copy is deleted, a double click on the grid must download it again, which
            // the existence check proves.
            File.Delete(local);
            Assert.Equal(5, Ui.ShellError(() => Ui.DoubleClick(documents)));
            Assert.True(File.Exists(local));
        }

        [Fact]
        public void CorrespondenceListsTheCachedTextsAndOpensOne()
        {
            // Login copies the texts in the background, so this waits for the file (up to about
            // ten seconds) before the list is read.
            Assert.True(Ui.Appears(Path.Combine(Ui.Cache, "1", "5002.pdf")));
            Select(Node("knSV"));
            RadGridView texts = Grid("rgvADRFiles");
            Assert.Equal(new[] { "Schriftverkehr" }, Ui.Tabs(contract));
            Assert.Equal(new[] { "Hausgeldabrechnung 2025", "Einladung Eigentümerversammlung" }, Ui.Column(texts, "Name"));
            Assert.Equal(new[] { "Abrechnung 2025", "Einladung zur Versammlung" }, Ui.Column(texts, "Comment"));
            Assert.Equal("Änderungsdatum", texts.Columns["Date"].HeaderText);
            // The date cell holds a date value, and FormattedValue shows how the grid writes it.
            Assert.Equal("02.03.2026", texts.Rows[0].Cells["Date"].FormattedValue);

            // The cached PDF is handed to the shell; Mono's code 5 says it was there.
            Assert.Equal(5, Ui.ShellError(() => Click("btnOpenADRFile")));
            // Double-clicking opens the selected row just as the button opens the current one.
            Ui.SelectRow(texts, 1);
            Assert.Equal(5, Ui.ShellError(() => Ui.DoubleClick(texts)));
            // Once the selected text's cached file is deleted, the shell gets code 2, so opening
            // reads the cache and does not fetch the file again.
            File.Delete(Path.Combine(Ui.Cache, "1", "5002.pdf"));
            Assert.Equal(2, Ui.ShellError(() => Ui.DoubleClick(texts)));
        }

        [Fact]
        public void AContractThatIsNotWegHidesItsWegViews()
        {
            // The resolution book and the object balances are the WEG-only views.
            Label[] weg = { Ui.Get<Label>(contract, "lbBBuch"), Ui.Get<Label>(contract, "lbOBJSalden") };
            Assert.All(weg, label => Assert.True(label.Visible));

            // Choosing the other contract hides both labels, and lbSEV is hidden as well.
            Choose("3 - 3001 - 1 - Anna Berger");
            Assert.All(weg, label => Assert.False(label.Visible));
            Assert.False(Ui.Get<Label>(contract, "lbSEV").Visible);

            // Choosing the first contract again shows them, so visibility is recomputed on each
            // choice and not only set once.
            Choose("1 - 1001 - 1 - Anna Berger");
            Assert.All(weg, label => Assert.True(label.Visible));
        }
    }
}
