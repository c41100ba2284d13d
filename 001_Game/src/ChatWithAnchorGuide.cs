/*
 * Drives a two-step chat guide: each Next2 call advances the step whatever atuoStep is, then
 * either points at the chat panel's text input with a string-table label or ends the guide.
 */
using UnityEngine;

public class ChatWithAnchorGuide : IGuideImpl {
    public void Next2(ref int step, bool atuoStep) {
        Vector2 size = new Vector2();
        Vector3 kScreenPos = new Vector3();

        ++step;

        switch ((ChatWithAnchorStep)step) {
            case ChatWithAnchorStep.Work:

                FullScreenChatPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<FullScreenChatPanel>(UIPath.ChatPanel);

                // The step is already incremented when this returns, so a missing chat panel means
                // this step is skipped.
                if (panel == null) {
                    return;
                }

                if (panel.GetWidgetScreenPos("root/InputBox/KeyboadInput/Input Field/", ref kScreenPos, ref size)) {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 90), size, true, Singleton<StringTableReader>.instance.GetItem("chatwith_anchor"));
                }
                break;

            case ChatWithAnchorStep.Finished:
                Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                break;
        }
    }
}
