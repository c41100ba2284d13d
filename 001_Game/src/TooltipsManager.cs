/*
 * Keeps a single current tooltip. Each Show hides the previous tooltip, takes one of the requested
 * type from ToolTipPanel (adding the panel when it does not yet exist) and fills it in. Any left
 * mouse release hides the current tooltip. AutoPosition places a tooltip beside a target in the
 * panel's local space. It picks a side, falls back to the opposite side on another target when
 * space runs out, and clamps the result vertically to the screen.
 */
using RALSAVO;
using UnityEngine;

public class TooltipsManager : SingletonMonoBehaviour<TooltipsManager>
{
    UIBaseTooltips currentTootips;

    public Transform tipTran
    {
        set
        {
            // A null value or no current tooltip does nothing. Without a UI camera, the world
            // position is passed through unchanged in place of a screen point.
            if (currentTootips != null && value != null)
            {
                Camera uiCamera = NGUIUtil.FindUICamera(value.gameObject);
                if(uiCamera != null)
                {
                    currentTootips.SetPostion(uiCamera.WorldToScreenPoint(value.position));
                }
                else
                {
                    currentTootips.SetPostion(value.position);

                }
                
            }
        }
    }
    
    public void Show(string tips)
    {
        Hide();
        currentTootips = GetOrCreate(ToolTipType.Text);
        if (currentTootips != null)
        {
            currentTootips.Show(tips);
        }
    }

	public void ShowRoleAsset(GameObject go, AssetType assetType)
	{
		Hide();
		// The cast throws if the panel returns a tooltip of another type. GetOrCreate also records
		// this tooltip as current, so Hide and a mouse release close it.
		UIStaminaTooptips uiTips = (UIStaminaTooptips)SingletonMonoBehaviour<TooltipsManager>.instance.GetOrCreate(ToolTipType.Stamina);
		if (uiTips == null)
		{
			return;
		}

		uiTips.showTip(go, assetType);
	}

    public void Show(GameSkillReader.TInfo skill)
    {
        Hide();
        currentTootips = GetOrCreate(ToolTipType.GameSkill);
		if(currentTootips != null)
		{
            // The skill is set on the component before Show, and the tooltip is shown with the
            // skill's name even when the component is missing.
            UIGameSkillTooltips gameSkillTips = currentTootips.GetComponent<UIGameSkillTooltips>();
			if (gameSkillTips != null)
			{
				gameSkillTips.SetGameSkill(skill);
			}
			currentTootips.Show(skill.name);
		}
    }

	public void ShowSkill2(GameSkillReader.TInfo skill)
	{
		Show(skill);
	}

    /// <summary>
    /// The first call opens the tooltip panel, which stands at once.
    /// </summary>
    public UIBaseTooltips GetOrCreate(ToolTipType type)
    {
        if (!SingletonBehaviour<UIManager>.instance.GetExistPanel(UIPath.ToolTipPanel))
        {
            // Adds the panel only when UIManager reports it absent, so repeated calls do not add
            // it twice.
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ToolTipPanel);
        }
            
        // Returns null when the panel component is not available. On success the new tip becomes
        // current without the old one being hidden, which is why the Show methods call Hide first.
        ToolTipPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<ToolTipPanel>(UIPath.ToolTipPanel);
        if (panel != null)
        {
            currentTootips = panel.CreateTips(type);
            return currentTootips;
        }
        return null;
    }

    public void Hide()
    {
        if(currentTootips != null)
        {
            currentTootips.Hide();
            currentTootips = null;
        }
    }

    void Update()
    {
        // Fires on any left-button release, wherever it lands.
        if (Input.GetMouseButtonUp(0))
        {
            Hide();
        }
    }

    public void Hide(ToolTipType type)
    {
        // Hides the panel's tip of this type but leaves currentTootips set.
        ToolTipPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<ToolTipPanel>(UIPath.ToolTipPanel);
        if (panel != null)
        {
            UIBaseTooltips tips = panel.GetTips(type);
            if(tips != null)
            {
                tips.Hide();
            }

        }
    }
	public UIWidget.Pivot AutoPosition(Transform target, UIWidget.Pivot ePivot = UIWidget.Pivot.Center)
    {
        if(currentTootips != null)
        {
            // Passes the target as its own candidate, so the opposite-side fallback never runs
            // from here.
            return AutoPosition(currentTootips, target, target, ePivot);
        }
        return UIWidget.Pivot.TopLeft;
    }
	public void SetPostion(Vector3 pos)
	{
		if (currentTootips != null)
		{
			currentTootips.SetLocalPosition(pos);
		}
	}
	/// <summary>
	/// Returns the side used, or TopLeft when nothing could be placed because the tooltip, camera
	/// or UIRoot is missing.
	/// </summary>
	public UIWidget.Pivot AutoPosition(UIBaseTooltips tips,Transform target, Transform candidateTarget, UIWidget.Pivot ePivot = UIWidget.Pivot.Center)
    {
        if (tips == null)
            return UIWidget.Pivot.TopLeft;

        Vector3 widgetPos = new Vector3();
        Vector2 widgetSize = new Vector2();
        BasePanel.GetWidgetScreenPos(target, ref widgetPos, ref widgetSize);
        BasePanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<BasePanel>(UIPath.ToolTipPanel, false);
        Camera panelCamera = panel.m_kCamera;
        if (panelCamera == null)
        {
            panelCamera = NGUIUtil.FindUICamera(panel.gameObject);
        }
        if (panelCamera == null)
            return UIWidget.Pivot.TopLeft;
       
        UIRoot root = panel.transform.GetComponentInParent<UIRoot>();
        if (root == null)
            return UIWidget.Pivot.TopLeft;
        Vector3 pos = panelCamera.ScreenToWorldPoint(widgetPos);
        Vector3 uipos = panel.transform.InverseTransformPoint(pos);

        Vector2 size = tips.BackGroundSize();
        // Example: with manualWidth 1280 this is 128. A centred target at x = −50 is greater than
        // −128, so the tip goes to its left and the method returns Left. At x = −300 the tip goes
        // to the right instead.
        int centerXdis = (int)(root.manualWidth * 0.1f);
        UIWidget.Pivot ePivotTaget = ePivot;
        if (ePivot == UIWidget.Pivot.TopLeft || ePivot == UIWidget.Pivot.Left || ePivot == UIWidget.Pivot.BottomLeft)
        {
            // For a left placement, x becomes the target's left edge minus the tooltip width. For
            // a right placement, it becomes the target's right edge.
            uipos.x += -widgetSize.x / 2;
            uipos.x -= size.x;
        }
        else if(ePivot == UIWidget.Pivot.TopRight || ePivot == UIWidget.Pivot.Right || ePivot == UIWidget.Pivot.BottomRight)
        {
            uipos.x += widgetSize.x / 2;
        }
        else if (uipos.x > -centerXdis)
        {
            uipos.x += -widgetSize.x / 2;
            uipos.x -= size.x;
            ePivotTaget = UIWidget.Pivot.Left;
        }
        else
        {
            uipos.x += widgetSize.x / 2;
            ePivotTaget = UIWidget.Pivot.Right;
        }

		//左右空间不足
		if (candidateTarget != null && candidateTarget != target)
		{
			// Out of bounds means the tip's left edge falls before −manualWidth/2 or its right
			// edge passes manualWidth/2. Placement then restarts on the candidate with the
			// opposite pivot.
			if (uipos.x < -root.manualWidth / 2 || uipos.x + size.x > root.manualWidth / 2)
			{
				return AutoPosition(tips, candidateTarget, candidateTarget, GetOpposition(ePivot));
			}
		}

        
        
        // Vertical alignment uses the original ePivot, not the side chosen above. Top pivots line
        // the tip's top up with the target's top, and bottom pivots line up the bottoms.
        uipos.y += size.y / 2;

        if (ePivot == UIWidget.Pivot.TopLeft || ePivot == UIWidget.Pivot.Top || ePivot == UIWidget.Pivot.TopRight)
        {
            uipos.y -= size.y / 2 - widgetSize.y / 2;
        }
        else if(ePivot == UIWidget.Pivot.BottomLeft || ePivot == UIWidget.Pivot.Bottom || ePivot == UIWidget.Pivot.BottomRight)
        {
            uipos.y += size.y / 2 - widgetSize.y / 2;
        }

        // Example: with activeHeight 720 and a tip 200 high at y = −300, the bottom would reach
        // −500, past −360. y is therefore set to 200 − 360 = −160.
        if (uipos.y > root.activeHeight / 2)
        {
            uipos.y = root.activeHeight / 2;
        }
        else if (uipos.y - size.y < -root.activeHeight / 2)
        {
            uipos.y = size.y - root.activeHeight / 2;
        }

        tips.SetPanelPos(uipos);

        return ePivotTaget;
    }

    /// <summary>
    /// Swaps only the left and right variants. Top, Bottom and Center come back unchanged.
    /// </summary>
    private UIWidget.Pivot GetOpposition(UIWidget.Pivot ePivot)
    {
        UIWidget.Pivot ret = ePivot;
        if (ePivot == UIWidget.Pivot.TopRight)
        {
            ret = UIWidget.Pivot.TopLeft;
        }
        else if (ePivot == UIWidget.Pivot.TopLeft)
        {
            ret = UIWidget.Pivot.TopRight;
        }
        else if (ePivot == UIWidget.Pivot.Right)
        {
            ret = UIWidget.Pivot.Left;
        }
        else if (ePivot == UIWidget.Pivot.Left)
        {
            ret = UIWidget.Pivot.Right;
        }
        else if (ePivot == UIWidget.Pivot.BottomRight)
        {
            ret = UIWidget.Pivot.BottomLeft;
        }
        else if (ePivot == UIWidget.Pivot.BottomLeft)
        {
            ret = UIWidget.Pivot.BottomRight;
        }

        return ret;
    }
}
