/*
 * A contact for built-in senders. Its name, description and photo icon path are chosen by npcType,
 * from localized strings or fixed paths.
 */
using System;


public class SystemNPC : RelationVO
{
    public enum NPCType
    {
        SystemMessage = 0,
        KIKI          = 1,
    }

    public NPCType npcType = NPCType.SystemMessage;
    
    public override string NickName
    {
        get
        {
            // A value outside the enum, such as (NPCType)5, falls through to an empty name.
            switch (this.npcType)
            {
                case NPCType.SystemMessage:
                    return Singleton<StringTableReader>.instance.GetItem("System message");
                    
                case NPCType.KIKI:
                    return Singleton<StringTableReader>.instance.GetItem("KIKI_Friend");
                
            }

            return string.Empty;
        }
    }
    
    
    public override string Desc
    {
        get
        {
            // SystemMessage returns empty explicitly; any other value outside the cases uses base
            // Desc, which is also empty.
            switch (this.npcType)
            {
                case NPCType.SystemMessage:
                    return String.Empty;

                case NPCType.KIKI:
                    return Singleton<StringTableReader>.instance.GetItem("KIKI_desc");

            }

            return base.Desc;
        }
    }

    public string PhotoIcon
    {
        get
        {
            // Unlisted types share the system-message icon path.
            switch (this.npcType)
            {
                case NPCType.SystemMessage:
                    return "Icon/photo/0";

                case NPCType.KIKI:
                    return "Icon/photo/special(1002)";

            }

            return "Icon/photo/0";
        }
    }
}
