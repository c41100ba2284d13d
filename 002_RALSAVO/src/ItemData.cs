/*
 * Describes one item-table row and classifies the item from its packed Type word: isField, isType
 * and isSubType mask out the field, type and subtype bit ranges, and most is* properties chain
 * these. paramss, selectBoxParamss, SuitList and ModelName parse their source strings on first
 * read and cache the result, so later edits to SpParm, OptionStr or Icon are not reflected once a
 * cache exists. OptionStr and SuitItemStr are parsed in their setters instead. IsIntersect and
 * IsBelongTo combine the classifiers with SuitList to decide whether two wearables share a slot,
 * and a suit box's gender comes from looking up its contents in ItemReader.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using sdolib;
using UnityEngine;

/// <summary>
/// Plain holder pairing a sub type with a value; the constructor leaves Rarity at 0 until it is
/// assigned.
/// </summary>
public class ItemScirptUnit
{
    public uint subType;
    public int subValue;
    public int Rarity;

    public ItemScirptUnit(uint s, int v)
    {
        subType = s;
        subValue = v;
    }
}

[Serializable]
public class ItemData
{
    public uint Id;
    public string Name;
    public uint useMeans;
    public string Desc;

    private uint mtype;
    private string micon;

    private string mOptionStr;
    private uint[] mOption;
    private string mSuitItemStr;
    private uint[] mSuitItemList;

    private string mModelName;
    public uint SuitID;
    public uint Click;
    public uint LevLimit;
    public uint effectlevel;

    public bool? hasLocal = null;

    public string SpParm;

    /// <summary>
    /// Cache for paramss; null means not yet parsed. SelectBoxParamss below caches selectBoxParamss
    /// the same way.
    /// </summary>
    List<KeyValuePair<uint, int>> spParams = null;

    List<List<KeyValuePair<uint, int>>> SelectBoxParamss = null;

    public int kind;

    /// <summary>
    /// 0xffffffff marks the gender as not yet computed from Type.
    /// </summary>
    private uint mGender = 0xffffffff;

    public List<KeyValuePair<uint, int>> paramss
    {
        get
        {
            // Returns null, not an empty list, when there is no SpParm; GetSuitBoxGender checks
            // for this.
            if (string.IsNullOrEmpty(SpParm))
            {
                return null;
            }
            if (null != spParams)
            {
                return spParams;
            }
            else
            {
                // The list is cached before any early return, so select boxes and malformed
                // strings keep an empty list from then on.
                spParams = new List<KeyValuePair<uint, int>>();
                if (isSelectBox) { return spParams; }
                // Expected form is keyType:key-value,key-value,...; anything without exactly one
                // colon yields an empty list. Convert.ToInt32 throws on a non-numeric key type.
                string[] pList = SpParm.Split(':');
                if (pList.Length != 2)
                {
                    return spParams;
                }
                int keyType = Convert.ToInt32(pList[0], 10);
                int valueSection = 0;
                // The key type picks the number base for keys: player parameters use decimal and
                // pet parameters use hexadecimal, while any other key type yields an empty list.
                // Example with the pet key type: "1A-3,2B-5" gives (26,3) and (43,5).
                if (keyType == (int)RALSAVO.ParmsKeyType.PPT_PlayerParm)
                {
                    valueSection = 10;
                }
                else if (keyType == (int)RALSAVO.ParmsKeyType.PPT_PetParm)
                {
                    valueSection = 16;
                }
                else
                {
                    return spParams;
                }
                string[] paramStr = pList[1].Split(',');
                for (int j = 0; j < paramStr.Length; j++)
                {
                    string[] kv = paramStr[j].Split('-');
                    if (kv.Length < 2)
                    {
                        continue;
                    }
                    int valueCheck = 0;
                    uint keyCheck = 0;
                    // Each pair is checked with TryParse before the conversions below. A pair that
                    // fails is logged with the item id and name and then skipped, and a pair with
                    // no dash is skipped without a log. Extra dash segments are ignored, so
                    // "5-3-9" gives (5,3).
                    if (!(valueSection == 16 ? uint.TryParse(kv[0], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out keyCheck) : int.TryParse(kv[0], out valueCheck)) || !int.TryParse(kv[1], out valueCheck))
                    {
                        UnityEngine.Debug.LogError("！！！！！！！！！！！！！！！！！！！！！！！！     阿福，报错了……， SpParm error itemid:  " + Id + "    itemname  :"+ Name);
                        continue;
                    }
                    spParams.Add(new KeyValuePair<uint, int>(Convert.ToUInt32(kv[0], valueSection), int.Parse(kv[1])));
                }
                return spParams;
            }
        }
    }

    public List<List<KeyValuePair<uint, int>>> selectBoxParamss
    {
        get
        {
            if (string.IsNullOrEmpty(SpParm))
            {
                return null;
            }
            if (null != SelectBoxParamss)
            {
                return SelectBoxParamss;
            }
            else
            {
                // Splits SpParm on '|' into groups of type:key-value,...; the text before the
                // colon is not used, and keys are parsed as decimal. Each group becomes one inner
                // list, e.g. "1:10-2,11-1|1:20-5" gives [[(10,2),(11,1)],[(20,5)]]. Groups without
                // exactly one colon are dropped, which shifts later groups down. Unlike paramss, a
                // bad number here throws, and this runs for any item with SpParm, not only select
                // boxes.
                SelectBoxParamss = new List<List<KeyValuePair<uint, int>>>();
                string[] typeStrs = SpParm.Split('|');
                for (int i = 0; i < typeStrs.Length; ++i)
                {
                    string[] pList = typeStrs[i].Split(':');
                    if (pList.Length != 2)
                    {
                        continue;
                    }
                    List<KeyValuePair<uint, int>> ltSonPrams = new List<KeyValuePair<uint, int>>();
                    string[] paramStr = pList[1].Split(',');
                    for (int j = 0; j < paramStr.Length; j++)
                    {
                        string[] kv = paramStr[j].Split('-');
                        if (kv.Length < 2)
                        {
                            continue;
                        }
                        ltSonPrams.Add(new KeyValuePair<uint, int>(Convert.ToUInt32(kv[0], 10), int.Parse(kv[1])));
                    }
                    SelectBoxParamss.Add(ltSonPrams);
                }
                return SelectBoxParamss;
            }
        }
    }

    /// <summary>
    /// For a suit box, returns the gender of the first listed item that ItemReader knows, skipping
    /// keys that resolve to nothing. A suit box with no resolvable contents, and any item that is
    /// not a suit box, counts as COMMON.
    /// </summary>
    public uint GetSuitBoxGender()
    {
        if (isSuitBox)
        {
            if (null != paramss)
            {
                foreach (var itemAtrr in paramss)
                {
                    var item = Singleton<ItemReader>.instance.GetItem(itemAtrr.Key);
                    if (item == null)
                    {
                        continue;
                    }
                    return item.Gender;
                }
            }
        }
        return GenderPolicy.COMMON;
        
    }


    public uint Gender
    {
        get
        {
            // Gender is held in bits 28-29 of Type; for Type 0x20110100, (Type >> 28) & 3 is 2,
            // which is FEMALE.
            if (0xffffffff == mGender)
            {
                mGender = (mtype >> 28) & 3;
            }
            // A suit box overwrites the cached value on every read by asking its contents, so its
            // gender follows ItemReader rather than Type. For other items the value is fixed at
            // the first read, and setting Type afterwards does not change it.
            if (isSuitBox)
            {
                mGender = GetSuitBoxGender();
            }
            else if (0xffffffff == mGender)
            {
                mGender = (mtype >> 28) & 3;
            }
            return mGender;
        }
    }

    public uint Type
    {
        get
        {
            return mtype;
        }

        set
        {
            mtype = value;
        }
    }

    public string Icon
    {
        get
        {
            return micon;
        }

        set
        {
            micon = value;
        }
    }
    public string ModelName
    {
        get
        {
            // Derived from the icon path as the text after the last '/', e.g. "icons/cloth/hat01"
            // gives "hat01". A path with no '/' or only a leading one is used whole. Icon must be
            // set before the first read, and the name stays cached until ModelName is set to null.
            if (null == mModelName)
            {
                int pos = micon.LastIndexOf('/');
                if (pos > 0)
                {
                    mModelName = micon.Substring(pos + 1);
                }
                else
                {
                    mModelName = micon;
                }
            }
            return mModelName;
        }
        set
        {
            mModelName = value;
        }
    }

    public static string C = "_c";
    public static string WIN = "_win";

    public string OriginalIconName
    {
        get
        {
            // Multi-segment icons keep only their last segment; chips get the "_c" suffix, and
            // wings whose first option is above 0 get "_win", so "a/b/wing3" with options [1]
            // gives "wing3_win". A single-segment icon is returned whole and never gets "_win".
            string[] segs = Icon.Split('/');
            if (segs.Length < 2)
            {
                if (!isChip)
                {
                    return Icon;
                }
                else
                {
                    return Icon + C;
                }
            }
            else
            {
                if (!isChip)
                {
                    if (isWing && Option != null && Option.Length > 0 && Option[0] > 0)
                    {
                        return segs[segs.Length - 1] + WIN;
                    }
                    return segs[segs.Length - 1];
                }
                else
                {
                    return segs[segs.Length - 1] + C;
                }
            }
        }
    }

    public bool IsWingAndCanFlay
    {
        get
        {
            // True only for wings whose OptionStr is empty or exactly "0"; an OptionStr left null
            // gives false, and so does "0,0".
            return this.isWing && ((OptionStr == string.Empty)
                || (OptionStr == "0"));
        }
    }

    public string OptionStr
    {
        get
        {
            return mOptionStr;
        }

        set
        {
            mOptionStr = value;
            // Parsed on assignment into Option, e.g. "2,3" gives [2,3]. An empty string leaves
            // Option as it was, a null value throws on Split, and an empty or non-numeric token,
            // as in "1,,2", makes uint.Parse throw.
            string[] sOptionList = mOptionStr.Split(',');

            if (mOptionStr != string.Empty && sOptionList.Length > 0)
            {
                mOption = Array.ConvertAll<string, uint>(sOptionList, delegate(string s) { return uint.Parse(s); });     
            }
        }
        
    }

    public string SuitItemStr
    {
        get
        {
            return mSuitItemStr;
        }

        set
        {
            // Same rules as OptionStr, filling SuitItemList.
            mSuitItemStr = value;
            string[] sOptionList = mSuitItemStr.Split(',');

            if (mSuitItemStr != string.Empty && sOptionList.Length > 0)
            {
                mSuitItemList = Array.ConvertAll<string, uint>(sOptionList, delegate(string s) { return uint.Parse(s); });
            }
        }

    }

    public uint[] Option
    { get { return mOption; } }

    public uint[] SuitItemList
    { get { return mSuitItemList; } }

    private List<uint> mSuitList = null;

    public List<uint> SuitList
    {
        get
        {
            // Built only for cloth items; other items get null. A suit lists the part codes from
            // Option, so Option [2,3] gives the jacket and pant codes. A suit with no Option, and
            // every other cloth item, gets its single part from GetItemClothPart, and NOTAPART,
            // for example on pet cloth, leaves the list empty. The list is cached at the first
            // read, so OptionStr must be set before it.
            if (mSuitList == null && isCloth)
            {
                mSuitList = new List<uint>();
                if (isSuit && mOption != null)
                {
                    foreach (uint part in mOption)
                    {
                        mSuitList.Add(part);
                    }
                }
                else
                {
                    uint part = GetItemClothPart();
                    if (part != ClothPartPolicy.NOTAPART)
                    {
                        mSuitList.Add(part);
                    }
                }
            }
            return mSuitList;
        }

    }

    public int SuitCount(List<uint> excepts = null)
    {
        // A non-cloth item counts as one part. Otherwise each part listed in excepts is skipped:
        // SuitList [2,3,4] with excepts [3] gives 2, and an empty list gives 0.
        int count = 0;
        if(SuitList==null)
        {
            return 1;
        }
        foreach (uint part in mSuitList)
        {
            if(excepts!=null && excepts.Contains(part))
                continue;

            count++;
        }
        return count;
    }

    /// <summary>
    /// Face-area subtypes. faceIntersect treats two of them as clashing only when at least one is
    /// also in inerFaceList, so glasses and a mouth piece can be worn together but a face and
    /// glasses cannot.
    /// </summary>
    List<uint> faceList = new List<uint>()
    {
        ItemBeautyPolicy.EnmItemBeauty_Face,
        ItemBeautyPolicy.EnmItemBeauty_Glass,
        ItemBeautyPolicy.EnmItemBeauty_Mouth,
        ItemBeautyPolicy.EnmItemBeauty_FaceMask,
        ItemBeautyPolicy.EnmItemBeauty_Exp
    };

    List<uint> inerFaceList = new List<uint>()
    {
        ItemBeautyPolicy.EnmItemBeauty_Face,
        ItemBeautyPolicy.EnmItemBeauty_Exp,
        ItemBeautyPolicy.EnmItemBeauty_FaceMask
    };



    /// <summary>
    /// Decides whether two wearables take the same slot. An item that is neither cloth nor beauty
    /// is logged and reported as intersecting, and a cloth item never intersects a beauty item.
    /// </summary>
    public bool IsIntersect(ItemData item)
    {
        if (!item.isCloth &!item.isBeauty)
        {
            DebugerLog.LogError("ItemData.IsIntersect:item is not a cloth or not a beauty");
            return true;
        }
        if (!isCloth &!isBeauty)
        {
            DebugerLog.LogError("ItemData.IsIntersect:item2 is not a cloth or not a beauty");
            return true;
        }

        
        if (item.isCloth && isCloth)
        {
            
            // With a suit on either side, a shared part code means a clash; for example, a suit
            // listing [2,3] intersects a jacket (part 2). Two suits with no shared part never
            // clash, while a suit against a plain piece falls through to the subtype test.
            if (item.isSuit || isSuit)
            {
                List<uint> itemSuitList = item.SuitList;
                List<uint> thisSuitList = this.SuitList;
                foreach (uint part in itemSuitList)
                {
                    if (thisSuitList.IndexOf(part) > -1)
                    {
                        return true;
                    }
                }
                if (item.isSuit && isSuit)
                {
                    return false;
                }
            }
            // The same cloth subtype (bits 8-15 of Type) means the same slot.
            return (item.Type & ProtoPolicy.EnmItemSubType_Mask) == (this.Type & ProtoPolicy.EnmItemSubType_Mask);
        }

        if (item.isBeauty && isBeauty)
        {
            // Beauty rules, checked in order: any two of back, wing, body and cloak clash;
            // shoulder items clash with each other; then the face rules apply; two non-pet items
            // that both have a SpriteHandyReader entry clash; two pets clash; otherwise only an
            // identical subtype clashes.
            if (bodyBelong() && item.bodyBelong())
            {
                return true;
            }

            if (spriteBelong() && item.spriteBelong())
            {
                return true;
            }
            if (faceIntersect(item))
            {
                return true;
            }


            if (!item.isPet && !isPet &&
                Singleton<SpriteHandyReader>.instance.GetItem((int)item.Id) != null &&
                Singleton<SpriteHandyReader>.instance.GetItem((int)this.Id) != null)
            {
                return true;
            }

            if (item.isPet && isPet)
            {
                return true;    //所有今拥有仙侣状态在同一个位置
            }

            if ((item.Type & ProtoPolicy.EnmItemSubType_Mask) == (this.Type & ProtoPolicy.EnmItemSubType_Mask))
            {
                return true;
            }

        }

        return false;
    }


    /// <summary>
    /// Follows IsIntersect's structure, but two suits with no shared part still reach the subtype
    /// test and pass it, since both have the suit subtype. Beauty items match only on an identical
    /// subtype.
    /// </summary>
    public bool IsBelongTo(ItemData item)
    {
        if (!item.isCloth && !item.isBeauty)
        {
            DebugerLog.LogError("ItemData.IsBelongTo:item is not a cloth or not a beauty");
            return true;
        }
        if (!isCloth && !isBeauty)
        {
            DebugerLog.LogError("ItemData.IsBelongTo:item is not a cloth or not a beauty");
            return true;
        }

        if (item.isCloth && isCloth)
        {
            if (item.isSuit || isSuit)
            {
                List<uint> itemSuitList = item.SuitList;
                List<uint> thisSuitList = this.SuitList;
                foreach (uint part in itemSuitList)
                {
                    if (thisSuitList.IndexOf(part) > -1)
                    {
                        return true;
                    }
                }
            }
            return (item.Type & ProtoPolicy.EnmItemSubType_Mask) == (this.Type & ProtoPolicy.EnmItemSubType_Mask);
        }

        if (item.isBeauty && isBeauty)
        {
            return (item.Type & ProtoPolicy.EnmItemSubType_Mask) == (this.Type & ProtoPolicy.EnmItemSubType_Mask);
        }
        return false;
    }

    private bool bodyBelong()
    {
        return (getSubType() == ItemBeautyPolicy.EnmItemBeauty_Back ||
            getSubType() == ItemBeautyPolicy.EnmItemBeauty_Wing ||
            getSubType() == ItemBeautyPolicy.EnmItemBeauty_Body ||
            getSubType() == ItemBeautyPolicy.EnmItemBeauty_Cloak
            );
    }

    public bool faceIntersect(ItemData item)
    {
        uint subType1 = getSubType();
        uint subType2 = item.getSubType();

        if (faceList.Contains(subType1) && faceList.Contains(subType2))
        {
            if (inerFaceList.Contains(subType1) || inerFaceList.Contains(subType2))
            {
                return true;
            }
        }
        return false;
    }

    private bool spriteBelong()
    {
        return (getSubType() == ItemBeautyPolicy.EnmItemBeauty_LShoulder ||
            getSubType() == ItemBeautyPolicy.EnmItemBeauty_RShoulder);
    }

    /// <summary>
    /// Maps a player item to a ClothPartPolicy code, testing the cloth subtypes before beauty, so
    /// every player beauty item shares code 7. Pet items and anything unmatched give NOTAPART (0).
    /// </summary>
    public uint GetItemClothPart()
    {
        if (!isPlayerType)
        {
            return ClothPartPolicy.NOTAPART;
        }
        if (isHair)
        {
            return ClothPartPolicy.HAIR;
        }
        if (isJacket)
        {
            return ClothPartPolicy.JACKET;
        }
        if (isPant)
        {
            return ClothPartPolicy.PANT;
        }
        if (isShoes)
        {
            return ClothPartPolicy.SHOES;
        }
        if (isSuit)
        {
            return ClothPartPolicy.SUIT;
        }
        if (isGlove)
        {
            return ClothPartPolicy.GLOVE;
        }
        if (isBeauty)
        {
            return ClothPartPolicy.Beauty;
        }
        return ClothPartPolicy.NOTAPART;
    }

    /// <summary>
    /// Bits 8-15 of Type, e.g. 0x00120200 gives 0x200.
    /// </summary>
    public uint getSubType()
    {
        return Type & ProtoPolicy.EnmItemSubType_Mask;
    }


    //装扮
    public bool isCloth { get { return (isPetType || isPlayerType) && isType(ProtoPolicy.EnmItemPlayerPetType_Cloth); } }

    /// <summary>
    /// Compares the whole Type word against one constant, so unlike the masked checks, a difference
    /// in any bit fails the match. isChip, isMaterial, isGuildRes and isTask below work the same
    /// way.
    /// </summary>
    public bool isGem
    {
        get
        {
            uint type = 809894144;
            return Type == type;
        }
    }
    public bool isBeauty { get { return (isPetType || isPlayerType) && isType(ProtoPolicy.EnmItemPlayerPetType_Beauty); } }


    //类型
    public bool isHair { get { return isCloth && isSubType(ProtoPolicy.EnmItemClothSubType_Hair); } }
    public bool isJacket { get { return isCloth && isSubType(ProtoPolicy.EnmItemClothSubType_Jacket); } }
    public bool isPant { get { return isCloth && isSubType(ProtoPolicy.EnmItemClothSubType_Pant); } }
    public bool isShoes { get { return isCloth && isSubType(ProtoPolicy.EnmItemClothSubType_Shoes); } }
    public bool isSuit { get { return isCloth && isSubType(ProtoPolicy.EnmItemClothSubType_X); } }
    public bool isGlove { get { return isCloth && isSubType(ProtoPolicy.EnmItemClothSubType_Glove); } }

    //装饰
    public bool isFace { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_Face); } }
    public bool isFaceExp { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_Exp); } }
    public bool isTop { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_Top); } }
    public bool isGlass { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_Glass); } }
    public bool isMouth { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_Mouth); } }
    public bool isLHand { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_LHand); } }
    public bool isRHand { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_RHand); } }
    public bool isBody { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_Body); } }
    public bool isBack { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_Back); } }
    public bool isPet { get { return isBeauty && isSubType(0x1500); } }
    public bool isTail { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_Tail); } }

    public bool isRShoulder { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_RShoulder); } }
    public bool isRing { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_Ring); } }
    public bool isWing { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_Wing); } }

    /// <summary>
    /// The coupon kind is the subtype byte (Type &amp; 0xFF00) of a ticket, compared against the
    /// ItemCouponPolicy values.
    /// </summary>
    public bool isCoupon { get { return isTicket && (Type & 0xFF00u) == ItemCouponPolicy.EnmItemCoupon_MoneyOff; } }
    public bool isFullCut { get { return isTicket && (Type & 0xFF00u) == ItemCouponPolicy.EnmItemCoupon_FullReduce; } }
    public bool isDiscount { get { return isTicket && (Type & 0xFF00u) == ItemCouponPolicy.EnmItemCoupon_SaleOff; } }

    /// <summary>
    /// isMount gives the same result as isPlane.
    /// </summary>
    public bool isMount { get { return isBeauty && isPlane; } }
    public bool isPlane { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_Plane); } }

    public bool isLShoulder { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_LShoulder); } }
    public bool isCloak { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_Cloak); } }
    public bool isGround { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_Ground); } }
    public bool isFaceMask { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_FaceMask); } }
    public bool isEar { get { return isBeauty && isSubType(ItemBeautyPolicy.EnmItemBeauty_Ear); } }

    //非装扮（购物）
    //主类型
    public bool isPlayerType { get { return isField(ProtoPolicy.EnmItemField_Player); } }
    public bool isPetType { get { return isField(ProtoPolicy.EnmItemField_Pet); } }
    public bool isProps { get { return isField(ProtoPolicy.EnmItemField_Props); } }
    public bool isGames { get { return isField(ProtoPolicy.EnmItemField_Game); } }

    /// <summary>
    /// These are the masked tests behind the classifiers. For Type 0x00120200, isField sees
    /// 0x100000 (player), isType sees 0x20000 (beauty) and isSubType sees 0x200, so isFaceExp is
    /// true.
    /// </summary>
    public bool isSubType(uint subTypeEnm) { return (Type & ProtoPolicy.EnmItemSubType_Mask) == subTypeEnm; }
    public bool isType(uint typeEnm) { return (Type & ProtoPolicy.EnmItemType_Mask) == typeEnm; }
    public bool isField(uint field) { return (Type & ProtoPolicy.EnmItemField) == field; }


    //----------------------------
    //权益
    public bool isCommonBill { get { return isBill && isSubType(0x100); } }  //权益

    public bool isBill { get { return isProps && isType(0x40000); } }
    public bool isTicket { get { return isProps && isType(0x50000); } }
    public bool isChip { get { uint type = 809763328; return Type == type; } }
    public bool isMaterial { get { uint type = 809763072; return Type == type; } }
    public bool isGuildRes { get { uint type = 809763840; return Type == type; } }
    public bool isTask { get { uint type = 809763584; return Type == type; } }
    /// <summary>
    /// Builds the expected Type by OR-ing eType into the constant, then requires an exact match of
    /// the whole word.
    /// </summary>
    public bool IsCommonGameMaterSub(RALSAVO.ItemType eType) { uint type = 809762816 | (uint)eType; return Type == type; }
    public bool isActionCard { get { return isBill && isSubType(0x800); } }      //动作卡 
    public bool isSelectBox { get { return isBox && isSubType(0x400); } }     //选箱
    public bool isEffectCard { get { return isBill && isSubType(0xA00); } }       //涂鸦卡
    public bool isGameCard { get { return isBill && isSubType(0xB00); } }         //游戏卡
    public bool isTransformCard
    {
        get
        {
            // Two specific Ids count as transform cards whatever their Type; every other item
            // needs an exact Type match.
            if (this.Id == 5289)
            {
                return true;
            }
            if (this.Id == 223)
            {
                return true;
            }
            uint type = 808584704;
            return this.Type == type;
        }
    }
    /// <summary>
    /// isBillGame and isGameCard test the same subtype, so they always agree.
    /// </summary>
    public bool isBillGame { get { return isBill && isSubType(0xB00); } }
    public bool isSuitBox { get { return isBox && isSubType(0x500); } }     //套装

    public bool isBox { get { return isProps && isType(0x10000); } }       //箱子
    public bool isFixedBox { get { return isBox && isSubType(0x200); } }  //固定箱
    public bool isRandomBox { get { return isBox && isSubType(0x100); } }  //随机箱

    public bool isAttributeHeart
    {
        get
        {
            return isAttributeCard && isSubType((uint)RALSAVO.ItemType.enmItemPropsAttSubType_Heart);
        }
    }

    public bool isAsset { get { return isGames && isType((uint)RALSAVO.ItemType.enmItemGameType_Asset); } }  //动作
    public bool isGift { get { return isGames && isType((uint)RALSAVO.ItemType.enmItemGameType_Gift); } }   //礼品卡
    //道具卡
    public bool isFunctionCard { get { return isProps && isType((uint)RALSAVO.ItemType.enmItemPropsType_Buf); } }
    public bool isAttributeCard { get { return isProps && isType((uint)RALSAVO.ItemType.enmItemPropsType_Att); } }

    //喇叭分类
    public bool isSmallSpeaker { get { return isProps && isBill && isSubType((uint)RALSAVO.ItemType.enmItemPropsBillSubType_SSpk); } }
    public bool isBigSpeaker { get { return isProps && isBill && isSubType((uint)RALSAVO.ItemType.enmItemPropsBillSubType_BSpk); } }
    public bool isZoneSpeaker { get { return isProps && isBill && isSubType((uint)RALSAVO.ItemType.enmItemPropsBillSubType_ZSpk); } }
    public bool isUSpeaker { get { return isProps && isBill && isSubType((uint)RALSAVO.ItemType.enmItemPropsBillSubType_USpk); } }
    public bool isLSSpeaker { get { return isProps && isBill && isSubType((uint)RALSAVO.ItemType.enmItemPropsBillSubType_LSSpk); } }
    public bool isLBSpeaker { get { return isProps && isBill && isSubType((uint)RALSAVO.ItemType.enmItemPropsBillSubType_LBSpk); } }

    public bool isSpeaker
    {
        get
        {
            return isLBSpeaker || isLSSpeaker || isUSpeaker ||
                isZoneSpeaker || isBigSpeaker || isSmallSpeaker;
        }
    }
    //是否标记涂鸦
    public bool isMarkEffect
    {
        // Tests bits 8-15 of kind: kind 0x1A5 masks to 0x100 and is marked, while 0x2A5 is not.
        get { return 0x100 == (0xFF00 & kind); }
    }
    //仙侣分类
    public bool isSpritePet { get { return isProps && isType((uint)RALSAVO.ItemType.enmItemPropsType_Pet); } }
    public bool isSpriteEgg { get { return isSpritePet && isSubType((uint)RALSAVO.ItemType.enmItemPropsPetSubType_Egg); } }
    public bool isSpriteGrowthFood { get { return isSpritePet && isSubType((uint)RALSAVO.ItemType.enmItemPropsPetSubType_Food); } }
    public bool isSpriteClip { get { return isSpritePet && isSubType((uint)RALSAVO.ItemType.enmItemPropsPetSubType_Clip); } }
    public bool isSpriteUpGradeCharm { get { return isSpritePet && isSubType((uint)RALSAVO.ItemType.enmItemPropsPetSubType_UpGradeCharm); } }
    public bool isSpriteExchange { get { return isSpritePet && isSubType((uint)RALSAVO.ItemType.enmItemPropsPetSubType_Exchange); } }
    public bool isSpritePhysicalMedicine { get { return isSpritePet && isSubType((uint)RALSAVO.ItemType.enmItemPropsPetSubType_PhysicalMedicine); } }
    public bool isSpriteMoodMedicine { get { return isSpritePet && isSubType((uint)RALSAVO.ItemType.enmItemPropsPetSubType_MoodMedicine); } }

    public bool isTitle
    {
        // Masks field and type together, so 0x00410300 passes (game field 0x400000 with type
        // 0x10000) and 0x00420300 fails.
        get { if ((Type & 0x0fff0000) == 0x410000) return true; return false; }
    }
}
