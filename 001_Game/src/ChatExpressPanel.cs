/*
 * Shows the expressions from a RichTextCustomData as pages of preCount icons in a SelectList and
 * reports the name of a clicked icon through OnMessage. Start adds one list item per page index.
 * When the list renders a page, the handler fills that page's Grid with sprite instances named
 * after their expressions. Enabling the panel scales and fades it in over 0.2 s, and Close
 * reverses that before hiding it.
 */
using UnityEngine;
using System;

public class ChatExpressPanel : MonoBehaviour
{
    public RichTextCustomData data;
    public SelectList expressList;
    public int preCount = 18;

    public event System.Action<string> OnMessage;

	// Use this for initialization
    void Start()
    {
        expressList.OnItemRender += OnRenderHandler;

		// Rounds up, so 40 names at 18 per page give 3 pages.
		int pageCount = Mathf.CeilToInt( (float)data.AllCustomNames.Length / preCount);
		for (int i = 0; i < pageCount; i++) {
			expressList.AddItem(i);
		}

        expressList.SelectedIndex = 0;
    }

    private void OnRenderHandler(GameObject arg1,object arg2)
    {
		int pageIndex = (int)arg2;
        UIGrid grid = GameUtils.GetComponentInChildrenByName<UIGrid>(arg1, "Grid");
		// Page p covers indices p*preCount to p*preCount+preCount-1, so with 40 names page 2 holds
		// only indices 36 to 39.
		for (int i = pageIndex * preCount; i < pageIndex * preCount + preCount; i++)
        {

            if (i < data.AllCustomNames.Length)
            {
                string expName = data.AllCustomNames[i];
                GameObject item = NGUITools.AddChild(grid.gameObject, data.GetCustomSprite(expName));
                item.AddComponent<UIDragScrollView>();
                // The object name is the expression name, which ExpressClick sends as the symbol.
                item.name = expName;
                UIEventListener.Get(item).onClick = ExpressClick;
            }
            grid.Reposition();
        }
    }


    void OnEnable()
    {
        // Scale is reset to zero on every enable, so the pop-in tween always plays from nothing.
        transform.localScale = Vector3.zero;
        TweenScale.Begin(gameObject, 0.2f, Vector3.one).SetOnFinished(()=>{});

        TweenAlpha.Begin(gameObject, 0.2f, 1);
    }
    // Update is called once per frame
    void Update()
    {

    }

    public void ExpressClick(GameObject go)
    {
        string symbol = go.name;
        if (OnMessage != null)
        {
            this.OnMessage(symbol);
        }
    }

    public void Close()
    {
        TweenAlpha.Begin(gameObject, 0.2f, 0);
        TweenScale.Begin(gameObject, 0.2f, Vector3.zero).SetOnFinished(() => {
            Utility.Hide(gameObject);
        });

    }
}
