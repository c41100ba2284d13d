/*
 * VIP customer contact panel that shows figures and a QQ contact chosen by the role's gender. It
 * pre-fills and saves the player's own QQ number, copies the shown contact to the clipboard, and
 * asks HintProxy for the next hint on close.
 */
using UnityEngine;

public class VIPCustomerPanel : BaseDialogPanel
{
	public GameObject[] boyGos;
	public GameObject[] girlGos;
	public UIInput QQInput;
	public UIButton SendBtn;
	public UIButton CopyBtn;
	public UILabel QQLabel;

	void Start()
	{
		var gender = RoleManager.instance.RoleGender;
		// Boy objects and the boy contact go to female roles, and girl objects to male roles. A
		// role of any other gender sees neither set of objects but still gets the girl contact.
		foreach (var go in boyGos)
		{
			if(gender==GenderPolicy.FEMALE)
			{
				Utility.Show(go);
			}else
			{
				Utility.Hide(go);
			}
		}

		foreach (var go in girlGos)
		{
			if (gender == GenderPolicy.MALE)
			{
				Utility.Show(go);
			}
			else
			{
				Utility.Hide(go);
			}
		}
		if (gender == GenderPolicy.FEMALE)
		{
			QQLabel.text = SDKManager.GetBoyVipQQ();
		}
		else
		{
			QQLabel.text = SDKManager.GetGirlVipQQ();
		}
		

		QQInput.value = RoleManager.instance.myPlayerData.privateInfo.privateInfo.szQQ;
		EventDelegate.Add(SendBtn.onClick, new EventDelegate.Callback(SendQQHandler));
		
		EventDelegate.Add(CopyBtn.onClick, new EventDelegate.Callback(()=>{ 
			SDKManager.instance.copyToClipboard(QQLabel.text);}));

	}

	void SendQQHandler()
    {
        RoleManager.instance.SetQQ(QQInput.value);
    }

    public override void Close()
    {
        base.Close();
        HintProxy.instance.ShowNext(true);
    }
}
