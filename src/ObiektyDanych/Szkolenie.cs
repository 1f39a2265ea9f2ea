/*
 * Holds one Szkolenie record as plain settable properties, built either empty or through a
 * constructor that copies each of its six arguments into the matching property.
 */
using System;

namespace GeneratorLegitymacji.ObiektyDanych
{
    public class Szkolenie
    {
        public string MiastoSkrot { get; set; }
        public int Waga { get; set; }
        public string Kasa { get; set; }
        public DateTime Termin { get; set; }
        public bool Obecnosc { get; set; }
        public int Grupa { get; set; }
        
        
        public Szkolenie()
        {
        
        }

        /// <summary>
        /// Arguments follow declaration order; the empty constructor leaves Termin at
        /// DateTime.MinValue and the numbers at zero.
        /// </summary>
        public Szkolenie(string miastoSkrot, int waga, string kasa, DateTime termin, bool obecnosc, int grupa)
        {
            this.MiastoSkrot = miastoSkrot;
            this.Waga = waga;
            this.Kasa = kasa;
            this.Termin = termin;
            this.Obecnosc = obecnosc;
            this.Grupa = grupa;
        }
    }
}
