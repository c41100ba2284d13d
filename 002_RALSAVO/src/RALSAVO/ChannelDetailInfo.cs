/*
 * Protocol buffer message that pairs an optional channel status (field 1) with a repeated list of
 * room entries (field 2). Fields it does not define are kept in the extension object, so they
 * survive a read and a later write.
 */
using System;
using System.Collections.Generic;

namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = "ChannelDetailInfo")]
	[global::System.Serializable]
    public class ChannelDetailInfo : global::ProtoBuf.IExtensible
    {

		private ChannelStatus _stChannelStatus = null;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="stChannelStatus", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ChannelStatus))]
		public ChannelStatus stChannelStatus
		{
			get { return _stChannelStatus; }
			set { _stChannelStatus = value; }
		}
        /// <summary>
        /// Read-only and created with the object, so it is never null and the deserializer fills it
        /// in place. An empty list writes no field 2.
        /// </summary>
        private readonly List<RoomListInfo> _arrRoomList = new List<RoomListInfo>();
		[global::ProtoBuf.ProtoMember(2, Name="arrRoomList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<RoomListInfo> arrRoomList
		{
			get { return _arrRoomList; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
		
}
