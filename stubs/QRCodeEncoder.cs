// Stand-in for ThoughtWorks.QRCode's QRCodeEncoder, which no package registry here serves. It keeps
// only the members that Awers.RysujKodQr calls and hands the encoding on to ZXing.Net.
using System.Drawing;
using System.Text;
using ZXing;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ERROR_CORRECTION { L, M, Q, H }
        public enum ENCODE_MODE { BYTE }

        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; }
        public ENCODE_MODE QRCodeEncodeMode { get; set; }
        public int QRCodeVersion { get; set; }
        public int QRCodeScale { get; set; }

        /// <summary>
        /// Encodes the text's bytes in the given encoding, at the set version (0: the smallest that
        /// holds them) and error-correction level, as a code of QRCodeScale pixels a module with no
        /// quiet zone.
        /// </summary>
        public Bitmap Encode(string content, Encoding encoding)
        {
            var opcje = new QrCodeEncodingOptions
            {
                QrVersion = QRCodeVersion > 0 ? QRCodeVersion : (int?)null,
                ErrorCorrection = new[] { ErrorCorrectionLevel.L, ErrorCorrectionLevel.M, ErrorCorrectionLevel.Q, ErrorCorrectionLevel.H }[(int)QRCodeErrorCorrect],
                CharacterSet = encoding.WebName,
                Margin = 0
            };
            var writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = opcje };
            // Without a size the matrix has one pixel a module, so its width is the module count.
            int moduly = writer.Encode(content).Width;
            opcje.Width = opcje.Height = moduly * QRCodeScale;
            return writer.Write(content);
        }
    }
}
