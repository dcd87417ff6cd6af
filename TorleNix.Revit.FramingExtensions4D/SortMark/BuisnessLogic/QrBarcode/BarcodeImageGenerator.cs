using System;
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.OneD;
using ZXing.QrCode;
using ZXing.Rendering;

namespace TorleNix.Revit.FramingExtensions4D.SortMark.BuisnessLogic.QrBarcode
{
    public class BarcodeImageGenerator
    {
        private int _width = 600;
        private int _height = 200;

        public BarcodeImageGenerator(int width, int height)
        {
            _width = width;
            _height = height;
        }

        public Bitmap GenerateBarcode(string codedMessage)
        {
            try
            {
                // PureBarcode leaves out the human-readable text under the bars, and Margin 0 adds
                // no quiet zone, so the image holds only bars at the asked size.
                var writer = new BarcodeWriter<Bitmap>()
                {
                    Format = BarcodeFormat.CODE_128,
                    Renderer = new BitmapRenderer(),
                    Options = new Code128EncodingOptions()
                    {
                        Height = _height,
                        Width = _width,
                        Margin = 0,
                        PureBarcode = true,
                    }
                };
                // Any exception from encoding or rendering is swallowed, so callers must handle a
                // null bitmap.
                return writer.Write(codedMessage);
            }
            catch (Exception)
            {

            }
            return null;
        }
    }
}
