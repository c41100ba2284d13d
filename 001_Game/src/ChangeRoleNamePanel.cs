/*
 * Runs the rename dialog, where the player edits their nickname and picks a name colour from
 * preset swatches or typed RGB values. Start loads the current nick and colour and wires the
 * handlers. currentColor is the single colour state: the picker and the number board both write
 * it, SetColorToInput copies it into the three RGB labels, and SetInputColor applies it to the
 * name text. Pure black and "no colour" are treated as the same value, stored as 0. ConfirmClick
 * requires a rename item, then sends the nick and colour through a coroutine and closes the panel.
 */
using UnityEngine;
using System;

public class ChangeRoleNamePanel : BaseDialogPanel {
	public UIInput nameInput;
	public UILabel validataLabel;
	public SelectList colorPicker;

	public UILabel RedInput;
	public UILabel GreenInput;
	public UILabel BlueInput;

	public Color[] colors;

	Color currentColor;
	Color defaultInputColor;

	void Start(){
		// Saved before any recolouring, so black or clear can fall back to the input's original
		// text colour.
		defaultInputColor = nameInput.activeTextColor;
		// The render handler is attached before AddItem so that every preset swatch gets painted.
		colorPicker.OnItemRender += new Action<GameObject, object>(ColorRenderHandler);
		foreach(Color color in colors){
			colorPicker.AddItem(color);
		}
		string roleName = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Nick;
		nameInput.value = roleName;
		currentColor = NGUIMath.IntToColor(SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.RoleNameColor);
		// A stored value of 0 converts to Color.clear, which is how ConfirmClick saves black; it
		// is mapped back to black here.
		if(currentColor == Color.clear)
			currentColor = Color.black;
		SetInputColor();
		// The picker's selection is set before the OnSelectedChange hook is added below, so
		// ColorSelectHandler does not run during setup.
		colorPicker.SelectedData = currentColor;
		SetColorToInput();
		EventDelegate.Add(colorPicker.OnSelectedChange, new EventDelegate.Callback(ColorSelectHandler));
		UIEventListener.Get(RedInput.gameObject).onClick += OnInputClick;
		UIEventListener.Get(GreenInput.gameObject).onClick += OnInputClick;
		UIEventListener.Get(BlueInput.gameObject).onClick += OnInputClick;
		nameInput.onValidate = OnValidateLen; 
	}
	
	/// <summary>
	/// Returning '\0' makes UIInput drop the typed character. Brackets, quotes and '#' are always
	/// refused. Other characters are accepted only while the byte count stays within the limit; for
	/// example, with a limit of 12, text counting 11 bytes plus a character counting 2 bytes gives
	/// 13, so that character is refused.
	/// </summary>
	public char OnValidateLen(string text, int charIndex, char addedChar){
		if(addedChar == '[' || addedChar == ']')
			return '\0';
		if(addedChar == '\'')
			return '\0';
		if(addedChar == '\"')
			return '\0';
		if (addedChar == '#')
			return '\0';
		int textLen = Util.GetStringByteCount(text);
		int addedLen = Util.GetStringByteCount(addedChar.ToString());
		// The limit is doubled for Arabic, and ChangeMaxCharLabel repeats the same rule, so the
		// two must change together.
		int maxLen = SingletonBehaviour<LanguageManager>.instance.Language == LanguageEnum.Arabic ? 2 * Const.maxRoleNameBtyes : Const.maxRoleNameBtyes;
		if(textLen + addedLen > maxLen){
			return '\0';
		}
		return addedChar;
	}
	
	public void ChangeMaxCharLabel(){
		int length = Util.GetStringByteCount(nameInput.value);
		int maxLen = SingletonBehaviour<LanguageManager>.instance.Language == LanguageEnum.Arabic ? 2 * Const.maxRoleNameBtyes : Const.maxRoleNameBtyes;
		// Shows the count as used/max, e.g. "7/12".
		validataLabel.text = string.Format("{0}/{1}", length, maxLen);
	}

	void OnInputClick(GameObject go){
		// The number board is placed at the clicked label's position, converted into this panel's
		// local space; it accepts up to 3 digits.
		Vector3 localPos = transform.InverseTransformPoint(go.transform.position);
		Singleton<NumberBoardProxy>.instance.BeginNumber(3, string.Empty, localPos, new Vector3(30, 30, 0), delegate(string str) {
			UILabel label = go.GetComponent<UILabel>();
			int value = 0;
			// If parsing fails, TryParse leaves 0; values are then clamped to 0..255, so "300"
			// becomes 255.
			int.TryParse(str, out value);
			if(value < 0)
				value = 0;
			if(value > 255)
				value = 255;
			if(label != null){
				label.text = value.ToString();
				ColorInputChange();
			}
		}, null);
	}


	void ColorInputChange(){
		// Skips the update while SetColorToInput is writing the labels.
		if(inSet)
			return;
		float r = 0;
		float g = 0;
		float b = 0;
		float.TryParse(RedInput.text, out r);
		r = r / 255;
		float.TryParse(GreenInput.text, out g);
		g = g / 255;
		float.TryParse(BlueInput.text, out b);
		b = b / 255;
		// Each channel is divided by 255 with alpha fixed at 1; for example, 255,128,0 gives
		// roughly (1, 0.502, 0).
		currentColor = new Color(r, g, b, 1);
		if(colorPicker.datas.Contains(currentColor)){
			colorPicker.SelectedData = currentColor;
		}else{
			// A typed colour that is not a preset clears the picker's selection;
			// ColorSelectHandler then keeps currentColor as typed.
			colorPicker.SelectedData = null;
			SetInputColor();
		}
	}

	bool inSet = false;
	void SetColorToInput(){
		inSet = true;
		// Rounding undoes the /255 step: 0.502*255 = 128.01, which gives 128.
		RedInput.text = Mathf.RoundToInt(currentColor.r * 255).ToString();
		GreenInput.text = Mathf.RoundToInt(currentColor.g * 255).ToString();
		BlueInput.text = Mathf.RoundToInt(currentColor.b * 255).ToString();
		inSet = false;
	}

	void ColorSelectHandler(){
		if(colorPicker.SelectedData != null)
		{
			currentColor = (Color)colorPicker.SelectedData;
			SetColorToInput();
		}
		SetInputColor();
	}

	void SetInputColor(){
		// Black and clear count as "no custom colour", so the input keeps the colour saved in
		// Start.
		if(currentColor == Color.black || currentColor == Color.clear){
			nameInput.activeTextColor = defaultInputColor;
		}
		else{
			nameInput.activeTextColor = currentColor;
		}
		nameInput.UpdateLabel();
	}

	void ColorRenderHandler(GameObject go, object obj){
		Color color = (Color)obj;
		UISprite sprite = GameUtils.GetComponentInChildrenByName<UISprite>(go, "color");
		// color is a struct copy, so nudging red to 0.01 changes only the swatch and not the
		// picker's data.
		if(color == Color.black){
			color.r = 0.01f;
		}
		sprite.color = color;
	}
	
	public void ConfirmClick(){
		// Without the item, the dialog opens the buy panel instead of renaming.
		int count = Singleton<ItemProxy>.instance.GetItemCountByItemID(207, 0u);
		if(count <= 0)
		{
			Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(207u, null);
			return;
		}
		if(string.IsNullOrEmpty(nameInput.value))
			return;
		int color = NGUIMath.ColorToInt(currentColor);
		// Black is sent as 0, the same value Start maps back to black.
		if(currentColor == Color.black){
			color = 0;
		}
		// Submitting an unchanged name and colour only shows a prompt.
		if(nameInput.value == SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Nick &&
		   SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.RoleNameColor == color)
		{
			Singleton<MessageBoxManager>.instance.ShowMessageKey("pls_set_new_roleName");
			return;
		}
		// The coroutine runs on CoroutineProvider, so the request does not rely on this panel once
		// Close runs.
		SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<ItemProxy>.instance.SetNickEnum(nameInput.value, color));
		Close();
	}
}
