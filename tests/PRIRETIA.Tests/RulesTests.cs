/*
 * Unit tests of the program's classes without any window: number formatting, balance sums, the
 * mapping of bookings, resolution status words, the last reminder date and the filtering of texts
 * by the local cache. Encrypted fields are built with Server.Encrypt, so the inputs have the form
 * the server sends.
 */
using System;
using System.IO;
using PRIRETIA.OBBEMEX_ONLINE_SERVER;
using Xunit;

namespace PRIRETIA.Tests
{
    /// <summary>The rules the views rest on, through the program's own classes.</summary>
    public class RulesTests
    {
        [Fact]
        public void FormatWritesThousandsPointsAndDecimalComma()
        {
            // Values are rounded to two places, so 1234567.891 gives ,89 and 2.999 gives 3,00; a
            // numeric string is parsed, and null gives an empty string.
            Assert.Equal("1.234.567,89", Tools.Format(1234567.891));
            Assert.Equal("0,50", Tools.Format(0.5));
            Assert.Equal("3,00", Tools.Format(2.999));
            Assert.Equal("-1.250,50", Tools.Format(-1250.5));
            Assert.Equal("-300,00", Tools.Format(-300.0));
            Assert.Equal("-0,25", Tools.Format(-0.25));
            Assert.Equal("2.340,00", Tools.Format("2340"));
            Assert.Equal("", Tools.Format(null));
        }

        [Fact]
        public void SaldoIsStartPlusMovementAndZeroShowsEmpty()
        {
            // The balance is start plus movement: -1250.5 + -2340 = -3590.5, shown as -3.590,50.
            OBBEMEXSaldo saldo = new OBBEMEXSaldo(6000, "Instandhaltung", -1250.5, -2340);
            Assert.Equal("-1.250,50", saldo.Startwert);
            Assert.Equal("-2.340,00", saldo.Bewegung);
            Assert.Equal("-3.590,50", saldo.Saldo);

            // A movement of 0.004 rounds to zero, and zero values are shown as empty strings.
            OBBEMEXSaldo opening = new OBBEMEXSaldo(4000, "Miete", 0, 0.004);
            Assert.Equal("", opening.Startwert);
            Assert.Equal("", opening.Bewegung);
            Assert.Equal("", opening.Saldo);
        }

        [Fact]
        public void BookingJoinsItsTextsAndTellsWhetherItHasAReceipt()
        {
            // Soll is passed as a string with a decimal point and comes back as 1.840,50; an empty
            // second text leaves a trailing ';'.
            Buha[] rows = BuhaList.BuchungsData(new[]
            {
                new Einzelbuchungen { ID = 7, BuchungsDatum = new DateTime(2026, 3, 20), BuchungsText1 = Server.Encrypt("Heizung"), BuchungsText2 = Server.Encrypt("Maier"), Soll = "1840.5", PathOfDocument = @"Belege\R-1.pdf" },
                new Einzelbuchungen { ID = 8, BuchungsDatum = new DateTime(2026, 3, 21), BuchungsText1 = Server.Encrypt("Gutschrift"), BuchungsText2 = Server.Encrypt(""), Haben = "80", PathOfDocument = "" }
            });

            Assert.Equal("Heizung;Maier", rows[0].Buchungstext);
            Assert.Equal("1.840,50", rows[0].Soll);
            Assert.Equal("", rows[0].Haben);
            Assert.Equal("Ja", rows[0].Beleg);
            Assert.Equal("Gutschrift;", rows[1].Buchungstext);
            Assert.Equal("Nein", rows[1].Beleg);
            // A null document path also reads as no receipt.
            Assert.Equal("Nein", new Buha(9, DateTime.Today, "", null, "1", null).Beleg);
        }

        [Fact]
        public void ResolutionStatusCodesReadAsWords()
        {
            // The two arrays match by index; the unknown code X gives an empty word.
            string[] codes = { "A", "AB", "AH", "AN", "B", "E", "N", "U", "Z", "X" };
            string[] words = { "angenommen", "abgelehnt", "aufgehoben", "angefochten", "bestandskräftig", "erledigt", "nichtig", "unwirksam", "gelöscht", "" };
            for (int i = 0; i < codes.Length; i++)
            {
                Assert.Equal(words[i], new BBuch(i, DateTime.Today, Server.Encrypt("Titel"), codes[i]).Status);
            }
        }

        [Fact]
        public void AnEmptyReminderKeepsTheLastOne()
        {
            // Setting an empty string keeps the previous value, and the getter returns only its
            // date part.
            Debitor debitor = new Debitor();
            debitor.LastReminder = new DateTime(2026, 6, 15, 10, 30, 0).ToString();
            debitor.LastReminder = "";
            Assert.Equal(new DateTime(2026, 6, 15).ToShortDateString(), debitor.LastReminder);
        }

        [Fact]
        public void OnlyTextsFoundInTheLocalCacheStay()
        {
            // Folder 77 gets 702.pdf and loses 701.pdf, so only the second text has a cached file.
            string cache = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OBBEMEX", "Online", "77");
            Directory.CreateDirectory(cache);
            File.WriteAllText(Path.Combine(cache, "702.pdf"), "%PDF-1.4");
            File.Delete(Path.Combine(cache, "701.pdf"));
            Texte[] texts =
            {
                new Texte { ID = 701, Name = Server.Encrypt("Fehlt.pdf"), Betreff = Server.Encrypt("nicht im Cache"), Date = "02/20/2026" },
                new Texte { ID = 702, Name = Server.Encrypt("Abrechnung.awo"), Betreff = Server.Encrypt("Abrechnung 2025"), Date = "03/02/2026" }
            };

            // Only the text whose numbered PDF exists in folder 77 is kept; its name loses the
            // extension and the date string is read month first.
            ADRFiles[] files = ADRFileList.Data(texts, 77);

            ADRFiles file = Assert.Single(files);
            Assert.Equal(702, file.ID);
            Assert.Equal("Abrechnung", file.Name);
            Assert.Equal("Abrechnung 2025", file.Comment);
            Assert.Equal(new DateTime(2026, 3, 2), file.Date);
        }
    }
}
