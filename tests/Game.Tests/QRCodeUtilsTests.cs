/*
 * Checks that a QR code generated for a URL decodes back to the same text. The texture is reduced
 * to black-and-white grayscale bytes and read with the ZXing decoder.
 */
using UnityEngine;
using Xunit;
using ZXing;
using ZXing.Common;

public class QRCodeUtilsTests
{
    [Fact]
    public void TheCodeMadeForATextReadsBackAsThatText()
    {
        Texture2D code = QRCodeUtils.GenerateQRCode("http://127.0.0.1/invite?id=42", 256, 256);

        byte[] gray = new byte[code.width * code.height];
        for (int y = 0; y < code.height; y++)
        {
            for (int x = 0; x < code.width; x++)
            {
                // A red channel above half becomes white and anything else becomes black, filled
                // row by row into a Gray8 buffer.
                gray[y * code.width + x] = code.GetPixel(x, y).r > 0.5f ? (byte)255 : (byte)0;
            }
        }
        LuminanceSource source = new RGBLuminanceSource(gray, code.width, code.height, RGBLuminanceSource.BitmapFormat.Gray8);
        Result result = new MultiFormatReader().decode(new BinaryBitmap(new HybridBinarizer(source)));

        Assert.Equal("http://127.0.0.1/invite?id=42", result.Text);
    }
}
