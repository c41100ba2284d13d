/*
 * These protobuf-net message contracts cover three operations on a role: updating its game means,
 * performing an action with integer parameter lists, and changing the host. Each optional scalar
 * is held in a nullable backing field. Its public getter returns a fallback when the field is
 * unset, and its setter marks the field present. A paired Specified flag, with ShouldSerialize and
 * Reset methods, lets protobuf-net write only the fields that were actually set. Request, response
 * and notification classes for one operation repeat the same fields under different tag numbers,
 * so a maintainer must match tags per class rather than by field name.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace RALSAVO
{
	/// <summary>
	/// Request carrying the role, the game means to apply and a destination role, tagged 1, 2 and
	/// 3. Every field is optional, so a freshly constructed instance serializes to an empty
	/// message.
	/// </summary>
	[Serializable]
	[ProtoContract(Name="GASUpdateGameMeansReq")]
	public class GASUpdateGameMeansReq : IExtensible, IReq
	{
		/// <summary>
		/// A null value in any of these backing fields means the field is absent from the message.
		/// The getters hide that by returning a fallback value, so only the Specified properties
		/// can tell absent from explicitly set.
		/// </summary>
		private long? _nRoleID;
		private GameMeans? _gameMeans;
		private long? _nDestRole;
		private IExtension extensionObject;
		public GASUpdateGameMeansReq()
		{
		}
		/// <summary>
		/// An unset field reads as 0, so a caller that sets nRoleID to 0 produces a different
		/// message (the field is written) from one that never sets it, although both read back as
		/// 0.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				long? nullable = this._nRoleID;
				return (!nullable.HasValue) ? 0L : nullable.GetValueOrDefault();
			}
			set
			{
				this._nRoleID = new long?(value);
			}
		}
		/// <summary>
		/// Kept out of XML serialization and designer views. It exists for protobuf-net's and
		/// callers' presence checks, not as a data field of its own.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool nRoleIDSpecified
		{
			get
			{
				return this._nRoleID != null;
			}
			set
			{
				bool flag = value;
				long? nullable = this._nRoleID;
				// The branch runs only when the requested state differs from the current one. If
				// the field holds 7 and true is assigned, flag is true and (nullable == null) is
				// false, so nothing changes and 7 is kept. If the field is null and true is
				// assigned, both sides are true, and the getter's fallback 0 is stored as an
				// explicit value.
				if (flag == (nullable == null))
				{
					this._nRoleID = (value ? new long?(this.nRoleID) : null);
				}
			}
		}
		/// <summary>
		/// protobuf-net finds ShouldSerialize and Reset methods by name, so they work even while
		/// private; renaming the property without renaming these silently changes what is written.
		/// </summary>
		private bool ShouldSerializenRoleID()
		{
			return this.nRoleIDSpecified;
		}
		/// <summary>
		/// Clearing through the Specified setter returns the backing field to null, so the next
		/// getter call yields the fallback again.
		/// </summary>
		private void ResetnRoleID()
		{
			this.nRoleIDSpecified = false;
		}
		/// <summary>
		/// The enum is written as a plain varint of its underlying value. When unset, the getter
		/// reports enmGameMeans_Play, so a missing field and an explicit Play look the same except
		/// through gameMeansSpecified.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="gameMeans", DataFormat=DataFormat.TwosComplement)]
		public GameMeans gameMeans
		{
			get
			{
				GameMeans? nullable = this._gameMeans;
				return (!nullable.HasValue) ? GameMeans.enmGameMeans_Play : nullable.GetValueOrDefault();
			}
			set
			{
				this._gameMeans = new GameMeans?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool gameMeansSpecified
		{
			get
			{
				return this._gameMeans != null;
			}
			set
			{
				bool flag = value;
				GameMeans? nullable = this._gameMeans;
				// Same toggle rule as for nRoleID: assigning true to an unset field pins
				// enmGameMeans_Play as an explicit value that will then be serialized.
				if (flag == (nullable == null))
				{
					this._gameMeans = (value ? new GameMeans?(this.gameMeans) : null);
				}
			}
		}
		private bool ShouldSerializegameMeans()
		{
			return this.gameMeansSpecified;
		}
		private void ResetgameMeans()
		{
			this.gameMeansSpecified = false;
		}
		/// <summary>
		/// Tag 3 here; the response and notification carry this field under tag 4, so the tag
		/// numbers cannot be reused across the classes.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="nDestRole", DataFormat=DataFormat.TwosComplement)]
		public long nDestRole
		{
			get
			{
				long? nullable = this._nDestRole;
				return (!nullable.HasValue) ? 0L : nullable.GetValueOrDefault();
			}
			set
			{
				this._nDestRole = new long?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nDestRoleSpecified
		{
			get
			{
				return this._nDestRole != null;
			}
			set
			{
				bool flag = value;
				long? nullable = this._nDestRole;
				if (flag == (nullable == null))
				{
					this._nDestRole = (value ? new long?(this.nDestRole) : null);
				}
			}
		}
		private bool ShouldSerializenDestRole()
		{
			return this.nDestRoleSpecified;
		}
		private void ResetnDestRole()
		{
			this.nDestRoleSpecified = false;
		}
		/// <summary>
		/// Hands protobuf-net a lazily created store, so fields with tags this class does not
		/// declare survive a read and can be written back out.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Response echoing the request's fields one tag higher, after an error code in tag 1. A reader
	/// must use this class, not the request class, or every field would land on the wrong member.
	/// </summary>
	[Serializable]
	[ProtoContract(Name="GASUpdateGameMeansResp")]
	public class GASUpdateGameMeansResp : IExtensible, IResp
	{
		private int? _nErrorCode;
		private long? _nRoleID;
		private GameMeans? _gameMeans;
		private long? _nDestRole;
		private IExtension extensionObject;
		public GASUpdateGameMeansResp()
		{
		}
		/// <summary>
		/// ZigZag maps small negative values to small varints (for example -1 becomes 1), so
		/// negative error codes stay short on the wire instead of taking the full ten bytes a
		/// negative two's-complement varint needs.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
		public int nErrorCode
		{
			get
			{
				int? nullable = this._nErrorCode;
				// An absent error code reads as 0, so a response whose sender never set nErrorCode
				// is indistinguishable by value from one that set 0 explicitly.
				return (!nullable.HasValue) ? 0 : nullable.GetValueOrDefault();
			}
			set
			{
				this._nErrorCode = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get
			{
				return this._nErrorCode != null;
			}
			set
			{
				bool flag = value;
				int? nullable = this._nErrorCode;
				if (flag == (nullable == null))
				{
					this._nErrorCode = (value ? new int?(this.nErrorCode) : null);
				}
			}
		}
		private bool ShouldSerializenErrorCode()
		{
			return this.nErrorCodeSpecified;
		}
		private void ResetnErrorCode()
		{
			this.nErrorCodeSpecified = false;
		}
		[ProtoMember(2, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				long? nullable = this._nRoleID;
				return (!nullable.HasValue) ? 0L : nullable.GetValueOrDefault();
			}
			set
			{
				this._nRoleID = new long?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nRoleIDSpecified
		{
			get
			{
				return this._nRoleID != null;
			}
			set
			{
				bool flag = value;
				long? nullable = this._nRoleID;
				if (flag == (nullable == null))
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
		/// <summary>
		/// Tag 3 in the response, one higher than the request's tag 2 for the same field.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="gameMeans", DataFormat=DataFormat.TwosComplement)]
		public GameMeans gameMeans
		{
			get
			{
				GameMeans? nullable = this._gameMeans;
				return (!nullable.HasValue) ? GameMeans.enmGameMeans_Play : nullable.GetValueOrDefault();
			}
			set
			{
				this._gameMeans = new GameMeans?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool gameMeansSpecified
		{
			get
			{
				return this._gameMeans != null;
			}
			set
			{
				bool flag = value;
				GameMeans? nullable = this._gameMeans;
				if (flag == (nullable == null))
				{
					this._gameMeans = (value ? new GameMeans?(this.gameMeans) : null);
				}
			}
		}
		private bool ShouldSerializegameMeans()
		{
			return this.gameMeansSpecified;
		}
		private void ResetgameMeans()
		{
			this.gameMeansSpecified = false;
		}
		[ProtoMember(4, IsRequired=false, Name="nDestRole", DataFormat=DataFormat.TwosComplement)]
		public long nDestRole
		{
			get
			{
				long? nullable = this._nDestRole;
				return (!nullable.HasValue) ? 0L : nullable.GetValueOrDefault();
			}
			set
			{
				this._nDestRole = new long?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nDestRoleSpecified
		{
			get
			{
				return this._nDestRole != null;
			}
			set
			{
				bool flag = value;
				long? nullable = this._nDestRole;
				if (flag == (nullable == null))
				{
					this._nDestRole = (value ? new long?(this.nDestRole) : null);
				}
			}
		}
		private bool ShouldSerializenDestRole()
		{
			return this.nDestRoleSpecified;
		}
		private void ResetnDestRole()
		{
			this.nDestRoleSpecified = false;
		}
		/// <summary>
		/// Same extension storage as the request; each instance keeps its own unknown-field data.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Notification variant: adds a room index at tag 2, moving game means and destination role to
	/// tags 3 and 4, and appends a nested detail object at tag 5.
	/// </summary>
	[Serializable]
	[ProtoContract(Name="GASUpdateGameMeansNoti")]
	public class GASUpdateGameMeansNoti : IExtensible, INoti
	{
		private long? _nRoleID;
		private int? _nRoomIndex;
		private GameMeans? _gameMeans;
		private long? _nDestRole;
		/// <summary>
		/// Reference-typed field with no Specified pair; null alone marks it absent.
		/// </summary>
		private RoleRoomDetailInfo _stRoleRoomDetailInfo;
		private IExtension extensionObject;
		public GASUpdateGameMeansNoti()
		{
		}
		[ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				long? nullable = this._nRoleID;
				return (!nullable.HasValue) ? 0L : nullable.GetValueOrDefault();
			}
			set
			{
				this._nRoleID = new long?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nRoleIDSpecified
		{
			get
			{
				return this._nRoleID != null;
			}
			set
			{
				bool flag = value;
				long? nullable = this._nRoleID;
				if (flag == (nullable == null))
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
		/// <summary>
		/// Unset room index reads as 0, so index 0 and a missing index are distinguishable only
		/// through nRoomIndexSpecified.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="nRoomIndex", DataFormat=DataFormat.TwosComplement)]
		public int nRoomIndex
		{
			get
			{
				int? nullable = this._nRoomIndex;
				return (!nullable.HasValue) ? 0 : nullable.GetValueOrDefault();
			}
			set
			{
				this._nRoomIndex = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nRoomIndexSpecified
		{
			get
			{
				return this._nRoomIndex != null;
			}
			set
			{
				bool flag = value;
				int? nullable = this._nRoomIndex;
				if (flag == (nullable == null))
				{
					this._nRoomIndex = (value ? new int?(this.nRoomIndex) : null);
				}
			}
		}
		private bool ShouldSerializenRoomIndex()
		{
			return this.nRoomIndexSpecified;
		}
		private void ResetnRoomIndex()
		{
			this.nRoomIndexSpecified = false;
		}
		[ProtoMember(3, IsRequired=false, Name="gameMeans", DataFormat=DataFormat.TwosComplement)]
		public GameMeans gameMeans
		{
			get
			{
				GameMeans? nullable = this._gameMeans;
				return (!nullable.HasValue) ? GameMeans.enmGameMeans_Play : nullable.GetValueOrDefault();
			}
			set
			{
				this._gameMeans = new GameMeans?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool gameMeansSpecified
		{
			get
			{
				return this._gameMeans != null;
			}
			set
			{
				bool flag = value;
				GameMeans? nullable = this._gameMeans;
				if (flag == (nullable == null))
				{
					this._gameMeans = (value ? new GameMeans?(this.gameMeans) : null);
				}
			}
		}
		private bool ShouldSerializegameMeans()
		{
			return this.gameMeansSpecified;
		}
		private void ResetgameMeans()
		{
			this.gameMeansSpecified = false;
		}
		[ProtoMember(4, IsRequired=false, Name="nDestRole", DataFormat=DataFormat.TwosComplement)]
		public long nDestRole
		{
			get
			{
				long? nullable = this._nDestRole;
				return (!nullable.HasValue) ? 0L : nullable.GetValueOrDefault();
			}
			set
			{
				this._nDestRole = new long?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nDestRoleSpecified
		{
			get
			{
				return this._nDestRole != null;
			}
			set
			{
				bool flag = value;
				long? nullable = this._nDestRole;
				if (flag == (nullable == null))
				{
					this._nDestRole = (value ? new long?(this.nDestRole) : null);
				}
			}
		}
		private bool ShouldSerializenDestRole()
		{
			return this.nDestRoleSpecified;
		}
		private void ResetnDestRole()
		{
			this.nDestRoleSpecified = false;
		}
		/// <summary>
		/// A null value is treated as absent: DefaultValue(null) matches the field's natural
		/// default, and protobuf-net does not write a null member. On read, the nested message is
		/// assigned through the setter.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name="stRoleRoomDetailInfo", DataFormat=DataFormat.Default), DefaultValue(null)]
		public RoleRoomDetailInfo stRoleRoomDetailInfo
		{
			get
			{
				return this._stRoleRoomDetailInfo;
			}
			// Stores the reference as given, so the caller and this message share one
			// RoleRoomDetailInfo object.
			set
			{
				this._stRoleRoomDetailInfo = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Request naming a role, an action and two open-ended parameter lists, one of 32-bit and one
	/// of 64-bit integers, in tags 3 and 4.
	/// </summary>
	[Serializable]
	[ProtoContract(Name="GASDoActionReq")]
	public class GASDoActionReq : IExtensible, IReq
	{
		private long? _nRoleID;
		private ActionID? _actionID;
		/// <summary>
		/// Both lists are created with the instance and are readonly, so they are never null. An
		/// empty list writes nothing, and protobuf-net fills the existing lists when reading.
		/// </summary>
		private readonly List<int> _arr32Params = new List<int>();
		private readonly List<long> _arr64Params = new List<long>();
		private IExtension extensionObject;
		public GASDoActionReq()
		{
		}
		[ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				long? nullable = this._nRoleID;
				return (!nullable.HasValue) ? 0L : nullable.GetValueOrDefault();
			}
			set
			{
				this._nRoleID = new long?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nRoleIDSpecified
		{
			get
			{
				return this._nRoleID != null;
			}
			set
			{
				bool flag = value;
				long? nullable = this._nRoleID;
				if (flag == (nullable == null))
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
		[ProtoMember(2, IsRequired=false, Name="actionID", DataFormat=DataFormat.TwosComplement)]
		public ActionID actionID
		{
			get
			{
				ActionID? nullable = this._actionID;
				// An absent action reads as enmActionID_None, so code checking for None also
				// catches messages that never set actionID.
				return (!nullable.HasValue) ? ActionID.enmActionID_None : nullable.GetValueOrDefault();
			}
			set
			{
				this._actionID = new ActionID?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool actionIDSpecified
		{
			get
			{
				return this._actionID != null;
			}
			set
			{
				bool flag = value;
				ActionID? nullable = this._actionID;
				if (flag == (nullable == null))
				{
					this._actionID = (value ? new ActionID?(this.actionID) : null);
				}
			}
		}
		private bool ShouldSerializeactionID()
		{
			return this.actionIDSpecified;
		}
		private void ResetactionID()
		{
			this.actionIDSpecified = false;
		}
		/// <summary>
		/// Getter only: callers add to or clear the returned list rather than replacing it. Without
		/// IsPacked, each element is written as its own tagged varint; for example, three values
		/// produce three tag-3 entries.
		/// </summary>
		[ProtoMember(3, Name="arr32Params", DataFormat=DataFormat.TwosComplement)]
		public List<int> arr32Params
		{
			get
			{
				return this._arr32Params;
			}
		}
		/// <summary>
		/// Negative values encoded with TwosComplement take ten bytes each on the wire, unlike the
		/// ZigZag format used for the response error code.
		/// </summary>
		[ProtoMember(4, Name="arr64Params", DataFormat=DataFormat.TwosComplement)]
		public List<long> arr64Params
		{
			get
			{
				return this._arr64Params;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Notification form of the action request: the room index takes tag 2, so actionID and the two
	/// lists move to tags 3, 4 and 5.
	/// </summary>
	[Serializable]
	[ProtoContract(Name="GASDoActionNoti")]
	public class GASDoActionNoti : IExtensible, INoti
	{
		private long? _nRoleID;
		private int? _nRoomIndex;
		private ActionID? _actionID;
		private readonly List<int> _arr32Params = new List<int>();
		private readonly List<long> _arr64Params = new List<long>();
		private IExtension extensionObject;
		public GASDoActionNoti()
		{
		}
		[ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				long? nullable = this._nRoleID;
				return (!nullable.HasValue) ? 0L : nullable.GetValueOrDefault();
			}
			set
			{
				this._nRoleID = new long?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nRoleIDSpecified
		{
			get
			{
				return this._nRoleID != null;
			}
			set
			{
				bool flag = value;
				long? nullable = this._nRoleID;
				if (flag == (nullable == null))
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
		/// <summary>
		/// The room index is optional here as well; when it is unset, readers see 0.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="nRoomIndex", DataFormat=DataFormat.TwosComplement)]
		public int nRoomIndex
		{
			get
			{
				int? nullable = this._nRoomIndex;
				return (!nullable.HasValue) ? 0 : nullable.GetValueOrDefault();
			}
			set
			{
				this._nRoomIndex = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nRoomIndexSpecified
		{
			get
			{
				return this._nRoomIndex != null;
			}
			set
			{
				bool flag = value;
				int? nullable = this._nRoomIndex;
				if (flag == (nullable == null))
				{
					this._nRoomIndex = (value ? new int?(this.nRoomIndex) : null);
				}
			}
		}
		private bool ShouldSerializenRoomIndex()
		{
			return this.nRoomIndexSpecified;
		}
		private void ResetnRoomIndex()
		{
			this.nRoomIndexSpecified = false;
		}
		[ProtoMember(3, IsRequired=false, Name="actionID", DataFormat=DataFormat.TwosComplement)]
		public ActionID actionID
		{
			get
			{
				ActionID? nullable = this._actionID;
				return (!nullable.HasValue) ? ActionID.enmActionID_None : nullable.GetValueOrDefault();
			}
			set
			{
				this._actionID = new ActionID?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool actionIDSpecified
		{
			get
			{
				return this._actionID != null;
			}
			set
			{
				bool flag = value;
				ActionID? nullable = this._actionID;
				if (flag == (nullable == null))
				{
					this._actionID = (value ? new ActionID?(this.actionID) : null);
				}
			}
		}
		private bool ShouldSerializeactionID()
		{
			return this.actionIDSpecified;
		}
		private void ResetactionID()
		{
			this.actionIDSpecified = false;
		}
		/// <summary>
		/// Tag 4 here versus tag 3 in the request, so the request and notification bytes for this
		/// list are not interchangeable.
		/// </summary>
		[ProtoMember(4, Name="arr32Params", DataFormat=DataFormat.TwosComplement)]
		public List<int> arr32Params
		{
			get
			{
				return this._arr32Params;
			}
		}
		[ProtoMember(5, Name="arr64Params", DataFormat=DataFormat.TwosComplement)]
		public List<long> arr64Params
		{
			get
			{
				return this._arr64Params;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Request naming the sending role in tag 1 and the role to become host in tag 2.
	/// </summary>
	[Serializable]
	[ProtoContract(Name="GASChangeHostReq")]
	public class GASChangeHostReq : IExtensible, IReq
	{
		private long? _nRoleID;
		private long? _nNewHostID;
		private IExtension extensionObject;
		public GASChangeHostReq()
		{
		}
		[ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				long? nullable = this._nRoleID;
				return (!nullable.HasValue) ? 0L : nullable.GetValueOrDefault();
			}
			set
			{
				this._nRoleID = new long?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nRoleIDSpecified
		{
			get
			{
				return this._nRoleID != null;
			}
			set
			{
				bool flag = value;
				long? nullable = this._nRoleID;
				if (flag == (nullable == null))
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
		[ProtoMember(2, IsRequired=false, Name="nNewHostID", DataFormat=DataFormat.TwosComplement)]
		public long nNewHostID
		{
			get
			{
				long? nullable = this._nNewHostID;
				// An unset new host reads as 0, so a receiver can separate a missing target from a
				// real role ID of 0 only through nNewHostIDSpecified.
				return (!nullable.HasValue) ? 0L : nullable.GetValueOrDefault();
			}
			set
			{
				this._nNewHostID = new long?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nNewHostIDSpecified
		{
			get
			{
				return this._nNewHostID != null;
			}
			set
			{
				// As in every Specified setter here, assigning the current presence state is a
				// no-op, and assigning true to an unset field stores 0 explicitly.
				bool flag = value;
				long? nullable = this._nNewHostID;
				if (flag == (nullable == null))
				{
					this._nNewHostID = (value ? new long?(this.nNewHostID) : null);
				}
			}
		}
		private bool ShouldSerializenNewHostID()
		{
			return this.nNewHostIDSpecified;
		}
		private void ResetnNewHostID()
		{
			this.nNewHostIDSpecified = false;
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
