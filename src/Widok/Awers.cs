/*
 * Draws the front side of one card onto a print page, using the data of one Legitymacja. Render is
 * the entry point. It derives the page width and height, swapping them and rotating the graphics
 * 90 degrees when printing in portrait, and stores layout positions in the private float fields.
 * It then calls the drawing methods in a fixed order. Those methods read the shared layout fields,
 * so calling them before Render has run leaves every position at zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing.Printing;
using System.Drawing;
using GeneratorLegitymacji.Wydruk;
using GeneratorLegitymacji.ObiektyDanych;
using ThoughtWorks.QRCode.Codec;
using System.Drawing.Drawing2D;

namespace GeneratorLegitymacji.Widok
{
    /// <summary>
    /// Holds one card, the fonts and pen built once in the constructor, and layout values that
    /// Render recomputes for every page.
    /// </summary>
    public class Awers : IRenderable
    {
        private Legitymacja _legitymacja;
        /// <summary>
        /// Reference photo size in pixels. Its ratio (492 / 610, about 0.807) is what photos are
        /// fitted or cropped to, and 14% of it (68.88 x 85.4) is the size of the photo box.
        /// </summary>
        private float _fotografiaMinWidthPx = 492;
        private float _fotografiaMinHeightPx = 610;
        /// <summary>
        /// Pen width for the rounded corner frame drawn by RysujRamke.
        /// </summary>
        private const float _gruboscRamkiPomaranczowej = 1.7f;
        /// <summary>
        /// Width of _pen1, used for the black frames; the photo is placed this far below the number
        /// frame's bottom edge so the two do not overlap.
        /// </summary>
        private float _gruboscRamkiCzarnej;
        private float _polowaGrubosciRamkiCzarnej;
        private float _gruboscKolka;
        private Font _fontPodpisy;
        private Font _fontOpisy;
        private Font _fontOpisyMniejsze;
        private Font _fontWaznosc;
        private Font _fontSzkolenia;
        private Font _fontImieNazwisko;
        private Font _fontData;
        private Font _fontNrLegitymacji;
        private Font _fontPodmiot1;
        private Font _fontPodmiot2;
        /// <summary>
        /// Added to every X and Y coordinate, so the whole card moves 5 units left and 2 down
        /// together; adjusting these realigns the print without touching individual positions.
        /// </summary>
        private float _korektaX = -5f;
        private float _korektaY = 2f;
        /// <summary>
        /// These layout fields stay zero until Render fills them from the page size; most are
        /// fractions of _pageHeight or _pageWidth.
        /// </summary>
        private float _podpisyY;
        private float _kodQrY;
        private float _kodQrX;
        private float _kodQrHW;
        private float _polePodpisyY;
        private float _polePodpisyW;
        private float _szkoleniaY;
        private float _szkoleniaX;
        private float _szkoleniaW;
        private float _podmiotX;
        private float _zdjecieX;
        private float _zdjecieY;
        private float _zdjecieH;
        private float _imieY;
        private float _dataWystawieniaY;
        private float _dataWystawieniaX;
        private float _dataUpowaz;
        private float _podmiotY;
        private float _tekst12Y;
        /// <summary>
        /// After Render these hold a landscape size: in portrait the physical width and height are
        /// swapped, so the layout always treats the long edge as width.
        /// </summary>
        private float _pageHeight;
        private float _pageWidth;
        private bool _wydrukWPionie;
        private float _fotografiaRatio;
        /// <summary>
        /// Black pen shared by the photo frame, the tables and the signature line.
        /// </summary>
        private Pen _pen1;
        /// <summary>
        /// Set by the constructor to 346 x 221, or swapped in portrait; nothing in this class reads
        /// them back.
        /// </summary>
        public int CardHeight { get; set; }
        public int CardWidth { get; set; }

        /// <summary>
        /// Fonts and the black pen are created once here and reused for every page this instance
        /// renders.
        /// </summary>
        public Awers(Legitymacja legitymacja, bool wydrukWPionie)
        {
            _legitymacja = legitymacja;
            _wydrukWPionie = wydrukWPionie;
            _gruboscRamkiCzarnej = 0.425f; // mm
            _polowaGrubosciRamkiCzarnej = _gruboscRamkiCzarnej * 0.5f;
            _gruboscKolka = 1.2750001f; // mm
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
            _fontPodpisy = new Font("Calibri", 4.0f, FontStyle.Italic);
            _fontOpisy = new Font("Calibri", 5.0f, FontStyle.Italic);
            _fontOpisyMniejsze = new Font("Calibri", 4.4f, FontStyle.Italic);
            _fontWaznosc = new Font("Calibri", 5.5f, FontStyle.Italic | FontStyle.Bold);
            _fontSzkolenia = new Font("Calibri", 5.0f, FontStyle.Regular);
            _fontImieNazwisko = new Font("Calibri", 7.5f, FontStyle.Bold);
            _fontData = new Font("Arial", 6.5f, FontStyle.Bold);
            _fontNrLegitymacji = new Font("Arial", 7.0f, FontStyle.Bold);
            _fontPodmiot1 = new Font("Calibri", 7.0f, FontStyle.Bold);
            _fontPodmiot2 = new Font("Calibri", 5.5f, FontStyle.Bold);
            // About 0.807; a photo with a larger ratio is wider than the box, one with a smaller
            // ratio is taller.
            _fotografiaRatio = _fotografiaMinWidthPx / _fotografiaMinHeightPx;
            _pen1 = new Pen(new SolidBrush(Color.Black), _gruboscRamkiCzarnej);
        }

        /// <summary>
        /// Draws a rounded frame near the page edges from four quarter arcs in 25 x 25 boxes inset
        /// 0.85 at each corner. Four straight lines join them, starting 12.5 (the arc radius) from
        /// each corner.
        /// </summary>
        private void RysujRamke(PrintPageEventArgs e)
        {
            bool debug = false;
            Color myRgbColor = ColorTranslator.FromHtml("#f79646");
            Pen pen = new Pen(new SolidBrush(myRgbColor), _gruboscRamkiPomaranczowej);
            // DrawArc angles run clockwise from the positive x-axis, so 180 with sweep 90 is the
            // top-left quarter; r2 (-90 to 0), r3 (90 to 180) and r4 (0 to 90) cover the other
            // corners.
            RectangleF r1 = new RectangleF(_korektaX + 0.85f, _korektaY + 0.85f, 25f, 25f);
            e.Graphics.DrawArc(pen, r1, 180, 90);

            RectangleF r2 = new RectangleF(_korektaX + _pageWidth - 25f - 0.85f, _korektaY + 0.85f, 25, 25);
            e.Graphics.DrawArc(pen, r2, -90, 90);

            RectangleF r3 = new RectangleF(_korektaX + 0.85f, _korektaY + _pageHeight - 25f - 0.85f, 25f, 25f);
            e.Graphics.DrawArc(pen, r3, 90, 90);

            RectangleF r4 = new RectangleF(_korektaX + _pageWidth - 25f - 0.85f, _korektaY + _pageHeight - 25f - 0.85f, 25, 25);
            e.Graphics.DrawArc(pen, r4, 0, 90);

            if (debug)
            {
                RectangleF[] prms = new RectangleF[] { r1, r2, r3, r4 };
                e.Graphics.DrawRectangles(pen, prms);
            }

            // The arc meets the top edge at 0.85 + 12.5 = 13.35, so a line starting at 12.5
            // slightly overlaps the arc and leaves no gap.
            PointF a1 = new PointF(_korektaX + 12.5f, _korektaY + 0.85f);
            PointF a2 = new PointF(_korektaX + _pageWidth - 12.5f, _korektaY + 0.85f);
            e.Graphics.DrawLine(pen, a1, a2);

            PointF b1 = new PointF(_korektaX + 0.85f, _korektaY + 12.5f);
            PointF b2 = new PointF(_korektaX + 0.85f, _korektaY + _pageHeight - 12.5f);
            e.Graphics.DrawLine(pen, b1, b2);

            PointF c1 = new PointF(_korektaX + _pageWidth - 12.5f, _korektaY + _pageHeight - 0.85f);
            PointF c2 = new PointF(_korektaX + 12.5f, _korektaY + _pageHeight - 0.85f);
            e.Graphics.DrawLine(pen, c1, c2);

            PointF d1 = new PointF(_korektaX + _pageWidth - 0.85f, _korektaY + 12.5f);
            PointF d2 = new PointF(_korektaX + _pageWidth - 0.85f, _korektaY + _pageHeight - 12.5f);
            e.Graphics.DrawLine(pen, d1, d2);
        }

        /// <summary>
        /// Encodes the number as a Code 128 barcode at 1000 x 300 pixels without a text label, then
        /// stretches it into a narrow vertical strip.
        /// </summary>
        public void RysujKodKreskowy(string nrLegitymacji, PrintPageEventArgs e)
        {
            BarcodeLib.Barcode barcode = new BarcodeLib.Barcode()
            {
                IncludeLabel = false,
                Alignment = BarcodeLib.AlignmentPositions.CENTER,
                Width = 1000,
                Height = 300,
                RotateFlipType = RotateFlipType.RotateNoneFlipNone,
                BackColor = Color.White,
                ForeColor = Color.Black
            };

            Image barcodeImage = barcode.Encode(BarcodeLib.TYPE.CODE128, nrLegitymacji);
            // Rotating 270 with an X flip turns the 1000 x 300 image into a 300 x 1000 one, so the
            // bars run horizontally and stack down the tall strip.
            barcodeImage.RotateFlip(RotateFlipType.Rotate270FlipX);

            // For a 346 x 221 page, the strip starts at x 89.96 and y 6.63 and is 27.68 wide by
            // 121.55 tall, before the offsets.
            RectangleF r1 = new RectangleF(_korektaX + _pageWidth * 0.26f, _korektaY + _pageHeight * 0.03f, _pageWidth * 0.08f, _pageHeight * 0.55f);
            e.Graphics.DrawImage(barcodeImage, r1);
        }

        /// <summary>
        /// Fits the whole photo inside the 68.88 x 85.4 box without cropping, keeping its
        /// proportions and centring it horizontally, then draws the frame holding the card number
        /// above it.
        /// </summary>
        public void RysujZdjecieBezPrzycinania(string nrLegitymacji, Image image, PrintPageEventArgs e)
        {
            float wZdjecie = 0.14f * _fotografiaMinWidthPx;
            float hZdjecie = 0.14f * _fotografiaMinHeightPx;
            float h = _pageHeight * 0.15f;
            RectangleF r1 = new RectangleF();
            if (image != null)
            {
                float ratioZdj = (float)image.Width / image.Height;
                float w = image.Width;
                float hImg = image.Height;
                float wFinal;
                float hFinal;
                // A wider photo is limited by width. An 800 x 400 photo (ratio 2) gets width 68.88
                // and height 34.44 at offset 0. A 400 x 800 photo (ratio 0.5) gets height 85.4 and
                // width 42.7, shifted right by 0.5 * (68.88 - 42.7) = 13.09.
                if (ratioZdj > _fotografiaRatio)
                {
                    wFinal = wZdjecie;
                    hFinal = wFinal / w * hImg;
                }
                else
                {
                    hFinal = hZdjecie;
                    wFinal = hFinal / hImg * w;
                }
                // The photo's top sits at 15% of page height plus the frame width, just below the
                // number frame r3, whose bottom edge is at that same 15%.
                r1 = new RectangleF(_korektaX + _zdjecieX + 0.5f * (wZdjecie - wFinal), _korektaY + h + _gruboscRamkiCzarnej, wFinal, hFinal);
            }

            // The number frame spans 8% to 15% of page height, 15.47 on a page 221 high; the
            // number's text box starts 15% of that (2.32) lower so the text sits inside the frame.
            float wysokoscRamki = h - _zdjecieY;
            RectangleF r2 = new RectangleF(_korektaX + _zdjecieX, _korektaY + _zdjecieY + wysokoscRamki * 0.15f, wZdjecie, wysokoscRamki);
            StringFormat format1 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.LineLimit);
            format1.Alignment = StringAlignment.Center;
            Brush fontBrush = new SolidBrush(Color.Black);
            RectangleF r3 = new RectangleF(_korektaX + _zdjecieX, _korektaY + _zdjecieY, wZdjecie, h - _zdjecieY);
            RectangleF[] prms = new RectangleF[] { r3 };
            e.Graphics.DrawRectangles(_pen1, prms);
            if (image != null)
            {
                e.Graphics.DrawImage(image, r1);
            }
            e.Graphics.DrawString(nrLegitymacji, _fontNrLegitymacji, fontBrush, r2, format1);
        }

        /// <summary>
        /// Returns the given region as a new Image owned by the caller, while the temporary Bitmap
        /// copy is disposed by the using block. The region must lie within the image bounds.
        /// </summary>
        private Image PrzytnijObrazek(Image image, Rectangle obszar)
        {
            using (Bitmap src = new Bitmap(image))
            {
                Image new_img = src.Clone(obszar, src.PixelFormat);
                return new_img;
            }
        }

        /// <summary>
        /// Crops the image around its centre to the requested ratio; truncating to int keeps the
        /// crop inside the image, so the other overload always receives an in-bounds region.
        /// </summary>
        private Image PrzytnijObrazek(Image image, float ratio)
        {
            float ratioObecny = (float)image.Width / image.Height;

            Rectangle obszarDoWyciecia = new Rectangle(0, 0, image.Width, image.Height);

            // With ratio 0.8066, a 1000 x 1000 image keeps width (int)806.6 = 806 starting at x
            // (1000 - 806) / 2 = 97. A 600 x 1000 image keeps height (int)(600 / 0.8066) = 743
            // starting at y 128.
            if (ratioObecny > ratio)
            {
                obszarDoWyciecia.Width = (int)(ratio * image.Height);
                obszarDoWyciecia.X = (image.Width - obszarDoWyciecia.Width) / 2;
            }
            else if (ratioObecny < ratio)
            {
                obszarDoWyciecia.Height = (int)(image.Width / ratio);
                obszarDoWyciecia.Y = (image.Height - obszarDoWyciecia.Height) / 2;
            }
            else
                return image;
            // Only an exact ratio match returns the caller's own image; both other paths return a
            // new one, which is why RysujZdjecieZPrzycinaniem compares against the original before
            // disposing.
            Image img = PrzytnijObrazek(image, obszarDoWyciecia);
            return img;
        }

        /// <summary>
        /// Crops the photo to the reference ratio and stretches the crop over the full 68.88 x 85.4
        /// box, so the photo fills it without empty margins; the number frame is drawn above as in
        /// RysujZdjecieBezPrzycinania.
        /// </summary>
        public void RysujZdjecieZPrzycinaniem(string nrLegitymacji, Image image, PrintPageEventArgs e)
        {
            float wZdjecie = 0.14f * _fotografiaMinWidthPx;
            float hZdjecie = 0.14f * _fotografiaMinHeightPx;
            float h = _pageHeight * 0.15f;
            RectangleF r1 = new RectangleF();
            // Kept so the disposal after drawing can tell a cropped copy from the unchanged
            // original.
            Image oryginal = image;
            if (image != null)
            {
                image = PrzytnijObrazek(image, _fotografiaRatio);
                r1 = new RectangleF(_korektaX + _zdjecieX, _korektaY + h + _gruboscRamkiCzarnej, wZdjecie, hZdjecie);
            }

            float wysokoscRamki = h - _zdjecieY;
            RectangleF r2 = new RectangleF(_korektaX + _zdjecieX, _korektaY + _zdjecieY + wysokoscRamki * 0.15f, wZdjecie, wysokoscRamki);
            StringFormat format1 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.LineLimit);
            format1.Alignment = StringAlignment.Center;
            Brush fontBrush = new SolidBrush(Color.Black);
            RectangleF r3 = new RectangleF(_korektaX + _zdjecieX, _korektaY + _zdjecieY, wZdjecie, h - _zdjecieY);
            RectangleF[] prms = new RectangleF[] { r3 };
            e.Graphics.DrawRectangles(_pen1, prms);
            if (image != null)
            {
                e.Graphics.DrawImage(image, r1);
                // Only the cropped copy is disposed; the card's own photo stays for later renders.
                if (image != oryginal)
                    image.Dispose();
            }
            e.Graphics.DrawString(nrLegitymacji, _fontNrLegitymacji, fontBrush, r2, format1);
        }

        /// <summary>
        /// Loads the logo from a path relative to the process's current directory on every call and
        /// draws it at 1% of its pixel size. A 500 x 300 pixel file becomes 5 x 3 units, at 3.5% of
        /// page width and half page height. A missing file makes Image.FromFile throw.
        /// </summary>
        private void RysujLogoFiskalne(PrintPageEventArgs e)
        {
            float x = _pageWidth * 0.035f;
            float y = _pageHeight * 0.50f;
            Image image = Image.FromFile("logo_fiskalne.png");

            RectangleF r1 = new RectangleF(_korektaX + x, _korektaY + y, image.Width * 0.01f, image.Height * 0.01f);
            e.Graphics.DrawImage(image, r1);
            image.Dispose();
        }

        /// <summary>
        /// Draws one bordered table for one group: a heading in row 0, then entries separated by
        /// commas and wrapped into the remaining rows. grupa must be 0 or 1; any other value leaves
        /// zero rows, and reading the heading rectangle then throws.
        /// </summary>
        public void RysujSzkolenia(LinkedList<Szkolenie> szkolenia, int grupa, PrintPageEventArgs e)
        {
            float wysokosc = 0;
            float gornaKrawedz = 0;
            float wysokoscTabeli1 = _pageHeight * 0.1f;
            float wysokoscTabeli2 = _pageHeight * 0.23f;
            float offsetStartu = 0;
            float marginesWierszy = _pageHeight * 0.01f;

            // Group 1 is a table 10% of page height tall at _szkoleniaY (11%), with 2 rows. Group
            // 0 is 23% tall, starts right below group 1 and has 5 rows.
            switch (grupa)
            {
                case 0:
                    wysokosc = wysokoscTabeli2;
                    // Group 0 starts where the group 1 table ends (its 10% height below
                    // _szkoleniaY).
                    gornaKrawedz = wysokoscTabeli1 + _korektaY + _szkoleniaY;
                    offsetStartu = 0.25f;
                    break;
                case 1:
                    wysokosc = wysokoscTabeli1;
                    gornaKrawedz = _korektaY + _szkoleniaY;
                    offsetStartu = 0.25f;
                    break;
            }

            float szerokoscTabeli = _pageWidth * 0.55f;

            RectangleF r1 = new RectangleF(_korektaX + _szkoleniaX, gornaKrawedz, szerokoscTabeli, wysokosc);
            RectangleF[] rects = new RectangleF[] { r1 };

            int iloscWierszy = 0;

            switch (grupa)
            {
                case 0:
                    iloscWierszy = 5;
                    break;
                case 1:
                    iloscWierszy = 2;
                    break;
            }

            string[] wierszeTeksty = new string[iloscWierszy];
            RectangleF[] rectsWiersze = new RectangleF[iloscWierszy];

            for (int i = 0; i < iloscWierszy; i++)
            {
                // Each row rectangle is as tall as the whole table and starts a quarter row down,
                // less a 1% margin. For group 1 on a page 221 high, rows are 11.05 apart: row 0
                // starts 2.76 - 2.21 = 0.55 below the top and row 1 at 13.81 - 2.21 = 11.6.
                rectsWiersze[i] = new RectangleF(_korektaX + _szkoleniaX, gornaKrawedz + (i + offsetStartu) * (wysokosc / iloscWierszy) - marginesWierszy, szerokoscTabeli, wysokosc);
            }

            StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.LineLimit);

            format.Alignment = StringAlignment.Near;

            // Entry rows are filled from index 1 because row 0 holds the heading. obecnyWiersz is
            // the line being measured, including the current entry; selected_items_summary_value
            // is the last version of that line known to fit.
            int iWiersz = 1;
            string obecnyWiersz = "";
            string obecnyWierszTemp = "";
            string pattern = "";
            string selected_items_summary_value = "";
            // Per-row entry limits indexed by row number: row 1 takes at most 10 entries, row 2 at
            // most 7, and later rows are limited only by width.
            int[] wzorzec = new int[] { 8, 10, 7 };

            int ileNaRysunek = 23;

            int itemCount = 0;
            // At most 23 entries of the group are placed, in list order; any further ones are not
            // drawn.
            int noSelected_items = szkolenia.Where(p => p.Grupa == grupa).Count() > ileNaRysunek ? ileNaRysunek : szkolenia.Where(p => p.Grupa == grupa).Count();
            string txt = "";
            switch (grupa)
            {
                case 0:
                    txt = "Kasy pozostałe:";
                    break;
                case 1:
                    txt = "Kasy online:";
                    break;
            }
            // Drawn into row 0 without a StringFormat, so the heading may wrap within the table
            // width.
            e.Graphics.DrawString(txt, new Font("Calibri", 6.5f, FontStyle.Bold | FontStyle.Italic), new SolidBrush(Color.Black), rectsWiersze[0]);
            for (int idx = 0; idx < noSelected_items; idx++)
            {
                var item = szkolenia.Where(p => p.Grupa == grupa).ElementAt(idx);
                // An entry with Obecnosc false becomes dashes about as wide as its Kasa text,
                // keeping its place in the line without showing the text. Every entry except the
                // last gets a trailing comma.
                pattern = item.Obecnosc ? item.Kasa : GenerujMyslniki(item, _fontSzkolenia, e);
                if (idx + 1 < noSelected_items)
                    pattern += ",";

                if (obecnyWiersz.Length > 0)
                    obecnyWierszTemp = " ";
                obecnyWierszTemp += pattern;
                obecnyWiersz += obecnyWierszTemp;

                itemCount++;
                // A new row starts when the line including this entry is wider than the table or
                // exceeds the row's entry limit. For group 0 with 12 short entries, entry 11 makes
                // itemCount 11 > 10: row 1 receives entries 1 to 10, entry 11 starts row 2, and
                // entry 12, the last, closes it.
                if (iWiersz < iloscWierszy && (e.Graphics.MeasureString(obecnyWiersz, _fontSzkolenia).Width > szerokoscTabeli || (wzorzec.Length >= (iWiersz + 1) && itemCount > wzorzec[iWiersz])))
                {
                    // The finished row gets the line without the current entry, and the current
                    // entry starts the next row; if it is the last entry, it is stored there at
                    // once. Once iWiersz reaches the row count, nothing more is stored, so group 1
                    // keeps only its first full row.
                    wierszeTeksty[iWiersz++] = selected_items_summary_value;
                    selected_items_summary_value = pattern;
                    obecnyWiersz = pattern;
                    itemCount = 1;
                    if (idx + 1 == noSelected_items && iWiersz < iloscWierszy)
                    {
                        wierszeTeksty[iWiersz] = selected_items_summary_value;
                        itemCount++;
                    }
                }
                else if (iWiersz < iloscWierszy)
                {
                    // The line still fits, so it becomes the last known-good text; at the last
                    // entry it is written into the current row.
                    selected_items_summary_value = obecnyWiersz;
                    if (idx + 1 == noSelected_items)
                        wierszeTeksty[iWiersz++] = selected_items_summary_value;
                }
            }

            //draw the table of selected items
            e.Graphics.DrawRectangles(_pen1, rects);
            // Rows that received no text stay null and are skipped.
            for (int i = 1; i < iloscWierszy; i++)
            {
                if (wierszeTeksty[i] != null)
                {
                    e.Graphics.DrawString(wierszeTeksty[i], _fontSzkolenia, new SolidBrush(Color.Black), rectsWiersze[i], format);
                }
            }
        }

        /// <summary>
        /// Builds the longest run of dashes, measured in _fontSzkolenia, that does not exceed the
        /// width of the entry's Kasa text; the result always has at least one dash, even for empty
        /// text.
        /// </summary>
        private string GenerujMyslniki(Szkolenie szkolenie, Font font, PrintPageEventArgs e)
        {
            string sepSymbol = "-";
            while (e.Graphics.MeasureString(sepSymbol + '-', _fontSzkolenia).Width <= e.Graphics.MeasureString(szkolenie.Kasa, _fontSzkolenia).Width)
            {
                sepSymbol += '-';
            }
            return sepSymbol;
        }

        /// <summary>
        /// Draws two fixed text lines starting at _podmiotX and _podmiotY (51% of page height); the
        /// second line is lowered by 2.3% of page width, not height.
        /// </summary>
        public void RysujPodmiot(Firma firma, PrintPageEventArgs e)
        {
            float h = _pageHeight * 0.2f;
            float w = _pageWidth * 0.53f;
            Brush fontBrush = new SolidBrush(Color.Black);

            RectangleF r2 = new RectangleF(_korektaX + _podmiotX, _korektaY + _podmiotY, w, h);
            String fontText2 = "FIRMA PRZYKŁADOWA \"TELNELIX\" SA";
            e.Graphics.DrawString(fontText2, _fontPodmiot2, fontBrush, r2);

            float yOffset = _korektaY + _podmiotY + _pageWidth * 0.023f;
            RectangleF r3 = new RectangleF(_korektaX + _podmiotX, yOffset, w, h);
            String fontText3 = "00-001 MIASTO, PRZYKŁADOWA 1";
            e.Graphics.DrawString(fontText3, _fontPodmiot2, fontBrush, r3);
        }

        /// <summary>
        /// Draws the date as formatted by Utils.DateTimeToString on one line, pushed down by 10% of
        /// the box height.
        /// </summary>
        public void RysujDateWystawienia(DateTime data, PrintPageEventArgs e)
        {
            float h = _pageHeight * 0.05f;
            float w = _pageWidth * 0.16f;
            StringFormat format1 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.LineLimit);
            RectangleF r2 = new RectangleF(_korektaX + _dataWystawieniaX, _korektaY + _dataWystawieniaY + h * 0.1f, w, h);
            format1.Alignment = StringAlignment.Near;
            Brush fontBrush = new SolidBrush(Color.Black);
            e.Graphics.DrawString(Utils.DateTimeToString(data), _fontData, fontBrush, r2, format1);
        }

        public void RysujDateUpowaznienia(DateTime data, PrintPageEventArgs e)
        {
        }

        /// <summary>
        /// Both name lines start at 1.1 times the photo's x and are 7% of page height tall. On a
        /// page 221 high, the first name sits at 129.7 and the surname (RysujNazwisko) at 137.5,
        /// each with 1.24 added padding.
        /// </summary>
        public void RysujImie(string imie, PrintPageEventArgs e)
        {
            float h = _pageHeight * 0.07f;
            float w = _pageWidth * 0.46f;
            StringFormat format1 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.LineLimit);
            format1.Alignment = StringAlignment.Near;
            Brush fontBrush = new SolidBrush(Color.Black);
            RectangleF r2 = new RectangleF(_korektaX + _zdjecieX * 1.1f, _korektaY + _imieY + h * 0.08f, w, h);
            e.Graphics.DrawString(imie, _fontImieNazwisko, fontBrush, r2, format1);
        }

        public void RysujNazwisko(string nazwisko, PrintPageEventArgs e)
        {
            float h = _pageHeight * 0.07f;
            float w = _pageWidth * 0.46f;
            float yw = _pageHeight * 0.622f;
            StringFormat format1 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.LineLimit);
            format1.Alignment = StringAlignment.Near;
            Brush fontBrush = new SolidBrush(Color.Black);
            RectangleF r2 = new RectangleF(_korektaX + _zdjecieX * 1.1f, _korektaY + yw + h * 0.08f, w, h);
            e.Graphics.DrawString(nazwisko, _fontImieNazwisko, fontBrush, r2, format1);
        }

        /// <summary>
        /// Draws the card's fixed captions. With LineLimit only whole lines show, so the 10-high
        /// boxes hold one line while the 200-high ones let long captions wrap.
        /// </summary>
        public void RysujOpisy(PrintPageEventArgs e)
        {
            StringFormat format1 = new StringFormat(StringFormatFlags.LineLimit);
            format1.Alignment = StringAlignment.Near;
            StringFormat format2 = new StringFormat(StringFormatFlags.NoWrap);
            format2.Alignment = StringAlignment.Center;

            Brush fontBrush = new SolidBrush(Color.Black);

            String fontText1 = "Numer identyfikatora:";
            RectangleF r1 = new RectangleF(_korektaX + _zdjecieX, _korektaY + _tekst12Y, _pageWidth * 0.20f, 10);
            String fontText2 = "Typ/typy, na serwis których serwisant";
            RectangleF r2 = new RectangleF(_korektaX + _szkoleniaX, _korektaY + _tekst12Y, _pageWidth * 0.5f, 200f);
            String fontText3 = "posiada upoważnienie:";
            // The second caption line sits 0.7 of the font height below the first, closer than
            // normal line spacing.
            RectangleF r3 = new RectangleF(_korektaX + _szkoleniaX, _korektaY + _tekst12Y + _fontOpisy.Height * 0.7f, _pageWidth * 0.5f, 200f);

            String fontText4 = "Data wystawienia:";
            // Placed just below the QR code: 4% + 20% + 1% = 25% of page height.
            RectangleF r4 = new RectangleF(_korektaX + _dataWystawieniaX, _korektaY + _kodQrY + _kodQrHW + _pageHeight * 0.01f, _pageWidth * 0.18f, 10);

            String fontText5 = "Ważność";
            // The two validity captions land at 37% and 40% of page height, under _dataUpowaz
            // (32%).
            RectangleF r5 = new RectangleF(_korektaX + _dataWystawieniaX, _korektaY + _dataUpowaz + _pageHeight * 0.05f, _pageWidth * 0.18f, 10);

            String fontText6 = "identyfikatora 1 rok";
            RectangleF r6 = new RectangleF(_korektaX + _dataWystawieniaX, _korektaY + _dataUpowaz + _pageHeight * 0.08f, _pageWidth * 0.18f, 10);
            String fontText7 = "Imię i nazwisko serwisanta:";
            RectangleF r7 = new RectangleF(_korektaX + _zdjecieX, _korektaY + _pageHeight * 0.57f, _pageWidth * 0.55f, 10);
            String fontText8 = "Nazwa i adres podmiotu prowadzącego serwis główny kas rejestrujących wystawiającego identyfikator:";
            RectangleF r8 = new RectangleF(_korektaX + _podmiotX, _korektaY + _pageHeight * 0.443f, _pageWidth * 0.6f, 200f);
            e.Graphics.DrawString(fontText1, _fontOpisy, fontBrush, r1, format1);
            e.Graphics.DrawString(fontText2, _fontOpisy, fontBrush, r2, format1);
            e.Graphics.DrawString(fontText3, _fontOpisy, fontBrush, r3, format1);
            e.Graphics.DrawString(fontText4, _fontOpisy, fontBrush, r4, format1);
            e.Graphics.DrawString(fontText5, _fontOpisy, fontBrush, r5, format1);
            e.Graphics.DrawString(fontText6, _fontOpisy, fontBrush, r6, format1);
            e.Graphics.DrawString(fontText7, _fontOpisy, fontBrush, r7, format1);
            e.Graphics.DrawString(fontText8, _fontOpisyMniejsze, fontBrush, r8, format1);
        }

        /// <summary>
        /// The QR code encodes the name, card number, issue and expiry dates, and NIP as UTF-8
        /// bytes with low error correction. Version 0 lets the encoder pick the smallest version
        /// that holds the data, so long names or company data still fit.
        /// </summary>
        public void RysujKodQr(Legitymacja legitymacja, PrintPageEventArgs e)
        {
            QRCodeEncoder encoder = new QRCodeEncoder();
            encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.L;
            encoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            encoder.QRCodeVersion = 0;
            // The large bitmap from scale 15 is drawn down into a square of side _kodQrHW, 20% of
            // page height (44.2 on a page 221 high), placed 1% of page width right of _kodQrX.
            encoder.QRCodeScale = 15;
            var img = encoder.Encode($"{legitymacja.Serwisant.Imie} {legitymacja.Serwisant.Nazwisko}\nNr ID: {legitymacja.NumerLegitymacji}"
                                        + $"\nData wystawienia: {Utils.DateTimeToString(legitymacja.DataWystawienia)}"
                                        + $"\nData ważności: {Utils.DateTimeToString(legitymacja.WaznaDo)}"
                                        + $"\nNIP: {legitymacja.Serwisant.Firma.Nip}",
                Encoding.UTF8);
            RectangleF r1 = new RectangleF(_korektaX + _kodQrX + _pageWidth * 0.01f, _korektaY + _kodQrY, _kodQrHW, _kodQrHW);
            e.Graphics.DrawImage(img, r1);
            img.Dispose();
        }

        /// <summary>
        /// Draws the signature captions and the issuer's name from KtoWystawil. Without a
        /// StringFormat each string wraps inside its rectangle.
        /// </summary>
        public void RysujPodpisy(PrintPageEventArgs e)
        {
            float h = _pageHeight * 0.18f;
            float w = _pageWidth * 0.27f;
            float w2 = _pageWidth * 0.4f;
            RectangleF r1 = new RectangleF(_korektaX + _zdjecieX, _korektaY + _podpisyY, w, h);
            RectangleF r3 = new RectangleF(_korektaX + _zdjecieX + _pageWidth * 0.40f, _korektaY + _pageHeight * 0.59f, w2, h);

            Brush fontBrush = new SolidBrush(Color.Black);
            // The leading spaces push the caption toward the right within r1.
            string v1 = "                                                                             " +
                              "podpis serwisanta";
            string v3 = "czytelny podpis – imię i nazwisko – osoby upoważnionej do wystawienia identyfikatora";
            RectangleF r4 = new RectangleF(_korektaX + _zdjecieX + _pageWidth * 0.5f, _korektaY + _pageHeight * 0.653f, w2, h);
            e.Graphics.DrawString(_legitymacja.KtoWystawil, _fontWaznosc, fontBrush, r4);
            e.Graphics.DrawString(v1, _fontPodpisy, fontBrush, r1);
            e.Graphics.DrawString(v3, _fontPodpisy, fontBrush, r3);
        }

        /// <summary>
        /// A rectangle only 0.2 high, 90% of page width and at 70.7% of page height, prints as a
        /// single horizontal signature line.
        /// </summary>
        private void RysujRamkePodpisow(PrintPageEventArgs e)
        {
            RectangleF r3 = new RectangleF(_korektaX + _zdjecieX, _korektaY + _polePodpisyY, _polePodpisyW, 0.2f);
            e.Graphics.DrawRectangles(_pen1, new RectangleF[] { r3 });
        }

        /// <summary>
        /// PrintPage handler that draws the whole front on one page; HasMorePages is set to false
        /// so printing stops after it.
        /// </summary>
        public void Render(object sender, PrintPageEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.HasMorePages = false;

            // In portrait the physical size is swapped into landscape, so the fractions below
            // always treat the long edge as width.
            if (_wydrukWPionie)
            {
                _pageWidth = e.PageBounds.Height;
                _pageHeight = e.PageBounds.Width;
            }
            else
            {
                _pageWidth = e.PageBounds.Width;
                _pageHeight = e.PageBounds.Height;
            }

            // All layout fields are recomputed here before any drawing, because the drawing
            // methods read them; they depend only on the page size.
            _podpisyY = _pageHeight * 0.64f;
            _polePodpisyY = _pageHeight * 0.707f;
            _kodQrY = _pageHeight * 0.04f;
            _kodQrX = _pageWidth * 0.266f;
            _dataWystawieniaX = _pageWidth * 0.255f;
            _kodQrHW = _pageHeight * 0.2f;
            _dataWystawieniaY = _pageHeight * 0.275f;
            _dataUpowaz = _pageHeight * 0.32f;
            _polePodpisyW = _pageWidth * 0.9f;
            _szkoleniaY = _pageHeight * 0.11f;
            _szkoleniaX = _pageWidth * 0.428f;
            _szkoleniaW = _pageWidth * 0.57f;
            _podmiotX = _szkoleniaX;
            _zdjecieX = _pageWidth * 0.05f;
            _zdjecieY = _pageHeight * 0.08f;
            _zdjecieH = _pageHeight * 0.47f;
            _tekst12Y = _pageHeight * 0.035f;
            _imieY = _pageHeight * 0.587f;
            _podmiotY = _pageHeight * 0.51f;

            // With the default prepend order, each landscape point (x, y) is first rotated to (-y,
            // x) and then shifted right by _pageHeight, the physical page width. It lands at
            // (_pageHeight - y, x), so the landscape origin ends up at the page's top-right
            // corner.
            if (_wydrukWPionie)
            {
                e.Graphics.TranslateTransform(_pageHeight, 0);
                e.Graphics.RotateTransform(90);
            }
            // Later calls paint over earlier ones where they overlap; each table's position is
            // fixed, so drawing group 1 before group 0 does not change where either appears.
            RysujZdjecieZPrzycinaniem(_legitymacja.NumerLegitymacji, _legitymacja.Zdjecie, e);
            RysujLogoFiskalne(e);
            RysujSzkolenia(_legitymacja.Szkolenia, 1, e);
            RysujSzkolenia(_legitymacja.Szkolenia, 0, e);
            RysujPodmiot(_legitymacja.Serwisant.Firma, e);
            RysujOpisy(e);
            RysujDateWystawienia(_legitymacja.DataWystawienia, e);
            RysujDateUpowaznienia(_legitymacja.WaznaDo, e);
            RysujImie(_legitymacja.Serwisant.Imie, e);
            RysujNazwisko(_legitymacja.Serwisant.Nazwisko, e);
            RysujKodQr(_legitymacja, e);
            RysujPodpisy(e);
            RysujRamkePodpisow(e);
        }
    }
}
