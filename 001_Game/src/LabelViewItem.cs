/*
 * Label tile that shows either text or an add placeholder; setLabel with non-empty text switches
 * to the text view, and showAddObj switches between the two.
 */
using UnityEngine;
using RALSAVO;

public class LabelViewItem : BaseDialogPanel
{

    [HideInInspector]
    long labelId;
    [HideInInspector]
    public int type;
    [HideInInspector]
    public UILabel labelText;
    public UIButton button;
    public GameObject addObj;
    public long LabelId
    {
        get { return labelId; }
        set { labelId = value; }
    }


    public void showAddObj(bool b)
    {
        Utility.Show(addObj, b);
        Utility.Show(labelText.gameObject, !b);
    }

    void Start()
    {

    }

    void Update()
    {

    }


    public void setLabel(string str)
    {
        // An empty string leaves the current text or placeholder visibility unchanged and only
        // clears the text.
        if (str != string.Empty)
        {
            showAddObj(false);
        }
        labelText.text = str;
    }

    void OnDestroy()
    {
        button = null;
        labelText = null;
    }
}
