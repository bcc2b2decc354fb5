using Microsoft.Reporting.WinForms;
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace KontrolaDic.Tridy
{
    class OtiskObrazovky
    {

        /// <summary>
        /// /vytvoření PDF souboru s potvrzením o kontrole DIČ
        /// </summary>
        /// <param name="VAT">Kontlovaný DIČ</param>
        /// <param name="stat">status, zda je plátce DPH nebo nikoliv</param>
        /// <param name="stav">zda je spolehlivým nebo nespolehlivým</param>
        /// <param name="datum1">Den kdy byla kontrola provedena</param>
        /// <param name="jmeno">Jméno subjektu</param>
        /// <param name="adresa">Jeho sídlo</param>
        /// <param name="uck">Kód, který byl jako parametr RUIAN vrácen mi na overení</param>
        public static bool VytvorPDF(string VAT, string stat, string stav, string datum1, string jmeno, string adresa, string uck) 
        { 
            bool ok = true;
            string cisloPotvrzeni = "";
            ReportViewer REv = new ReportViewer();
            // nastavuje se jmeno reportu
            string jmenoReportu = "KontrolaDic.ReportVAT.rdlc";
            
            REv.LocalReport.ReportEmbeddedResource = jmenoReportu;
            ReportParameter[] param = new ReportParameter[7];
            cisloPotvrzeni = VAT;
            param[0] = new ReportParameter("VAT", cisloPotvrzeni);
            param[1] = new ReportParameter("stat", stat);
            param[2] = new ReportParameter("stav", stav);
            param[3] = new ReportParameter("datum", datum1);
            param[4] = new ReportParameter("jmeno", jmeno);
            param[5] = new ReportParameter("adresa", adresa);
            param[6] = new ReportParameter("uck", uck );

            REv.LocalReport.SetParameters(param);
            REv.RefreshReport();



            string deviceInfo = "<DeviceInfo>  <OutputFormat>EMF</OutputFormat></DeviceInfo>";
            Warning[] warnings;
            string[] streams;
            string mimeType, encoding, fileNameExtension;


            try
            {
                //PDF vytvoření
                byte[] bytes = REv.LocalReport.Render(
                    "PDF", deviceInfo, out mimeType, out encoding, out fileNameExtension,
                    out streams, out warnings);
                string nazevSouboru = "";
                // Month and day are not zero-padded, so single-digit months and days give single
                // digits in the file name (for example "-3-5").
                string datum = DateTime.Today.Year.ToString() + "-" + DateTime.Today.Month.ToString () + "-" + DateTime.Today.Day.ToString ();
                // The default target is the configured confirmation folder; the file name is the
                // checked VAT number plus the date.
                nazevSouboru = KontrolaDic.Properties.Settings.Default.SlozkaPotvrzeni + "\\" + cisloPotvrzeni + "-" + datum + ".pdf";
                string clipText  = Clipboard.GetText().Trim(); //cesta k uložení souboru ve schránce
                // Clipboard text of the form "slozka=<path>" overrides the configured folder; it must
                // be longer than 9 characters, so at least three characters follow the prefix.
                if (clipText.IndexOf("slozka=") == 0 && clipText.Length > 9)
                {
                    // Everything after the 7-character "slozka=" prefix is taken as the folder, with
                    // no trailing backslash expected.
                    string cesta = clipText.Substring(7, clipText.Length - 7);
                    nazevSouboru = cesta + "\\" + cisloPotvrzeni + "-" + datum + ".pdf";
                }
                // FileMode.Create replaces an existing file, so a second check of the same VAT number
                // on the same day overwrites the earlier confirmation.
                using (FileStream fs = new FileStream(nazevSouboru, FileMode.Create))
                {
                    fs.Write(bytes, 0, bytes.Length);
                }
            }
            finally
            {
                REv.Dispose();
            }

            // ok is never set to false, so the result is always true; failures while rendering or
            // writing surface as exceptions instead.
            return ok;
        } // konec VytvorPDF
    } // konec class OtiskObrazovky
}
