namespace GeneratorLegitymacji.ObiektyDanych
{
    /// <summary>
    /// Plain data record of the company a technician works for. A new instance has every string
    /// null until they are set.
    /// </summary>
    public class Firma
    {
        public string NumerUmowy { get; set; }
        public string Nip { get; set; }
        public string Nazwa { get; set; }
        public string Miasto { get; set; }
        public string KodPocztowy { get; set; }
        public string Ulica { get; set; }
        public string Wojewodztwo { get; set; }
        public string Region { get; set; }


        public Firma()
        {

        }

    }
}
