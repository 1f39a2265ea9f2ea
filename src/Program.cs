using System;
using System.Configuration;
using System.Net;
using System.Windows.Forms;

using GeneratorLegitymacji.ObiektyDanych;
using GeneratorLegitymacji.Widok;

namespace GeneratorLegitymacji
{
    static class Program
    {
        private static WebServer _serwer;
        private static Form _oknoGlowne;

        /// <summary>
        /// Starts the WebServer on the address from App.config and runs the main window; closing
        /// the window stops the server.
        /// </summary>
        [STAThread]
        static void Main()
        {
            _oknoGlowne = new Form { Text = Properties.Resources.Title };
            _serwer = new WebServer(Odpowiedz, ConfigurationManager.AppSettings["AdresSerwera"]);
            _serwer.Run();
            Application.Run(_oknoGlowne);
            _serwer.Stop();
        }

        /// <summary>
        /// Finds the card by nr or id from the query string or the form body and opens its window
        /// on the UI thread; kto becomes the issuer printed on the front.
        /// </summary>
        private static string Odpowiedz(HttpListenerRequest request)
        {
            var parametry = request.HttpMethod == "POST" ? _serwer.ParsePostParameters(request) : _serwer.ParseGetParameters(request);
            string nr = null, id = null, kto = null;
            foreach (UriParameter parametr in parametry)
            {
                string wartosc = WebUtility.UrlDecode(parametr.Value);
                if (parametr.Key == "nr") nr = wartosc;
                else if (parametr.Key == "id") id = wartosc;
                else if (parametr.Key == "kto") kto = wartosc;
            }

            Legitymacja legitymacja = null;
            int idLegitymacji;
            if (nr != null && DataBase.ZnajdzLegitymacje(nr))
                legitymacja = DataBase.PobierzLegitymacje(nr);
            else if (int.TryParse(id, out idLegitymacji) && DataBase.ZnajdzLegitymacje(idLegitymacji))
                legitymacja = DataBase.PobierzLegitymacje(idLegitymacji);
            if (legitymacja == null)
                return "Nie znaleziono legitymacji";

            // Bez wiersza w zdjecia legitymacja otwiera się bez zdjęcia.
            if (legitymacja.ZdjecieGuid != null)
                legitymacja.Zdjecie = Samba.FetchImage(legitymacja.ZdjecieKatalog, legitymacja.ZdjecieGuid);
            legitymacja.KtoWystawil = kto;
            _oknoGlowne.Invoke((Action)(() => new SerwisantInfo(legitymacja).Show()));
            return "Otwarto legitymację " + legitymacja.NumerLegitymacji;
        }
    }
}
