using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;

using GeneratorLegitymacji.Wydruk;

namespace GeneratorLegitymacji.Widok
{
    /// <summary>
    /// Shows the system print dialog and prints one IRenderable on a card-sized paper size.
    /// </summary>
    public class MyPrintDialog
    {
        IRenderable _renderable;

        public MyPrintDialog(IRenderable renderable)
        {
            _renderable = renderable;
        }

        public void Print()
        {
            PrintDocument pd = new PrintDocument();
            PrintDialog pd_dlg = new PrintDialog();            
            pd_dlg.AllowSomePages = false;
            pd_dlg.UseEXDialog = true;
            // Preselects the card printer by name where it is installed; the user can still choose
            // another one in the dialog.
            if (PrinterSettings.InstalledPrinters.Cast<string>().Contains("Evolis Primacy"))
                pd_dlg.PrinterSettings.PrinterName = "Evolis Primacy";

            DialogResult result = pd_dlg.ShowDialog();

            // See if OK was pressed.
            if (result == DialogResult.OK)
            {
                pd.PrinterSettings = pd_dlg.PrinterSettings;

                // wymiary karty w setnych cala
                pd.DefaultPageSettings.Margins.Left = 0;
                // PaperSize takes hundredths of an inch, the same units as CardWidth and
                // CardHeight.
                PaperSize paperSize = new PaperSize("Karta plastikowa", _renderable.CardWidth, _renderable.CardHeight);
                // A custom paper size instead of a driver-defined one.
                paperSize.RawKind = (int)PaperKind.Custom;
                pd.DefaultPageSettings.PaperSize = paperSize;
                pd.PrinterSettings.DefaultPageSettings.PaperSize = paperSize; 
                
                pd.DefaultPageSettings.Margins.Right = 0;
                pd.DefaultPageSettings.Margins.Top = 0;
                pd.DefaultPageSettings.Margins.Bottom = 0;
                pd.DefaultPageSettings.Margins.Left = 0;
                // With OriginAtMargins false and zero margins, Render draws from the physical page
                // corner.
                pd.OriginAtMargins = false;

                pd.PrintPage += new PrintPageEventHandler(_renderable.Render);
                pd.Print();

            }
        }
    }
}
