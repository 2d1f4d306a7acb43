/*
 * Each fact drives the client account window and the object window it opens through the Ui
 * helpers, as a user would: it clicks buttons and labels, selects grid rows and tab pages, then
 * reads grid columns as text and compares them with the expected values. xUnit builds a new
 * instance for each fact, so each one starts the server, logs in again and works on its own main
 * form and client window, which the instance keeps in its fields. Dispose releases that main form
 * when the fact ends.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace PRIRETIA.Tests
{
    /// <summary>The client account window ("Mandant") and the object window it opens, as Form1 joins them.</summary>
    public class AccountCLITests : IDisposable
    {
        /// <summary>
        /// The expected text of the fiscal-year box for 2026, built by the same helper that the
        /// other years use, so the tests never need to spell out the span's format.
        /// </summary>
        private static readonly string Year2026 = Ui.FiscalYear(2026);
        private readonly Form1 main;
        private readonly AccountCLI client;

        /// <summary>
        /// The server is started before the login. The client window is not created here; it is
        /// looked up by its name on the main form.
        /// </summary>
        public AccountCLITests()
        {
            Server.Start();
            main = Ui.LogIn("anna", "geheim1");
            client = Ui.Get<AccountCLI>(main, "CLIForm");
        }

        /// <summary>
        /// Only the main form is disposed here. The fact that logs in a second user disposes that
        /// form itself through using.
        /// </summary>
        public void Dispose()
        {
            main.Dispose();
        }

        private RadGridView Grid(object form, string name)
        {
            return Ui.Get<RadGridView>(form, name);
        }

        /// <summary>Saves a receipt by a click; it must land in the local cache as the server holds it.</summary>
        private static void AssertReceiptSaved(string path, Control button)
        {
            string local = Path.Combine(Ui.Cache, path);
            File.Delete(local);
            Assert.True(button.Enabled);
            Assert.Equal(5, Ui.ShellError(() => Ui.Click(button)));
            Assert.Equal(File.ReadAllBytes(Path.Combine(Ui.ServerRoot, path)), File.ReadAllBytes(local));
        }

        /// <summary>
        /// Opening an object means selecting its row and clicking button1. The object window is
        /// then found by name on the main form, and each call gives the same instance (see the
        /// Assert.Same below).
        /// </summary>
        private frmObjekt OpenObject(int row)
        {
            Ui.SelectRow(Grid(client, "rgvObjekte"), row);
            Ui.Click(Ui.Get<Button>(client, "button1"));
            return Ui.Get<frmObjekt>(main, "OBJForm");
        }

        [Fact]
        public void ObjectsListTheClientsObjectsAndOpenTheSelectedOne()
        {
            RadGridView objects = Grid(client, "rgvObjekte");
            // Columns come back as display strings in row order, so this also fixes the order of
            // the client's objects: ID 2, then ID 3.
            Assert.Equal(new[] { "2", "3" }, Ui.Column(objects, "ID"));
            Assert.Equal(new[] { "Wohnhaus Bahnhofstraße", "Garagenhof Gartenweg" }, Ui.Column(objects, "Name"));
            Assert.Equal(new[] { "Bahnhofstraße 12", "Gartenweg 3" }, Ui.Column(objects, "Strasse"));
            Assert.Equal(new[] { "80335", "80337" }, Ui.Column(objects, "PLZ"));
            Assert.Equal(new[] { "München", "München" }, Ui.Column(objects, "Ort"));

            frmObjekt objekt = OpenObject(0);
            Assert.True(objekt.Visible);
            Assert.Equal("2 - Wohnhaus Bahnhofstraße", objekt.Text);

            // While it is open, selecting another object shows that one.
            Ui.SelectRow(objects, 1);
            Assert.Equal("3 - Garagenhof Gartenweg", objekt.Text);

            // Closed by the user, it opens again, in front of the client window.
            objekt.Close();
            // After the user closes the window, selecting a row no longer changes its title; it
            // keeps the title of object 3 until button1 opens it again.
            Assert.False(objekt.Visible);
            Ui.SelectRow(objects, 0);
            Assert.Equal("3 - Garagenhof Gartenweg", objekt.Text);
            // Reopening brings back the same window instance rather than a new one, shows it again
            // and puts it in front of the client window.
            Assert.Same(objekt, OpenObject(0));
            Assert.True(objekt.Visible);
            Assert.Equal("2 - Wohnhaus Bahnhofstraße", objekt.Text);
            Assert.True(Ui.ShownAbove(objekt, client));
        }

        [Fact]
        public void BalancesShowTheFiscalYearAndStepByYear()
        {
            // label2 switches the client window to its accounting view (Salden, Buchungen,
            // Buchungs-Details), as the tab test below shows.
            Ui.Click(Ui.Get<Label>(client, "label2"));
            RadGridView balances = Grid(client, "rgvCLISalden");
            TextBox span = Ui.Get<TextBox>(client, "tbTimeSpanOBJ");
            Assert.Equal(Year2026, span.Text);
            Assert.Equal(new[] { "Mieteinnahmen", "Instandhaltung", "Hausmeister" }, Ui.Column(balances, "Bezeichnung"));
            // Amounts are shown with German separators. An account with no opening value shows an
            // empty cell instead of 0,00, as Hausmeister does here.
            Assert.Equal(new[] { "700,00", "-1.250,50", "" }, Ui.Column(balances, "Startwert"));
            Assert.Equal(new[] { "2.510,00", "-3.590,50", "-300,00" }, Ui.Column(balances, "Saldo"));
            Assert.False(balances.Columns["Konto"].IsVisible);
            Assert.Equal("Eröffnung", balances.Columns["Startwert"].HeaderText);

            // button4 steps one fiscal year back. In 2025 the Hausmeister row drops out, and each
            // remaining balance equals that account's 2026 opening value: 700,00 and -1.250,50.
            Ui.Click(Ui.Get<Button>(client, "button4"));
            Assert.Equal(Ui.FiscalYear(2025), span.Text);
            Assert.Equal(new[] { "Mieteinnahmen", "Instandhaltung" }, Ui.Column(balances, "Bezeichnung"));
            Assert.Equal(new[] { "700,00", "-1.250,50" }, Ui.Column(balances, "Saldo"));

            // button3 steps forward again and brings back the same three 2026 balances.
            Ui.Click(Ui.Get<Button>(client, "button3"));
            Assert.Equal(Year2026, span.Text);
            Assert.Equal(new[] { "2.510,00", "-3.590,50", "-300,00" }, Ui.Column(balances, "Saldo"));
        }

        [Fact]
        public void BookingsOfTheSelectedAccountAndDetailsOfTheSelectedBookingWithReceipts()
        {
            Ui.Click(Ui.Get<Label>(client, "label2"));
            // Row 1 is Instandhaltung, so the booking page then lists only that account's bookings
            // for the fiscal year shown.
            Ui.SelectRow(Grid(client, "rgvCLISalden"), 1);
            Ui.SelectTab(client, "tabBuchungen");
            RadGridView bookings = Grid(client, "rgvBuchungen");
            // Each expected Buchungstext holds two parts separated by a semicolon.
            Assert.Equal(new[] { "Heizungswartung;Sammelrechnung" }, Ui.Column(bookings, "Buchungstext"));
            Assert.Equal(new[] { "2.340,00" }, Ui.Column(bookings, "Soll"));
            AssertReceiptSaved(Path.Combine("Belege", "2026", "R-2026-031.pdf"), Ui.Get<Button>(client, "btnBelegBuchung"));

            // The detail page shows the lines of the selected booking, which is the only one
            // listed. Beleg tells whether a line has a receipt. The first line is selected by
            // default, so its receipt is saved; on the second line, which has none, the button
            // turns off.
            Ui.SelectTab(client, "tabBuhaDetails");
            RadGridView details = Grid(client, "rgvBuhaDetails");
            Assert.Equal(new[] { "Wartung Heizkessel;Heiztechnik Maier", "Abgasmessung;Schornsteinfeger" }, Ui.Column(details, "Buchungstext"));
            Assert.Equal(new[] { "Ja", "Nein" }, Ui.Column(details, "Beleg"));
            AssertReceiptSaved(Path.Combine("Belege", "2026", "R-2026-031-1.pdf"), Ui.Get<Button>(client, "btnBelegDetails"));
            Ui.SelectRow(details, 1);
            Assert.False(Ui.Get<Button>(client, "btnBelegDetails").Enabled);
        }

        [Fact]
        public void PagesAfterABookingOrYearWithoutRowsStayEmpty()
        {
            Ui.Click(Ui.Get<Label>(client, "label2"));
            RadGridView bookings = Grid(client, "rgvBuchungen");
            // The first booking of Mieteinnahmen has no detail lines.
            Ui.SelectTab(client, "tabBuchungen");
            // Visiting Buchungen first lets its first booking become the selected one before the
            // detail page is opened.
            Ui.SelectTab(client, "tabBuhaDetails");
            Assert.Equal(0, Grid(client, "rgvBuhaDetails").Rows.Count);
            Assert.False(Ui.Get<Button>(client, "btnBelegDetails").Enabled);

            // 2027 has balances but no bookings.
            Ui.SelectTab(client, "tabSalden");
            // button3 steps from 2026 forward to 2027.
            Ui.Click(Ui.Get<Button>(client, "button3"));
            Ui.SelectTab(client, "tabBuchungen");
            Assert.Equal(0, bookings.Rows.Count);
            Assert.False(Ui.Get<Button>(client, "btnBelegBuchung").Enabled);
            Ui.SelectTab(client, "tabBuhaDetails");

            // 2024 has no balances.
            Ui.SelectTab(client, "tabSalden");
            // Three steps back from 2027 go through 2026 and 2025 to 2024.
            for (int i = 0; i < 3; i++)
            {
                Ui.Click(Ui.Get<Button>(client, "button4"));
            }
            Assert.Equal(0, Grid(client, "rgvCLISalden").Rows.Count);
            Ui.SelectTab(client, "tabBuchungen");
            // With no balance row to select, the booking page stays empty as well.
            Assert.Equal(0, bookings.Rows.Count);
        }

        [Fact]
        public void AClientWithoutObjectsHasNoneToOpen()
        {
            // This user has more than one account to choose from in cbAccount, and each choice
            // reloads the object list of the client window.
            using (Form1 other = Ui.LogIn("clara", "geheim3"))
            {
                AccountCLI clients = Ui.Get<AccountCLI>(other, "CLIForm");
                Ui.Choose(other, "cbAccount", "200 - WEG Lindenstraße 5");
                Assert.Equal(new[] { "1", "4" }, Ui.Column(Grid(clients, "rgvObjekte"), "ID"));
                Ui.Choose(other, "cbAccount", "300 - Hoffmann Verwaltung");
                Assert.Equal(0, Grid(clients, "rgvObjekte").Rows.Count);
                // With no object row to select, button1 leaves the object window hidden.
                Ui.Click(Ui.Get<Button>(clients, "button1"));
                Assert.False(Ui.Get<frmObjekt>(other, "OBJForm").Visible);
            }
        }

        [Fact]
        public void ChoosingAViewLeavesOnlyItsPages()
        {
            // Each view keeps only its own tab pages. The client window starts in the object view,
            // while the object window starts in its debtor view.
            Assert.Equal(new[] { "Objekte" }, Ui.Tabs(client));
            Ui.Click(Ui.Get<Label>(client, "label2"));
            Assert.Equal(new[] { "Salden", "Buchungen", "Buchungs-Details" }, Ui.Tabs(client));
            Ui.Click(Ui.Get<Label>(client, "label1"));
            Assert.Equal(new[] { "Objekte" }, Ui.Tabs(client));

            frmObjekt objekt = OpenObject(0);
            Assert.Equal(new[] { "Debitoren", "Buchhaltung" }, Ui.Tabs(objekt));
            Ui.Click(Ui.Get<Label>(objekt, "label2"));
            Assert.Equal(new[] { "Salden", "Einzelbuchungen" }, Ui.Tabs(objekt));
            Ui.Click(Ui.Get<Label>(objekt, "label1"));
            Assert.Equal(new[] { "Debitoren", "Buchhaltung" }, Ui.Tabs(objekt));
        }

        [Fact]
        public void ObjectDebtorsAndTheBookingsOfTheSelectedOne()
        {
            frmObjekt objekt = OpenObject(0);
            RadGridView debtors = Grid(objekt, "rgvDebitor");
            Assert.Equal(new[] { "Bernd Vogel", "Dana Wolf" }, Ui.Column(debtors, "Name"));
            // The expected date is built with ToShortDateString, so it follows the current culture
            // as the grid does. A debtor without a reminder shows an empty cell.
            Assert.Equal(new[] { new DateTime(2026, 9, 10).ToShortDateString(), "" }, Ui.Column(debtors, "LastReminder"));
            Assert.Equal(new[] { "1.250,00", "480,00" }, Ui.Column(debtors, "Saldo"));
            Assert.Equal("Letzte Mahnung", debtors.Columns["LastReminder"].HeaderText);

            Ui.SelectTab(objekt, "tabBuhaDebitoren");
            Assert.Equal(new[] { "Miete Januar;Bernd Vogel", "Miete Februar;Bernd Vogel" }, Ui.Column(Grid(objekt, "rgvDebitorBuha"), "Buchungstext"));
            // The debtor page is shown again before row 1 is selected. After that selection the
            // booking page lists only the bookings of Dana Wolf.
            Ui.SelectTab(objekt, "tabDebitoren");
            Ui.SelectRow(debtors, 1);
            Ui.SelectTab(objekt, "tabBuhaDebitoren");
            Assert.Equal(new[] { "Miete Februar;Dana Wolf" }, Ui.Column(Grid(objekt, "rgvDebitorBuha"), "Buchungstext"));
        }

        [Fact]
        public void ObjectBalancesStepByYearAndListTheSelectedAccountsBookingsWithReceipts()
        {
            frmObjekt objekt = OpenObject(0);
            Ui.Click(Ui.Get<Label>(objekt, "label2"));
            RadGridView balances = Grid(objekt, "rgvSalden");
            Assert.Equal(Year2026, Ui.Get<TextBox>(objekt, "tbTimeSpanOBJ").Text);
            Assert.Equal(new[] { "Mieteinnahmen", "Instandhaltung", "Hausmeister" }, Ui.Column(balances, "Bezeichnung"));
            // These balances are those of object 2 alone. Mieteinnahmen shows 2.350,00 here,
            // against the client's 2.510,00 for the same year.
            Assert.Equal(new[] { "2.350,00", "-3.590,50", "-300,00" }, Ui.Column(balances, "Saldo"));

            Ui.Click(Ui.Get<Button>(objekt, "button4"));
            Assert.Equal(Ui.FiscalYear(2025), Ui.Get<TextBox>(objekt, "tbTimeSpanOBJ").Text);
            Assert.Equal(new[] { "620,00", "-1.250,50" }, Ui.Column(balances, "Saldo"));
            // Stepping forward again before selecting Instandhaltung makes the booking page list
            // 2026. It shows the same booking and receipt as the client window lists for that
            // account.
            Ui.Click(Ui.Get<Button>(objekt, "button3"));

            Ui.SelectRow(balances, 1);
            Ui.SelectTab(objekt, "tabBuha");
            Assert.Equal(new[] { "Heizungswartung;Sammelrechnung" }, Ui.Column(Grid(objekt, "rgvKTNBuha"), "Buchungstext"));
            AssertReceiptSaved(Path.Combine("Belege", "2026", "R-2026-031.pdf"), Ui.Get<Button>(objekt, "btnBelegBuchung"));
        }
    }
}
