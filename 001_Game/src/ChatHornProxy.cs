/*
 * Lists speaker card items for the horn chat panel and turns a chosen card into a broadcast chat
 * request. Start loads every speaker card and orders the list by goods sort value. GetAllChatItems
 * then filters that list by chat type, and GetItemChatType maps a card back to its chat type when
 * sending. Each send path first checks that the player holds the card, and opens the buy panel
 * instead when the count is zero or less. Center horn cards use their own request type, while the
 * other horns share CHSBroadCastChatReq.
 */
using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

public class ChatHornData
{
    public string title;
    public string message;
    public SpeakerSourceType source;
    public int selectItemId = -1;  
}

public class ChatHornProxy : BaseProxy<IChatHornProxy>
{
    List<ItemData> allChatItemDatas;

    void Start()
    {
        allChatItemDatas = Singleton<ItemReader>.instance.GetTypeItem(ItemType.SPEAKER_CARD);
        // Higher goods Sort values come first, because a2 is compared with a1. A pair where either
        // item has no goods entry compares equal, which leaves their order to List.Sort, and
        // List.Sort is not stable.
        allChatItemDatas.Sort((a1,a2)=>
        {
            var a1g = Singleton<GoodsReader>.instance.GetItem(a1.Id);
            var a2g = Singleton<GoodsReader>.instance.GetItem(a2.Id);
            if ((a1g != null) && (a2g != null))
            {
                return a2g.Sort.CompareTo(a1g.Sort);
            }
            return 0;                
        });
    }

    public static string GetChatSkinName(uint chatCardItemId)
    {
        // The default skin name is used when the item id is not found. Otherwise the item's icon
        // file name, without folder or extension, is appended: an icon path of icons/x.png gives
        // ChatHornBoxS_x.
        string name = "ChatHornBoxS_default";
        var item = Singleton<ItemReader>.instance.GetItem(chatCardItemId);
        if (item != null)
        {
            name = "ChatHornBoxS_" + System.IO.Path.GetFileNameWithoutExtension(item.Icon);
        }
        return name;
    }

    public ChatType GetItemChatType(uint itemId)
    {
        var item = Singleton<ItemReader>.instance.GetItem(itemId);
        if (item != null)
        {
            // The flags are checked in a fixed order, so an item with several flags gets the first
            // match. An unknown item, or one with none of these flags, falls back to SMALL_HORN.
            if (item.isSmallSpeaker)
            {
                return ChatType.SMALL_HORN;
            }
            if (item.isBigSpeaker)
            {
                return ChatType.BIG_HORN;
            }
            if (item.isZoneSpeaker)
            {
                return ChatType.ZONE_HORN;
            }
            if (item.isUSpeaker)
            {
                return ChatType.CENTER_HORN;
            }
            if (item.isLBSpeaker)
            { 
                return ChatType.LEFT_BIG_HORN;
            }
            if (item.isLSSpeaker)
            {
                return ChatType.LEFT_SMALL_HORN;
            }
        }
        return ChatType.SMALL_HORN;        
    }
    public ChatItemVO[] GetAllChatItems(ChatType type)
    {
        List<ChatItemVO> newItems = new List<ChatItemVO>();

        foreach (var item in allChatItemDatas)
        {
            bool result = false;            
            // A card is skipped only when it has no goods entry and the player owns none of it. A
            // card that is either for sale or held in the bag still appears.
            if (Singleton<GoodsReader>.instance.GetItem(item.Id) == null && Singleton<ItemProxy>.instance.GetItemCountByItemID((int)item.Id) <= 0)
            {
                continue;
            }

            switch (type)
            {
                // Small and left-small horns share one list, as do big and left-big, so either tab
                // shows both kinds of card. Any other chat type matches no card.
                case ChatType.SMALL_HORN:
                case ChatType.LEFT_SMALL_HORN:
                    if (item.isSmallSpeaker || item.isLSSpeaker)
                    {
                        result = true;
                    }
                    break;

                case ChatType.BIG_HORN:
                case ChatType.LEFT_BIG_HORN:
                    if (item.isBigSpeaker || item.isLBSpeaker)
                    {
                        result = true;
                    }
                    break;

                case ChatType.ZONE_HORN:
                    if (item.isZoneSpeaker)
                    {
                        result = true;
                    }
                    break;
                case ChatType.CENTER_HORN:
                    if (item.isUSpeaker)
                    {
                        result = true;
                    }
                    break;
            }

            if (result)
            {
                ChatItemVO vo = new ChatItemVO();
                vo.itemName = item.Name;
                vo.itemId = item.Id;
                vo.chatDesc = item.Desc;
                vo.iconPatn = StoreProxy.GetItemIconPath(item);
                newItems.Add(vo);
            }
            
        }        
        return newItems.ToArray();
    }    
    public void Buy(uint itemId)
    {    
        Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(itemId); 
    }
    public class ChatItemVO
    {
        public string itemName;
        public uint itemId;
        public string iconPatn;
        public string chatDesc;         
    }

    public bool SendChatRecord(ChatItemVO chatItem)
    {
        if (chatItem == null)
        {
            return false;
        }

        // If the player does not hold the card, the buy panel opens and the recording is not
        // passed on.
        if (Singleton<ItemProxy>.instance.GetItemCountByItemID((int)chatItem.itemId) <= 0)
        {
            Buy(chatItem.itemId);
            return false;
        }

        SendHornMessage(SingletonBehaviour<MicroPhoneRecordManager>.instance.GetClipData(), chatItem, SingletonBehaviour<MicroPhoneRecordManager>.instance.GetRecordTime());
        return true;
    }

    void OnDestroy()
    {        
    }

    public void SendHornMessage(byte[] records, ChatItemVO itemvo, int len)
    {
        if (itemvo == null)
        {
            return;
        }

        if (Singleton<ItemProxy>.instance.GetItemCountByItemID((int)itemvo.itemId) <= 0)
        {
            Buy(itemvo.itemId);
            return;
        }

        ChatType type = GetItemChatType(itemvo.itemId);

        if (type == ChatType.CENTER_HORN)
        {
            var req = new CHSCenterBroadCastChatReq();
            req.broadType = type;
            req.roleID = MyRoleId;
            req.isUseCard = 1;
            req.speakerCardID = (int)itemvo.itemId;
        }
        else
        {
            var req = new CHSBroadCastChatReq();
            req.broadType = type;
            req.roleID = MyRoleId;
            req.isUseCard = 1;
            req.speakerCardID = (int)itemvo.itemId;
        }
    }

    public bool SendHornMessage(string message, ChatItemVO itemvo)
    {
        if (itemvo == null)
        {
            return false;
        }
        
        if (Singleton<ItemProxy>.instance.GetItemCountByItemID((int)itemvo.itemId) <= 0)
        {
            Buy(itemvo.itemId);
            return false;
        }

        ChatType type = GetItemChatType(itemvo.itemId);

        // Center horn cards need the separate center broadcast request and response pair. Every
        // other horn type goes through CHSBroadCastChatReq with the same fields set: isUseCard is
        // 1 and speakerCardID names the card used.
        if (type == ChatType.CENTER_HORN)
        {
            var req = new CHSCenterBroadCastChatReq();
            req.broadType = type;
            req.content = message;
            req.roleID = MyRoleId;
            req.isUseCard = 1;
            req.speakerCardID = (int)itemvo.itemId;
            new WaitForResp<CHSCenterBroadCastChatReq, CHSCenterBroadCastChatResp>(req);
        }
        else
        {
            var req = new CHSBroadCastChatReq();
            req.broadType = type;
            req.content = message;
            req.roleID = MyRoleId;
            req.isUseCard = 1;
            req.speakerCardID = (int)itemvo.itemId;
            new WaitForResp<CHSBroadCastChatReq, CHSBroadCastChatResp>(req);
        }
        // The WaitForResp objects are created but not yielded on here, so true reports that a
        // request was built, not that the server answered.
        return true;
    }
}
