/*
 * Checks the card views: the SerwisantInfo labels and training grid, the QR code that Awers draws,
 * the reverse filling the card page, the preview dialogs and real printing of both sides. The
 * drawing tests render into in-memory bitmaps or a PreviewPrintController. The preview and
 * printing tests run windows on their own STA threads through Pomocnicze and read the PDF that the
 * print queue writes.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GeneratorLegitymacji.ObiektyDanych;
using GeneratorLegitymacji.Widok;
using Xunit;
using ZXing;

namespace GeneratorLegitymacji.Testy
{
    /// <summary>
    /// Okno legitymacji, awers i rewers, ich podgląd i wydruk na kolejce Evolis_Primacy.
    /// </summary>
    public class WidokTesty
    {
        /// <summary>
        /// This PDF page box is taller than it is wide, so the printed card is upright.
        /// </summary>
        private const string KartaPionowa = "/MediaBox [0 0 159 249]";

        [Fact]
        public void OknoWypelniaEtykietyISzkolenia()
        {
            var okno = new SerwisantInfo(DataBase.PobierzLegitymacje("SG-001/2024"));
            // The true argument searches nested controls; [0] throws if a control is renamed.
            Func<string, string> tekst = nazwa => okno.Controls.Find(nazwa, true)[0].Text;

            Assert.Equal("Jan", tekst("lbSerwisantImieV"));
            Assert.Equal("JKOW", tekst("lbSerwisantStarySkrotV"));
            Assert.Equal("00-950", tekst("lbFirmaKodPocztowyV"));
            Assert.Equal("U/12/2019", tekst("lbFirmaNrUmowyV"));
            // The expected text uses ToShortDateString, so it follows the current culture.
            Assert.Equal(new DateTime(2025, 3, 1).ToShortDateString(), tekst("lbLegitymacjaDataWaznosciV"));
            Assert.True(((CheckBox)okno.Controls.Find("cbSerwisantDziala", true)[0]).Checked);
            var siatka = (DataGridView)okno.Controls.Find("dgvSzkolenia", true)[0];
            Assert.Equal(10, siatka.Rows.Count);
            Assert.Equal("ON-Mini", siatka.Rows[0].Cells["Kasa"].Value);
            Assert.Equal("WAW", siatka.Rows[0].Cells["Skrot"].Value);
            // The Obecnosc cells hold booleans: ON-Mini was attended and ON-Ergo was not, as in
            // DaneTesty.
            Assert.Equal(true, siatka.Rows[0].Cells["Obecnosc"].Value);
            Assert.Equal(false, siatka.Rows[1].Cells["Obecnosc"].Value);
        }

        [Theory]
        [InlineData("Jan", "Kowalski")]
        // Dłuższe imię i nazwisko nie mieszczą się w kodzie QR wersji 6.
        [InlineData("Małgorzata Aleksandra", "Konstantynopolitańska-Wiśniewska")]
        public void AwersNiesieKodQrZDanymiLegitymacji(string imie, string nazwisko)
        {
            Legitymacja legitymacja = DataBase.PobierzLegitymacje("SG-001/2024");
            // The names change only on this loaded object and are never saved.
            legitymacja.Serwisant.Imie = imie;
            legitymacja.Serwisant.Nazwisko = nazwisko;
            var strona = new Bitmap(3460, 2210);
            using (Graphics g = Graphics.FromImage(strona))
            {
                g.Clear(Color.White);
                var granice = new Rectangle(0, 0, strona.Width, strona.Height);
                // The whole bitmap serves as both the margin and the page bounds, and the sender
                // is null.
                new Awers(legitymacja, false).Render(null, new PrintPageEventArgs(g, granice, granice, null));
            }
            var czytnik = new BarcodeReader();
            czytnik.Options.PossibleFormats = new[] { BarcodeFormat.QR_CODE };
            czytnik.Options.TryHarder = true;

            // The lines are joined by \n, and dates are written as yyyy-MM-dd. If no code is
            // found, ?.Text gives null, so the failure shows up as an inequality rather than an
            // exception.
            Assert.Equal(imie + " " + nazwisko + "\nNr ID: SG-001/2024\nData wystawienia: 2024-03-01\nData ważności: 2025-03-01\nNIP: 5250001009",
                         czytnik.Decode(strona)?.Text);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void RewersWypelniaStroneKarty(bool wydrukWPionie)
        {
            // The image is solid red, so red corners and a red centre show that it covers the
            // whole page with no margin, in both orientations.
            var obraz = new Bitmap(1012, 638);
            using (Graphics g = Graphics.FromImage(obraz))
                g.Clear(Color.Red);
            var rewers = new Rewers(obraz, wydrukWPionie);
            var dokument = new PrintDocument { PrintController = new PreviewPrintController() };
            // The card size comes from Rewers itself, in the hundredths of an inch that PaperSize
            // uses.
            dokument.DefaultPageSettings.PaperSize = new PaperSize("Karta plastikowa", rewers.CardWidth, rewers.CardHeight);
            dokument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            dokument.PrintPage += rewers.Render;
            dokument.Print();

            // Single also asserts that exactly one page was produced.
            var strona = (Bitmap)((PreviewPrintController)dokument.PrintController).GetPreviewPageInfo().Single().Image;
            Assert.Equal(new Size(rewers.CardWidth, rewers.CardHeight), strona.Size);
            foreach (Point punkt in new[] { new Point(0, 0), new Point(strona.Width - 1, 0), new Point(0, strona.Height - 1),
                                            new Point(strona.Width - 1, strona.Height - 1), new Point(strona.Width / 2, strona.Height / 2) })
                Assert.Equal(Color.Red.ToArgb(), strona.GetPixel(punkt.X, punkt.Y).ToArgb());
        }

        [Fact]
        public void PodgladAwersuDrukujeKartePrzyciskiemDrukuj()
        {
            Thread watek = Pomocnicze.WatekUI(() => Utils.PodejrzyjAwers(DataBase.PobierzLegitymacje("SG-001/2024")));
            var podglad = Pomocnicze.Okno<MyPrintPreviewDialog>(f => true);
            Assert.Equal(346, podglad.Document.DefaultPageSettings.PaperSize.Width);
            var pasek = (ToolBar)podglad.Controls[0];
            // Enumerable.Range(3, 5) yields indices 3 to 7, so these five toolbar buttons must be
            // disabled.
            Assert.All(Enumerable.Range(3, 5), i => Assert.False(pasek.Buttons[i].Enabled));

            // OnButtonClick is non-public, so the click on button 0 is raised by reflection.
            // BeginInvoke runs it on the dialog's thread, which leaves Drukuj free to answer the
            // print dialog.
            MethodInfo klik = typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance);
            string pdf = Pomocnicze.Drukuj(() => podglad.BeginInvoke((Action)(() =>
                klik.Invoke(pasek, new object[] { new ToolBarButtonClickEventArgs(pasek.Buttons[0]) }))));
            Assert.Contains(KartaPionowa, pdf);
            Pomocnicze.Zamknij(podglad, watek);
        }

        [Fact]
        public void PodgladRewersuPokazujeKarteWPoziomie()
        {
            Thread watek = Pomocnicze.WatekUI(Utils.PodejrzyjRewers);
            var podglad = Pomocnicze.Okno<MyPrintPreviewDialog>(f => true);
            PaperSize papier = podglad.Document.DefaultPageSettings.PaperSize;
            // The reverse preview is 346 by 221, wider than it is tall.
            Assert.Equal(new Size(346, 221), new Size(papier.Width, papier.Height));
            Pomocnicze.Zamknij(podglad, watek);
        }

        [Fact]
        public void OknoDrukujeAwersIRewersNaKarcie()
        {
            // The window is never shown; the click handlers are called directly, and each one
            // prints to the upright card page.
            var okno = new SerwisantInfo(DataBase.PobierzLegitymacje("SG-001/2024"));

            Assert.Contains(KartaPionowa, Pomocnicze.Drukuj(() => okno.btDrukujAwers_Click(null, EventArgs.Empty)));
            Assert.Contains(KartaPionowa, Pomocnicze.Drukuj(() => okno.btDrukujRewers_Click(null, EventArgs.Empty)));
        }
    }
}
