using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GeneratorLegitymacji.Testy
{
    /// <summary>
    /// Okna programu działają tu na własnych wątkach STA, a test czeka na nie z zewnątrz.
    /// </summary>
    static class Pomocnicze
    {
        public static void Czekaj(Func<bool> warunek, string naCo)
        {
            var stoper = Stopwatch.StartNew();
            while (!warunek())
            {
                if (stoper.Elapsed > TimeSpan.FromSeconds(30))
                    throw new TimeoutException("Nie doczekano się: " + naCo);
                Thread.Sleep(100);
            }
        }

        public static T[] Okna<T>() where T : Form
        {
            try
            {
                return Application.OpenForms.OfType<T>().Where(f => f.IsHandleCreated && f.Visible).ToArray();
            }
            catch (InvalidOperationException)
            {
                // Kolekcja zmieniła się w trakcie wyliczania na innym wątku.
                return new T[0];
            }
        }

        public static T Okno<T>(Func<T, bool> warunek) where T : Form
        {
            T okno = null;
            Czekaj(() => (okno = Okna<T>().FirstOrDefault(warunek)) != null, typeof(T).Name);
            return okno;
        }

        public static Thread WatekUI(Action akcja)
        {
            var watek = new Thread(() => akcja()) { IsBackground = true };
            watek.SetApartmentState(ApartmentState.STA);
            watek.Start();
            return watek;
        }

        /// <summary>
        /// Zamyka okno na jego wątku i czeka, aż wątek skończy, tak by naraz działał jeden wątek okien.
        /// </summary>
        public static void Zamknij(Form okno, Thread watek)
        {
            okno.Invoke((Action)okno.Close);
            Assert.True(watek.Join(TimeSpan.FromSeconds(30)));
        }

        /// <summary>
        /// Runs the action, presses OK in the print dialog it opens and returns the PDF that the
        /// card printer's queue writes.
        /// </summary>
        public static string Drukuj(Action akcja)
        {
            string katalog = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            string[] przed = Directory.Exists(katalog) ? Directory.GetFiles(katalog) : new string[0];
            Thread watek = WatekUI(akcja);
            Form dialog = Okno<Form>(f => f.AcceptButton is Button && ((Button)f.AcceptButton).Text == "OK");
            dialog.BeginInvoke((Action)(() => dialog.AcceptButton.PerformClick()));
            Assert.True(watek.Join(TimeSpan.FromSeconds(30)));
            string pdf = null;
            Czekaj(() => Directory.Exists(katalog) && (pdf = Directory.GetFiles(katalog).Except(przed).FirstOrDefault()) != null, "PDF");
            Czekaj(() => File.ReadAllText(pdf).Contains("%%EOF"), "końca PDF");
            return File.ReadAllText(pdf);
        }
    }
}
