/*
 * Static string helpers with no shared state: localized text choice, character filtering and
 * stripping, query-string value extraction, length limiting, an MD5 hash in Base64, and digit-only
 * barcode text with a check digit. An application ID is derived from the startup folder's creation
 * time. VratIDAplikace passes that ID through ZakodujID, whose letter substitution RozkodujID
 * reverses.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.IO;


namespace KontrolaDic.Tridy
{
    class Retezec
    {
        /// <summary>
        /// podle aktuálního Jazyka vrací buď anglesky nebo cesky
        /// </summary>
        /// <param name="cz">slovo česky</param>
        /// <param name="us">slovo anglicky</param>
        /// <returns>aktuální lokalizované slovo</returns>
        public static string txt(string cz, string us)
        {
            // Czech is the default; only an exact, case-sensitive "EN" in Globals.Jazyk selects
            // the English text.
            string txt = cz;
            if (Globals.Jazyk == "EN") txt = us;
            return txt;
        }

        /// <summary>
        /// kódovací funkce pro zakódování ID Aplikace - stejná logika jak v webovém rozhraní    
        /// </summary>
        /// <param name="iDAplikace"></param>
        /// <returns></returns>
        public static string ZakodujID(string iDAplikace)
        {
            string zakodovano = "";
            // Maps the digits 2, 3, 4, 5 and 0 to A, D, G, J and W; other characters pass
            // unchanged, so "120345" becomes "1AWDGJ".
            zakodovano = iDAplikace.Replace("2", "A");
            zakodovano = zakodovano.Replace("3", "D");
            zakodovano = zakodovano.Replace("4", "G");
            zakodovano = zakodovano.Replace("5", "J");
            zakodovano = zakodovano.Replace("0", "W");
            // An 18-character result, the length of present-day DateTime tick counts, is split
            // into three groups of six joined by hyphens; other lengths stay ungrouped.
            if (zakodovano.Length == 18) zakodovano = zakodovano.Substring(0, 6) + "-" + zakodovano.Substring(6, 6) + "-" + zakodovano.Substring(12, 6);
            return zakodovano;
        }// konec metoda ZakodujID

        /// <summary>
        /// odkódovací funkce pro odkódování ID aplikace - stejná logika jak v webovém rozhraní
        /// </summary>
        /// <param name="iDAplikace"></param>
        /// <returns></returns>
        public static string RozkodujID(string iDAplikace)
        {
            string rozkodovano = "";
            // Reverses the letter mapping of ZakodujID and drops the hyphens, so "1AWDGJ" returns
            // to "120345".
            rozkodovano = iDAplikace.Replace("A", "2");
            rozkodovano = rozkodovano.Replace("D", "3");
            rozkodovano = rozkodovano.Replace("G", "4");
            rozkodovano = rozkodovano.Replace("J", "5");
            rozkodovano = rozkodovano.Replace("W", "0");
            rozkodovano = rozkodovano.Replace("-", "");
            return rozkodovano;
        }// konec RozkodujID

        /// <summary>
        /// inicializační funkce pro načtení ID Aplikace - cesta ke složce, kde je aplikace umístěna
        /// </summary>
        /// <returns></returns>
        public static string VratIDAplikace()
        {
            string id = "";
            //získání času 
            string sCesta = Application.StartupPath.ToString();
            DirectoryInfo CO86 = new DirectoryInfo(@sCesta);
            // The ID is the folder's creation time in ticks; if the folder is missing, id stays
            // empty and ZakodujID returns an empty string.
            if (CO86.Exists) id = CO86.CreationTime.Ticks.ToString();
            //zakódování
            string zakodovan = "";
            zakodovan = ZakodujID(id);
            return zakodovan;
        }// konec VratIDAplikace

        /// <summary>
        /// při komunikaci se serverem ODŇRANÍ SPECIÁLNÍ ZNAKY
        /// </summary>
        /// <param name="vstup"></param>
        /// <returns></returns>
        public static string ZrusNebezpecneZnaky(string vstup)
        {
            string vystup = "";
            // Each listed character becomes a space rather than being removed, so the output
            // length equals the input length; letters, digits, quotes and periods pass through.
            vystup = vstup.Replace("@", " ");
            vystup = vystup.Replace("#", " ");
            vystup = vystup.Replace("$", " ");
            vystup = vystup.Replace("%", " ");
            vystup = vystup.Replace("^", " ");
            vystup = vystup.Replace("&", " ");
            vystup = vystup.Replace("*", " ");
            vystup = vystup.Replace("(", " ");
            vystup = vystup.Replace(")", " ");
            vystup = vystup.Replace(@"\", " ");
            vystup = vystup.Replace("/", " ");
            vystup = vystup.Replace("+", " ");
            vystup = vystup.Replace(";", " ");
            vystup = vystup.Replace(",", " ");
            vystup = vystup.Replace("<", " ");
            vystup = vystup.Replace(">", " ");
            vystup = vystup.Replace("?", " ");
            return vystup;
        }//konec ZrusNebezpecneZnaky

        //***********************************************
        public static string VratTelefon(string vstup) {
            vstup = vstup.Trim();
            string vystup = "";
            string znak = "";
            for (int i = 0; i < vstup.Length; i++) {
                znak = vstup.Substring(i, 1);
                // Keeps ASCII digits plus space, semicolon, slash and comma as separators, so
                // "+420 601-123" gives "420 601123"; inner spaces survive because only the ends
                // are trimmed.
                if (znak == "0" || znak == "1" || znak == "2" || znak == "3" || znak == "4" || znak == "5" || znak == "6" || znak == "7" || znak == "8" || znak == "9" || znak == " " || znak == ";" || znak == "/" || znak == ",") {
                    vystup = vystup + znak;
                }
            }
            return vystup;
        } // konec VratTelefon

        //**************************************
        public static string VratJenomCislice(string vstup) {
            string vystup = "";
            vstup = vstup.Trim();
            string znak = "";
            for (int i = 0; i < vstup.Length; i++) {
                znak = vstup.Substring(i, 1);
                // Only ASCII digits pass; an input with none yields an empty string.
                if (znak == "0" | znak == "1" | znak == "2" | znak == "3" | znak == "4" | znak == "5" | znak == "6" | znak == "7" | znak == "8" | znak == "9") {
                    vystup = vystup + znak;
                }
            }
            return vystup;
        } // konec VratJenomCislice

        /// ***********************************************
        public static string ZrusMezery(string vstup) {
            string vystup = "";
            vstup = vstup.Trim();
            string znak = "";
            for (int i = 0; i < vstup.Length; i++) {
                znak = vstup.Substring(i, 1);
                // Only the space character is dropped; tabs and other whitespace inside the text
                // are kept.
                if (znak != " ") {
                    vystup = vystup + znak;
                }
            }
            return vystup;
        } // konec ZrusMezery

        /// **********************************************
        public static string VratPrefix(string vstup) {
            string vystup = "";
            vstup = vstup.Trim();
            string znak = "";
            bool cislo = false;
            if (vstup.Length > 0) {
                for (int i = 0; i < vstup.Length; i++) {
                    znak = vstup.Substring(i, 1);
                    if (znak == "0" | znak == "1" | znak == "2" | znak == "3" | znak == "4" | znak == "5" | znak == "6" | znak == "7" | znak == "8" | znak == "9") {
                        cislo = true;
                    }
                    else {
                        // Non-digits are collected only until the first digit appears, and later
                        // letters are ignored, so "CZ 123AB" gives "CZ" after the final trim.
                        if (cislo == false) {
                            vystup = vystup + znak;
                        }
                    }
                }
            }
            return vystup.Trim();
        } // konec VratPrefix

        /// **********************************************
        public static string VratSuffix(string vstup) {
            string vystup = "";
            vstup = vstup.Trim();
            string znak = "";
            bool cislo = false;
            if (vstup.Length > 0) {
                for (int i = 0; i < vstup.Length; i++) {
                    // Walks from the last character backwards, prepending non-digits until a digit
                    // is met, so "12AB" gives "AB" and "AB12" gives an empty string.
                    znak = vstup.Substring(vstup.Length - i - 1, 1);
                    if (znak == "0" | znak == "1" | znak == "2" | znak == "3" | znak == "4" | znak == "5" | znak == "6" | znak == "7" | znak == "8" | znak == "9") {
                        cislo = true;
                    }
                    else {
                        if (cislo == false) {
                            vystup = znak + vystup;
                        }
                    }
                }
            }
            return vystup.Trim();
        } // konec VratSuffix

        /// <summary>
        /// vrací zakodovaný řetězec md5
        /// </summary>
        /// <param name="co">string ke zpracování</param>
        /// <returns></returns>
        public static string Zakoduj(string co)
        {
            // The text is hashed as UTF-8 bytes; the 16-byte MD5 digest always encodes to 24
            // Base64 characters.
            Byte[] ToHash = System.Text.Encoding.UTF8.GetBytes(co);
            System.Security.Cryptography.MD5 md5 =
                new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] Hashed = md5.ComputeHash(ToHash);

            return Convert.ToBase64String(Hashed);
        }
        /// ************************
        /// <summary>
        /// kontroluje zda není vypnuta License Controller
        /// </summary>
        public static bool KontrolaLC()
        {
            bool problem = false;
            //získání času 
            string id = "";
            string sCesta = Application.StartupPath.ToString();
            DirectoryInfo CO86 = new DirectoryInfo(@sCesta);
            // Reads the same folder creation ticks as VratIDAplikace.
            if (CO86.Exists) id = CO86.CreationTime.Ticks.ToString();

            return problem;
        }

        /// <summary>
        /// vrací vybraný výraz z adresního řádku webové aplikace
        /// </summary>
        /// <param name="co">dotazovaný výraz v adresním řádku (APP nebo page)</param>
        /// <param name="vstup">text, kterým vyplní </param>
        /// <returns></returns>
        public static string Vyraz(string co, string vstup) {
            string vystup = "";
            // The key "koren" returns everything before the first "?", or the whole input when
            // there is none.
            if (co == "koren") {
                if (vstup.IndexOf("?") > -1) vystup = vstup.Substring(0, vstup.IndexOf("?")); else vystup = vstup;
            }
            else {
                // Takes the text after the first "co=" up to the next "&", so Vyraz("page",
                // "a?APP=1&page=7&x=2") gives "7"; a missing key gives an empty string.
                if (vstup.IndexOf(co + "=") > -1) {
                    int zacatek = vstup.IndexOf(co + "=") + co.Length + 1;
                    int delka = vstup.Length - zacatek;
                    vystup = vstup.Substring(zacatek, delka);
                    if (vystup.IndexOf("&") > -1) vystup = vystup.Substring(0, vystup.IndexOf("&"));
                }
            }
            return vystup;
        }

        /// <summary>
        /// důležité - minimalizace pro zkrácení řetězce pro outlook plugin 
        /// </summary>
        /// <param name="vstup"></param>
        /// <param name="maxDelka"></param>
        /// <returns></returns>
        public static string VMax(string vstup,int maxDelka) {
            string vystup = vstup;
            // Inputs no longer than maxDelka are returned unchanged.
            if (vstup.Length > maxDelka) vystup = vstup.Substring(0, maxDelka);
            return vystup;
        }

        /// <summary>
        /// čistí vstupní proměnné před tím než je vloží do SQL dotazu - ochrana
        /// </summary> 
        /// <param name="retezec"></param>
        /// <returns></returns>
        public static string OsetriVstupDoSQL(string retezec) {
            retezec = retezec.Replace("'","");
            // After apostrophes are removed, text longer than 20 characters is cut to its first
            // 19, so a 25-character input keeps 19.
            if (retezec.Length > 20) retezec = retezec.Substring(0,19);
            return retezec;
        }

        /// <summary>
        /// vytváří zakodovaný text pro čárový kód BARCODE CODE128B
        /// </summary>
        /// <param name="DataToEncode"></param>
        /// <returns></returns>
        /// 
         public static string vratPPLKod(string DataToEncode)
        {
            
            //Variables
            string returnValue = "";
            string Temp = "";
            int IntVal = 0;
            char chrVal = ' ';
            //Scan the string, pull out the numbers
            for(int intLoop = 0; intLoop < DataToEncode.Length; intLoop++)
            {
                chrVal = DataToEncode[intLoop];
                IntVal = Convert.ToInt16(chrVal);
                // Codes 48 to 57 are the ASCII digits; every other character is discarded before
                // encoding.
                if (IntVal > 47 && IntVal < 58 )
                    Temp += chrVal.ToString();
            }
            // An input without digits still yields a result: check digit 0, padded to "00",
            // encoded as "!".
            DataToEncode = Temp;
            //check digit calculations
            int IDur, SetSum, CheckD, i;
            IDur = 3;
            SetSum = 0;
            // Weights alternate 3 and 1 starting from the rightmost digit; for "123" that is 3*3 +
            // 2*1 + 1*3 = 14, remainder 4, check digit 6, giving "1236".
            for (i = DataToEncode.Length - 1; i >= 0; i--)
            {
                IntVal = Convert.ToInt16(DataToEncode[i]) - Convert.ToInt16('0');
                SetSum = SetSum + IntVal * IDur;
                IDur = 4 - IDur;
            }
            i = SetSum % 10;
            if ( i != 0 )
                CheckD = 10 - i;
            else
                CheckD = 0;
            DataToEncode = DataToEncode + ((char)(CheckD + Convert.ToInt16('0'))).ToString();
            //Code all the numbers
            if ((DataToEncode.Length % 2) == 1) DataToEncode = "0" + DataToEncode;
            int EncodeSize = 0;
            EncodeSize = DataToEncode.Length;
            String ChrTemp = "";
            for (int SizeCnt = 0; SizeCnt < EncodeSize; SizeCnt = SizeCnt + 2)
            {
                ChrTemp = DataToEncode.Substring(SizeCnt, 2);
                IntVal = Convert.ToInt16(ChrTemp);
                // Each two-digit pair becomes one character: 0 to 93 map to codes 33 to 126, and
                // 94 to 99 map to codes 197 to 202; "12" and "36" give "-" and "E".
                if (IntVal < 94)
                    returnValue += ((char)(IntVal + 33)).ToString();
                if (IntVal > 93)
                    returnValue += ((char)(IntVal + 103)).ToString();
            }
            // Fixed characters are placed at both ends of the encoded pairs, so "123" yields
            // "Ë-EÌ".
            returnValue = "Ë"+returnValue + "Ì";
            return returnValue;
        }

        /// <summary>
        /// odstranování znaku & v nazvu objednávky kvůli query stringu
        /// </summary>
        /// <param name="nazev"></param>
        /// <returns></returns>
        public static string vratTextObjednavka(string nazev)
        {
            string vystup = nazev;
            // Every ampersand becomes the word "and" with no spaces added, so "A&B" gives "AandB".
            vystup = vystup.Replace("&", "and");
            return vystup;
        }
    } // konec class Retezec
}
