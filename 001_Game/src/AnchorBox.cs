/*
 * Finds its rank and activity children by name in Awake and forwards activity tab selection to
 * AnchorActivityPart.SelectType, so SetActivitySubType must not run before Awake.
 */
using UnityEngine;

public class AnchorBox : MonoBehaviour
{
    private AnchorTitle RankPart;
    private AnchorActivityPart ActivityPart;

    void Awake()
    {
        RankPart = transform.Find("RankPart").GetComponent<AnchorTitle>();
        ActivityPart = transform.Find("ActivityPart").GetComponent<AnchorActivityPart>();
    }

    void Start()
    {
    }

    void Update()
    {

    }

    public void SetActivitySubType(int index)
    {
        ActivityPart.SelectType(index);
    }
}
