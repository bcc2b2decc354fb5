/*
 * Runs the licence-information dialog of the demo program, which has three views stacked in one
 * window: a start panel (trial text and buttons), an order panel with billing fields, and a
 * voucher group. The designer sizes the client area so only the start panel is visible, and the
 * click handlers hide it, move the chosen view to its place and enlarge the window. Orders and
 * voucher requests are sent by HTTP POST; activation downloads an expiry date and stores it in the
 * application settings. Every caption is chosen through Tridy.Retezec.txt, from a Czech and an
 * English text, so the language can be switched while the dialog is open.
 */
using KontrolaDic.Tridy;
using KontrolaDic.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

namespace KontrolaDic
{
    public partial class FormFree : Form
    {
        public FormFree()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Backing field of PouzeObjednavka; it is read only in FormFree_Load.
        /// </summary>
        bool pouzeObjednavka;
        /// <summary>
        /// Set by the caller before the form loads to open the dialog directly in the order view
        /// instead of the start panel.
        /// </summary>
        public bool PouzeObjednavka
        {
            get { return pouzeObjednavka; }
            set { pouzeObjednavka = value; }
        }

        /// <summary>
        /// Rebuilds the explanatory text in textBox1 from the saved licence end date, so it must
        /// run again after every language switch.
        /// </summary>
        private void textOkna()
        {

            // Subtracting today's date from Settings.Default.licDo gives the trial time left; only
            // the whole-day part is used.
            TimeSpan t = KontrolaDic.Properties.Settings.Default.licDo - System.DateTime.Today;
            int dni = (int)(t.Days);

            string s = "";
            // If licDo is three days after today, dni is 3 and the day count is added. Zero or a
            // negative count, meaning the date is today or already past, selects the expired
            // message instead.
            if (dni > 0)
                s = Tridy.Retezec.txt("\r\nPočet dní pro vyzkoušení ", "\r\nNumber of days to try ") + dni;
            else
                s = Tridy.Retezec.txt("\r\nZkušební doba uplynula.","\r\nThe trial period has expired.");

            // The fixed description comes first and the day-count or expiry sentence, which starts
            // with its own line break, is appended to it.
            textBox1.Text = Tridy.Retezec.txt("Spouštíte demo verzi programu Kontrola DIČ. Program obsahuje omezení v počtu monitorovaných DIČ po uplynutí 5 denní zkušební doby. Omezení se zruší aktivací licence (po předchozí objednávce). ",
                   "You are running a demo version of the VAT number control program.The program includes a limit on the number of monitored VAT numbers after the 5 - day trial period.The restriction is canceled by activating the license(after previous order). ")
                 + s;
        }

        /// <summary>
        /// Resets every caption the user can see to the current language. It is called on load and
        /// by both language buttons, so a new control with text must be added here too.
        /// </summary>
        private void ZmenJazyk()
        { 

            this.Text = Tridy.Retezec.txt("Kontrola DIČ - informace", "VAT number control - information");
            objednatButton.Text = Tridy.Retezec.txt("&Objednat licenci", "License order");
            aktivovatButton.Text = Tridy.Retezec.txt("&Aktivovat licenci", "Activate license");
            pokracovatButton.Text = Tridy.Retezec.txt("&Pokračovat", "Continue");
            uplatnitPoukazButton.Text = Tridy.Retezec.txt("&Uplatnit poukaz", "Redeem voucher");
            // The voucher button is hidden in English; the voucher view has Czech-only messages.
            if (Globals.Jazyk == "EN")
                uplatnitPoukazButton.Visible = false;
            groupBox1.Text = Tridy.Retezec.txt("Fakturační údaje", "Billing information");
            firmaLabel.Text = Tridy.Retezec.txt("Firma:", "Company:");
            DICLabel.Text = Tridy.Retezec.txt("DIČ:", "VAT number:");
            icLabel.Text = Tridy.Retezec.txt("IČ:", "ID:");
            jmenoLabel.Text = Tridy.Retezec.txt("Jméno:", "Name: ");
            prijmeniLabel.Text = Tridy.Retezec.txt("Příjmení:", "Surname:");
            titulLabel.Text = Tridy.Retezec.txt("Titul:", "Title: ");
            uliceLabel.Text = Tridy.Retezec.txt("Ulice:", "Street:");
            mestoLabel.Text = Tridy.Retezec.txt("Město:", "City:");
            pscLabel.Text = Tridy.Retezec.txt("PSČ:", "ZIP CODE:");
            statLabel.Text = Tridy.Retezec.txt("Stát:", "State:");
            telefonLabel.Text = Tridy.Retezec.txt("Telefon:", "Phone:");
            emailLabel.Text = Tridy.Retezec.txt("Email:", "E-mail:");
            poznLabel.Text = Tridy.Retezec.txt("Poznámka:", "Note:");

            groupBox2.Text = Tridy.Retezec.txt("Cena", "Price");
            odeslatObjednavkuButton.Text = Tridy.Retezec.txt("Odeslat objednávku", "Send order");
            problem1Label.Text = Tridy.Retezec.txt("V případě problému s odesláním objednávky odešlete objednávku na adresu",
               "If there is a problem with sending the order, send the order to the address");
            problem2Label.Text = Tridy.Retezec.txt("licence@vendor.example a připište ID programu", "licence@vendor.example and add the program ID");
            

        }

        /// <summary>
        /// Sets up the dialog when it opens: language buttons, captions, trial text and, on
        /// request, a jump straight to the order view.
        /// </summary>
        private void FormFree_Load(object sender, EventArgs e)
        {
            // A saved language means the choice was already made, so the flag buttons are hidden
            // and the dialog uses that language.
            if (KontrolaDic.Properties.Settings.Default.Jazyk.Trim() != "")
            {
                CZ2Button.Visible = false;
                EN2Button.Visible = false;
            }

            ZmenJazyk();
            textOkna();

            // The send button stays disabled until EmailtextBox_TextChanged sees a long enough
            // e-mail address.
            odeslatObjednavkuButton.Enabled = false;
            if (pouzeObjednavka)
            {
                this.Text = Tridy.Retezec.txt("Objednávka licence", "License order");
                // Reuses the order button's handler to load the price and switch panels; the
                // handler ignores its sender and arguments.
                objednatButton_Click(new object(), new EventArgs());
            }
        }

        private void FormFree_Shown(object sender, EventArgs e)
        {
        
        }


    /// <summary>
    /// Sends the order data as an e-mail over SMTP. The result is reported by client_SendCompleted,
    /// which also closes the form.
    /// </summary>
    public void SendMail()
        {
            
            string hlaska = "";
            string d = System.Windows.Forms.Application.StartupPath.ToString();
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(d);
            if (di.Exists)
                hlaska = di.CreationTime.Ticks.ToString();
           

            // The message starts with the user name, machine name, program ID, OS and assembly
            // version so the order can be matched to the installation.
            hlaska = "uzivatel=" + System.Environment.UserName + "&PC=" + System.Environment.MachineName + "/" + Retezec.VratIDAplikace()
                     + " &OS=" + System.Environment.OSVersion + "&verprg=" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()  + "  ***  ";
            
            string smtpAddress = "smtp.mailhost.example";


            string MY_ADRESS = "orders@mailhost.example";
            string MY_ADRESS_TO = "orders@mailhost.example";
            string UZIV = "orders@mailhost.example";
            string UZIV_HESLO = "<SMTP_PASSWORD>";
            string UZIV_PORT = "25";

            SmtpClient smtp = new SmtpClient(smtpAddress);
            MailMessage mail = new MailMessage(MY_ADRESS, MY_ADRESS_TO);

            // UTF-8 keeps the Czech characters of the subject and the billing fields intact.
            mail.SubjectEncoding = System.Text.Encoding.UTF8;
            mail.BodyEncoding = System.Text.Encoding.UTF8;

            // Billing fields go in one per line, with the price text from akceLabel at the end.
            mail.Body = hlaska + "Firma: " + FirmaTextBox.Text + 
                " \r\nIC: " + ICtextBox.Text + " \r\nDIC: " + DictextBox.Text +
                 " \r\nJmeno: " + JmenotextBox.Text + " Prijmeni : " + PrijmenitextBox.Text + " Titul: " + TitultextBox.Text +
                 " \r\nUlice: " + UlicetextBox.Text + " \r\nObec : " + MestotextBox.Text + " PSC: " + PSCtextBox.Text +
                 " \r\nStat : " + StattextBox.Text + " \r\nTelefon: " + TelefontextBox.Text +
                 " \r\nEmail: " + EmailtextBox.Text + " \r\nPozn: " + PozntextBox.Text  + " \r\n" + akceLabel.Text;
            mail.Subject = "objednavka programu NPDPH";


            // The server is given explicit login credentials before sending.
            smtp.Credentials = new NetworkCredential(UZIV, UZIV_HESLO);
            smtp.SendCompleted += new SendCompletedEventHandler(client_SendCompleted);

            object userState = mail;

            // The port text is converted only when it is not empty; otherwise SmtpClient keeps its
            // default port.
            if (UZIV_PORT != "")
                smtp.Port = Convert.ToInt32(UZIV_PORT);
            try
            {
                // SendAsync returns at once; the mail object is passed as the user state so the
                // completion handler can read its subject. The catch here sees only errors raised
                // before the send starts.
                smtp.SendAsync(mail, userState);
            }
            catch (System.Net.Mail.SmtpException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Chyba při odesílání zprávy", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Completion handler for SendMail. It reports cancellation, an error or success in a
        /// message box and closes the form in every case.
        /// </summary>
        private void client_SendCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // UserState is the MailMessage passed to SendAsync, so the cast holds for sends
            // started by SendMail.
            MailMessage mail = (MailMessage)e.UserState;
            string subject = mail.Subject;
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            if (e.Cancelled)
            {
                string discmd = string.Format("[{0}] " + Tridy.Retezec.txt("Odesílání zrušeno.", "Upload canceled."), subject);

                System.Windows.Forms.MessageBox.Show(discmd);
            }

            if (e.Error != null)
            {
                string discmd2 = string.Format("[{0}] {1}", subject, e.Error.ToString());

                System.Windows.Forms.MessageBox.Show(discmd2);
            }
            else
            {

                System.Windows.Forms.MessageBox.Show(KontrolaDic.Tridy.Retezec.txt("Odesláno. Po kontrole údajů Vám přijde výzva k úhradě",
                    "Sent. After checking the data, you will receive a request for payment"), KontrolaDic.Tridy.Retezec.txt("Objednávka", "Order"), System.Windows.Forms.MessageBoxButtons.OK
                   , System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the order view: fills the program ID, fetches the current price and swaps the
        /// start panel for the order panel.
        /// </summary>
        private void objednatButton_Click(object sender, EventArgs e)
        {
            //datum prvniho spusteni
            string hlaska = "";
            string d = System.Windows.Forms.Application.StartupPath.ToString();
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(d);
            if (di.Exists)
                hlaska = di.CreationTime.Ticks.ToString();
            


            // The program ID is shown read-only so the user can quote it when ordering by e-mail
            // instead.
            IDtextBox.Text = Tridy.Retezec.VratIDAplikace();

            // Default price for each language, kept if the download below fails.
            string cena = Tridy.Retezec.txt("2400", "100");

            WebClient myWebClient3 = new WebClient();
            // A proxy is set up only when a proxy address is configured. A failure there is logged
            // and shown, but the download is still attempted.
            if (KontrolaDic.Properties.Settings.Default.ProxyURL != "")
            {
                //proxy server 
                try
                {

                    myWebClient3.UseDefaultCredentials = true;
                    myWebClient3.Proxy = new WebProxy(KontrolaDic.Properties.Settings.Default.ProxyURL, Convert.ToInt32(KontrolaDic.Properties.Settings.Default.ProxyPort));
                    myWebClient3.Proxy.Credentials = new NetworkCredential(KontrolaDic.Properties.Settings.Default.ProxyUzivatel, KontrolaDic.Properties.Settings.Default.ProxyHeslo, KontrolaDic.Properties.Settings.Default.ProxyDomena);
                    
                }
                catch (Exception ex)
                {
                    zapisDoLogu("-001- " + ex.Message + " " + ex.InnerException);
                    MessageBox.Show(ex.Message, "Proxy 1");

                }
            }

            // The price text comes from a separate file for each language: crowns for Czech, euros
            // for English.
            var URL3 = Tridy.Retezec.txt("http://vendor.example/overeni-dic-vies/download/akce.txt" , "http://vendor.example/overeni-dic-vies/download/akceeur.txt");
            try
            {
                
                // Any download failure is swallowed and the default price stays in cena.
                byte[] myDataBuffer3 = myWebClient3.DownloadData(URL3);
                cena = Encoding.Default.GetString(myDataBuffer3);

            }
            catch (Exception)
            {
               
            }
            // With a downloaded price of "1500\r\n" the trimmed text gives "Licence na 12 měsíců:
            // 1500,- Kč". A blank reply leaves the designer text in akceLabel.
            if(cena.Trim().Length > 0)
            {
                akceLabel.Text = Tridy.Retezec.txt("Licence na 12 měsíců: "  + cena .Trim() + ",- Kč", "License for 12 months: " + cena.Trim() + " €");

            }

            // panel2 takes panel1's position and the window grows to 500 pixels, so the billing
            // fields become visible.
            panel1.Visible = false;
            panel2.Top = panel1.Top;
            panel2.Left = panel1.Left;
            this.Height = 500;



        }

        /// <summary>
        /// Appends one time-stamped line to log.txt in the program folder, in windows-1250.
        /// FileMode.Append creates the file if it does not exist.
        /// </summary>
        private void zapisDoLogu(string hlaska)
        {
            //zápis do logu

            string log = System.Windows.Forms.Application.StartupPath + "\\" + "log.txt";
            System.IO.Stream streamx = null;
            streamx = new System.IO.FileStream(log, System.IO.FileMode.Append);
            System.IO.TextWriter writex = new System.IO.StreamWriter(streamx, Encoding.GetEncoding("windows-1250"));
            
            writex.WriteLine(DateTime.Now + " " + hlaska);

            writex.Close();
            streamx.Close();
        }

        /// <summary>
        /// Asks the licence server for this installation's licence end date and, when a valid reply
        /// arrives, stores it in the settings.
        /// </summary>
        private void aktivovatButton_Click(object sender, EventArgs e)
        {
            bool ok = false;

            string vrat = "";
            //datum prvniho spusteni
            string hlaska = "";
            string d = System.Windows.Forms.Application.StartupPath.ToString();
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(d);
            if (di.Exists)
                hlaska = di.CreationTime.Ticks.ToString();


            WebClient myWebClient = new WebClient();
            
            
            // Proxy setup is the same as in objednatButton_Click; a failure is logged and shown,
            // and the request still runs.
            if (KontrolaDic.Properties.Settings.Default.ProxyURL != "")
            {
                //proxy server 
                try
                {

                    myWebClient.UseDefaultCredentials = true;
                    myWebClient.Proxy = new WebProxy(KontrolaDic.Properties.Settings.Default.ProxyURL, Convert.ToInt32(KontrolaDic.Properties.Settings.Default.ProxyPort));
                    myWebClient.Proxy.Credentials = new NetworkCredential(KontrolaDic.Properties.Settings.Default.ProxyUzivatel, KontrolaDic.Properties.Settings.Default.ProxyHeslo, KontrolaDic.Properties.Settings.Default.ProxyDomena);
                }
                catch (Exception ex)
                {
                    zapisDoLogu("-001- " + ex.Message + " " + ex.InnerException);
                    MessageBox.Show(ex.Message, "Proxy 1");

                }
            }


            // The description sent with the request holds user, machine, program ID, OS, version
            // and the owner's VAT number from the settings.
            var hl = "uzivatel=" + System.Environment.UserName + " PC=" + System.Environment.MachineName + "/" + Retezec.VratIDAplikace()
                     + "  OS=" + System.Environment.OSVersion + " verprg=" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + " DIC=" + Settings.Default.MajitelDIC;
            // The program ID goes in the pod parameter and the description in fir.
            var URL = "http://vendor.example/shop/lc/vrat-lc-kontrola-dic.php?pod=" + Retezec.VratIDAplikace() + "&fir=" + hl;



            
            int m = 0;
            int mesic = 0;
            int rok = 0;
            // A wait cursor is shown during the blocking download and reset on both paths.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                Version verze;
                verze = new Version(Application.ProductVersion.ToString());

                byte[] myDataBuffer = myWebClient.DownloadData(URL);
                vrat = Encoding.ASCII.GetString(myDataBuffer);

                // The reply is expected as day.month.year, for example "d.m.yyyy", with whitespace
                // trimmed around it.
                string[] mn = vrat.TrimStart().TrimEnd().Split(new char[] { '.' });

                // Only a reply with exactly three dot-separated parts counts as an activation; any
                // other reply leaves ok false.
                if (mn.Length == 3)
                {
                    ok = true;

                    rok = Convert.ToInt16(mn[2]);
                    mesic = Convert.ToInt16(mn[1]);
                    m = Convert.ToInt16(mn[0]);
                }


            }
            catch (WebException webex)
            {
                this.Cursor = Cursors.Default;
                // A network failure is written only to the console; the user sees the failure
                // message below because ok stays false.
                Console.WriteLine(Tridy.Retezec.txt("Při připojování k internetu došlo k chybě : {0}", "An error occurred while connecting to the internet: {0}"), webex.ToString());
            }

            this.Cursor = Cursors.Default;

            // On success the parsed parts become the new licDo, so textOkna will count days toward
            // that date, and lc ends as true.
            if (ok)
            {
                KontrolaDic.Properties.Settings.Default.lc = false;
                DateTime DoRoku = new DateTime(rok, mesic, m);
                KontrolaDic.Properties.Settings.Default.licDo = DoRoku;
                KontrolaDic.Properties.Settings.Default.lc = true;
                System.Windows.Forms.MessageBox.Show(Tridy.Retezec.txt("Aktivace proběhla úspěšně. Restartujte program", "Activation was successful. Restart the program"), Tridy.Retezec.txt("Aktivace", "Activation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Save writes the new licence date and any language choice made in this dialog.
                KontrolaDic.Properties.Settings.Default.Save();
                this.Close();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Tridy.Retezec.txt("Aktivace neproběhla úspěšně opakujte později", "Activation did not succeed, try again later"), Tridy.Retezec.txt("Aktivace", "Activation"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                KontrolaDic.Properties.Settings.Default.Save();
            }
            
        }

        /// <summary>
        /// Enables the send button once the e-mail field holds more than five characters.
        /// </summary>
        private void EmailtextBox_TextChanged(object sender, EventArgs e)
        {
            if (EmailtextBox.Text.Length > 5)
                odeslatObjednavkuButton.Enabled = true;

        }

        /// <summary>
        /// Posts the order form to the order script and closes the dialog when the server answers.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            bool ok = false;
            string hlaska = "";
            // Header line with user, machine, program ID, OS, version and local send time.
            hlaska = "pod=" + System.Environment.UserName + "/PC=" + System.Environment.MachineName + "/" + Retezec.VratIDAplikace()
               + " /OS=" + System.Environment.OSVersion + "/verprg=" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "  POST "
               + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();



            // Free-text fields pass through Retezec.vratTextObjednavka; IČ, DIČ and PSČ are added
            // as typed.
            hlaska = hlaska +
                "\r\nFirma: " + Retezec.vratTextObjednavka(FirmaTextBox.Text) +
                " \r\nIC: " + ICtextBox.Text + 
                " \r\nDIC: " + DictextBox.Text +
                 " \r\nJmeno: " + Retezec.vratTextObjednavka(JmenotextBox.Text) + 
                 " Prijmeni : " + Retezec.vratTextObjednavka(PrijmenitextBox.Text) + 
                 " Titul: " + Retezec.vratTextObjednavka(TitultextBox.Text) +
                 " \r\nUlice: " + Retezec.vratTextObjednavka(UlicetextBox.Text) + 
                 " \r\nObec : " + Retezec.vratTextObjednavka(MestotextBox.Text) + 
                 " PSC: " + PSCtextBox.Text +
                 " \r\nStat : " + Retezec.vratTextObjednavka(StattextBox.Text) +
                 " \r\nTelefon: " + Retezec.vratTextObjednavka(TelefontextBox.Text) +
                 " \r\nEmail: " + Retezec.vratTextObjednavka(EmailtextBox.Text) + 
                 " \r\nPozn: " + Retezec.vratTextObjednavka(PozntextBox.Text) + " \r\n" + akceLabel.Text;


            this.Cursor = Cursors.WaitCursor;

            // Orders and voucher requests go to the same script; only the body differs.
            string URL = "http://vendor.example/shop/lc/objednat-kontrola-dic.php";
            System.IO.Stream dataStream = null;
            try
            { 
                // Create a new WebRequest object to the mentioned URL.
                WebRequest myWebRequest = WebRequest.Create(URL);

                myWebRequest.Method = "POST";

                string postData = hlaska;


                // Set the ContentType property of the WebRequest.
                myWebRequest.ContentLength = Encoding.GetEncoding("windows-1250").GetByteCount(postData);

                // ContentLength is set from the windows-1250 byte count because the writer below
                // encodes the body with that same encoding, so the declared and written lengths
                // match.
                myWebRequest.ContentType = "application/x-www-form-urlencoded";



                // Get the request stream.
                if (KontrolaDic.Properties.Settings.Default.ProxyURL != "")
                {
                    //proxy server 
                    try
                    {
                        myWebRequest.UseDefaultCredentials = true;
                        myWebRequest.Proxy = new WebProxy(KontrolaDic.Properties.Settings.Default.ProxyURL, Convert.ToInt32(KontrolaDic.Properties.Settings.Default.ProxyPort));
                        myWebRequest.Proxy.Credentials = new NetworkCredential(KontrolaDic.Properties.Settings.Default.ProxyUzivatel, KontrolaDic.Properties.Settings.Default.ProxyHeslo, KontrolaDic.Properties.Settings.Default.ProxyDomena);
                    }
                    catch (Exception ex)
                    {
                        zapisDoLogu("-001- " + ex.Message + " " + ex.InnerException);
                        MessageBox.Show(ex.Message, "Proxy 6");

                    }

                }
                else

                    myWebRequest.Credentials = CredentialCache.DefaultCredentials;
                // The proxy or default credentials must be set before the request stream is
                // opened, since that starts the request.
                dataStream = myWebRequest.GetRequestStream();


                StreamWriter writer = new StreamWriter(dataStream, Encoding.GetEncoding("windows-1250"));
                writer.Write(postData);
                writer.Close();
                // Getting the response completes the request; an error status from the server
                // throws WebException and is shown by the catch below.
                myWebRequest.GetResponse().Close();
                ok = true;
            }
            catch (Exception t)
            {
                MessageBox.Show(Tridy.Retezec.txt("Při odesílání objenávky došlo k chybě ", "An error occurred while sending the order ") + t.Message, Tridy.Retezec.txt("Informace", "Information"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // The stream is closed again here so it is released even when writing or the
                // response failed.
                if (dataStream != null)
                {
                    dataStream.Close();
                }


            }

            this.Cursor = Cursors.Default;

            // The form closes only after a successful post, so the user can correct the data and
            // retry after an error.
            if (ok)
            {
                MessageBox.Show(Tridy.Retezec.txt("Odesláno. Po kontrole údajů Vám přijde výzva k úhradě", "Sent. After checking the data, you will receive a request for payment"), KontrolaDic.Tridy.Retezec.txt("Objednávka", "Order"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }

        }

        /// <summary>
        /// Shared by both voucher text boxes, so editing either one checks both lengths: more than
        /// five characters of e-mail and more than three of voucher code enable the send button.
        /// </summary>
        private void emailPoukazTextBox_TextChanged(object sender, EventArgs e)
        {
            if(emailPoukazTextBox.Text.Length  > 5 & poukazTextBox.Text.Length > 3)
                PoukazButton.Enabled = true;
        }

        /// <summary>
        /// Switches to the voucher view: both panels are hidden and groupBox3 moves into the start
        /// panel's place.
        /// </summary>
        private void uplatnitPoukazButton_Click(object sender, EventArgs e)
        {

            // The send button starts disabled and is enabled only by
            // emailPoukazTextBox_TextChanged.
            PoukazButton.Enabled = false;
                 string hlaska = "";
            string d = System.Windows.Forms.Application.StartupPath.ToString();
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(d);
            if (di.Exists)
                hlaska = di.CreationTime.Ticks.ToString();

            
            IDtextBox.Text = Tridy.Retezec.VratIDAplikace();
            this.Text = "Uplatnit poukaz";
            panel1.Visible = false;
            panel2.Visible = false;
           
            
            // groupBox3 lies far below the visible area in the designer, so it has to be moved up
            // to be seen.
            groupBox3.Top = panel1.Top;
            groupBox3.Left = panel1.Left;
            this.Height = 500;
        }

        /// <summary>
        /// Posts the voucher code and e-mail to the order script, built the same way as the order
        /// in button2_Click.
        /// </summary>
        private void PoukazButton_Click(object sender, EventArgs e)
        {
            bool ok = false;
            string hlaska = "";
            hlaska = "pod=" + System.Environment.UserName + "/PC=" + System.Environment.MachineName + "/" + Retezec.VratIDAplikace()
               + " /OS=" + System.Environment.OSVersion + "/verprg=" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "  POST "
               + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();

            // The body holds only the header, the e-mail and the voucher code, each passed through
            // Retezec.vratTextObjednavka.
            hlaska = hlaska +
                "\r\nEmail: " + Retezec.vratTextObjednavka(emailPoukazTextBox.Text) +
                " \r\nPoukaz: " + Retezec.vratTextObjednavka(poukazTextBox.Text) + " \r\n";


            this.Cursor = Cursors.WaitCursor;

            string URL = "http://vendor.example/shop/lc/objednat-kontrola-dic.php";
            System.IO.Stream dataStream = null;
            try
            {
                // Create a new WebRequest object to the mentioned URL.
                WebRequest myWebRequest = WebRequest.Create(URL);

                myWebRequest.Method = "POST";

                string postData = hlaska;


                // Set the ContentType property of the WebRequest.
                myWebRequest.ContentLength = Encoding.GetEncoding("windows-1250").GetByteCount(postData);

                myWebRequest.ContentType = "application/x-www-form-urlencoded";



                // Get the request stream.

                myWebRequest.Credentials = CredentialCache.DefaultCredentials;
                // No proxy is used here; the request always goes out with the default credentials.
                dataStream = myWebRequest.GetRequestStream();


                StreamWriter writer = new StreamWriter(dataStream, Encoding.GetEncoding("windows-1250"));
                writer.Write(postData);
                writer.Close();
                myWebRequest.GetResponse().Close();
                ok = true;
            }
            catch (Exception t)
            {
                MessageBox.Show("Při odesílání požadavku na uplatnění poukazu došlo k chybě " + t.Message, "Informace", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                if (dataStream != null)
                {
                    dataStream.Close();
                }


            }

            this.Cursor = Cursors.Default;

            // The dialog closes only after the post succeeds; on failure it stays open for another
            // try.
            if (ok)
            {
                MessageBox.Show("Odesláno. Po kontrole kódu poukazu Vám přijde pokyn k aktivaci licence", "Uplatnění poukazu", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        /// <summary>
        /// Switches the dialog to Czech: the global language, captions, trial text and the setting
        /// are updated. The setting is saved only if aktivovatButton_Click later runs.
        /// </summary>
        private void CZ2Button_Click(object sender, EventArgs e)
        {
            Globals.Jazyk = "CZ";
            ZmenJazyk();
            // The button for the active language is disabled and the other one enabled.
            CZ2Button.Enabled = false;
            EN2Button.Enabled = true;
            KontrolaDic.Properties.Settings.Default.Jazyk = "CZ";
            textOkna();
        }

        /// <summary>
        /// English counterpart of CZ2Button_Click; ZmenJazyk also hides the voucher button.
        /// </summary>
        private void EN2Button_Click(object sender, EventArgs e)
        {
            Globals.Jazyk = "EN";
            ZmenJazyk();
            EN2Button.Enabled = false;
            CZ2Button.Enabled = true;
            KontrolaDic.Properties.Settings.Default.Jazyk = "EN";

            textOkna();
        }

        /// <summary>
        /// The button's DialogResult is Cancel and it is the form's CancelButton, so a click or Esc
        /// closes a modal dialog with Cancel without any code here.
        /// </summary>
        private void pokracovatButton_Click(object sender, EventArgs e)
        {

        }
    }
}
