/*
 * Request message with one optional join-type value, sent ZigZag-encoded as field 1 only when the
 * nullable backing field holds a value; an unset value reads as 0.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="RLSSetGuildJoinTypeReq")]
	public class RLSSetGuildJoinTypeReq : IExtensible, IReq
	{
		private int? _nJoinType;

		private IExtension extensionObject;

		/// <summary>
		/// ZigZag keeps small negative values compact: -1 becomes varint 1, and -2 becomes 3.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="nJoinType", DataFormat=DataFormat.ZigZag)]
		public int nJoinType
		{
			get
			{
				return (!this._nJoinType.HasValue) ? 0 : this._nJoinType.Value;
			}
			set
			{
				this._nJoinType = value;
			}
		}

		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nJoinTypeSpecified
		{
			get
			{
				return this._nJoinType != null;
			}
			set
			{
				bool flag = value;
				bool flag2 = this._nJoinType == null;
				// A repeat call with the current presence state changes nothing.
				if (flag == flag2)
				{
					this._nJoinType = (value ? new int?(this.nJoinType) : default(int?));
				}
			}
		}

		private bool ShouldSerializenJoinType()
		{
			return this.nJoinTypeSpecified;
		}

		private void ResetnJoinType()
		{
			this.nJoinTypeSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
