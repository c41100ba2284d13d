// Stands in for the NGUI UI plug-in: UIInput, a text field. Setting value runs onChange; Submit
// runs onSubmit; typed text passes the validator and the character limit.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public partial class UIInput : MonoBehaviour
{
    public enum InputType { Standard, AutoCorrect, Password }
    public enum Validation { None, Integer, Float, Alphanumeric, Username, Name, Filename }
    public delegate char OnValidate(string text, int charIndex, char addedChar);

    public static UIInput current;
    public static UIInput selection;

    public UILabel label;
    public InputType inputType = InputType.Standard;
    public Validation validation = Validation.None;
    public int characterLimit;
    public Color activeTextColor = Color.white;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public OnValidate onValidate;
    [SerializeField] protected string mValue = "";
    protected string mDefaultText;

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
            ExecuteOnChange();
        }
    }

    public string text { get { return value; } set { this.value = value; } }

    public bool isSelected
    {
        get { return selection == this; }
        set { if (value) { selection = this; UICamera.selectedObject = gameObject; } else if (selection == this) { selection = null; UICamera.selectedObject = null; } }
    }

    // The text as typing would leave it: each character through the validator, within the limit.
    public string Validate(string val)
    {
        if (string.IsNullOrEmpty(val)) return "";
        StringBuilder sb = new StringBuilder(val.Length);
        foreach (char c in val)
        {
            if (characterLimit > 0 && sb.Length >= characterLimit) break;
            char ch = onValidate != null ? onValidate(sb.ToString(), sb.Length, c) : Validate(sb.ToString(), sb.Length, c);
            if (ch != 0) sb.Append(ch);
        }
        return sb.ToString();
    }

    protected char Validate(string text, int pos, char ch)
    {
        switch (validation)
        {
            case Validation.Integer: return char.IsDigit(ch) || (ch == '-' && pos == 0 && !text.Contains("-")) ? ch : (char)0;
            case Validation.Float: return char.IsDigit(ch) || (ch == '-' && pos == 0) || (ch == '.' && !text.Contains(".")) ? ch : (char)0;
            case Validation.Alphanumeric: return char.IsLetterOrDigit(ch) ? ch : (char)0;
            case Validation.Username: return char.IsLetterOrDigit(ch) ? char.ToLowerInvariant(ch) : (char)0;
            case Validation.Name: return char.IsLetter(ch) || ch == ' ' || ch == '\'' ? ch : (char)0;
            case Validation.Filename: return System.Array.IndexOf(System.IO.Path.GetInvalidFileNameChars(), ch) >= 0 ? (char)0 : ch;
        }
        return ch;
    }

    public void UpdateLabel()
    {
        if (label == null) return;
        if (string.IsNullOrEmpty(mValue)) label.text = mDefaultText ?? label.text;
        else label.text = inputType == InputType.Password ? new string('*', mValue.Length) : mValue;
    }

    protected void ExecuteOnChange()
    {
        if (!EventDelegate.IsValid(onChange)) return;
        UIInput prev = current;
        current = this;
        try { EventDelegate.Execute(onChange); }
        finally { current = prev; }
    }

    public void Submit()
    {
        if (!EventDelegate.IsValid(onSubmit)) return;
        UIInput prev = current;
        current = this;
        try { EventDelegate.Execute(onSubmit); }
        finally { current = prev; }
    }

    protected virtual void Awake() { if (label != null && mDefaultText == null) mDefaultText = label.text; }

    protected virtual void OnSelect(bool isSelected) { if (isSelected) selection = this; else if (selection == this) selection = null; }
}
