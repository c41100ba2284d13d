// Stands in for the NGUI UI plug-in: UIInput, a text field. Setting value shows it on the label and
// runs onChange; Submit runs onSubmit; Validate gives typed text as the validator and the
// character limit leave it.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public partial class UIInput : MonoBehaviour
{
    public delegate char OnValidate(string text, int charIndex, char addedChar);

    public static UIInput current;

    public UILabel label;
    public int characterLimit;
    public Color activeTextColor = Color.white;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public OnValidate onValidate;
    string mValue = "";
    string mDefaultText;

    // Shown by the label while the value is empty.
    public string defaultText { get { return mDefaultText ?? (label != null ? label.text : ""); } set { mDefaultText = value; UpdateLabel(); } }

    public string value
    {
        get { return mValue; }
        set
        {
            value = value ?? "";
            if (mValue == value) return;
            mValue = value;
            UpdateLabel();
            Run(onChange);
        }
    }

    public string Validate(string val)
    {
        if (string.IsNullOrEmpty(val)) return "";
        StringBuilder sb = new StringBuilder(val.Length);
        foreach (char c in val)
        {
            if (characterLimit > 0 && sb.Length >= characterLimit) break;
            char ch = onValidate != null ? onValidate(sb.ToString(), sb.Length, c) : c;
            if (ch != 0) sb.Append(ch);
        }
        return sb.ToString();
    }

    public void UpdateLabel()
    {
        if (label != null) label.text = string.IsNullOrEmpty(mValue) ? defaultText : mValue;
    }

    public void Submit() { Run(onSubmit); }

    void Run(List<EventDelegate> list)
    {
        UIInput prev = current;
        current = this;
        try { EventDelegate.Execute(list); }
        finally { current = prev; }
    }

    protected virtual void Awake() { if (label != null && mDefaultText == null) mDefaultText = label.text; }
}
