// Stands in for the native web-view plug-in (plain stand-in): a component that holds the page it
// was told to load and the insets it shows it in; nothing is drawn and no key is ever received.
using System;
using UnityEngine;

public class WebViewController : MonoBehaviour
{
    public event Action<int> OnWebReceivedKeyCode;

    public string url;
    public int top, left, bottom, right;

    public void Load(string url)
    {
        this.url = url;
    }

    public void SetInsets(int top, int left, int bottom, int right)
    {
        this.top = top;
        this.left = left;
        this.bottom = bottom;
        this.right = right;
    }
}
