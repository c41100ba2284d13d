using System;
using UnityEngine;

/// <summary>
/// Rich text of a chat bubble's label: ShowStr puts the message in the label, which grows to its
/// lines, and RenderComplete tells the bubble later in the frame, once the label has its size.
/// </summary>
[RequireComponent(typeof(UILabel))]
public class UIRichText : MonoBehaviour
{
	public event Action RenderComplete;

	private UILabel mLabel;

	private bool mRendering;

	public void ShowStr(string str)
	{
		if (mLabel == null)
		{
			mLabel = GetComponent<UILabel>();
		}
		mLabel.text = str;
		float w = 0f;
		int lines = 1;
		foreach (char ch in mLabel.text)
		{
			float cw = UIRichTextAdvanced.CharWidth(ch, mLabel.fontSize);
			if (ch == '\n' || w + cw > mLabel.width)
			{
				lines++;
				w = ch == '\n' ? 0f : cw;
				continue;
			}
			w += cw;
		}
		mLabel.height = lines * mLabel.fontSize;
		mRendering = true;
	}

	void LateUpdate()
	{
		if (!mRendering)
		{
			return;
		}
		mRendering = false;
		if (RenderComplete != null)
		{
			RenderComplete();
		}
	}
}
