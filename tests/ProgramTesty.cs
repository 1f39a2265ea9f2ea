/*
 * Runs the whole program end to end. Program.Main is invoked on its own STA thread, and HttpClient
 * then sends GET and POST requests to its server. The test checks the reply texts, the card
 * windows that open and the values stored on their cards. Closing the main window last must stop
 * the server, so one final request fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GeneratorLegitymacji.ObiektyDanych;
using GeneratorLegitymacji.Widok;
using Xunit;

namespace GeneratorLegitymacji.Testy
{
    public class ProgramTesty
    {
        /// <summary>
        /// This must be the address the program's server listens on.
        /// </summary>
        private const string Adres = "http://localhost:8080/";

        /// <summary>
        /// Pomocnicze.Okno waits up to 30 seconds, which covers the delay before the window shown
        /// through Invoke on the UI thread appears.
        /// </summary>
        private static SerwisantInfo OknoLegitymacji(string numer)
        {
            return Pomocnicze.Okno<SerwisantInfo>(f => f.Controls.Find("lbLegitymacjaNrLegitymacjiV", true)[0].Text == numer);
        }

        private static Legitymacja LegitymacjaOkna(SerwisantInfo okno)
        {
            // The field is private and read by reflection; if it is renamed, GetField returns null
            // and this line throws.
            return (Legitymacja)typeof(SerwisantInfo).GetField("_legitymacja", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno);
        }

        [Fact]
        public void SerwerOtwieraLegitymacjeAZamkniecieOknaGoZatrzymuje()
        {
            // Main blocks in Application.Run until the main window closes, so it needs a thread of
            // its own.
            Thread program = Pomocnicze.WatekUI(() => typeof(WebServer).Assembly.EntryPoint.Invoke(null, null));
            // The exact type Form picks the plain main window and not a subclass such as
            // SerwisantInfo.
            Form oknoGlowne = Pomocnicze.Okno<Form>(f => f.GetType() == typeof(Form));
            Assert.Equal("Generator legitymacji", oknoGlowne.Text);

            using (var klient = new HttpClient())
            {
                Assert.Equal("Otwarto legitymację SG-001/2024",
                             klient.GetStringAsync(Adres + "?nr=SG-001%2F2024&kto=Jan+Nowak").Result);
                Legitymacja pierwsza = LegitymacjaOkna(OknoLegitymacji("SG-001/2024"));
                Assert.Equal("Jan Nowak", pierwsza.KtoWystawil);
                Assert.NotNull(pierwsza.Zdjecie);

                // The form body goes through ParsePostParameters; the id "2" is then read by
                // int.TryParse.
                var formularz = new FormUrlEncodedContent(new Dictionary<string, string> { { "id", "2" }, { "kto", "Ewa Lis" } });
                Assert.Equal("Otwarto legitymację SG-002/2024",
                             klient.PostAsync(Adres, formularz).Result.Content.ReadAsStringAsync().Result);
                Legitymacja druga = LegitymacjaOkna(OknoLegitymacji("SG-002/2024"));
                Assert.Equal("Ewa Lis", druga.KtoWystawil);
                Assert.Null(druga.Zdjecie);

                Assert.Equal("Nie znaleziono legitymacji", klient.GetStringAsync(Adres + "?nr=XX-999&kto=Jan").Result);
                // Each failed lookup returns the text and opens no window, so only the two card
                // windows exist.
                Assert.Equal("Nie znaleziono legitymacji", klient.GetStringAsync(Adres + "?id=99").Result);
                Assert.Equal(2, Pomocnicze.Okna<SerwisantInfo>().Length);

                foreach (SerwisantInfo okno in Pomocnicze.Okna<SerwisantInfo>())
                    okno.Invoke((Action)okno.Close);
                // Once the main window closes, Main returns from Application.Run and stops the
                // server; joining the thread ensures Stop has run.
                Pomocnicze.Zamknij(oknoGlowne, program);
                // .Result wraps the failure in AggregateException; its inner HttpRequestException
                // shows that nothing listens any more.
                var wyjatek = Assert.ThrowsAny<AggregateException>(() => klient.GetStringAsync(Adres + "?nr=SG-001%2F2024").Result);
                Assert.IsType<HttpRequestException>(wyjatek.InnerException);
            }
        }
    }
}
