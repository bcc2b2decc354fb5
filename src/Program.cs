/*
 * Starts the Windows Forms application. It turns the first command-line argument into an uppercase
 * command and prefixes FILE= to a bare .kdi path. It then passes that command and the optional,
 * unchanged second argument to Form1.
 */
using System;
using System.Security.Principal;
using System.Windows.Forms;


namespace KontrolaDic
{
    static class Program
    {

        /// <summary>
        /// Hlavni vstupni bod pro aplikaci.
        /// </summary>   
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string Povel = "";
            string PovelDic ="";
            if (args.Length > 0) 
            {
                Povel = args[0].ToUpper();
                // The extension must appear after position 0, so an argument such as c:\a.kdi
                // becomes FILE=C:\A.KDI.
                if(Povel.ToUpper().IndexOf("FILE=")==-1 && Povel.ToLower().IndexOf(".kdi")>0)  
                {
                    Povel = "FILE=" + Povel;
                }
                if (args.Length >1) PovelDic = args[1];
            }

 
            Application.Run(new Form1(Povel, PovelDic));
        }
    }
}
