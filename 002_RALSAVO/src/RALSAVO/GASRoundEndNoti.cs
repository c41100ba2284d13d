/*
 * Wraps a single RoundEndInfo reference as protobuf-net field 1 of a notification. A null
 * reference matches DefaultValue(null) and is not written, and fields with unknown numbers are
 * kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[global::System.Serializable]
	[ProtoContract(Name="GASRoundEndNoti")]
	public class GASRoundEndNoti : IExtensible, INoti
	{
		private RoundEndInfo _stRoundEndInfo;

		private IExtension extensionObject;

		public GASRoundEndNoti()
		{
		}

		[ProtoMember(1, IsRequired=false, Name="stRoundEndInfo", DataFormat=DataFormat.Default)]
		[DefaultValue(null)]
		public RoundEndInfo stRoundEndInfo
		{
			get
			{
				return this._stRoundEndInfo;
			}
			set
			{
				this._stRoundEndInfo = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
