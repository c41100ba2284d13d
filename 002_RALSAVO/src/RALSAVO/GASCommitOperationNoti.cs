/*
 * Holds a notification that pairs a role id and a round index with an operation result, read and
 * written by protobuf-net under field numbers 1 to 3. Each scalar lives in a nullable backing
 * field, so "never set" differs from "set to the default". The getter hides that difference, the
 * Specified property exposes it, and ShouldSerialize reads Specified so that only assigned fields
 * are written. Fields with unknown numbers are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[global::System.Serializable]
	[ProtoContract(Name="GASCommitOperationNoti")]
	public class GASCommitOperationNoti : IExtensible, INoti
	{
		/// <summary>
		/// Null means the field was absent or never assigned; assigning 0 still marks it present,
		/// and it is then written.
		/// </summary>
		private long? _nRoleID;

		private uint? _nRoundIndex;

		private OperationResult? _operationResult;

		private IExtension extensionObject;

		public GASCommitOperationNoti()
		{
		}

		[ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				long? num = this._nRoleID;
				return (!num.HasValue) ? 0L : num.GetValueOrDefault();
			}
			set
			{
				this._nRoleID = new long?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nRoleIDSpecified
		{
			get
			{
				return this._nRoleID != null;
			}
			set
			{
				// This branch runs only when the requested state differs from the current one.
				// Turning the flag on while the field is absent stores the getter's default, so
				// null becomes an explicit 0. Turning it off clears the stored value.
				if (value == (this._nRoleID == null))
				{
					this._nRoleID = (value ? new long?(this.nRoleID) : null);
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

		[ProtoMember(2, IsRequired=false, Name="nRoundIndex", DataFormat=DataFormat.TwosComplement)]
		public uint nRoundIndex
		{
			get
			{
				uint? num = this._nRoundIndex;
				return (!num.HasValue) ? 0u : num.GetValueOrDefault();
			}
			set
			{
				this._nRoundIndex = new uint?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nRoundIndexSpecified
		{
			get
			{
				return this._nRoundIndex != null;
			}
			set
			{
				if (value == (this._nRoundIndex == null))
				{
					this._nRoundIndex = (value ? new uint?(this.nRoundIndex) : null);
				}
			}
		}

		private bool ShouldSerializenRoundIndex()
		{
			return this.nRoundIndexSpecified;
		}

		private void ResetnRoundIndex()
		{
			this.nRoundIndexSpecified = false;
		}

		[ProtoMember(3, IsRequired=false, Name="operationResult", DataFormat=DataFormat.TwosComplement)]
		public OperationResult operationResult
		{
			get
			{
				OperationResult? operationResult = this._operationResult;
				// An absent result reads as enmOperationResult_Miss, and setting
				// operationResultSpecified to true then stores that member explicitly.
				return (!operationResult.HasValue) ? OperationResult.enmOperationResult_Miss : operationResult.GetValueOrDefault();
			}
			set
			{
				this._operationResult = new OperationResult?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool operationResultSpecified
		{
			get
			{
				return this._operationResult != null;
			}
			set
			{
				if (value == (this._operationResult == null))
				{
					this._operationResult = (value ? new OperationResult?(this.operationResult) : null);
				}
			}
		}

		private bool ShouldSerializeoperationResult()
		{
			return this.operationResultSpecified;
		}

		private void ResetoperationResult()
		{
			this.operationResultSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
