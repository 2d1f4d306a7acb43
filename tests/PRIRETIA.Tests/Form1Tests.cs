/*
 * Tests of the main window: at start it reads its title and the server root, it handles logins
 * with several accesses, with one contract, or rejected, and it copies address documents into the
 * local cache in the background. Each test builds its own window, mostly through Ui.LogIn, which
 * fills the user fields, clicks connect and collects the message box texts.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PRIRETIA.Tests
{
    /// <summary>The main window: start, log in, document cache.</summary>
    public class Form1Tests
    {
        /// <summary>
        /// Runs before every test; Server.Start only hosts the server on its first call.
        /// </summary>
        public Form1Tests()
        {
            Server.Start();
        }

        [Fact]
        public void StartAsksTheServerForItsRootAndShowsTheTitleFromConfig()
        {
            using (Form1 form = new Form1())
            {
                Assert.Equal("Hausverwaltung Online (Demo)", form.Text);
                // The stored root ends with a directory separator.
                Assert.Equal(Ui.ServerRoot + Path.DirectorySeparatorChar, Ui.Get<string>(form, "FRootFolderServer"));
            }
        }

        [Fact]
        public void AcceptedLoginWithSeveralAccessesFillsTheBoxesAndSaysSo()
        {
            List<string> messages;
            // The messages are the texts of the message boxes shown during login, each closed by
            // Ui.Answering.
            using (Form1 form = Ui.LogIn("anna", "geheim1", out messages))
            {
                // The text is compared exactly, line break and spelling included, so any change to
                // the message breaks this test.
                Assert.Equal(new[] { "Ihre Anmeldung erlaubt Ihnen verschiedene Zugänge.\r\nBitte wählen Sie über die beiden Auswahlboxen oben rechts den geünschten Zugang" }, messages);
                ComboBox what = Ui.Get<ComboBox>(form, "cbWhat");
                ComboBox account = Ui.Get<ComboBox>(form, "cbAccount");
                Assert.Equal(new object[] { "Mandant", "Vertrag" }, what.Items.Cast<object>());
                Assert.True(what.Enabled);
                // After login the client view is preselected, showing its first account.
                Assert.Equal("100 - Berger Immobilien GbR", account.Text);
                Assert.Equal("Mandant Berger", Ui.Get<Form>(form, "CLIForm").Text);
                Assert.True(Ui.Get<Form>(form, "CLIForm").Visible);

                // The two contracts are offered for choice.
                Ui.Choose(form, "cbWhat", "Vertrag");
                Assert.Equal(new object[] { "1 - 1001 - 1 - Anna Berger", "3 - 3001 - 1 - Anna Berger" }, account.Items.Cast<object>());
                Assert.True(account.Enabled);
                // Choosing a contract shows its window, titled with the name and numbers, and
                // hides the client window.
                Ui.Choose(form, "cbAccount", "3 - 3001 - 1 - Anna Berger");
                Assert.Equal("Anna Berger (3 - 3001 - 1)", Ui.Get<Form>(form, "PMTForm").Text);
                Assert.False(Ui.Get<Form>(form, "CLIForm").Visible);
            }
        }

        [Fact]
        public void LoginWithOneContractOpensItAtOnce()
        {
            List<string> messages;
            using (Form1 form = Ui.LogIn("bernd", "geheim2", out messages))
            {
                // With a single contract no message is shown and the contract opens at once.
                Assert.Empty(messages);
                Assert.Equal("Vertrag", Ui.Get<ComboBox>(form, "cbWhat").Text);
                // The account box is disabled when there is nothing to choose.
                Assert.False(Ui.Get<ComboBox>(form, "cbAccount").Enabled);
                Assert.Equal("Bernd Vogel (2 - 2001 - 1)", Ui.Get<Form>(form, "PMTForm").Text);
                Assert.True(Ui.Get<Form>(form, "PMTForm").Visible);
            }
        }

        [Fact]
        public void RejectedLoginShowsTheReasonAndOpensNothing()
        {
            // Wrong password, empty password and unknown user; the reasons array matches them by
            // index.
            string[][] logins = { new[] { "anna", "falsch" }, new[] { "anna", "" }, new[] { "niemand", "geheim1" } };
            string[] reasons = { "Passwort falsch", "Passwort falsch", "Benutzer unbekannt" };
            for (int i = 0; i < logins.Length; i++)
            {
                List<string> messages;
                using (Form1 form = Ui.LogIn(logins[i][0], logins[i][1], out messages))
                {
                    Assert.Equal(new[] { "Benutzername/Password ungültig - " + reasons[i] }, messages);
                    // A rejected login fills no choice box and shows neither view.
                    Assert.Empty(Ui.Get<ComboBox>(form, "cbWhat").Items);
                    Assert.False(Ui.Get<Form>(form, "CLIForm").Visible);
                    Assert.False(Ui.Get<Form>(form, "PMTForm").Visible);
                }
            }
        }

        [Fact]
        public void LoginCopiesTheAddressDocumentsIntoTheLocalCache()
        {
            // The cache folder is removed first, so the files found afterwards must have been
            // copied by this login.
            string cache = Path.Combine(Ui.Cache, "1");
            if (Directory.Exists(cache))
            {
                Directory.Delete(cache, true);
            }

            using (Ui.LogIn("anna", "geheim1"))
            {
                foreach (string document in new[] { "5001.pdf", "5002.pdf" })
                {
                    // The copy runs on a background thread, so the test waits for each file before
                    // it compares bytes with the server copy.
                    Assert.True(Ui.Appears(Path.Combine(cache, document)));
                    Assert.Equal(File.ReadAllBytes(Path.Combine(Ui.ServerRoot, "1", document)), File.ReadAllBytes(Path.Combine(cache, document)));
                }
            }
        }
    }
}
