/*
 * A plain data holder with only auto-properties and an empty constructor. Nothing here fills,
 * checks or links them, so IdSerwisanta and Serwisant, or ZdjecieKatalog, ZdjecieGuid and Zdjecie,
 * agree only if callers keep them in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GeneratorLegitymacji.ObiektyDanych
{
    public class Legitymacja
    {

        public int IdLegitymacji { get; set; }
        public int IdSerwisanta { get; set; }
        public string NumerLegitymacji { get; set; }
        public DateTime DataWystawienia { get; set; }
        public DateTime DataWydania { get; set; }
        public DateTime WaznaDo { get; set; }
        public Serwisant Serwisant { get; set; }
        public LinkedList<Szkolenie> Szkolenia { get; set; }
        public string ZdjecieKatalog { get; set; }
        public string ZdjecieGuid { get; set; }
        public Image Zdjecie { get; set; }
        public string KtoWystawil { get; set; }

        public Legitymacja() { }

    }
}
