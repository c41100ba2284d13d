/*
 * Pushes one optional listener count. The count is held in a nullable field, so a notice without a
 * count reads as 0, and nListenerCntSpecified separates that case from a real zero.
 */
namespace RALSAVO
{
	/// <summary>
	/// Pushed when the anchor's listener count changes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CHSListenAnchorNoti")]
	public class CHSListenAnchorNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		public CHSListenAnchorNoti() {}

		private int? _nListenerCnt;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nListenerCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nListenerCnt
		{
			// The getter cannot tell an absent count from zero listeners; both return 0.
			get { return _nListenerCnt ?? default(int); }
			set { _nListenerCnt = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nListenerCntSpecified
		{
			get { return _nListenerCnt != null; }
			// Setting this true on an absent count stores 0 so it is written; setting it false
			// clears the count; a matching request changes nothing.
			set { if (value == (_nListenerCnt == null)) _nListenerCnt = value ? this.nListenerCnt : (int?)null; }
		}
		private bool ShouldSerializenListenerCnt() { return nListenerCntSpecified; }
		private void ResetnListenerCnt() { nListenerCntSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
