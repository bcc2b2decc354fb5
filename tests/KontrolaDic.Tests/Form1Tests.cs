/*
 * Drives the whole program through its windows, checking the trial and licence dialog, how the
 * main window is filled from a .kdi file and the command line, language switching, the order form
 * and the PDF confirmation. Spust answers each window as it appears. It continues past the demo
 * FormFree, hands Form1 to the test and closes it, and returns the window titles in the order they
 * appeared. Created PDFs are read back as text with the external pdftotext tool, so that tool must
 * be on the path.
 */
using KontrolaDic.Properties;
using KontrolaDic.Tridy;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KontrolaDic.Tests
{
    public class Form1Tests : Prostredi
    {
        static readonly string[] Pole = { "dicTextBox", "statTextBox", "stavTextBox", "jmenoTextBox", "adresaTextBox", "uckTextBox" };
        static readonly string[] Hodnoty = { "CZ12345678", "plátce DPH", "spolehlivý", "Žluťoučký kůň s.r.o.", "Hlavní 1, Praha", "21746133" };

        /// <summary>starts the program; FormFree is left with Pokračovat, Form1 handed to hlavniOkno and closed</summary>
        static string[] Spust(string[] args, Action<Form> hlavniOkno, Action<FormFree> formFree = null)
        {
            return Okna.Spust(() => Okna.Start(args), f =>
            {
                // The order-only FormFree is not handled here, so a licence-order dialog opened
                // from the main window is left to the test's own callback.
                if (f is FormFree && !((FormFree)f).PouzeObjednavka)
                {
                    formFree?.Invoke((FormFree)f);
                    Okna.Klik(f, "pokracovatButton");
                    return true;
                }
                // Returning false leaves any other window, such as a message box, unhandled by
                // this callback; true marks the window as dealt with.
                if (!(f is Form1)) return false;
                hlavniOkno(f);
                f.Close();
                return true;
            }).ToArray();
        }

        static string[] Obsah(Form f)
        {
            return Pole.Select(p => Okna.Prvek<TextBox>(f, p).Text).ToArray();
        }

        [Fact]
        public void PrvniStartZacinaZkusebniDobuAFormFreePredchaziHlavnimuOknu()
        {
            // Resetting licDo to MinValue makes the program take the first-run branch, which sets
            // the trial end to today plus five.
            Settings.Default.licDo = DateTime.MinValue;
            string text = null;
            var okna = Spust(new string[0], f => { }, f => text = Okna.Prvek<TextBox>(f, "textBox1").Text);
            Assert.Equal(new[] { "Kontrola DIČ - informace", "Kontrola DIČ" }, okna);
            Assert.Equal(DateTime.Today.AddDays(5), Settings.Default.licDo);
            Assert.EndsWith("Počet dní pro vyzkoušení 5", text);
        }

        [Fact]
        public void ProslaLicenceVedeKeFormFreeSHlaskouOUplynutiZkusebniDoby()
        {
            // lc is true, but licDo is yesterday, so the demo dialog must still come first.
            Settings.Default.lc = true;
            Settings.Default.licDo = DateTime.Today.AddDays(-1);
            string text = null;
            var okna = Spust(new string[0], f => { }, f => text = Okna.Prvek<TextBox>(f, "textBox1").Text);
            Assert.Equal("Kontrola DIČ - informace", okna[0]);
            Assert.EndsWith("Zkušební doba uplynula.", text);
        }

        [Fact]
        public void SouborKdiVyplniHlavniOkno()
        {
            // The file is written as TEST.KDI but passed as test.kdi, so this test relies on a
            // case-insensitive file system. It is deleted in finally even when Spust throws.
            File.WriteAllLines("TEST.KDI", Hodnoty);
            string[] obsah = null;
            try
            {
                Spust(new[] { "test.kdi" }, f => obsah = Obsah(f));
            }
            finally
            {
                File.Delete("TEST.KDI");
            }
            Assert.Equal(Hodnoty, obsah);
        }

        [Fact]
        public void DicZDruhehoArgumentuJeVHlavnimOkne()
        {
            string[] obsah = null;
            // The first argument names no readable file, so only the DIČ box is filled and the
            // other five stay empty.
            Spust(new[] { "kontrola", "CZ87654321" }, f => obsah = Obsah(f));
            Assert.Equal(new[] { "CZ87654321", "", "", "", "", "" }, obsah);
        }

        [Fact]
        public void AnglictinaZvolenaVeFormFreePlatiVsudeAPoUlozeniSeNenabizi()
        {
            string titulek = null, text = null, objednat = null;
            bool poukaz = true, jazyky = true;
            var okna = Spust(new string[0], f => { }, f =>
            {
                Okna.Klik(f, "EN2Button");
                titulek = f.Text;
                text = Okna.Prvek<TextBox>(f, "textBox1").Text;
                objednat = Okna.Prvek<Button>(f, "objednatButton").Text;
                poukaz = Okna.Prvek<Button>(f, "uplatnitPoukazButton").Visible;
            });
            Assert.StartsWith("You are running a demo version", text);
            Assert.Equal("License order", objednat);
            Assert.False(poukaz);
            Assert.Equal("VAT number control - information", titulek);
            Assert.Equal("VAT number control", okna[1]);

            // Reload reads the stored settings back, which proves that the language chosen in
            // FormFree was saved. On the next start neither language button is offered.
            Settings.Default.Reload();
            Assert.Equal("EN", Settings.Default.Jazyk);
            Spust(new string[0], f => { }, f => jazyky = Okna.Prvek<Button>(f, "CZ2Button").Visible || Okna.Prvek<Button>(f, "EN2Button").Visible);
            Assert.False(jazyky);
        }

        [Fact]
        public void ObjednavkaZHlavnihoOknaOteviraRovnouFormularObjednavky()
        {
            string titulek = null, cena = null;
            bool panel1 = true;
            Okna.Spust(() => Okna.Start(), f =>
            {
                // The main window clicks licenceButton and then closes itself. The demo FormFree
                // seen before it is just closed without Pokračovat, which still lets Form1 open.
                if (f is Form1) { Okna.Klik(f, "licenceButton"); f.Close(); return true; }
                if (!(f is FormFree)) return false;
                if (((FormFree)f).PouzeObjednavka)
                {
                    titulek = f.Text;
                    panel1 = Okna.Prvek<Panel>(f, "panel1").Visible;
                    cena = Okna.Prvek<Label>(f, "akceLabel").Text;
                }
                f.Close();
                return true;
            });
            Assert.Equal("Objednávka licence", titulek);
            Assert.False(panel1);
            Assert.Equal("Licence na 12 měsíců: 1990,- Kč", cena);
        }

        static string TextPdf(string soubor)
        {
            // Standard output is read to the end before WaitForExit, so a long text cannot fill
            // the pipe and block the tool.
            var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + soubor + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        static string SouborPotvrzeni(string slozka, string dic)
        {
            // Month and day are not padded, so day 7 of month 3 gives a name ending -3-7.pdf, not
            // -03-07.pdf.
            return Path.Combine(slozka, dic + "-" + DateTime.Today.Year + "-" + DateTime.Today.Month + "-" + DateTime.Today.Day + ".pdf");
        }

        [Fact]
        public void PotvrzeniPdfSUdajiHlavnihoOknaVeSlozcePotvrzeni()
        {
            // The folder is read before the run so that the expected path matches the one used
            // while the PDF is made.
            string slozka = Settings.Default.SlozkaPotvrzeni;
            var okna = Spust(new string[0], f =>
            {
                // The clipboard is emptied because VytvorPDF takes a slozka= entry from it as the
                // target folder, as the next test shows.
                Clipboard.Clear();
                for (int i = 0; i < Pole.Length; i++) Okna.Prvek<TextBox>(f, Pole[i]).Text = Hodnoty[i];
                Okna.Klik(f, "potvrzeniButton");
            });
            // A window titled Potvrzení is the success message; the error message would carry the
            // same title.
            Assert.Contains("Potvrzení", okna);
            string text = TextPdf(SouborPotvrzeni(slozka, Hodnoty[0]));
            foreach (string hodnota in Hodnoty.Concat(new[] { DateTime.Today.ToShortDateString() }))
                Assert.Contains(hodnota, text);
        }

        [Fact]
        public void PotvrzeniPdfDoSlozkyZeSchranky()
        {
            string slozka = NovaSlozka();
            Okna.Spust(() =>
            {
                // The clipboard is cleared in finally, so a later test does not inherit the
                // folder.
                Clipboard.SetText("slozka=" + slozka);
                try
                {
                    OtiskObrazovky.VytvorPDF("CZ11111111", "plátce", "spolehlivý", "1.2.2026", "Firma", "Adresa", "123");
                }
                finally
                {
                    Clipboard.Clear();
                }
            });
            Assert.Contains("CZ11111111", TextPdf(SouborPotvrzeni(slozka, "CZ11111111")));
            // Checks that the file went only to the folder from the clipboard and not also to
            // SlozkaPotvrzeni.
            Assert.False(File.Exists(SouborPotvrzeni(Settings.Default.SlozkaPotvrzeni, "CZ11111111")));
        }
    }
}
