/*
 * Blurs a camera's rendered frame. The frame is first reduced in size, then blurIterations rounds
 * of vertical and horizontal blur passes from blurShader are run on it, and the result is drawn to
 * the screen. When Once is set, the blurred low-resolution texture is also copied into image,
 * OnCapturedEvent is raised, and the component switches itself off. Enabling the component again
 * destroys the previous image, so each Once cycle produces a fresh capture. The blur material is
 * checked on every frame and destroyed on disable.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class BlurCapture: PostEffectsBase{

	public enum BlurType
	{
		StandardGauss = 0,
		SgxGauss = 1,
	}

	public BlurType blurType = BlurType.StandardGauss;

	[Range(0.0f, 2.0f)]
	public int downsample = 1;

	[Range(0.0f, 10.0f)]
	public float blurSize = 3.0f;

	[Range(1, 4)]
	public int blurIterations = 2;

	public Shader blurShader = null;
	private Material blurMaterial = null;
	public Texture2D image;
    public bool Once;

    public delegate void CapturedHandler();
    public event CapturedHandler OnCapturedEvent;

	/// <summary>
	/// Runs at the start of every rendered frame. Returning false makes OnRenderImage copy the
	/// frame through unblurred and disable the effect.
	/// </summary>
	public override bool CheckResources () {
		CheckSupport (false);	
        blurMaterial = CheckShaderAndCreateMaterial(blurShader, blurMaterial);

		if (!isSupported)
			ReportAutoDisable ();
		return isSupported;				
	}

    public override void OnEnable()
    {
        // Until the next Once frame finishes, image is null, so listeners should read it from
        // inside OnCapturedEvent.
        if (image != null)
        {
            DestroyImmediate(image);
            image = null;
        }
    }

	void OnDisable () {
		if (blurMaterial)
			DestroyImmediate (blurMaterial);
		
	}

	// Called by camera to apply image effect
	void OnRenderImage (RenderTexture source, RenderTexture destination) {		
		if (CheckResources()==false) {
            sdolib.DebugerLog.LogError("BlurCapture.OnRenderImage: nonsurport");
			Graphics.Blit (source, destination);
            enabled = false;
            return;
		}
		// widthMod is 1/2^downsample: with downsample 1 it is 0.5, so a blurSize of 3 gives
		// offsets of +1.5 and -1.5.
		float widthMod = 1.0f / (1.0f * (1<<downsample));

		blurMaterial.SetVector ("_Parameter", new Vector4 (blurSize * widthMod, -blurSize * widthMod, 0.0f, 0.0f));
		source.filterMode = FilterMode.Bilinear;

		// Each downsample step halves the size, so a 1920x1080 source with downsample 1 gives
		// 960x540, and odd sizes round down.
		int rtW = source.width >> downsample;
		int rtH = source.height >> downsample;

		// downsample
		RenderTexture rt = RenderTexture.GetTemporary (rtW, rtH, 0, source.format);

		rt.filterMode = FilterMode.Bilinear;
		// Pass 0 produces the reduced copy, and the blur passes work on it from here on.
		Graphics.Blit (source, rt, blurMaterial, 0);

		// StandardGauss uses passes 1 and 2, and SgxGauss uses passes 3 and 4.
		var passOffs= blurType == BlurType.StandardGauss ? 0 : 2;

		for(int i = 0; i < blurIterations; i++) {
			// Each iteration widens the offset by one more unit: with blurSize 3 and downsample 1,
			// iteration 0 uses ±1.5 and iteration 1 uses ±2.5.
			float iterationOffs = (i*1.0f);
			blurMaterial.SetVector ("_Parameter", new Vector4 (blurSize * widthMod + iterationOffs, -blurSize * widthMod - iterationOffs, 0.0f, 0.0f));

			// vertical blur
			RenderTexture rt2 = RenderTexture.GetTemporary (rtW, rtH, 0, source.format);
			rt2.filterMode = FilterMode.Bilinear;
			Graphics.Blit (rt, rt2, blurMaterial, 1 + passOffs);
			// Each temporary is released as soon as the next pass has read it, so at most two are
			// held at a time.
			RenderTexture.ReleaseTemporary(rt);
			rt = rt2;

			// horizontal blur
			rt2 = RenderTexture.GetTemporary (rtW, rtH, 0, source.format);
			rt2.filterMode = FilterMode.Bilinear;
			Graphics.Blit (rt, rt2, blurMaterial, 2 + passOffs);
			RenderTexture.ReleaseTemporary(rt);
			rt = rt2;
		}
        Graphics.Blit(rt, destination);
        if (Once)
        {
            // The capture keeps the reduced rtW x rtH size, not the screen size.
            image = new Texture2D(rtW, rtH, TextureFormat.RGB24, false);
            // ReadPixels reads from the active render texture, so rt is made active for the copy
            // and cleared afterwards.
            RenderTexture.active = rt;
            image.ReadPixels(new Rect(0, 0, rtW, rtH), 0, 0);
            image.Apply();
            RenderTexture.active = null;
            if (OnCapturedEvent != null)
            {
                // Listeners run before rt is released and before the component disables itself.
                OnCapturedEvent.Invoke();
            }
        }
		RenderTexture.ReleaseTemporary (rt);
        if (Once)
        {
            // Switching off after a capture makes Once a one-shot, and enabling again captures on
            // the next frame.
            enabled = false;
        }
	}
}
