/*
 * Checks, against fixed sample records, that DataBase loads a card by its number or its id
 * together with its technician, company, trainings and latest photo. It also checks that unknown
 * keys give false and null rather than an exception, that companies come back with formatted
 * fields, that trainings come in one fixed order, and that Samba.FetchImage loads a photo or
 * returns null.
 */
using System;
using System.Linq;
using GeneratorLegitymacji.ObiektyDanych;
using Xunit;

namespace GeneratorLegitymacji.Testy
{
    /// <summary>
    /// DataBase i Samba na przykładowych danych z src/Baza i zdjęciu z src/Zdjecia.
    /// </summary>
    public class DaneTesty
    {
        [Fact]
        public void PobieraLegitymacjePoNumerze()
        {
            Assert.True(DataBase.ZnajdzLegitymacje("SG-001/2024"));
            Legitymacja legitymacja = DataBase.PobierzLegitymacje("SG-001/2024");

            // Nie karta SG-001/2024-D, której numer zawiera ten numer.
            Assert.Equal(1, legitymacja.IdLegitymacji);
            // Three separate dates are kept. Here the expiry, 2025-03-01, is one year after the
            // issue date, 2024-03-01.
            Assert.Equal(new DateTime(2024, 3, 1), legitymacja.DataWystawienia);
            Assert.Equal(new DateTime(2024, 3, 5), legitymacja.DataWydania);
            Assert.Equal(new DateTime(2025, 3, 1), legitymacja.WaznaDo);
            Assert.Equal("Kowalski", legitymacja.Serwisant.Nazwisko);
            Assert.Equal("JKOW", legitymacja.Serwisant.StarySkrot);
            Assert.True(legitymacja.Serwisant.Dziala);
            // The NIP is read through Serwisant.Firma, so a loaded card already carries its
            // technician and that technician's company.
            Assert.Equal("5250001009", legitymacja.Serwisant.Firma.Nip);
            // Ten is the full training list, attended or not; the same ten names appear in order
            // in SzkoleniaKazdegoTypuWKolejnosciWagi.
            Assert.Equal(10, legitymacja.Szkolenia.Count);
            // Najnowsze nieusunięte zdjęcie serwisanta.
            Assert.Equal("2024", legitymacja.ZdjecieKatalog);
            // Program.Odpowiedz passes this folder and file name to Samba.FetchImage;
            // FetchImageWczytujeZdjecieZKatalogu uses the same pair.
            Assert.Equal("5f0c6a2e-3b1d-4c8e-9a47-1d2e3f4a5b6c.png", legitymacja.ZdjecieGuid);
        }

        [Fact]
        public void PobieraLegitymacjePoId()
        {
            Assert.True(DataBase.ZnajdzLegitymacje(2));
            Legitymacja legitymacja = DataBase.PobierzLegitymacje(2);

            Assert.Equal("SG-002/2024", legitymacja.NumerLegitymacji);
            Assert.Equal(2, legitymacja.IdSerwisanta);
            Assert.Equal(new DateTime(2025, 6, 10), legitymacja.WaznaDo);
            Assert.Equal("Nowak", legitymacja.Serwisant.Nazwisko);
            // A technician without an old abbreviation gets an empty string, not null.
            Assert.Equal("", legitymacja.Serwisant.StarySkrot);
            Assert.Equal("Kasy Południe sp. z o.o.", legitymacja.Serwisant.Firma.Nazwa);
            // Filtering on Obecnosc keeps only the attended trainings, in list order.
            Assert.Equal(new[] { "ON-Ergo", "Gamma" }, legitymacja.Szkolenia.Where(s => s.Obecnosc).Select(s => s.Kasa));
            // A null file name makes Program.Odpowiedz skip the photo, which ProgramTesty sees as
            // a null Zdjecie.
            Assert.Null(legitymacja.ZdjecieGuid);
        }

        [Fact]
        public void NieznanaLegitymacja()
        {
            // Both overloads of both methods are covered: Znajdz answers false and Pobierz returns
            // null.
            Assert.False(DataBase.ZnajdzLegitymacje("XX-999"));
            Assert.Null(DataBase.PobierzLegitymacje("XX-999"));
            Assert.False(DataBase.ZnajdzLegitymacje(99));
            Assert.Null(DataBase.PobierzLegitymacje(99));
        }

        [Fact]
        public void FirmaMaSformatowanyKodPocztowy()
        {
            Firma pierwsza = DataBase.PobierzFirme(1);
            Assert.Equal("00-950", pierwsza.KodPocztowy);
            // Spacje na brzegach stają się twardymi spacjami.
            Assert.Equal("\u00A0\u00A0Serwis Kas Nowak\u00A0\u00A0", pierwsza.Nazwa);
            Assert.Equal("31-155", DataBase.PobierzFirme(2).KodPocztowy);
            // An unknown company id gives null, not an exception.
            Assert.Null(DataBase.PobierzFirme(99));
        }

        [Fact]
        public void SzkoleniaKazdegoTypuWKolejnosciWagi()
        {
            Szkolenie[] szkolenia = DataBase.PobierzSzkolenia(1).ToArray();

            // The whole sequence is compared, so any change in the ordering fails here.
            Assert.Equal(new[] { "ON-Mini", "ON-Ergo", "ON-Tab", "ON-Pro", "Sigma", "Beta", "Gamma", "Delta", "Alfa", "Omega" },
                         szkolenia.Select(s => s.Kasa));
            Assert.Equal(new[] { "ON-Mini", "ON-Tab", "Beta", "Alfa" }, szkolenia.Where(s => s.Obecnosc).Select(s => s.Kasa));
            Assert.Equal(4, szkolenia.Count(s => s.Grupa == 1));
            Szkolenie onMini = szkolenia[0];
            Assert.Equal("WAW", onMini.MiastoSkrot);
            Assert.Equal(new DateTime(2024, 2, 12), onMini.Termin);
            // The second training, ON-Ergo, is not attended and has no term, so Termin holds
            // DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, szkolenia[1].Termin);
        }

        [Fact]
        public void FetchImageWczytujeZdjecieZKatalogu()
        {
            Assert.Equal(600, Samba.FetchImage("2024", "5f0c6a2e-3b1d-4c8e-9a47-1d2e3f4a5b6c.png").Width);
            // A missing file yields null, not an exception.
            Assert.Null(Samba.FetchImage("2024", "brak.png"));
        }
    }
}
