/*
 * Supplies chat row objects from six template prefabs, each backed by its own GameObjectPool
 * created in Awake. GetTemp picks a pool based on the kind of chat and whether it is your own, and
 * StoreTemp hands a finished row back for reuse.
 */
using UnityEngine;

public class ChatItemTemp : MonoBehaviour {
    public GameObject OtherTemp;
    public GameObject OtherRecordTemp;
    public GameObject SelfTemp;
    public GameObject SelfRecordTemp;
    public GameObject SystemTemp;
    public GameObject QuestionTemp;
    

    private GameObjectPool OtherTempPool;
    private GameObjectPool OtherRecordTempPool;
    private GameObjectPool SelfTempPool;
    private GameObjectPool SelfRecordTempPool;
    private GameObjectPool SystemTempPool;
    private GameObjectPool QuestionTempPool;

    void Awake()
    {
        OtherTempPool = new GameObjectPool(OtherTemp);
        OtherRecordTempPool = new GameObjectPool(OtherRecordTemp);
        SelfTempPool = new GameObjectPool(SelfTemp);
        SelfRecordTempPool = new GameObjectPool(SelfRecordTemp);
        SystemTempPool = new GameObjectPool(SystemTemp);
        QuestionTempPool = new GameObjectPool(QuestionTemp);
        
    }

    /// <summary>
    /// The same item is passed to Store on all six pools.
    /// </summary>
    public void StoreTemp(GameObject item)
    {
        OtherTempPool.Store(item);
        OtherRecordTempPool.Store(item);
        SelfTempPool.Store(item);
        SelfRecordTempPool.Store(item);
        SystemTempPool.Store(item);
        QuestionTempPool.Store(item);
    }

    public GameObject GetTemp(ChatVO chat)
    {
        GameObject itemGo;

        // Checks run in order: question chats, then the System type, then your own chats, then
        // other players' voice chats. So a question chat uses the other-player template even with
        // the System type, and your own voice chat gets the self record template.
        if (chat is QuestionChatVO)
            itemGo = OtherTempPool.New();
        else if (chat.type == RALSAVO.ChatType.System)
        {
            itemGo = SystemTempPool.New();
        }

        else if (chat.isSelf)
        {
            //如果是录音聊天
            if (chat is RecordChatVO)
            {
                itemGo = SelfRecordTempPool.New();
            }
            else
            {
                itemGo = SelfTempPool.New();
            }
        }
        //录音聊天
        else if (chat is RecordChatVO)
        {
            itemGo = OtherRecordTempPool.New();
        }
        else
        {
            itemGo = OtherTempPool.New();
        }
        return itemGo;
    }
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
