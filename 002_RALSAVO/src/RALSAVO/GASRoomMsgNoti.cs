/*
 * Protobuf message holding a repeated list of RoomMsgInfo entries at tag 1, each written as an
 * embedded message.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="GASRoomMsgNoti")]
	[Serializable]
	public class GASRoomMsgNoti : global::ProtoBuf.IExtensible, INoti
	{
		/// <summary>
		/// Readonly and created up front, so the list is never null; with no setter, protobuf-net
		/// adds items to this instance while reading.
		/// </summary>
		private readonly List<RoomMsgInfo> _arrRoomMsg = new List<RoomMsgInfo>();
		private IExtension extensionObject;
		
		[global::ProtoBuf.ProtoMember(1, Name="arrRoomMsg", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<RoomMsgInfo> arrRoomMsg
		{
			get
			{
				return this._arrRoomMsg;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
