/*
 * Test behaviour holding experiments: a coroutine that unpacks a package file with
 * WaitForUnZipCompress, and a 512×512 QR-code texture with a centred logo. OnGUI draws that
 * texture each GUI pass. Start registers an empty callback into a list through WeakAction.Add.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ZXing;
using ZXing.QrCode;
using ZXing.Common;
using System.Xml.Serialization;

public class TestDoLua : MonoBehaviour {


    public Texture2D encoded;
    WaitForUnZipCompress wuz;
    public Texture2D logo;




    static System.Action bmo;

    List<System.Action> Action1 = new List<System.Action>();
    // Use this for initialization
    void Start () {
        WeakAction.Add(Action1, () =>
        {

        });
    }

    IEnumerator UnZip()
    {
        wuz = new WaitForUnZipCompress(
       Application.dataPath + "/StreamingAssetsPackage/Windows32/NewPackage/package1_1.0.0.40.ab",
       Application.dataPath + "/testUnZip/"
    );

        wuz.Start();

        // Yields until the WaitForUnZipCompress job reports completion.
        yield return StartCoroutine(wuz);
    }

    void LLL()
    {
        encoded = new Texture2D(512, 512);
        BitMatrix bitmatrix;
        string content = "http://blog.example/article/details/48369899";
        Dictionary<EncodeHintType, object> encodeHints = new Dictionary<EncodeHintType, object>();
        encodeHints.Add(EncodeHintType.CHARACTER_SET, "UTF-8");
        encodeHints.Add(EncodeHintType.MARGIN, 0);
        // Level H error correction lets the code stay readable when the centre is covered by the
        // logo.
        encodeHints.Add(EncodeHintType.ERROR_CORRECTION, ZXing.QrCode.Internal.ErrorCorrectionLevel.H);//设置纠错等级，纠错等级越高，二维码越密集
        bitmatrix = new MultiFormatWriter().encode(content, BarcodeFormat.QR_CODE, 512, 512, encodeHints);
        int w = bitmatrix.Width;
        // Both loops use the matrix width, so the matrix is read as square. Matrix row x and
        // column y go to texture pixel (y, x); set bits become black.
        for (int x = 0; x < bitmatrix.Width; x++)
        {
            for (int y = 0; y < w; y++)
            {
                if (bitmatrix[x, y])
                {
                    encoded.SetPixel(y, x, Color.black);
                }
                else
                {
                    encoded.SetPixel(y, x, Color.white);
                }
                
            }
        }
        addLogo(encoded, logo);
        // Apply runs after the logo is drawn, so the QR code and the logo are uploaded together.
        encoded.Apply();
    }

    static private void addLogo(Texture2D src, Texture2D logo)
    {
        if (src == null)
            return;

        if(logo == null)
            return;

        int wSrc = src.width;
        int hSrc = src.height;

        int wLogo = logo.width;
        int hLogo = logo.height;
        if (wSrc == 0 || hSrc == 0)
            return;
        if (wLogo == 0 || hLogo == 0)
            return;

        //按照1/5的比例进行缩放
        float scale = wSrc * 1.0f / 5 / wLogo;
        int posStartX = (wSrc - (int)(wLogo * scale)) / 2;
        int posStartY = (hSrc - (int)(hLogo * scale)) / 2;


        for (int x = 0; x < wLogo; x++)
        {
            for (int y = 0; y < hLogo; y++)
            {
                Color cs = logo.GetPixel(x, y);
                // Each logo pixel is written to its scaled position. With a scale below 1, several
                // logo pixels map to one target and the last write wins.
                src.SetPixel(posStartX + (int)(x * scale), posStartY + (int)(y * scale), cs);
            }
        }
    }

    private void OnGUI()
    {
        GUI.DrawTexture(new Rect(100, 100, 256, 256), encoded);
    }

    // Update is called once per frame
    void Update () {
		
	}

    void LateUpdate()
    {


    }
}
