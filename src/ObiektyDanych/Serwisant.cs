/*
 * Holds one Serwisant record as plain settable properties, including a link to its Firma; the
 * empty constructor sets nothing, so the strings and Firma start null and both flags false.
 */
namespace GeneratorLegitymacji.ObiektyDanych
{
    public class Serwisant
    {
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public string KodPocztowy { get; set; }
        public string Ulica { get; set; }
        public string Uwaga { get; set; }
        public bool Dziala { get; set; }
        public bool Fabryczny { get; set; }
        public string StarySkrot { get; set; }
        public string Pesel { get; set; }
        public Firma Firma { get; set; }
        
        
        public Serwisant()
        {
            
        }
        
    }
}
