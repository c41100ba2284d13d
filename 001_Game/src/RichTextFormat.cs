using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// The markup of UIRichTextAdvanced and its parsed form. A tag is [name=attributes]...[/name]:
/// p (a paragraph: a box on its own line), c (a box inside the line), t (a text style), img (a
/// sprite of the atlas), ex (a symbol made by one of the widget's BaseTextRichSymbolData).
/// Attributes are split by ',', a key from its value by ':', and the parts of a value by '*'
/// (size:120*35, url:1*42); an attribute without ':' is the tag's value or a flag (img=record_icon, t=u).
/// </summary>
public static class RichTextFormat
{
	public const char TagStart = '[';

	public const char TagEnd = ']';

	public const char TagClose = '/';

	public const char AttributeStart = '=';

	public const char AttributeSplit = ',';

	public const char KeyValueSplit = ':';

	public const char AttributeValueSplit = '*';

	public const string Paragraph = "p";

	public const string Container = "c";

	public const string Text = "t";

	public const string Image = "img";

	public const string Extend = "ex";

	/// <summary>
	/// Which end loses its content when the widget holds more than maxLine contents.
	/// </summary>
	public enum MaxLineCutType
	{
		Front,
		Back
	}

	/// <summary>
	/// ResizeHeight makes the widget as high as its content; ClampContent keeps its height.
	/// </summary>
	public enum Overflow
	{
		ResizeHeight,
		ClampContent
	}

	/// <summary>
	/// One tag or one run of plain text (name empty), with what the last Draw made for it.
	/// </summary>
	public class TextSymbolInfo
	{
		public string name = string.Empty;

		public string value = string.Empty;

		public string text = string.Empty;

		public Dictionary<string, string> attributes = new Dictionary<string, string>();

		public TextSymbolInfo parent;

		public List<TextSymbolInfo> children = new List<TextSymbolInfo>();

		public List<GameObject> gameObjects = new List<GameObject>();

		public bool IsText
		{
			get { return string.IsNullOrEmpty(name); }
		}

		public string GetAttribute(string key)
		{
			string v;
			return attributes.TryGetValue(key, out v) ? v : null;
		}

		public bool HasAttribute(string key)
		{
			return attributes.ContainsKey(key);
		}

		/// <summary>
		/// "W*H" as given, one number as both, missing as def.
		/// </summary>
		public Vector2 GetVector(string key, Vector2 def)
		{
			string v = GetAttribute(key);
			if (string.IsNullOrEmpty(v))
			{
				return def;
			}
			string[] parts = v.Split(AttributeValueSplit);
			float x, y;
			if (!float.TryParse(parts[0], out x))
			{
				return def;
			}
			if (parts.Length < 2 || !float.TryParse(parts[1], out y))
			{
				y = x;
			}
			return new Vector2(x, y);
		}
	}

	/// <summary>
	/// What one ApplyString made: its markup, its symbols and, once drawn, its object and size.
	/// </summary>
	public class TextContentInfo
	{
		public string text;

		public List<TextSymbolInfo> symbols = new List<TextSymbolInfo>();

		public GameObject gameObject;

		public Vector2 size;
	}

	/// <summary>
	/// Every content of a widget, first to last as they are laid out top to bottom.
	/// </summary>
	public class TextRootInfo
	{
		public List<TextContentInfo> contents = new List<TextContentInfo>();

		public Vector2 size;
	}

	/// <summary>
	/// Square brackets in player text become full-width ones, so they cannot open a tag.
	/// </summary>
	public static string ReplaceMiddleBracket(string str)
	{
		if (string.IsNullOrEmpty(str))
		{
			return string.Empty;
		}
		return str.Replace('[', '［').Replace(']', '］');
	}

	static bool IsTagName(string name)
	{
		return name == Paragraph || name == Container || name == Text || name == Image || name == Extend;
	}

	/// <summary>
	/// Parses the markup. A bracket that is not one of the tags stays text (NGUI colour codes
	/// such as [ff0000] reach the labels); an unclosed tag ends with the string.
	/// </summary>
	public static TextContentInfo Parse(string str)
	{
		TextContentInfo info = new TextContentInfo();
		info.text = str ?? string.Empty;
		TextSymbolInfo current = null;
		StringBuilder plain = new StringBuilder();
		int i = 0;
		while (i < info.text.Length)
		{
			char ch = info.text[i];
			int end = ch == TagStart ? info.text.IndexOf(TagEnd, i + 1) : -1;
			if (end > i)
			{
				string tag = info.text.Substring(i + 1, end - i - 1);
				bool close = tag.Length > 0 && tag[0] == TagClose;
				int eq = tag.IndexOf(AttributeStart);
				string name = close ? tag.Substring(1) : (eq < 0 ? tag : tag.Substring(0, eq));
				if (IsTagName(name))
				{
					AddText(info, current, plain);
					if (close)
					{
						// Closes the nearest open tag of that name, and the ones opened inside it.
						TextSymbolInfo open = current;
						while (open != null && open.name != name)
						{
							open = open.parent;
						}
						if (open != null)
						{
							current = open.parent;
						}
					}
					else
					{
						TextSymbolInfo symbol = new TextSymbolInfo();
						symbol.name = name;
						if (eq >= 0)
						{
							ParseAttributes(symbol, tag.Substring(eq + 1));
						}
						Add(info, current, symbol);
						current = symbol;
					}
					i = end + 1;
					continue;
				}
			}
			plain.Append(ch);
			i++;
		}
		AddText(info, current, plain);
		return info;
	}

	static void ParseAttributes(TextSymbolInfo symbol, string attributes)
	{
		foreach (string item in attributes.Split(AttributeSplit))
		{
			string part = item.Trim();
			if (part.Length == 0)
			{
				continue;
			}
			int colon = part.IndexOf(KeyValueSplit);
			if (colon < 0)
			{
				if (string.IsNullOrEmpty(symbol.value))
				{
					symbol.value = part;
				}
				symbol.attributes[part] = string.Empty;
			}
			else
			{
				symbol.attributes[part.Substring(0, colon).Trim()] = part.Substring(colon + 1).Trim();
			}
		}
	}

	static void AddText(TextContentInfo info, TextSymbolInfo parent, StringBuilder plain)
	{
		if (plain.Length == 0)
		{
			return;
		}
		TextSymbolInfo symbol = new TextSymbolInfo();
		symbol.text = plain.ToString();
		plain.Length = 0;
		Add(info, parent, symbol);
	}

	static void Add(TextContentInfo info, TextSymbolInfo parent, TextSymbolInfo symbol)
	{
		symbol.parent = parent;
		if (parent == null)
		{
			info.symbols.Add(symbol);
		}
		else
		{
			parent.children.Add(symbol);
		}
	}
}
