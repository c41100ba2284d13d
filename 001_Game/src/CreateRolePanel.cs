using RALSAVO;
using UnityEngine;

/// <summary>
/// The new player's role: a name (the server's random name to start with), a gender, and the
/// button that creates it through RegisterManager.
/// </summary>
public class CreateRolePanel : BasePanel
{
	public UIInput nameInput;

	public UIToggle maleToggle;

	public UIButton okBtn;

	private void Start()
	{
		nameInput.value = SingletonMonoBehaviour<RegisterManager>.instance.RandomName;
		EventDelegate.Add(okBtn.onClick, OnOKClicked);
	}

	private void OnOKClicked()
	{
		Gender gender = maleToggle.value ? Gender.enmGender_Male : Gender.enmGender_Female;
		SingletonMonoBehaviour<RegisterManager>.instance.CreateRole(nameInput.value, gender, 0);
	}
}
