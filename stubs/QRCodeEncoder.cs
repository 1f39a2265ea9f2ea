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
        /// Encodes the text's bytes in the given encoding, at the set version and error-correction
        /// level, as a code of QRCodeScale pixels a module with no quiet zone.
        /// </summary>
        public Bitmap Encode(string content, Encoding encoding)
        {
            int moduly = 17 + 4 * QRCodeVersion;
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new QrCodeEncodingOptions
                {
                    QrVersion = QRCodeVersion,
                    ErrorCorrection = new[] { ErrorCorrectionLevel.L, ErrorCorrectionLevel.M, ErrorCorrectionLevel.Q, ErrorCorrectionLevel.H }[(int)QRCodeErrorCorrect],
                    CharacterSet = encoding.WebName,
                    Margin = 0,
                    Width = moduly * QRCodeScale,
                    Height = moduly * QRCodeScale
                }
            };
            return writer.Write(content);
        }
    }
}
