using UnityEngine;

#if COMBOINFO_SECOND_COPY
/// <summary>
/// Display settings for one combo count.
/// </summary>
public class ComboInfo
{
    public int iCombo;                  //连击数量
    public int iRoleEffectId;           //角色特效
    public int iUIEffectId;             //UI特效
    public string comboSprite;     //combo sprite
    public Color color;           //连击数字的颜色

}
#endif
