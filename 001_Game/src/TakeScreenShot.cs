/*
 * Captures images from the screen or from cameras into Texture2D objects and saves them as JPG
 * files under a screenshot folder. Camera captures render into one shared screen-sized
 * RenderTexture and read the requested rectangle from it. They then reset each camera's target and
 * destroy the texture, so every capture creates a fresh one. The GameObject overload gathers
 * cameras and hands them to the list overloads, which funnel into the Rect version. SaveToFile,
 * GetDirectory, GetFileName and clearCache handle storage, with file names derived from server
 * time.
 */
using System.Collections.Generic;
using UnityEngine;

public class TakeScreenShot : MonoBehaviour {
	public Camera takeCamera;//截屏时的坐标转换使用的相机
	public Texture2D image;
	public static RenderTexture renderTexure;
	public int width;//宽度
	public int height;//高度
	/// <summary>
	/// A width or height of zero or less falls back to the current screen size.
	/// </summary>
	void Awake(){
		if (width <= 0) width = Screen.width;
		if (height <= 0) height = Screen.height;
	}
	[ContextMenu("Capture Image")]
	public void CaptureImage(){
		image = CaptureImage(takeCamera, width, height);
    }

	/// <summary>
	/// 对当前进行截屏，存储到fileName中，LateUpdate周期完成后
	/// </summary>
	static public void CaptureByUnity(string fileName)
    {
		ScreenCapture.CaptureScreenshot(fileName);
	}

	/// <summary>
	/// 对当前进行截屏
	/// </summary>
	static public Texture2D CaptureByRect(Rect rect)
	{
		// Reads from whatever render target is active, normally the screen. The texture's origin
		// is bottom-left, as ReadPixels uses.
		Texture2D Tex = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.RGB24, false);
		if (Tex != null)
		{
			Tex.ReadPixels(rect, 0, 0, false);;
			Tex.Apply();
		}
		return Tex;
	}

	/// <summary>
	/// 获取Camera视图
	/// </summary>
	/// <param name="w">Texture Width</param>
	/// <param name="h">Texture Height</param>
	static public Texture2D CaptureImage(Camera cam, int w, int h)
	{
		if (cam == null)
			return null;

		if (renderTexure == null)
			renderTexure = new RenderTexture(Screen.width, Screen.height, 24);

		Texture2D tex = new Texture2D(w, h, TextureFormat.RGB24, false);

		cam.targetTexture = renderTexure;
		cam.Render();

		RenderTexture.active = renderTexure;
		tex.ReadPixels(new Rect(0, 0, w, h), 0, 0);;
		tex.Apply();

		RenderTexture.active = null;
		cam.targetTexture = null;

		// Destroys the shared texture and clears the static field, so the next capture builds a
		// new one.
		GameObject.Destroy(renderTexure);
		renderTexure = null;

		return tex;
	}

	/// <summary>
	/// 获取GameObject视图
	/// </summary>
	/// <param name="w">Texture Width</param>
	/// <param name="h">Texture Height</param>
	static public Texture2D CaptureImage(GameObject go, int w, int h)
	{
		if (go == null)
			return null;

		List<Camera> list = new List<Camera>();
		// The main camera is always first in the list, so it renders before any child camera.
		list.Add(CameraManager.instance.MainCamera);
		Camera[] ss = go.GetComponentsInChildren<Camera>();
		if (ss != null)
		{
			foreach (Camera cam in ss)
			{
				// Only child cameras that are enabled and that Utility.IsVisible accepts are
				// added.
				if (Utility.IsVisible(cam.gameObject) && cam.enabled)
				{
					list.Add(cam);
				}
			}
		}

		return CaptureImage(list, w, h);
	}

	/// <summary>
	/// 获取Camera视图，
	/// </summary>
	/// <param name="cams">Cameras need to render</param>
	/// <param name="w">Texture Width</param>
	/// <param name="h">Texture Height</param>
	static public Texture2D CaptureImage(List<Camera> cams, int w, int h) {
		return CaptureImage(cams, new Rect(0, 0, w, h));
	}
	/// <summary>
	/// 获取Camera视图，
	/// </summary>
	/// <param name="cams">Cameras need to render</param>
	static public Texture2D CaptureImage(List<Camera> cams, Rect rect)
	{
		if (cams == null)
			return null;

		// Negative sizes become 100 and negative offsets become 0. For example, (-5, 10, -1, 50)
		// becomes (0, 10, 100, 50).
		if (rect.width < 0) rect.width = 100;
		if (rect.height < 0) rect.height = 100;
		if (rect.x < 0) rect.x = 0;
		if (rect.y < 0) rect.y = 0;

		if (renderTexure == null)
			renderTexure = new RenderTexture(Screen.width, Screen.height, 24);

		Texture2D tex = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.RGB24, false);

		// Every camera renders in list order into the same texture before the single read.
		foreach (var iter in cams)
		{
			iter.targetTexture = renderTexure;
			iter.Render();
		}

		RenderTexture.active = renderTexure;
		tex.ReadPixels(rect, 0, 0);
		tex.Apply();

		// Target textures are reset so the cameras draw to the screen again.
		foreach (var iter in cams)
		{
			iter.targetTexture = null;
		}

		RenderTexture.active = null;

		GameObject.Destroy(renderTexure);
		renderTexure = null;

		return tex;
	}

	/// <summary>
	/// 保存视图到文件
	/// </summary>
	/// <param name="texture">视图</param>
	/// <param name="fileName">文件名</param>
	static public bool SaveToFile(Texture2D texture, string fileName)
	{
		byte[] bytes = texture.EncodeToJPG();
		return FileUtils.SaveFile(fileName, bytes);
	}

	//获取目录
	static public string GetDirectory()
	{
		return PathSetting.PersistentDataPath + "/screenshot/";
	}
	//获取文件名
	static public string GetFileName()
	{
		// DateTime.ToFileTime counts 100-nanosecond ticks since 1601 UTC, so names differ for
		// captures at different server times.
		string name = TimeManager.ServerTime.ToFileTime().ToString() + ".jpg";
		return name;
	}

	/// <summary>
	/// 清除缓存
	/// </summary>
	static public bool clearCache()
	{
		string dir = GetDirectory();
		return FileUtils.clearFolder(dir);
	}
}
