// Stand-in for BarcodeLib, which no package registry here serves. It keeps only the members that
// Awers.RysujKodKreskowy calls and hands the encoding on to ZXing.Net.
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.Rendering;

namespace BarcodeLib
{
    public enum TYPE { CODE128 }
    public enum AlignmentPositions { CENTER }

    public class Barcode
    {
        public bool IncludeLabel { get; set; }
        public AlignmentPositions Alignment { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public RotateFlipType RotateFlipType { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }

        /// <summary>
        /// Draws the data as a Code 128 barcode of Width x Height pixels in the set colours,
        /// centred, then turned by RotateFlipType.
        /// </summary>
        public Image Encode(TYPE iType, string data)
        {
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_128,
                Options = new EncodingOptions { Width = Width, Height = Height, Margin = 0, PureBarcode = !IncludeLabel },
                Renderer = new BitmapRenderer { Foreground = ForeColor, Background = BackColor }
            };
            Bitmap obraz = writer.Write(data);
            obraz.RotateFlip(RotateFlipType);
            return obraz;
        }
    }
}
