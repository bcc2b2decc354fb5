/*
 * Main window for one VAT number check that can turn the check into a PDF confirmation. The
 * constructor fills the boxes from a .kdi file and from the command line. Form1_Load then starts
 * the trial on first run and shows FormFree when there is no valid licence. Only after that does
 * it set the captions for the current language. Settings are saved on first run and again when the
 * window closes.
 */
using KontrolaDic.Properties;
using KontrolaDic.Tridy;
using System;
using System.IO;
using System.Windows.Forms;

namespace KontrolaDic
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// hlavní okno programu
        /// </summary>
        /// <param name="Povel">příkaz z příkazové řádky (FILE=cesta k souboru .kdi)</param>
        /// <param name="PovelDic">DIČ z příkazové řádky</param>
        public Form1(string Povel, string PovelDic)
        {
            InitializeComponent();
            Globals.Jazyk = Settings.Default.Jazyk;

            // soubor .kdi: DIČ, status, spolehlivost, jméno, adresa a kód RUIAN, jeden údaj na řádek
            string soubor = Retezec.Vyraz("FILE", Povel);
            if (soubor != "")
            {
                try
                {
                    string[] radky = File.ReadAllLines(soubor);
                    TextBox[] pole = { dicTextBox, statTextBox, stavTextBox, jmenoTextBox, adresaTextBox, uckTextBox };
                    // Lines go to the boxes in order. A shorter file leaves the remaining boxes as
                    // they were, and extra lines are ignored, so a three-line file fills only DIČ,
                    // status and reliability.
                    for (int i = 0; i < pole.Length && i < radky.Length; i++)
                        pole[i].Text = radky[i];
                }
                catch (Exception ex)
                {
                    // If the file cannot be read, only the error is shown; the window still opens
                    // and the DIČ argument below is still applied.
                    MessageBox.Show(ex.Message, Retezec.txt("Soubor", "File"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Runs after the file is read, so a DIČ given on the command line replaces the first
            // line of the .kdi file.
            if (PovelDic != "")
                dicTextBox.Text = PovelDic;
        }

        private void ZmenJazyk()
        {
            this.Text = Retezec.txt("Kontrola DIČ", "VAT number control");
            dicLabel.Text = Retezec.txt("DIČ:", "VAT number:");
            statLabel.Text = Retezec.txt("Status:", "Status:");
            stavLabel.Text = Retezec.txt("Spolehlivost:", "Reliability:");
            jmenoLabel.Text = Retezec.txt("Jméno:", "Name:");
            adresaLabel.Text = Retezec.txt("Sídlo:", "Address:");
            uckLabel.Text = Retezec.txt("Kód RUIAN:", "RUIAN code:");
            potvrzeniButton.Text = Retezec.txt("&Vytvořit potvrzení PDF", "Create PDF confirmation");
            licenceButton.Text = Retezec.txt("&Objednat licenci", "License order");
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // první spuštění: začíná 5 denní zkušební doba
            if (Settings.Default.licDo == DateTime.MinValue)
            {
                // An unset licDo reads as DateTime.MinValue. It becomes today plus five days and
                // is saved at once, not only when the window closes.
                Settings.Default.licDo = DateTime.Today.AddDays(5);
                Settings.Default.Save();
            }
            // bez aktivní licence se nejdříve zobrazí informace o demo verzi
            if (!Settings.Default.lc || Settings.Default.licDo < DateTime.Today)
            {
                // Shown whenever lc is false, even during the trial, and also when licDo is before
                // today; on the licDo day itself a licensed user skips it.
                using (FormFree formFree = new FormFree())
                    formFree.ShowDialog();
            }
            // Runs after the dialog, so a language chosen in FormFree also applies to this window.
            ZmenJazyk();
        }

        private void potvrzeniButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The date is today's, in the current culture's short format. Any failure while
                // making the PDF lands in the error message below instead of leaving the handler.
                OtiskObrazovky.VytvorPDF(dicTextBox.Text, statTextBox.Text, stavTextBox.Text, DateTime.Today.ToShortDateString(),
                    jmenoTextBox.Text, adresaTextBox.Text, uckTextBox.Text);
                MessageBox.Show(Retezec.txt("Potvrzení bylo uloženo.", "The confirmation has been saved."), Retezec.txt("Potvrzení", "Confirmation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Retezec.txt("Potvrzení se nepodařilo vytvořit: ", "The confirmation could not be created: ") + ex.Message, Retezec.txt("Potvrzení", "Confirmation"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void licenceButton_Click(object sender, EventArgs e)
        {
            using (FormFree formFree = new FormFree())
            {
                // Must be set before ShowDialog so that FormFree opens straight on the order form.
                formFree.PouzeObjednavka = true;
                formFree.ShowDialog();
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default.Save();
        }
    }
}
