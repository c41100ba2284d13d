/*
 * Request message carrying one optional text field. Null in the backing string marks it unset, and
 * the getter returns string.Empty in that case, so the getter never hands back null.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="RLSSendGroupMsgReq")]
	public class RLSSendGroupMsgReq : IExtensible, IReq
	{
		private string _szMsg;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="szMsg", DataFormat=DataFormat.Default)]
		public string szMsg
		{
			get
			{
				return (this._szMsg != null) ? this._szMsg : string.Empty;
			}
			set
			{
				this._szMsg = value;
			}
		}

		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szMsgSpecified
		{
			get
			{
				return this._szMsg != null;
			}
			set
			{
				// Turning presence on stores string.Empty, so an empty message is then sent;
				// turning it off sets null.
				if (value == (this._szMsg == null))
				{
					this._szMsg = (value ? this.szMsg : null);
				}
			}
		}

		private bool ShouldSerializeszMsg()
		{
			return this.szMsgSpecified;
		}

		private void ResetszMsg()
		{
			this.szMsgSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
