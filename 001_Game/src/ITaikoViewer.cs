/*
 * Contract for the Taiko play view: a core is attached with setCore, and key data is added,
 * repositioned, hit and refreshed from TaikoKeyData items or lists, with further calls for
 * countdowns, combos, judgement labels, sounds and bonus, fever and show-time displays.
 */
using UnityEngine;
using System.Collections.Generic;
public interface ITaikoViewer{
    void setCore(ITaikoPlayCore core);
    void addKey(TaikoKeyData key);

    void transformPos(List<TaikoKeyData> list);

    void keyOn(TaikoKeyData data, bool destroy);

    void onBtnPress(GameObject btn, bool onPress);

    void showTime();

    void feverTime(bool bFever);

    void RefreshDataList(List<TaikoKeyData> list);

    void ready(float time);

    void show4321(float time);

    void showComble(int a, int doubleCount, bool bCheckInterval);

    void PlayLongPressSound(bool b, TaikoKeyData data);

    void showLabel(float keyTime, float pressTime, int keypos, float curTime);

    void showTimeLabel(float keyTime);

    void showPerfect(SoundEffectEnum type);

    void end(float time);

    void showBonusFun(bool b);
    
    void sendRoundKey(uint roundIndex);

    /// <summary>
    /// This is the only member that returns a value to the caller, reporting whether the combo
    /// cooldown is active; every other member returns void.
    /// </summary>
    bool getIsComboCoolDowning();

    void showComboCountCircle(int comboCount);
    // 刷新
    void RefreshKeyDate(TaikoKeyData d, bool bRefres);
      
}
