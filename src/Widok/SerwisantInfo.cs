/*
 * Shows one Legitymacja read-only: worker and company details, issue and expiry dates, and its
 * Szkolenia in a grid. The constructor stores the record, builds the controls, then copies values
 * into them. The buttons pass the front-side actions the record and call the back-side actions
 * with no arguments.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GeneratorLegitymacji.ObiektyDanych;

namespace GeneratorLegitymacji.Widok
{
    public partial class SerwisantInfo : Form
    {
        private const string _plikRewersu = "legitymacja_rewers.png";
        private Legitymacja _legitymacja;

        public SerwisantInfo(Legitymacja legitymacja)
        {
            _legitymacja = legitymacja;
            InitializeComponent();
            // Runs last because it reads _legitymacja and writes to controls that
            // InitializeComponent creates.
            FillComponents();
        }

        private void FillComponents()
        {
            lbSerwisantImieV.Text  = _legitymacja.Serwisant.Imie;
            lbSerwisantNazwiskoV.Text = _legitymacja.Serwisant.Nazwisko;
            lbSerwisantUlicaV.Text = _legitymacja.Serwisant.Ulica;
            lbSerwisantUwagaV.Text = _legitymacja.Serwisant.Uwaga;
            lbSerwisantStarySkrotV.Text = _legitymacja.Serwisant.StarySkrot;
            lbSerwisantKodPocztowyV.Text = _legitymacja.Serwisant.KodPocztowy;
            // Both check boxes are disabled in the designer, so they only display these flags.
            cbSerwisantDziala.Checked = _legitymacja.Serwisant.Dziala;
            cbSerwisantFabryczny.Checked = _legitymacja.Serwisant.Fabryczny;
            lbFirmaKodPocztowyV.Text = _legitymacja.Serwisant.Firma.KodPocztowy;
            lbFirmaMiastoV.Text = _legitymacja.Serwisant.Firma.Miasto;
            lbFirmaNazwaV.Text = _legitymacja.Serwisant.Firma.Nazwa;
            lbFirmaNipV.Text = _legitymacja.Serwisant.Firma.Nip;
            lbFirmaNrUmowyV.Text = _legitymacja.Serwisant.Firma.NumerUmowy;
            lbFirmaRegionV.Text = _legitymacja.Serwisant.Firma.Region;
            lbFirmaUlicaV.Text = _legitymacja.Serwisant.Firma.Ulica;
            lbFirmaWojewodztwoV.Text = _legitymacja.Serwisant.Firma.Wojewodztwo;
            // ToShortDateString follows the current culture's short date pattern.
            lbLegitymacjaDataWaznosciV.Text = _legitymacja.WaznaDo.ToShortDateString();
            lbLegitymacjaDataWystawieniaV.Text = _legitymacja.DataWystawienia.ToShortDateString();
            lbLegitymacjaNrLegitymacjiV.Text = _legitymacja.NumerLegitymacji;
            // Without this the grid would add a column for every public property; the four
            // designer columns bind by DataPropertyName instead.
            dgvSzkolenia.AutoGenerateColumns = false;
            // ToArray binds a copy of the sequence taken now, so items added to Szkolenia later do
            // not appear.
            dgvSzkolenia.DataSource = _legitymacja.Szkolenia.ToArray();
        }

        public void btPodgladAwers_Click(object sender, EventArgs e)
        {
            Utils.PodejrzyjAwers(_legitymacja);
        }

        public void btDrukujAwers_Click(object sender, EventArgs e)
        {
            Utils.DrukujAwers(_legitymacja);
        }

        public void btPodgladRewers_Click(object sender, EventArgs e)
        {
            // Nothing from this form is passed, unlike the front-side preview.
            Utils.PodejrzyjRewers();
        }

        public void btDrukujRewers_Click(object sender, EventArgs e)
        {
            Utils.DrukujRewers();
        }
    }
}
