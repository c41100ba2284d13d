using System;
using System.Collections.Generic;
using UnityEngine;
using SLua;
using TextSymbolInfo = RichTextFormat.TextSymbolInfo;
using TextContentInfo = RichTextFormat.TextContentInfo;

/// <summary>
/// NGUI rich-text widget: shows RichTextFormat markup as labels, sprites and symbol objects laid
/// out in lines of its width, one content (ApplyString) after another from the top, inside the
/// scroll view above it. A url attribute makes its object clickable (OnURLClickAction).
/// </summary>
[CustomLuaClass]
public class UIRichTextAdvanced : UIWidget
{
	public bool RepostionScrollViewOnClear = true;

	public RichTextFormat.TextRootInfo content = new RichTextFormat.TextRootInfo();

	public float spriteSizeScale = 1f;

	public float CustomSizeScale = 1f;

	public BaseTextRichSymbolData[] extendSymbolDatas;

	/// <summary>
	/// Copied for every run of text; its font size and colour are the default style.
	/// </summary>
	public UILabel labelTemp;

	public UIWidget bg;

	public RichTextFormat.MaxLineCutType CutType;

	/// <summary>
	/// Most contents kept (0: no limit).
	/// </summary>
	public int maxLine;

	/// <summary>
	/// Keeps the markup of every applied string in text.
	/// </summary>
	public bool storageText;

	public UIAtlas atlas;

	public RichTextFormat.Overflow overflowMethod;

	public event Action<string> OnURLClickAction;

	private string mText = string.Empty;

	private bool mChanged;

	private bool mDrawing;

	private UIScrollView mScrollView;

	/// <summary>
	/// Style of a run of text, from the [t] tags around it.
	/// </summary>
	private class Style
	{
		public int fontSize;
		public Color color;
		public bool underline;
		public string url;
	}

	/// <summary>
	/// Objects placed left to right in lines no wider than maxWidth.
	/// </summary>
	private class Flow
	{
		public float maxWidth;
		public List<List<KeyValuePair<GameObject, Vector2>>> lines = new List<List<KeyValuePair<GameObject, Vector2>>>();
		public float lineWidth;

		public Flow(float maxWidth)
		{
			this.maxWidth = maxWidth;
			lines.Add(new List<KeyValuePair<GameObject, Vector2>>());
		}

		public float Remaining
		{
			get { return maxWidth - lineWidth; }
		}

		public bool LineEmpty
		{
			get { return lines[lines.Count - 1].Count == 0; }
		}

		public void NewLine()
		{
			if (!LineEmpty)
			{
				lines.Add(new List<KeyValuePair<GameObject, Vector2>>());
				lineWidth = 0f;
			}
		}

		public void Add(GameObject go, Vector2 size)
		{
			if (!LineEmpty && size.x > Remaining)
			{
				NewLine();
			}
			lines[lines.Count - 1].Add(new KeyValuePair<GameObject, Vector2>(go, size));
			lineWidth += size.x;
		}

		/// <summary>
		/// Sets the objects' places (top-left corners) inside a box whose content starts at
		/// offset and is innerWidth wide (0: as wide as the widest line); returns the content size.
		/// </summary>
		public Vector2 Place(string halign, string valign, float innerWidth, Vector2 offset)
		{
			float width = 0f;
			foreach (var line in lines)
			{
				float w = 0f;
				foreach (var item in line)
				{
					w += item.Value.x;
				}
				width = Mathf.Max(width, w);
			}
			if (innerWidth <= 0f)
			{
				innerWidth = width;
			}
			float y = 0f;
			foreach (var line in lines)
			{
				float w = 0f, h = 0f;
				foreach (var item in line)
				{
					w += item.Value.x;
					h = Mathf.Max(h, item.Value.y);
				}
				float x = halign == "center" ? (innerWidth - w) * 0.5f : (halign == "right" ? innerWidth - w : 0f);
				foreach (var item in line)
				{
					float dy = valign == "top" ? 0f : (valign == "mid" ? (h - item.Value.y) * 0.5f : h - item.Value.y);
					item.Key.transform.localPosition = new Vector3(offset.x + x, -(offset.y + y + dy), 0f);
					x += item.Value.x;
				}
				y += h;
			}
			return new Vector2(innerWidth, y);
		}
	}

	public string text
	{
		get { return mText; }
		set
		{
			Clear();
			ApplyString(value, true, true);
			mText = value ?? string.Empty;
		}
	}

	private UIScrollView scrollView
	{
		get
		{
			if (mScrollView == null)
			{
				mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
			}
			return mScrollView;
		}
	}

	/// <summary>
	/// The label template is only copied, never shown itself.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		if (labelTemp != null && labelTemp.gameObject != gameObject)
		{
			labelTemp.gameObject.SetActive(false);
		}
	}

	public override void MarkAsChanged()
	{
		base.MarkAsChanged();
		if (!mDrawing)
		{
			mChanged = true;
		}
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
		if (mChanged)
		{
			Draw();
		}
	}

	/// <summary>
	/// Parses str and adds it at the end (back) or the start; draws now or on the next frame.
	/// </summary>
	public TextContentInfo ApplyString(string str, bool back, bool draw)
	{
		TextContentInfo info = RichTextFormat.Parse(str);
		if (storageText)
		{
			mText = back ? mText + info.text : info.text + mText;
		}
		ApplyContentInfo(info, back, draw);
		return info;
	}

	/// <summary>
	/// Adds a parsed content (e.g. one kept from an earlier ApplyString); beyond maxLine contents
	/// the ones at the CutType end go.
	/// </summary>
	public void ApplyContentInfo(TextContentInfo info, bool back, bool draw)
	{
		if (info == null)
		{
			return;
		}
		content.contents.Remove(info);
		if (back)
		{
			content.contents.Add(info);
		}
		else
		{
			content.contents.Insert(0, info);
		}
		while (maxLine > 0 && content.contents.Count > maxLine)
		{
			RemoveTextContentInfo(content.contents[CutType == RichTextFormat.MaxLineCutType.Front ? 0 : content.contents.Count - 1]);
		}
		mChanged = true;
		if (draw)
		{
			Draw();
		}
	}

	public void RemoveTextContentInfo(TextContentInfo info)
	{
		if (info == null || !content.contents.Remove(info))
		{
			return;
		}
		DestroyContent(info);
		mChanged = true;
	}

	public void Clear()
	{
		foreach (TextContentInfo info in content.contents)
		{
			DestroyContent(info);
		}
		content.contents.Clear();
		mText = string.Empty;
		Draw();
		if (RepostionScrollViewOnClear && scrollView != null)
		{
			scrollView.ResetPosition();
		}
	}

	/// <summary>
	/// Removes the objects made for symbol (the next Draw makes them again).
	/// </summary>
	public void RemoveSymbolGameObject(TextSymbolInfo symbol)
	{
		if (symbol == null)
		{
			return;
		}
		foreach (GameObject go in symbol.gameObjects)
		{
			DestroyObject(go);
		}
		symbol.gameObjects.Clear();
		foreach (TextSymbolInfo child in symbol.children)
		{
			RemoveSymbolGameObject(child);
		}
	}

	/// <summary>
	/// Whether an object made for symbol shows inside the clipping of the panel above.
	/// </summary>
	public bool IsVisable(TextSymbolInfo symbol)
	{
		if (symbol == null)
		{
			return false;
		}
		UIPanel panel = NGUITools.FindInParents<UIPanel>(gameObject);
		foreach (GameObject go in symbol.gameObjects)
		{
			UIWidget w = go != null ? go.GetComponent<UIWidget>() : null;
			if (w == null || !go.activeInHierarchy)
			{
				continue;
			}
			Transform t = w.transform;
			Vector2 o = w.pivotOffset;
			float x0 = -o.x * w.width, y0 = -o.y * w.height;
			Vector3 a = t.TransformPoint(new Vector3(x0, y0)), b = t.TransformPoint(new Vector3(x0, y0 + w.height));
			Vector3 c = t.TransformPoint(new Vector3(x0 + w.width, y0 + w.height)), d = t.TransformPoint(new Vector3(x0 + w.width, y0));
			if (panel == null || panel.IsVisible(a, b, c, d))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Lays every content out again, top to bottom; with ResizeHeight the widget takes their height.
	/// </summary>
	public void Draw()
	{
		mDrawing = true;
		mChanged = false;
		float total = 0f;
		foreach (TextContentInfo info in content.contents)
		{
			DestroyContent(info);
			info.gameObject = AddObject(gameObject, "content");
			Flow flow = new Flow(width);
			LayoutSymbols(info.symbols, info.gameObject, flow, DefaultStyle(), depth + 1);
			info.size = flow.Place(null, "bottom", width, Vector2.zero);
			total += info.size.y;
		}
		content.size = new Vector2(width, total);
		if (overflowMethod == RichTextFormat.Overflow.ResizeHeight)
		{
			height = Mathf.Max(2, Mathf.CeilToInt(total));
		}
		Vector2 po = pivotOffset;
		float y = (1f - po.y) * height;
		foreach (TextContentInfo info in content.contents)
		{
			info.gameObject.transform.localPosition = new Vector3(-po.x * width, y, 0f);
			y -= info.size.y;
		}
		if (bg != null)
		{
			bg.UpdateAnchors();
		}
		if (scrollView != null)
		{
			scrollView.InvalidateBounds();
		}
		mDrawing = false;
	}

	public bool IsScrollToTopAndBottom(bool top)
	{
		return Mathf.Abs(ScrollOffset(top)) < 1f;
	}

	public void ScrollToTop(bool spring)
	{
		Scroll(true, spring);
	}

	public void ScrollToBottom(bool spring)
	{
		Scroll(false, spring);
	}

	/// <summary>
	/// How far the scroll view moves to bring the content's top (or bottom) edge to the clip's;
	/// content lower than the clip only ever goes to the top.
	/// </summary>
	private float ScrollOffset(bool top)
	{
		UIScrollView sv = scrollView;
		if (sv == null || sv.panel == null)
		{
			return 0f;
		}
		sv.InvalidateBounds();
		Bounds b = sv.bounds;
		Vector4 clip = sv.panel.finalClipRegion;
		float half = clip.w * 0.5f;
		if (top || b.size.y <= clip.w)
		{
			return clip.y + half - b.max.y;
		}
		return clip.y - half - b.min.y;
	}

	private void Scroll(bool top, bool spring)
	{
		UIScrollView sv = scrollView;
		float dy = ScrollOffset(top);
		if (sv == null || dy == 0f)
		{
			return;
		}
		Vector3 target = sv.transform.localPosition + new Vector3(0f, dy, 0f);
		if (spring)
		{
			SpringPanel.Begin(sv.gameObject, target, 13f);
			return;
		}
		sv.transform.localPosition = target;
		if (sv.panel != null)
		{
			sv.panel.clipOffset = sv.panel.clipOffset - new Vector2(0f, dy);
		}
		sv.InvalidateBounds();
	}

	private Style DefaultStyle()
	{
		Style style = new Style();
		style.fontSize = labelTemp != null ? labelTemp.fontSize : 20;
		style.color = labelTemp != null ? labelTemp.color : Color.white;
		return style;
	}

	private void DestroyContent(TextContentInfo info)
	{
		foreach (TextSymbolInfo symbol in info.symbols)
		{
			RemoveSymbolGameObject(symbol);
		}
		DestroyObject(info.gameObject);
		info.gameObject = null;
	}

	/// <summary>
	/// Taken out of the widget at once, so bounds no longer count it before it is gone.
	/// </summary>
	private static void DestroyObject(GameObject go)
	{
		if (go != null)
		{
			go.transform.SetParent(null, false);
			UnityEngine.Object.Destroy(go);
		}
	}

	private static GameObject AddObject(GameObject parent, string name)
	{
		GameObject go = new GameObject(name);
		go.transform.SetParent(parent.transform, false);
		go.layer = parent.layer;
		return go;
	}

	private T AddWidget<T>(GameObject go, Vector2 size, int d) where T : UIWidget
	{
		T w = go.GetComponent<T>();
		if (w == null)
		{
			w = go.AddComponent<T>();
		}
		w.pivot = Pivot.TopLeft;
		w.width = Mathf.CeilToInt(size.x);
		w.height = Mathf.CeilToInt(size.y);
		w.depth = d;
		return w;
	}

	private void SetClick(GameObject go, string url)
	{
		if (string.IsNullOrEmpty(url))
		{
			return;
		}
		UIEventListener.Get(go).onClick = delegate(GameObject clicked)
		{
			if (OnURLClickAction != null)
			{
				OnURLClickAction(url);
			}
		};
	}

	private void LayoutSymbols(List<TextSymbolInfo> symbols, GameObject parent, Flow flow, Style style, int d)
	{
		foreach (TextSymbolInfo symbol in symbols)
		{
			switch (symbol.name)
			{
				case RichTextFormat.Paragraph:
					flow.NewLine();
					LayoutBox(symbol, parent, flow, style, d);
					flow.NewLine();
					break;
				case RichTextFormat.Container:
					LayoutBox(symbol, parent, flow, style, d);
					break;
				case RichTextFormat.Text:
					LayoutSymbols(symbol.children, parent, flow, TextStyle(symbol, style), d);
					break;
				case RichTextFormat.Image:
					LayoutImage(symbol, parent, flow, style, d);
					break;
				case RichTextFormat.Extend:
					LayoutExtend(symbol, parent, flow, style, d);
					break;
				default:
					LayoutText(symbol, parent, flow, style, d);
					break;
			}
		}
	}

	private static Style TextStyle(TextSymbolInfo symbol, Style outer)
	{
		Style style = new Style();
		int size;
		style.fontSize = int.TryParse(symbol.GetAttribute("fsize"), out size) ? size : outer.fontSize;
		int rgb;
		string color = symbol.GetAttribute("color");
		style.color = color != null && int.TryParse(color, System.Globalization.NumberStyles.HexNumber, null, out rgb)
			? NGUIMath.IntToColor((rgb << 8) | 0xFF) : outer.color;
		style.underline = outer.underline || symbol.HasAttribute("u");
		style.url = symbol.GetAttribute("url") ?? outer.url;
		return style;
	}

	public static float CharWidth(char ch, int fontSize)
	{
		// No font here: a wide (CJK) character takes the font size, any other half of it.
		return ch < 0x2E80 ? fontSize * 0.5f : fontSize;
	}

	/// <summary>
	/// One label per piece of the run that fits a line.
	/// </summary>
	private void LayoutText(TextSymbolInfo symbol, GameObject parent, Flow flow, Style style, int d)
	{
		string str = symbol.text;
		int start = 0;
		float w = 0f;
		for (int i = 0; i <= str.Length; i++)
		{
			bool end = i == str.Length;
			bool newLine = !end && str[i] == '\n';
			float cw = end || newLine ? 0f : CharWidth(str[i], style.fontSize);
			bool wrap = !end && !newLine && w + cw > flow.Remaining && (i > start || !flow.LineEmpty);
			if (end || newLine || wrap)
			{
				if (i > start)
				{
					AddLabel(symbol, str.Substring(start, i - start), new Vector2(w, style.fontSize), parent, flow, style, d);
				}
				if (newLine || wrap)
				{
					flow.NewLine();
				}
				start = newLine ? i + 1 : i;
				w = 0f;
			}
			w += cw;
		}
	}

	private void AddLabel(TextSymbolInfo symbol, string str, Vector2 size, GameObject parent, Flow flow, Style style, int d)
	{
		GameObject go;
		if (labelTemp != null)
		{
			go = NGUITools.AddChild(parent, labelTemp.gameObject);
			go.SetActive(true);
		}
		else
		{
			go = AddObject(parent, "label");
		}
		UILabel label = AddWidget<UILabel>(go, size, d);
		label.fontSize = style.fontSize;
		label.color = style.color;
		label.text = style.underline ? "[u]" + str + "[/u]" : str;
		SetClick(go, style.url);
		symbol.gameObjects.Add(go);
		flow.Add(go, size);
	}

	private void LayoutImage(TextSymbolInfo symbol, GameObject parent, Flow flow, Style style, int d)
	{
		GameObject go = AddObject(parent, symbol.value);
		Vector2 size = symbol.GetVector("size", new Vector2(style.fontSize, style.fontSize)) * spriteSizeScale;
		UISprite sprite = AddWidget<UISprite>(go, size, d);
		sprite.atlas = atlas;
		sprite.spriteName = symbol.value;
		SetClick(go, symbol.GetAttribute("url") ?? style.url);
		symbol.gameObjects.Add(go);
		flow.Add(go, size);
	}

	/// <summary>
	/// [ex=name*args]: the object of the symbol data that takes name.
	/// </summary>
	private void LayoutExtend(TextSymbolInfo symbol, GameObject parent, Flow flow, Style style, int d)
	{
		string[] parts = symbol.value.Split(RichTextFormat.AttributeValueSplit);
		string[] args = new string[parts.Length - 1];
		Array.Copy(parts, 1, args, 0, args.Length);
		BaseTextRichSymbolData data = null;
		if (extendSymbolDatas != null)
		{
			data = Array.Find(extendSymbolDatas, x => x != null && x.Match(parts[0]));
		}
		GameObject go = data != null ? data.CreateSymbol(parent, args) : AddObject(parent, symbol.value);
		Vector2 size = symbol.GetVector("size", new Vector2(style.fontSize, style.fontSize)) * CustomSizeScale;
		AddWidget<UIWidget>(go, size, d);
		SetClick(go, symbol.GetAttribute("url"));
		symbol.gameObjects.Add(go);
		flow.Add(go, size);
	}

	/// <summary>
	/// [p] and [c]: a box of its own lines, with padding, an optional bg sprite, a fixed size
	/// (a width up to 1 is that share of the room left) and halign/valign for what it holds.
	/// </summary>
	private void LayoutBox(TextSymbolInfo symbol, GameObject parent, Flow flow, Style style, int d)
	{
		GameObject go = AddObject(parent, symbol.name);
		Vector2 padding = symbol.GetVector("padding", Vector2.zero);
		Vector2 margin = symbol.GetVector("margin", Vector2.zero);
		Vector2 size = symbol.GetVector("size", Vector2.zero);
		float room = flow.LineEmpty ? flow.maxWidth : flow.Remaining;
		if (size.x > 0f && size.x <= 1f)
		{
			size.x *= room - margin.x * 2f;
		}
		float inner = (size.x > 0f ? size.x : room - margin.x * 2f) - padding.x * 2f;
		Flow boxFlow = new Flow(Mathf.Max(inner, 1f));
		// What the box holds takes its link too: a click on it lands on the box.
		LayoutSymbols(symbol.children, go, boxFlow, TextStyle(symbol, style), d + 1);
		string valign = symbol.GetAttribute("valign") ?? "bottom";
		Vector2 used = boxFlow.Place(symbol.GetAttribute("halign"), valign, size.x > 0f ? inner : 0f, padding);
		Vector2 box = new Vector2(size.x > 0f ? size.x : used.x + padding.x * 2f, size.y > 0f ? size.y : used.y + padding.y * 2f);
		if (size.y > 0f && valign != "top")
		{
			// Content lower than a fixed height goes to its middle or bottom.
			float dy = (box.y - padding.y * 2f - used.y) * (valign == "mid" ? 0.5f : 1f);
			foreach (Transform child in go.transform)
			{
				child.localPosition -= new Vector3(0f, dy, 0f);
			}
		}
		string bgName = symbol.GetAttribute("bg");
		if (!string.IsNullOrEmpty(bgName))
		{
			UISprite sprite = AddWidget<UISprite>(go, box, d);
			sprite.atlas = atlas;
			sprite.spriteName = bgName;
		}
		else
		{
			AddWidget<UIWidget>(go, box, d);
		}
		SetClick(go, symbol.GetAttribute("url"));
		symbol.gameObjects.Add(go);
		// The margin is kept around the box by an outer object of the box's place.
		GameObject holder = go;
		if (margin != Vector2.zero)
		{
			holder = AddObject(parent, "margin");
			go.transform.SetParent(holder.transform, false);
			go.transform.localPosition = new Vector3(margin.x, -margin.y, 0f);
		}
		flow.Add(holder, box + margin * 2f);
	}
}
