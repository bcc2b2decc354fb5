using KontrolaDic.Properties;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace KontrolaDic.Tests
{
    /// <summary>
    /// Exercises FormFree on its own, covering the order form, activation through the proxy from
    /// the settings, and voucher redemption. Zobraz opens FormFree as a modal dialog, lets the test
    /// act on it and then closes it, returning the titles of the windows that appeared. Orders and
    /// vouchers are checked in objednavky.txt, which Objednavky reads from SlozkaDodavatele.
    /// </summary>
    public class FormFreeTests : Prostredi
    {
        /// <summary>shows FormFree as a dialog and hands it to obsluha; other windows (MessageBox) are closed</summary>
        static string[] Zobraz(Action<FormFree> obsluha)
        {
            return Okna.Spust(() => { using (var f = new FormFree()) f.ShowDialog(); }, f =>
            {
                if (!(f is FormFree)) return false;
                obsluha((FormFree)f);
                f.Close();
                return true;
            }).ToArray();
        }

        static string Objednavky()
        {
            string soubor = Path.Combine(SlozkaDodavatele, "objednavky.txt");
            // The file is read as windows-1250 so that Czech letters compare correctly. A missing
            // file gives an empty string, which makes every Contains check fail rather than throw.
            return File.Exists(soubor) ? File.ReadAllText(soubor, Encoding.GetEncoding("windows-1250")) : "";
        }

        [Fact]
        public void ObjednavkaSCenouOdDodavateleDorazivCela()
        {
            string cena = null;
            bool predEmailem = true, poEmailu = false, otevreno = true;
            var okna = Zobraz(f =>
            {
                Okna.Klik(f, "objednatButton");
                cena = Okna.Prvek<Label>(f, "akceLabel").Text;
                Okna.Prvek<TextBox>(f, "FirmaTextBox").Text = "Žluťoučký kůň & syn s.r.o.";
                Okna.Prvek<TextBox>(f, "DictextBox").Text = "CZ12345678";
                Okna.Prvek<TextBox>(f, "MestotextBox").Text = "Český Krumlov";
                // The send button must stay disabled until an e-mail address is typed, even with
                // company, DIČ and town filled in.
                predEmailem = Okna.Prvek<Button>(f, "odeslatObjednavkuButton").Enabled;
                Okna.Prvek<TextBox>(f, "EmailtextBox").Text = "jan@example.cz";
                poEmailu = Okna.Prvek<Button>(f, "odeslatObjednavkuButton").Enabled;
                Okna.Klik(f, "odeslatObjednavkuButton");
                otevreno = f.Visible;
            });
            Assert.Equal("Licence na 12 měsíců: 1990,- Kč", cena);
            Assert.False(predEmailem);
            Assert.True(poEmailu);
            Assert.Contains("Objednávka", okna);
            Assert.False(otevreno);
            string objednavky = Objednavky();
            // The stored order writes & as and and labels the town Obec with a space before the
            // colon. It also repeats the price label shown in the form.
            foreach (string udaj in new[] { "Firma: Žluťoučký kůň and syn s.r.o.", "DIC: CZ12345678", "Obec : Český Krumlov", "Email: jan@example.cz", cena })
                Assert.Contains(udaj, objednavky);
        }

        [Fact]
        public void AktivaceOdmitnutaPresProxyZNastaveni()
        {
            Settings.Default.ProxyURL = "127.0.0.1";
            Settings.Default.ProxyPort = PortDodavatele.ToString();
            DateTime licDo = Settings.Default.licDo;
            var vystup = new StringWriter();
            TextWriter puvodni = Console.Out;
            // Console output is captured, and restored in finally, to check the request path. The
            // path, carrying the application ID, shows that the activation request went to the
            // proxy address and port from the settings.
            Console.SetOut(vystup);
            string[] okna;
            try
            {
                okna = Zobraz(f => Okna.Klik(f, "aktivovatButton"));
            }
            finally
            {
                Console.SetOut(puvodni);
            }
            Assert.Contains("/shop/lc/vrat-lc-kontrola-dic.php?pod=" + Tridy.Retezec.VratIDAplikace(), vystup.ToString());
            Assert.Contains("Aktivace", okna);
            // A refused activation must leave lc false and licDo exactly as it was before.
            Assert.False(Settings.Default.lc);
            Assert.Equal(licDo, Settings.Default.licDo);
        }

        [Fact]
        public void PoukazSeOdesleAzSKodemAEmailem()
        {
            bool poKodu = true, poEmailu = false;
            var okna = Zobraz(f =>
            {
                Okna.Klik(f, "uplatnitPoukazButton");
                Okna.Prvek<TextBox>(f, "poukazTextBox").Text = "JARO2026";
                // The voucher button needs both a code and an e-mail, so it is still disabled
                // after only the code is entered.
                poKodu = Okna.Prvek<Button>(f, "PoukazButton").Enabled;
                Okna.Prvek<TextBox>(f, "emailPoukazTextBox").Text = "jana@example.cz";
                poEmailu = Okna.Prvek<Button>(f, "PoukazButton").Enabled;
                Okna.Klik(f, "PoukazButton");
            });
            Assert.False(poKodu);
            Assert.True(poEmailu);
            Assert.Contains("Uplatnění poukazu", okna);
            // The stored entry puts the e-mail and the voucher code on consecutive lines, with a
            // space before the CRLF.
            Assert.Contains("Email: jana@example.cz \r\nPoukaz: JARO2026", Objednavky());
        }
    }
}
