/*
 * Shows a scrollable list of chest gifts, loaded once in Awake from MarryActConfigTable into a
 * dictionary keyed by uint. The wrap content reuses row objects and calls OnGoodsItem for each row
 * it fills. OnGoodsItem stamps the row's name with realIndex + 1, and SetGiftInfo parses that name
 * back into the dictionary key, so the keys are expected to run 1, 2, 3 and so on. Each row shows
 * the icon of the first entry's first prize plus up to MAX_LISTCOUNT discount/price label pairs.
 * Both the close button and the background mask close the panel.
 */
namespace Game.MarryAct
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class MarryShowGiftPanel : BaseDialogPanel
    {
        public UIWrapContentEx m_activesList;
        public GameObject m_Close;
        public GameObject m_Receive;
        public GameObject m_maskbk;
        /// <summary>
        /// The key is the 1-based row number. The entries in each list fill that row's numbered
        /// zhe/price labels in order.
        /// </summary>
        private Dictionary<uint, List<chestVo>> m_chestVoGifts;
        public int MAX_COUNT = 6;
        /// <summary>
        /// The number of zhe/price label pairs each row offers; the labels are looked up by name as
        /// zhe1..zheN and price1..priceN.
        /// </summary>
        public int MAX_LISTCOUNT = 3;

        protected override void Awake()
        {
            base.Awake();
            this.m_chestVoGifts = Singleton<MarryActConfigTable>.instance.GetChestGiftItem();
            UIEventListener.Get(this.m_Close).onClick = delegate (GameObject go) {
                this.Close();
            };
            UIEventListener.Get(this.m_maskbk).onClick = delegate (GameObject go) {
                this.Close();
            };
            if (this.m_activesList != null)
            {
                this.m_activesList.SortBasedOnScrollMovement();
                this.m_activesList.onInitializeItem = new UIWrapContentEx.OnInitializeItem(this.OnGoodsItem);
                // The item count is the dictionary size; a null dictionary gives an empty list.
                this.m_activesList.ResetContent(this.GetChestGiftsCount(), true, false);
            }
        }

        public int GetChestGiftsCount()
        {
            if (this.m_chestVoGifts == null)
            {
                return 0;
            }
            return this.m_chestVoGifts.Count;
        }

        public void OnGoodsItem(GameObject go, int realIndex, int rowIndex)
        {
            if (this.m_chestVoGifts == null)
            {
                return;
            }
            if ((realIndex < 0) || (realIndex > this.m_chestVoGifts.Count))
            {
                return;
            }
            // The row name carries the dictionary key: realIndex 0 becomes "1" and realIndex 2
            // becomes "3". SetGiftInfo reads it back with Convert.ToUInt32.
            go.name = (realIndex + 1).ToString();
            this.SetGiftInfo(go);
        }

        private void SetGiftInfo(GameObject go)
        {
            uint key = Convert.ToUInt32(go.name);
            // A row number with no matching dictionary entry leaves the row showing whatever it
            // held before.
            if (!this.m_chestVoGifts.ContainsKey(key))
            {
                return;
            }
            List<chestVo> list = this.m_chestVoGifts[key];
            if ((list != null) && (list.Count != 0))
            {
                // The icon and the item tip come only from the first prize of the first entry;
                // later entries appear only as text lines.
                uint nItemID = (uint) list[0].PrizeList[0].nItemID;
                ItemData item = Singleton<ItemReader>.instance.GetItem(nItemID);
                if (item == null)
                {
                    return;
                }
                string itemIconPath = StoreProxy.GetItemIconPath(item);
                GameObject textureGo = go.transform.Find("Texture").gameObject;
                // Rows are reused, so the collider, tip bridge and drag-scroll components are
                // added only on a row's first fill. The collider matches the texture's pixel width
                // and height with depth 1, and UIDragScrollView lets drags that start on the icon
                // still scroll the list.
                if (textureGo.GetComponent<ItemTipsBridge>() == null)
                {
                    textureGo.AddComponent<BoxCollider>().size = new Vector3((float) go.transform.Find("Texture").GetComponent<UITexture>().width, (float) go.transform.Find("Texture").GetComponent<UITexture>().height, 1f);
                    textureGo.AddComponent<ItemTipsBridge>().m_AvatarView = true;
                    textureGo.AddComponent<UIDragScrollView>();
                    textureGo.GetComponent<ItemTipsBridge>().m_RegardObject = go.transform.Find("Texture").gameObject;
                }
                // This is reassigned on every fill, because a reused row may last have shown a
                // different gift.
                UserData.Get(textureGo).obj = nItemID;
                NGUIUtil.SetUITexturePath(go.transform.Find("Texture").GetComponent<UITexture>(), itemIconPath);
                // For example, with 2 entries and MAX_LISTCOUNT 3, zhe1/price1 and zhe2/price2 are
                // filled and zhe3/price3 are blanked.
                for (int i = 0; i < this.MAX_LISTCOUNT; i++)
                {
                    if (i < list.Count)
                    {
                        ItemData data3 = Singleton<ItemReader>.instance.GetItem((uint) list[i].newPrize[0].nItemID);
                        if (data3 != null)
                        {
                            go.transform.Find("zhe" + (i + 1)).GetComponent<UILabel>().text = string.Format(Singleton<StringTableReader>.instance.GetItem("MarryWekfare_8"), list[i].discount);
                            // The price text joins the new prize's quantity directly to the item
                            // name (quantity 5 gives "5" plus the name). That text and the entry's
                            // Limit are formatted into the MarryWekfare_9 string.
                            go.transform.Find("price" + (i + 1)).GetComponent<UILabel>().text = string.Format(Singleton<StringTableReader>.instance.GetItem("MarryWekfare_9"), string.Concat(list[i].newPrize[0].nQuantity, StoreProxy.GetItemName(data3)), list[i].Limit);
                        }
                    }
                    else
                    {
                        // Blanking the unused pairs stops a reused row from keeping another gift's
                        // text.
                        go.transform.Find("zhe" + (i + 1)).GetComponent<UILabel>().text = string.Empty;
                        go.transform.Find("price" + (i + 1)).GetComponent<UILabel>().text = string.Empty;
                    }
                }
            }
        }
    }
}
