/*
 * Static helpers that turn edge spaces into non-breaking ones, format dates, and print or preview
 * both sides of the card. The front is drawn from a Legitymacja and the back from a fixed image
 * file. Each preview builds one view for the screen (flag false) and one for the printer (flag
 * true).
 */
using GeneratorLegitymacji.ObiektyDanych;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GeneratorLegitymacji
{
    public class Utils
    {
        private static MatchEvaluator _evaluator =
            new MatchEvaluator(match => match.Value.Replace(' ', '\u00A0'));
        private const string _plikRewersu = "legitymacja_rewers.png";

        /// <summary>
        /// Replaces only the plain spaces inside leading and trailing whitespace runs with U+00A0,
        /// so "  Jan " keeps its length with non-breaking spaces at the edges; tabs stay as they
        /// are, and null comes back unchanged.
        /// </summary>
        public static string RemoveSpaces(string input)
        {
            return (input == null) ? input :
                Regex.Replace(input, @"^\s+|\s+$", _evaluator);
        }

        public static void DrukujAwers(Legitymacja legitymacja)
        {
            var awers = new Widok.Awers(legitymacja, true);
            var doc = new Widok.MyPrintDialog(awers);
            doc.Print();
        }

        public static void DrukujRewers()
        {
            // The file name is relative, so it resolves against the working directory; the using
            // block disposes the image after printing.
            using (Image obraz = Image.FromFile(_plikRewersu))
            {
                var rewers = new Widok.Rewers(obraz, true);
                var doc = new Widok.MyPrintDialog(rewers);
                doc.Print();
            }
        }

        public static void PodejrzyjAwers(Legitymacja legitymacja)
        {
            Widok.Awers awers = new Widok.Awers(legitymacja, false);
            Widok.Awers awersp = new Widok.Awers(legitymacja, true);
            var preview = new Widok.MyPrintPreviewDialog(awers, awersp);
            preview.ShowDialog();
        }

        public static void PodejrzyjRewers()
        {
            // Each view gets its own Image instance, and both are disposed once the modal preview
            // closes.
            using (Image obraz = Image.FromFile(_plikRewersu), obrazp = Image.FromFile(_plikRewersu))
            {
                Widok.Rewers rewers = new Widok.Rewers(obraz, false),
                    rewersp = new Widok.Rewers(obrazp, true);
                var preview = new Widok.MyPrintPreviewDialog(rewers, rewersp);
                preview.ShowDialog();
            }
        }
        

        public static string DateTimeToString(DateTime dt)
        {
            // Gives year-month-day with month and day padded to two digits, so month 3 and day 5
            // end in -03-05; the year is not padded.
            return dt.Year.ToString() + "-" + dt.Month.ToString("D2") + "-" + dt.Day.ToString("D2");
        }
    }
}
