/*
 * A panel that, on Awake, sets up a pooled wrap-content list of SeedItem entries from a prefab,
 * makes its exit button hide the panel, then starts hidden.
 */
using UnityEngine;

public class SeedPanel : MonoBehaviour {
    public GameObject m_Exit;

    public int m_SrcPoolsCount;
    public GameObject m_SrcPrefab;
    public UIWrapContentEx m_SrcList;
    public WrapContentImpl<SeedItem> m_Srcs = new WrapContentImpl<SeedItem>();

    // Use this for initialization

    public void InitWidgets() {
        m_Srcs.Init(m_SrcPoolsCount, m_SrcPrefab, m_SrcList, null, true);

        UIEventListener.Get(m_Exit).onClick = (GameObject go) => {
            gameObject.SetActive(false);
        };

        // Starts inactive, so it stays invisible until other code turns it on.
        gameObject.SetActive(false);
    }

    void Awake() {
        InitWidgets();
    }

    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }
}
