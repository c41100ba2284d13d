/*
 * Carries one lover task as seven optional integers at tags 1 to 7. Each keeps a nullable int so
 * that a missing value and a sent zero stay distinct. The getter collapses both to zero, and the
 * Specified flag plus the ShouldSerialize and Reset members expose and control presence over the
 * same field. Nothing in the class links the fields to each other, so any rule tying progress to
 * the standard value, or the state to the price, must be kept by the code that fills it.
 */
namespace RALSAVO
{
	/// <summary>
	/// One lover task: its id and type, progress (nTaskArgv of nStdValue), the song of a dance task, its state and the price to force it complete.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoverTask")]
	public class LoverTask : global::ProtoBuf.IExtensible
	{
		public LoverTask() {}

		private int? _nTaskID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nTaskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nTaskID
		{
			get { return _nTaskID ?? default(int); }
			set { _nTaskID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nTaskIDSpecified
		{
			get { return _nTaskID != null; }
			set { if (value == (_nTaskID == null)) _nTaskID = value ? this.nTaskID : (int?)null; }
		}
		private bool ShouldSerializenTaskID() { return nTaskIDSpecified; }
		private void ResetnTaskID() { nTaskIDSpecified = false; }

		private int? _nTaskType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nTaskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nTaskType
		{
			get { return _nTaskType ?? default(int); }
			set { _nTaskType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nTaskTypeSpecified
		{
			get { return _nTaskType != null; }
			set { if (value == (_nTaskType == null)) _nTaskType = value ? this.nTaskType : (int?)null; }
		}
		private bool ShouldSerializenTaskType() { return nTaskTypeSpecified; }
		private void ResetnTaskType() { nTaskTypeSpecified = false; }

		private int? _nTaskArgv;
		/// <summary>
		/// No bound is checked here: a progress above nStdValue or below zero is stored and sent as
		/// given.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nTaskArgv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nTaskArgv
		{
			get { return _nTaskArgv ?? default(int); }
			set { _nTaskArgv = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nTaskArgvSpecified
		{
			get { return _nTaskArgv != null; }
			// For example, a task read with no tag 3 has nTaskArgv 0 and nTaskArgvSpecified false.
			// Setting the flag true stores 0, and tag 3 is then written.
			set { if (value == (_nTaskArgv == null)) _nTaskArgv = value ? this.nTaskArgv : (int?)null; }
		}
		private bool ShouldSerializenTaskArgv() { return nTaskArgvSpecified; }
		private void ResetnTaskArgv() { nTaskArgvSpecified = false; }

		private int? _nStdValue;
		/// <summary>
		/// TwosComplement keeps non-negative values short but spends ten bytes on any negative one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nStdValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nStdValue
		{
			get { return _nStdValue ?? default(int); }
			set { _nStdValue = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nStdValueSpecified
		{
			get { return _nStdValue != null; }
			set { if (value == (_nStdValue == null)) _nStdValue = value ? this.nStdValue : (int?)null; }
		}
		private bool ShouldSerializenStdValue() { return nStdValueSpecified; }
		private void ResetnStdValue() { nStdValueSpecified = false; }

		private int? _nDanceMusicID;
		/// <summary>
		/// Can be set or left unset regardless of nTaskType; the class does not check which task
		/// types carry it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nDanceMusicID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nDanceMusicID
		{
			get { return _nDanceMusicID ?? default(int); }
			set { _nDanceMusicID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nDanceMusicIDSpecified
		{
			get { return _nDanceMusicID != null; }
			set { if (value == (_nDanceMusicID == null)) _nDanceMusicID = value ? this.nDanceMusicID : (int?)null; }
		}
		private bool ShouldSerializenDanceMusicID() { return nDanceMusicIDSpecified; }
		private void ResetnDanceMusicID() { nDanceMusicIDSpecified = false; }

		private int? _nState;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nState
		{
			get { return _nState ?? default(int); }
			// When unset, the state reads as 0, the same as a sent 0. Check nStateSpecified if the
			// difference matters.
			set { _nState = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nStateSpecified
		{
			get { return _nState != null; }
			set { if (value == (_nState == null)) _nState = value ? this.nState : (int?)null; }
		}
		private bool ShouldSerializenState() { return nStateSpecified; }
		private void ResetnState() { nStateSpecified = false; }

		private int? _nForceCompleteMoney;
		/// <summary>
		/// A price of 0 read here may mean either a sent zero or a missing tag 7;
		/// nForceCompleteMoneySpecified tells which.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nForceCompleteMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nForceCompleteMoney
		{
			get { return _nForceCompleteMoney ?? default(int); }
			set { _nForceCompleteMoney = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nForceCompleteMoneySpecified
		{
			get { return _nForceCompleteMoney != null; }
			set { if (value == (_nForceCompleteMoney == null)) _nForceCompleteMoney = value ? this.nForceCompleteMoney : (int?)null; }
		}
		private bool ShouldSerializenForceCompleteMoney() { return nForceCompleteMoneySpecified; }
		/// <summary>
		/// Clears the price by setting the flag false, which nulls the store only if it held a
		/// value.
		/// </summary>
		private void ResetnForceCompleteMoney() { nForceCompleteMoneySpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Unknown tags read from the wire land in this store and are written back, so reading a
		/// task, changing it and sending it again keeps them.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
