/*
 * A link note shown as a bar turned by its drag direction; it only moves and vanishes after its
 * duration plus one good window.
 */
using UnityEngine;

public class DJLinkKey : DJKey
{
    public UISprite m_Bar;
    public UISprite m_End;
    private DragDirection m_Directionxxxx;
    protected float m_DurationMiss;

    public override void ConfigKey(DJKeyVo vo_)
    {
        UIGrayWidget.Get(base.gameObject).Gray = false;
        base.ConfigKey(vo_);
        m_KeyType = DJKeyType.Link;
        DJKeyLinkVo dJKeyLinkVo = vo_ as DJKeyLinkVo;
        m_Duration = dJKeyLinkVo.duration;
        m_DurationMiss = dJKeyLinkVo.duration + DJMainCore.ms_goodTime;
        m_Directionxxxx = dJKeyLinkVo.direction;
        // A nonzero direction turns the bar +90 degrees, zero turns it -90.
        this.m_Bar.transform.localRotation = Quaternion.Euler(0f, 0f, (float)(((m_Directionxxxx != 0) ? 1 : -1) * 90));
    }

    public override void UpdateX(float deltaTime)
    {
        if (!m_Active)
        {
            return;
        }
        if (m_bComplete)
        {
            return;
        }
        if (m_Duration == 0f)
        {
            return;
        }
        m_ExecuteTime += deltaTime;
        // Ends without KeyComplete, so no callback fires and no result is set; the object is only
        // hidden.
        if (m_ExecuteTime >= m_DurationMiss)
        {
            m_bComplete = true;
            base.gameObject.SetActive(false);
        }
        else
        {
            Vector3 vector = base.transform.localPosition + m_Direction * m_Speed * deltaTime;
            base.transform.localPosition = vector;
        }
    }
}
