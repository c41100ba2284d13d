/*
 * Shows a title's name and background sprite, looked up by id from TitleReader.
 */
using UnityEngine;

public class DesignationSkin : MonoBehaviour
{
	public UILabel titleNameLabel;
	public UISprite titleBgSprite;

	private uint mItemId;

	public void SetItemId(uint itemId)
	{
		mItemId = itemId;
		UpdateLabel();
	}

	private void UpdateLabel()
	{
		TitleReader.TInfo item = Singleton<TitleReader>.instance.GetItem(mItemId);
		// An unknown id leaves the name and sprite as they were.
		if (item == null)
		{
			return;
		}
		if (titleNameLabel != null)
		{
			if (item != null)
			{
				titleNameLabel.text = item.name;
			}
			else
			{
				titleNameLabel.text = string.Empty;
			}
		}
		// An empty background name keeps the current sprite.
		if (titleBgSprite != null && !string.IsNullOrEmpty(item.bg))
		{
			titleBgSprite.spriteName = item.bg;
			titleBgSprite.MakePixelPerfect();
		}
	}
}
