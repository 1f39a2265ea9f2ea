/*
 * Gives the card size that becomes a custom paper size, and the PrintPage handler that draws the
 * card.
 */
using System.Drawing.Printing;

namespace GeneratorLegitymacji.Wydruk
{
    public interface IRenderable
    {
        int CardHeight { get; set; }
        int CardWidth { get; set; }

        
         void Render(object sender, PrintPageEventArgs e);
    }
}
