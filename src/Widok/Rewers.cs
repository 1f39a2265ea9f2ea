/*
 * Prints one image, the card's back, as a PrintPage handler. The constructor fixes the card size
 * in hundredths of an inch and swaps it for portrait. Render rotates the drawing for portrait.
 * RysujObrazek then scales the image to about 3% over the page plus a small overhang.
 */
using System;

using GeneratorLegitymacji.Wydruk;

using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GeneratorLegitymacji.ObiektyDanych;
using System.Xml.Serialization;
using System.Data.Odbc;
using ThoughtWorks.QRCode.Codec;
using BarcodeLib;
using Npgsql;

namespace GeneratorLegitymacji.Widok
{
    public class Rewers : IRenderable
    {
        private Single pageHeight;
        private Single pageWidth;
        private bool _wydrukWPionie;
        private Image _image;

        /// <summary>
        /// Offsets added to the image's drawing position, in page units. korektaX moves it 10 units
        /// left.
        /// </summary>
        private Single korektaX = -10, korektaY = 0;

        public int CardHeight { get; set; }
        public int CardWidth { get; set; }

        public Rewers(Image image, bool wydrukWPionie)
        {


            _wydrukWPionie = wydrukWPionie;
            _image = image;

            // 221 × 346 hundredths of an inch is about 2.21 × 3.46 inches. MyPrintDialog uses
            // these values as a custom paper size.
            if (wydrukWPionie)
            {
                CardHeight = 346;
                CardWidth = 221;

            }
            else
            {
                CardHeight = 221;
                CardWidth = 346;

            }
        }

        public void Render(object sender, PrintPageEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;


            e.HasMorePages = false;
            if (_wydrukWPionie)
            {
                // karta w pionie
                pageWidth = e.PageBounds.Height;
                pageHeight = e.PageBounds.Width;
            }
            else
            {
                // karta w poziomie
                pageWidth = e.PageBounds.Width;
                pageHeight = e.PageBounds.Height;
            }

            // For example, a 221-wide, 346-tall page gives pageWidth 346 and pageHeight 221. The
            // origin moves to x=221 and is turned 90°, so the image is drawn in landscape
            // coordinates down the page.
            if (_wydrukWPionie)
            {
                e.Graphics.TranslateTransform(pageHeight, 0);
                e.Graphics.RotateTransform(90);
            }


            RysujObrazek(_image, e);

        }

        private void RysujObrazek(Image img, PrintPageEventArgs e)
        {
            float proporcjaGraniczna = 0.6315789f;
            float proporcjaObrazka = (float)img.Width / img.Height;
            float szerokOrygObr = img.Width;
            float wysokOrygObr = img.Height;

            float targetW, targetH;

            float szerokPlanNadrukuZd = 1.03f * pageWidth;
            float wysokPlanNadrukuZd = 1.03f * pageHeight;

            float fudge = 4.0f;

            // For example, a landscape page with a 1000×500 image has ratio 2, above the
            // threshold. That gives targetW = 1.03·346 + 4 = 360.38 and targetH = 360.38/1000·500
            // + 4 ≈ 184.19.
            if (proporcjaObrazka > proporcjaGraniczna)
            {
                // Bardziej poziomy obrazek
                targetW = szerokPlanNadrukuZd + fudge;
                targetH = (targetW / szerokOrygObr) * wysokOrygObr + fudge;

            }
            else
            {
                // Bardziej pionowy obrazek

                targetH = wysokPlanNadrukuZd + fudge;
                targetW = (targetH / wysokOrygObr) * szerokOrygObr + fudge;
            }

            // The -2 shift centres the 4-unit overhang on both sides.
            RectangleF rect = new RectangleF(-fudge * 0.5f + korektaX, -fudge * 0.5f + korektaY, targetW, targetH);
            e.Graphics.DrawImage(img, rect);

        }


    }
}
