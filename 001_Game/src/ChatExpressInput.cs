/*
 * Connects a text input to an expression picker. The send button raises onMessage with the input's
 * current text, and each symbol picked in the ChatExpressPanel, which Start creates under
 * expressPanelPos, is appended to the input. The panel starts hidden, OpenExpressBox shows it only
 * while this component is enabled, and it is hidden again on disable.
 */
using UnityEngine;

public class ChatExpressInput : MonoBehaviour
{
    public UIInput textInput;
    public UIButton sendMessageBtn;
    public GameObject expressPanelTemp;
    public GameObject expressPanelPos;
    private ChatExpressPanel expressBox;

    public event System.Action<string> onMessage;

	// Use this for initialization
    void Start()
    {
        if (sendMessageBtn != null)
        {
            EventDelegate.Add(sendMessageBtn.onClick, SendMessageHandler);
        }
        // expressBox exists only after Start, so OpenExpressBox and CloseExpressBox depend on
        // Start having run.
        expressBox = NGUITools.AddChild(expressPanelPos, expressPanelTemp).GetComponent<ChatExpressPanel>();
        expressBox.OnMessage += ExpressMessage;
        CloseExpressBox();
    }

    private void SendMessageHandler()
    {
        if (onMessage != null)
        {
            onMessage(textInput.value);
        }
    }

    void OnDisable()
    {
        CloseExpressBox();
    }

	// Update is called once per frame
	void Update () {
	
	}

    public void OpenExpressBox()
    {
        if (!enabled)
        {
            return;
        }
        Utility.Show(expressBox.gameObject, true);
    }

    public void CloseExpressBox()
    {
        Utility.Hide(expressBox.gameObject);
    }

    private void ExpressMessage(string str)
    {
        if (!enabled)
        {
            return;
        }
        string result = textInput.value + str;
        // Validate returns the text as the input would accept it. The symbol is added only if
        // nothing would change, so a symbol that would be cut or filtered is dropped whole.
        if (textInput.Validate(result) == result)
        {
            textInput.value = result;
        }
    }

}
