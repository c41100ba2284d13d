using UnityEngine;

/// <summary>
/// Makes the objects of one kind of [ex=name*args] symbol of UIRichTextAdvanced (e.g. ChatPhoto*roleId):
/// a copy of its prefab, given the arguments by Apply. Kinds with their own look derive from it.
/// </summary>
public class BaseTextRichSymbolData : MonoBehaviour
{
	public string symbolName;

	public GameObject prefab;

	public virtual bool Match(string name)
	{
		return name == symbolName;
	}

	public GameObject CreateSymbol(GameObject parent, string[] args)
	{
		GameObject go = prefab != null ? NGUITools.AddChild(parent, prefab) : null;
		if (go == null)
		{
			go = new GameObject(symbolName);
			go.transform.SetParent(parent.transform, false);
			go.layer = parent.layer;
		}
		go.SetActive(true);
		Apply(go, args);
		return go;
	}

	/// <summary>
	/// The arguments after the name; the base keeps them in the object's name (symbolName*args).
	/// </summary>
	protected virtual void Apply(GameObject go, string[] args)
	{
		go.name = symbolName + RichTextFormat.AttributeValueSplit + string.Join(RichTextFormat.AttributeValueSplit.ToString(), args);
	}
}
