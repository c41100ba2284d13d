using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGuildActiveReq")]
	public class RLSGuildActiveReq : global::ProtoBuf.IExtensible, IReq
	{
		/// <summary>
		/// Starts as an empty nullable, so opt counts as unset until it is assigned.
		/// </summary>
		private GuildActiveOpt? _opt = new GuildActiveOpt?();
		private int? _worshipCardID;
		private int? _taskType;
		private int? _taskID;
		private IExtension extensionObject;
        public RLSGuildActiveReq() { }
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GuildActiveOpt opt
		{
			// An unset opt reads as enmGuildActiveOpt_Null instead of failing, so callers cannot
			// tell "unset" from an explicit Null without checking optSpecified.
			get { return _opt ?? GuildActiveOpt.enmGuildActiveOpt_Null; }
			set {_opt = value;}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool optSpecified
		{
			get { return _opt != null; }
			set 
			{
				// This is true only when the flag would change state: setting true while unset, or
				// false while set; matching requests are ignored.
				if (value == (_opt==null)) 
				{
					// Turning the flag on stores the current getter result, which is the fallback
					// enmGuildActiveOpt_Null because the field was null; turning it off clears the
					// value.
					_opt = value ? this.opt : (GuildActiveOpt?)null;
				}
			}
		}
		/// <summary>
		/// protobuf-net calls ShouldSerialize and Reset methods by name, so opt is written only
		/// when it has a value.
		/// </summary>
		private bool ShouldSerializeopt() { return optSpecified; }
		private void Resetopt() { optSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"worshipCardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int worshipCardID
		{
			// An unset worshipCardID reads as 0, the same as an explicit 0, so
			// worshipCardIDSpecified is the only way to tell them apart.
			get { return _worshipCardID ?? default(int); }
			set {_worshipCardID = value;}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool worshipCardIDSpecified
		{
			get { return _worshipCardID != null; }
			set 
			{
				if (value == (_worshipCardID==null)) 
				{
					// Turning the flag on while unset stores 0.
					_worshipCardID = value ? this.worshipCardID : (int?)null;
				}
			}
		}
		private bool ShouldSerializeworshipCardID() { return worshipCardIDSpecified; }
		private void ResetworshipCardID() { worshipCardIDSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskType
		{
			get { return _taskType ?? default(int); }
			set {_taskType = value;}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool taskTypeSpecified
		{
			get { return _taskType != null; }
			set 
			{
				if (value == (_taskType==null)) 
				{
					_taskType = value ? this.taskType : (int?)null;
				}
			}
		}
		private bool ShouldSerializetaskType() { return taskTypeSpecified; }
		private void ResettaskType() { taskTypeSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"taskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskID
		{
			get { return _taskID ?? default(int); }
			set {_taskID = value;}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool taskIDSpecified
		{
			get { return _taskID != null; }
			set 
			{
				if (value == (_taskID==null)) 
				{
					// The same pattern as the fields above: turning the flag on while unset stores
					// 0.
					_taskID = value ? this.taskID : (int?)null;
				}
			}
		}
		private bool ShouldSerializetaskID() { return taskIDSpecified; }
		private void ResettaskID() { taskIDSpecified = false; }
		/// <summary>
		/// Hands protobuf-net the slot that holds unknown fields; the extension object is created
		/// there only when createIfMissing is true.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
