using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KontrolaDic.Tests
{
    /// <summary>
    /// Runs a test's steps on a UI thread and answers every window the program shows meanwhile, so
    /// that a modal dialog or MessageBox does not hang the test.
    /// </summary>
    static class Okna
    {
        /// <summary>
        /// Runs kroky; each form that becomes the topmost visible one is handed once to obsluha, which returns true
        /// when it has dealt with the form and closed it; any other form (a MessageBox) is closed.
        /// Returns the titles of the forms shown, in order.
        /// </summary>
        public static List<string> Spust(Action kroky, Func<Form, bool> obsluha = null)
        {
            var videne = new List<Form>();
            var titulky = new List<string>();
            Exception chyba = null;
            var vlakno = new Thread(() =>
            {
                var casovac = new System.Windows.Forms.Timer { Interval = 100 };
                casovac.Tick += (s, e) =>
                {
                    // only the topmost form is answered, so a window waits until the dialogs it opened are closed
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault();
                    if (f == null || !f.Visible || videne.Contains(f)) return;
                    videne.Add(f);
                    titulky.Add(f.Text);
                    f.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            if (obsluha == null || !obsluha(f)) f.Close();
                        }
                        catch (Exception ex)
                        {
                            chyba = chyba ?? ex;
                            f.Close();
                        }
                    }));
                };
                casovac.Start();
                try { kroky(); }
                catch (Exception ex) { chyba = chyba ?? ex; }
                casovac.Dispose();
            });
            vlakno.SetApartmentState(ApartmentState.STA);
            vlakno.Start();
            if (!vlakno.Join(60000)) throw new TimeoutException("a window stayed open: " + string.Join(", ", titulky));
            if (chyba != null) ExceptionDispatchInfo.Capture(chyba).Throw();
            return titulky;
        }

        /// <summary>starts the program as Program.Main does with these arguments</summary>
        public static void Start(params string[] args)
        {
            typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        public static T Prvek<T>(Form f, string jmeno) where T : Control
        {
            return (T)f.Controls.Find(jmeno, true).Single();
        }

        public static void Klik(Form f, string jmeno)
        {
            Prvek<Button>(f, jmeno).PerformClick();
        }
    }
}
