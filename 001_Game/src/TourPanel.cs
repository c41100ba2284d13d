/*
 * Builds the tour map: Awake places a marker under each child named point1 to point5, with the
 * first four enabled and the fifth locked. Items in the wrap list open TourGatePanel when clicked.
 */
using UnityEngine;

public class TourPanel : BaseDialogPanel
{
	public GameObject PointRenderTemp;
	public UIWrapContentEx wrap;

	protected override void Awake ()
	{
		base.Awake ();
		AddPoint(1, true);
		AddPoint(2, true);
		AddPoint(3, true);
		AddPoint(4, true);
		AddPoint(5, false);

		wrap.onInitializeItem += WrapInitRenderHandler;
	}

	void WrapInitRenderHandler(GameObject go, int realIndex, int rowIndex)
	{
		// Recycled wrap items are initialised again; removing the handler first keeps exactly one
		// handler per item.
		UIEventListener.Get(go).onClick -= RenderClickHandler;
		UIEventListener.Get(go).onClick += RenderClickHandler;
	}

	void RenderClickHandler(GameObject go)
	{
		SingletonBehaviour<UIManager> .instance.AddPanelAsync (UIPath.TourGatePanel);
	}

	void AddPoint(int i, bool enable)
	{
		// If no child named "point"+i exists, the marker is skipped.
		GameObject point = GameUtils.FindGameObjectInChildrenByName(this.gameObject, "point" + i);
		if(point != null)
		{
			GameObject go = NGUITools.AddChild(point, PointRenderTemp);
			// AddPoint(5, false) gives the point_Not_open sprite, a gray name background, a gray
			// label and a disabled collider, so the marker cannot be clicked.
			go.GetComponent<UISprite>().spriteName = enable ? "point" + i : "point_Not_open";
			GameUtils.GetComponentInChildrenByName<UISprite>(go, "nameBg").spriteName = enable ? "pointbg_9" : "pointbg_glay_9";
			go.GetComponent<BoxCollider>().enabled = enable;
			GameUtils.GetComponentInChildrenByName<UILabel>(go, "nameLabel").color = enable ? Color.blue : Color.gray;
		}
	}

	void Start()
	{
		// Fills the wrap list with 10 items.
		wrap.ResetContent (10, false, false);
	}

	void Update()
	{
		
	}
}
