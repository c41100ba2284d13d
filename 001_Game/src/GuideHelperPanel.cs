/*
 * A guide panel whose exit and skip buttons each close it and then raise Action_Exit or
 * Action_Skip. InitWidgets runs from Start and, through m_Inited, wires the handlers only once.
 */
using System;
using UnityEngine;

public class GuideHelperPanel : BaseDialogPanel
{
  public static Action Action_Exit;
  public static Action Action_Skip;
  public GameObject m_Exit;
  public GameObject m_Skip;

  public void InitWidgets()
  {
    if (this.m_Inited)
      return;
    UIEventListener.Get(this.m_Exit).onClick += go =>
    {
      this.Close();
      GuideHelperPanel.Action_Exit.Invoke();
    };
    UIEventListener.Get(this.m_Skip).onClick += go =>
    {
      this.Close();
      GuideHelperPanel.Action_Skip.Invoke();
    };
    this.m_Inited = true;
  }

  private void Start()
  {
    this.InitWidgets();
  }
}
