/*
 * Renders a message string as a QR code bitmap sized by the constructor's width and height, using
 * the highest error-correction level and no margin, and returns null if encoding fails.
 */
using System;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace TorleNix.Revit.FramingExtensions4D.SortMark.BuisnessLogic.QrBarcode;

public class QrImageGenerator
{
    private int _width = 200;
    private int _height = 200;
    public QrImageGenerator(int width, int height)
    {
        _width = width;
        _height = height;
    }
    public System.Drawing.Bitmap GenerateQrCode(string codedMessage)
    {
        try
        {
            BarcodeWriter<System.Drawing.Bitmap> qrCode = new BarcodeWriter<System.Drawing.Bitmap>
            {
                Format = BarcodeFormat.QR_CODE,
                Renderer = new ZXing.Rendering.BitmapRenderer(),
                Options = new QrCodeEncodingOptions
                {
                    Margin = 0,
                    Height = _height,
                    Width = _width,
                    ErrorCorrection = ErrorCorrectionLevel.H
                }
            };
            return qrCode.Write(codedMessage);
        }
        catch (Exception)
        {
        }
        // Any encoding exception is swallowed, so callers must check for null.
        return null;
    }
}
