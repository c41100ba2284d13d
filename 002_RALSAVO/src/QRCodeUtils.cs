/*
 * Renders text as a QR code into a Texture2D, optionally stamping a logo over its centre. ZXing
 * encodes the content to a BitMatrix with UTF-8, the given quiet-zone margin and error correction
 * level H. The matrix is copied pixel by pixel into the texture and the logo is drawn over it. A
 * single Apply at the end uploads both.
 */
using UnityEngine;
using System.Collections.Generic;
using ZXing.QrCode;
using ZXing;
using ZXing.QrCode.Internal;
using ZXing.Common;

public static class QRCodeUtils
{
    /// <summary>
    /// 生成一个带logo的二维码
    /// </summary>
    /// <param name="content">二维码内容</param>
    /// <param name="logo">logo</param>
    public static Texture2D GenerateQRCode(string content, Texture2D logo)
    {
        return GenerateQRCode(content, 512, 512, 1, logo);
    }

    public static Texture2D GenerateQRCode(string content, int width = 512, int height = 512,int margin=1, Texture2D logo = null)
    {
        var bmap = new Texture2D(width, height);
        BitMatrix bitMatrix;
        Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
        hints.Add(EncodeHintType.CHARACTER_SET, "UTF-8");
        hints.Add(EncodeHintType.MARGIN, margin);//设置白边
        hints.Add(EncodeHintType.ERROR_CORRECTION, ErrorCorrectionLevel.H);//设置纠错精度
        bitMatrix = new MultiFormatWriter().encode(content, BarcodeFormat.QR_CODE, width, height, hints);
        var ww = bitMatrix.Width;//过大将导致下面遍历出现卡顿
        var hh = bitMatrix.Width;
        for (int x = 0; x < ww; x++)
        {
            for (int y = 0; y < hh; y++)
            {
                // Set modules become black and clear ones white.
                if (bitMatrix[x, y] == true)
                {
                    bmap.SetPixel(y, x, Color.black);
                }
                else
                {
                    bmap.SetPixel(y, x, Color.white);
                }
            }
        }
        if (logo != null)
        {
            AddLogo(bmap, logo);
        }
        // Apply runs after the logo is drawn, so one upload covers both passes.
        bmap.Apply();
        return bmap;
    }

    static void AddLogo(Texture2D src, Texture2D logo)
    {
        if (src == null)
            return;
        if (logo == null)
            return;
        var src_width = src.width;
        var src_height = src.height;
        var logo_width = logo.width;
        var logo_height = logo.height;
        if (src_width == 0 || src_height == 0)
            return;
        if (logo_width == 0 || logo_height == 0)
            return;
        // The ratio makes the drawn logo one fifth of the QR width, with height scaled by the same
        // ratio so the aspect stays. Example: a 512 source and a 128 logo give ratio 0.8, drawn
        // size 102 and offset (512−102)/2 = 205.
        var saleRatio = (src_width) * 1f / 5f / logo_width;//计算logo需要在缩放比例
        var x0 = (src_width - (int)(logo_width * saleRatio)) / 2;
        var y0 = (src_height - (int)(logo_height * saleRatio)) / 2;
        for (var i = 0; i < logo_width; i++)
        {
            for (var j = 0; j < logo_height; j++)
            {
                var color = logo.GetPixel(i, j);
                // Each logo pixel is written to a single target pixel, its colour copied as is
                // with no blending. When the ratio is below 1, several pixels land on one spot and
                // the later one wins.
                src.SetPixel(x0 + (int)(i * saleRatio), y0 + (int)(j * saleRatio), color);
            }
        }
    }
}
