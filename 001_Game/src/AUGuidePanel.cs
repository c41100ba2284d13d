/*
 * Shows the tap keys of a guide rhythm stage inside an NGUI panel. LoadAUKey takes a position in
 * the UIRoot's manual design resolution, turns it into a world point, spawns the prefab picked by
 * key type under m_KeyRoot and records it by index. StepOsuKey, DestroyOSUKey and DestroyAllKey
 * then act on that record. Sounds and result effects share one AudioSource that InitWidgets adds,
 * so the play methods need InitWidgets (run from Start) to have run first. The exit and test
 * buttons forward their clicks to the static Action_Exit and Action_Test events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AUGuidePanel : BaseDialogPanel
{
  /// <summary>
  /// Holds at most one spawned key per caller-chosen index, because LoadAUKey destroys any key
  /// already at that index before adding the new one.
  /// </summary>
  private Dictionary<int, GameObject> m_Keys = new Dictionary<int, GameObject>();
  private UIRoot m_UIRoot;
  public GameObject m_ResultUI;
  public GameObject[] m_Prefabs;
  public Camera m_Camera;
  public GameObject m_Exit;
  public GameObject m_Test;
  public GameObject m_KeyRoot;
  private AudioSource m_AudioSource;
  public RoleRankGuide m_Role;

  public static event Action Action_Test;

  public static event Action Action_Exit;

  public System.Action ShowBeatHandAction { private get; set; }

  public void InitWidgets()
  {
    // The m_Inited guard stops repeated calls from adding a second click handler or a second
    // AudioSource.
    if (this.m_Inited)
      return;
    UIEventListener.Get(this.m_Test).onClick += go => AUGuidePanel.Action_Test.Invoke();
    UIEventListener.Get(this.m_Exit).onClick += go =>
    {
      this.Close();
      if (AUGuidePanel.Action_Exit == null)
        return;
      AUGuidePanel.Action_Exit.Invoke();
    };
    if (this.m_UIRoot == null)
      this.m_UIRoot = this.transform.GetComponentInParent<UIRoot>();
    this.m_AudioSource = this.gameObject.AddComponent<AudioSource>();
    this.m_Inited = true;
  }

  public void SetRoleActive(bool active)
  {
    this.m_Role.gameObject.SetActive(active);
  }

  public void PlaySound(AudioClip sound)
  {
    this.m_AudioSource.clip = sound;
    this.m_AudioSource.Play();
  }

  /// <summary>
  /// This uses the same AudioSource as PlaySound, so starting a result sound replaces and cuts off
  /// whatever PlaySound started.
  /// </summary>
  public void PlayResultSound(AudioClip sound)
  {
    this.m_AudioSource.clip = sound;
    this.m_AudioSource.Play();
  }

  public void StopResultSound()
  {
    this.m_AudioSource.Stop();
  }

  public void PlayResultEffect(GameObject effectPrefab, Vector3 localPos)
  {
    GameObject child = NGUITools.AddChild(this.m_KeyRoot, effectPrefab);
    child.transform.localPosition = localPos;
  }

  public void PlayResultEffect(GameObject effectPrefab, Vector3 localPos, int result)
  {
    GameObject child = NGUITools.AddChild(this.m_KeyRoot, effectPrefab);
    child.transform.localPosition = localPos;
    UISprite component = child.GetComponent<UISprite>();
    // An effect without a UISprite keeps its prefab look; with one, a result of 0 shows "miss" and
    // any other value shows "perfect".
    if (!(component != null))
      return;
    if (result == 0)
      component.spriteName = "miss";
    else
      component.spriteName = "perfect";
  }

  public void ShowBeatHandDelay(float delayTime)
  {
    // Invoke finds the method by its string name after delayTime seconds, so renaming
    // ShowBeatHandImpl would silently stop the callback.
    this.Invoke("ShowBeatHandImpl", delayTime);
  }

  private void ShowBeatHandImpl()
  {
    this.ShowBeatHandAction();
  }

  public override void Close()
  {
    base.Close();
  }

  private void Start()
  {
    this.InitWidgets();
  }

  public void DestroyOSUKey(int index)
  {
    if (this.m_Keys.ContainsKey(index))
    {
      // DestroyImmediate removes the object at once rather than at the end of the frame.
      UnityEngine.Object.DestroyImmediate(this.m_Keys[index]);
      this.m_Keys.Remove(index);
    }
  }

  public void DestroyAllKey()
  {
    // Objects are destroyed inside the loop, but the dictionary is cleared only after it, so the
    // enumeration is never modified while running.
    foreach (KeyValuePair<int, GameObject> key in this.m_Keys)
      UnityEngine.Object.DestroyImmediate(key.Value);
    this.m_Keys.Clear();
  }

  public void StepOsuKey(int index)
  {
    if (!this.m_Keys.ContainsKey(index))
      return;
    this.m_Keys[index].GetComponent<OSUGuideKey>().Step();
  }

  public void LoadAUKey(int index, AUGuideKeyType eType, Hashtable param, Vector3 screenPos, System.Action<int> actionPerfectPoint, System.Action<int, int> actionComplete)
  {
    // A key type past the end of the prefab array is ignored; nothing is spawned and the record
    // stays unchanged.
    if ((int) eType >= this.m_Prefabs.Length)
      return;
    // Worked example: with manualWidth 1280 and Screen.width 1920, x = 640 becomes 960, the same
    // relative point on the real screen. z is kept as given and used as the distance from the
    // camera.
    screenPos.x *= (float) Screen.width / (float) this.m_UIRoot.manualWidth;
    screenPos.y *= (float) Screen.height / (float) this.m_UIRoot.manualHeight;
    Vector3 worldPoint = this.m_Camera.ScreenToWorldPoint(screenPos);
    if (this.m_Keys.ContainsKey(index))
    {
      UnityEngine.Object.DestroyImmediate(this.m_Keys[index]);
      this.m_Keys.Remove(index);
    }
    GameObject m_Prefab = this.m_Prefabs[(int) eType];
    GameObject gameObject = NGUITools.AddChild(this.m_KeyRoot, m_Prefab);
    if (gameObject != null)
    {
      gameObject.transform.position = worldPoint;
      gameObject.name = index.ToString();
      OSUGuideKey component = gameObject.GetComponent<OSUGuideKey>();
      if (component != null)
      {
        component.m_Key = index;
        // Callbacks are added with +=, so they stack on whatever the prefab's component already
        // holds.
        component.m_ActionPerfectPoint += actionPerfectPoint;
        component.m_ActionComplete += actionComplete;
        component.Init(SingletonBehaviour<UIManager>.instance.GetPanelComp<OSUGuidePanel>(UIPath.OSUGuidePanel, false), param);
      }
    }
    // Removing the old entry at this index above keeps Add from throwing on a duplicate key.
    this.m_Keys.Add(index, gameObject);
  }
}
