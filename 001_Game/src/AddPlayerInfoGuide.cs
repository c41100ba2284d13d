/*
 * Leads the player from the world map menu button to the role info button, then to the birthday
 * change button, and ends the guide at s4. In steps s2 and s3 nextStep is hooked onto the
 * highlighted button. That handler removes itself, increments the GuideProxy step and calls
 * GuideProxy.Next to come back here for the next step.
 */
using UnityEngine;
using RALSAVO;
using System.Collections.Generic;

public class AddPlayerInfoGuide : IGuideImpl
{
    /// <summary>
    /// atuoStep is not read, and step is only read here. The guide moves forward only through
    /// nextStep.
    /// </summary>
    public void Next2(ref int step, bool atuoStep)
    {
        Vector2 size = new Vector2();
        Vector3 kScreenPos = new Vector3();
        switch ((AddPlayerGuide)step)
        {
            case AddPlayerGuide.s1:
                // s1 first goes back to the world map with all panels closed, and only then points
                // at the menu button. No click handler is attached in this step.
                Singleton<GuideProxy>.instance.gotoWorldMapAndCloseAll(delegate
                {
                    WorldMapPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<WorldMapPanel>(UIPath.WorldMapPanel, false);
                    if (panel.GetWidgetScreenPos("UI/Btns1/panel/MenuBtn", ref kScreenPos, ref size))
                    {
                        Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                    }
                });

                break;
            case AddPlayerGuide.s2:
                LeftMenuPanel panel1 = SingletonBehaviour<UIManager>.instance.GetPanelComp<LeftMenuPanel>(UIPath.RightMenuPanel, false);
                if (panel1.GetWidgetScreenPos("root/box1/List/Item/MyInfoBtn", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                UIEventListener.Get(panel1.transform.Find("root/box1/List/Item/MyInfoBtn").gameObject).onClick += new UIEventListener.VoidDelegate(nextStep);
                break;
            case AddPlayerGuide.s3:
                MyRoleInfoPanel panel2 = SingletonBehaviour<UIManager>.instance.GetPanelComp<MyRoleInfoPanel>(UIPath.MyRoleInfoPanel, false);
                if (panel2.GetWidgetScreenPos("InfoPanel/root/info/BaseRoleInfoPanel/roleInfo/info/birthdayInput/ChangeBirthdayBtn", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                UIEventListener.Get(panel2.transform.Find("InfoPanel/root/info/BaseRoleInfoPanel/roleInfo/info/birthdayInput/ChangeBirthdayBtn").gameObject).onClick += new UIEventListener.VoidDelegate(nextStep);
                break;
            case AddPlayerGuide.s4:
                // Reaching s4 ends the guide by clearing curType. Nothing is recorded on the role.
                Singleton<GuideProxy>.instance.curType = (GuideType.TypeNull);
                break;
        }
    }

    public void nextStep(GameObject go)
    {
        // Delegates compare by target and method, so removing a fresh delegate detaches the one
        // added in s2 or s3.
        UIEventListener.Get(go).onClick -= new UIEventListener.VoidDelegate(nextStep);
        Singleton<GuideProxy>.instance.step++;
        Singleton<GuideProxy>.instance.Next();
    }
}
