/*
 * Protobuf-net message with an optional 64-bit number, a repeated list of nested ItemBase
 * messages, an optional int and an optional string. The numeric fields use nullable backing
 * values, while the string uses null itself as its absent marker. In each case the Specified flag,
 * ShouldSerialize and Reset methods work on that marker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using RALSAVO;
namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RflCommonRecord")]
	public class RflCommonRecord : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Readonly and getter-only, so the list is never null and deserialization adds decoded
		/// ItemBase entries to it. With DataFormat.Default, each entry goes on the wire as a
		/// length-delimited nested message under tag 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::RALSAVO.ItemBase> _arrItem = new global::System.Collections.Generic.List<global::RALSAVO.ItemBase>();

		/// <summary>
		/// long? keeps the full 64-bit range; an unset value reads as 0.
		/// </summary>
		private long? _nRoleID;

		private int? _nTime;

		private string _szRoleName;

		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				return (this._nRoleID.HasValue ? new long?(this._nRoleID.Value) : default(long?)).GetValueOrDefault();
			}
			set
			{
				this._nRoleID = new long?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nRoleIDSpecified
		{
			get
			{
				return this._nRoleID.HasValue;
			}
			set
			{
				if (value == !this._nRoleID.HasValue)
				{
					this._nRoleID = (value ? new long?(this.nRoleID) : default(long?));
				}
			}
		}

		private bool ShouldSerializenRoleID()
		{
			return this.nRoleIDSpecified;
		}

		private void ResetnRoleID()
		{
			this.nRoleIDSpecified = false;
		}

		[global::ProtoBuf.ProtoMember(2, Name="arrItem", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::RALSAVO.ItemBase> arrItem
		{
			get
			{
				return this._arrItem;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="nTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nTime
		{
			get
			{
				return (this._nTime.HasValue ? new int?(this._nTime.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._nTime = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nTimeSpecified
		{
			get
			{
				return this._nTime.HasValue;
			}
			set
			{
				if (value == !this._nTime.HasValue)
				{
					this._nTime = (value ? new int?(this.nTime) : default(int?));
				}
			}
		}

		private bool ShouldSerializenTime()
		{
			return this.nTimeSpecified;
		}

		private void ResetnTime()
		{
			this.nTimeSpecified = false;
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="szRoleName", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public string szRoleName
		{
			get
			{
				// A null backing string reads as empty, so callers never get null, but only
				// szRoleNameSpecified separates an absent name from an explicitly stored empty
				// one.
				return this._szRoleName ?? "";
			}
			set
			{
				this._szRoleName = value;
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool szRoleNameSpecified
		{
			get
			{
				return this._szRoleName != null;
			}
			set
			{
				// Acts only on a change of presence: true while null stores the getter's empty
				// string, and false while set drops the text to null.
				if (value == (this._szRoleName == null))
				{
					this._szRoleName = (value ? this.szRoleName : null);
				}
			}
		}

		private bool ShouldSerializeszRoleName()
		{
			return this.szRoleNameSpecified;
		}

		private void ResetszRoleName()
		{
			this.szRoleNameSpecified = false;
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
