using KontrolaDic.Properties;
using System;
using System.IO;
using System.Net;

namespace KontrolaDic.Tests
{
    /// <summary>
    /// What every test starts from: the settings of a new user in Czech without a licence, and the
    /// vendor's web server stand-in (stubs/VendorServer) as the HTTP proxy, as the start script sets it.
    /// </summary>
    public abstract class Prostredi
    {
        protected static readonly string SlozkaDodavatele = Path.Combine(Path.GetTempPath(), "KontrolaDicTests-" + Guid.NewGuid().ToString("N"));
        protected static readonly int PortDodavatele;

        static Prostredi()
        {
            Directory.CreateDirectory(SlozkaDodavatele);
            // the settings of the tests are kept apart from the user's and from earlier runs
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", SlozkaDodavatele);
            File.WriteAllText(Path.Combine(SlozkaDodavatele, "akce.txt"), "1990");
            File.WriteAllText(Path.Combine(SlozkaDodavatele, "akceeur.txt"), "79");
            PortDodavatele = new VendorServer.Server(SlozkaDodavatele, 0).Start();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", PortDodavatele);
        }

        protected Prostredi()
        {
            Globals.Jazyk = "";
            Settings.Default.Jazyk = "";
            Settings.Default.lc = false;
            Settings.Default.licDo = DateTime.Today.AddDays(5);
            Settings.Default.ProxyURL = "";
            Settings.Default.ProxyPort = "";
            Settings.Default.SlozkaPotvrzeni = NovaSlozka();
        }

        protected static string NovaSlozka()
        {
            return Directory.CreateDirectory(Path.Combine(SlozkaDodavatele, Guid.NewGuid().ToString("N"))).FullName;
        }
    }
}
