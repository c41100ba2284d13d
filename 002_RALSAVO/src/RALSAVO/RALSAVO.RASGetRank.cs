/*
 * Defines four protobuf-net message contracts for paged rank queries: a single-rank request and
 * response, and an all-rank request and response. Each scalar field is a nullable backing field
 * behind a non-null property, paired with a Specified flag. A reader therefore sees a default
 * value, while the serializer writes only the fields that were set or received. The requests carry
 * mode, rankType and pageID, and the single-rank request also carries optionArr. The responses put
 * an error code at tag 1, repeat those three fields at tags 2 to 4, and add rankInfoList and
 * totalPageID. The single-rank response also carries openRank.
 */
using System;
using RALSAVO;
using ProtoBuf;
using System.Collections.Generic;
namespace RALSAVO
{
  	/// <summary>
  	/// protobuf-net uses the contract Name as the message name, for example in a generated schema.
  	/// The ProtoMember tag numbers below decide the wire layout, not the property names, so
  	/// renumbering a tag breaks compatibility with peers.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RASGetRankReq")]
  	public class RASGetRankReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
  	{
  		public RASGetRankReq() {}
  		
  		/// <summary>
  		/// Null means the value was never set and never received. The property below hides null
  		/// behind 0, so only modeSpecified can tell an unset mode from an explicit 0.
  		/// </summary>
  		private int? _mode;
  		/// <summary>
  		/// TwosComplement writes a plain varint. The value 5 takes one byte, but any negative int
  		/// takes ten, because it is sign-extended to 64 bits.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public int mode
  		{
  			get { return _mode?? default(int); }
  			// Any assignment makes the field specified, including 0. So mode = 0 is written as tag
  			// 1 with value 0 rather than left out.
  			set { _mode = value; }
  		}
  		/// <summary>
  		/// These attributes keep the flag out of XmlSerializer output and property grids. The flag
  		/// is derived from _mode and is not separate data.
  		/// </summary>
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool modeSpecified
  		{
  			get { return _mode != null; }
  			set
  			{
  				// useValue is true only when the call changes state: setting true while _mode is
  				// null, or false while it holds a value. Setting true on an already-set field
  				// keeps its value. Setting false on an unset field does nothing.
  				bool useValue = (value == (_mode == null));
  				if (useValue) {
  					// Turning the flag on stores the current getter value, which is 0 when unset,
  					// so modeSpecified = true on a fresh object sends mode 0. Turning it off
  					// returns the field to null, so the tag is not written.
  					_mode = value ? this.mode : (int?)null;
  				}
  			}
  		}
  		/// <summary>
  		/// protobuf-net finds ShouldSerialize and Reset methods by name. It skips writing the
  		/// member when ShouldSerialize returns false, and Reset clears the member to unset.
  		/// Renaming the property without renaming these methods silently drops that behaviour.
  		/// </summary>
  		private bool ShouldSerializemode() { return this.modeSpecified; }
  		private void Resetmode() { this.modeSpecified = false; }
  		
  
  		/// <summary>
  		/// An unset value reads as enmRankType_None. Only rankTypeSpecified tells that default
  		/// apart from a value explicitly set to enmRankType_None.
  		/// </summary>
  		private RankType? _rankType;
  		/// <summary>
  		/// The enum is written as a varint of its underlying value. Renumbering enum members
  		/// changes what peers decode.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public RALSAVO.RankType rankType
  		{
  			get { return _rankType?? RALSAVO.RankType.enmRankType_None; }
  			set { _rankType = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool rankTypeSpecified
  		{
  			get { return _rankType != null; }
  			set
  			{
  				bool useValue = (value == (_rankType == null));
  				if (useValue) {
  					// Enabling the flag on an unset field stores enmRankType_None, because that is
  					// what the getter returns.
  					_rankType = value ? this.rankType : (RALSAVO.RankType?)null;
  				}
  			}
  		}
  		private bool ShouldSerializerankType() { return this.rankTypeSpecified; }
  		private void ResetrankType() { this.rankTypeSpecified = false; }
  		
  
  		/// <summary>
  		/// An unset value reads as 0, so through pageID alone, page 0 and no page look the same.
  		/// Check pageIDSpecified to tell them apart.
  		/// </summary>
  		private int? _pageID;
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public int pageID
  		{
  			get { return _pageID?? default(int); }
  			set { _pageID = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool pageIDSpecified
  		{
  			get { return _pageID != null; }
  			set
  			{
  				bool useValue = (value == (_pageID == null));
  				if (useValue) {
  					_pageID = value ? this.pageID : (int?)null;
  				}
  			}
  		}
  		private bool ShouldSerializepageID() { return this.pageIDSpecified; }
  		private void ResetpageID() { this.pageIDSpecified = false; }
  		
  
  		/// <summary>
  		/// The list is created here and is readonly, so it is never null and has no setter. Callers
  		/// add to it or clear it, and deserialization appends into this same instance. An empty
  		/// list writes nothing, so "empty" and "absent" cannot be told apart.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<long> _optionArr = new global::System.Collections.Generic.List<long>();
  		[global::ProtoBuf.ProtoMember(4, Name=@"optionArr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public global::System.Collections.Generic.List<long> optionArr
  		{
  			get { return _optionArr; }
  		}
      /// <summary>
      /// The extension object starts null. Extensible.GetExtensionObject creates it through the ref
      /// only when createIfMissing is true. protobuf-net keeps fields with tags this class does not
      /// map here, so they can be written back out.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// This is an explicit interface implementation, reachable only through IExtensible, which is
      /// how protobuf-net calls it.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
  		
  	/// <summary>
  	/// nErrorCode takes tag 1 here, so mode, rankType and pageID sit at tags 2, 3 and 4, one higher
  	/// than in RASGetRankReq. Copying values between the two must go by property, never by tag
  	/// number.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RASGetRankResp")]
  	public class RASGetRankResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
  	{
  		public RASGetRankResp() {}
  		
  		/// <summary>
  		/// An unset value reads as 0. Code that treats 0 as success cannot tell an explicit 0 from
  		/// a missing code without nErrorCodeSpecified.
  		/// </summary>
  		private int? _nErrorCode;
  		/// <summary>
  		/// ZigZag maps signed values to unsigned ones so that small negatives stay short: -1
  		/// becomes 1, 1 becomes 2 and -2 becomes 3, each one byte. Both sides must use the same
  		/// format, because a peer reading ZigZag -1 as TwosComplement would see 1.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  		public int nErrorCode
  		{
  			get { return _nErrorCode?? default(int); }
  			set { _nErrorCode = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool nErrorCodeSpecified
  		{
  			get { return _nErrorCode != null; }
  			set
  			{
  				bool useValue = (value == (_nErrorCode == null));
  				if (useValue) {
  					_nErrorCode = value ? this.nErrorCode : (int?)null;
  				}
  			}
  		}
  		private bool ShouldSerializenErrorCode() { return this.nErrorCodeSpecified; }
  		private void ResetnErrorCode() { this.nErrorCodeSpecified = false; }
  		
  
  		/// <summary>
  		/// This field carries the same data as the request's mode, but it is tag 2 here.
  		/// </summary>
  		private int? _mode;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public int mode
  		{
  			get { return _mode?? default(int); }
  			set { _mode = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool modeSpecified
  		{
  			get { return _mode != null; }
  			set
  			{
  				bool useValue = (value == (_mode == null));
  				if (useValue) {
  					_mode = value ? this.mode : (int?)null;
  				}
  			}
  		}
  		private bool ShouldSerializemode() { return this.modeSpecified; }
  		private void Resetmode() { this.modeSpecified = false; }
  		
  
  		private RankType? _rankType;
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public RALSAVO.RankType rankType
  		{
  			// When the response omits rankType, the getter gives enmRankType_None, not the rank
  			// that was requested.
  			get { return _rankType?? RALSAVO.RankType.enmRankType_None; }
  			set { _rankType = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool rankTypeSpecified
  		{
  			get { return _rankType != null; }
  			set
  			{
  				bool useValue = (value == (_rankType == null));
  				if (useValue) {
  					_rankType = value ? this.rankType : (RALSAVO.RankType?)null;
  				}
  			}
  		}
  		private bool ShouldSerializerankType() { return this.rankTypeSpecified; }
  		private void ResetrankType() { this.rankTypeSpecified = false; }
  		
  
  		private int? _pageID;
  		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public int pageID
  		{
  			get { return _pageID?? default(int); }
  			set { _pageID = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool pageIDSpecified
  		{
  			get { return _pageID != null; }
  			set
  			{
  				bool useValue = (value == (_pageID == null));
  				if (useValue) {
  					_pageID = value ? this.pageID : (int?)null;
  				}
  			}
  		}
  		private bool ShouldSerializepageID() { return this.pageIDSpecified; }
  		private void ResetpageID() { this.pageIDSpecified = false; }
  		
  
  		/// <summary>
  		/// With DataFormat.Default, each RankInfoUnit is written as its own length-delimited
  		/// submessage. Entries keep the order in which they were added or received.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<RankInfoUnit> _rankInfoList = new global::System.Collections.Generic.List<RankInfoUnit>();
  		[global::ProtoBuf.ProtoMember(5, Name=@"rankInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		public global::System.Collections.Generic.List<RankInfoUnit> rankInfoList
  		{
  			get { return _rankInfoList; }
  		}
  	
  
  		/// <summary>
  		/// An unset value reads as 0, the same as an explicit total of 0. totalPageIDSpecified
  		/// separates the two.
  		/// </summary>
  		private int? _totalPageID;
  		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"totalPageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public int totalPageID
  		{
  			get { return _totalPageID?? default(int); }
  			set { _totalPageID = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool totalPageIDSpecified
  		{
  			get { return _totalPageID != null; }
  			set
  			{
  				bool useValue = (value == (_totalPageID == null));
  				if (useValue) {
  					_totalPageID = value ? this.totalPageID : (int?)null;
  				}
  			}
  		}
  		private bool ShouldSerializetotalPageID() { return this.totalPageIDSpecified; }
  		private void ResettotalPageID() { this.totalPageIDSpecified = false; }
  		
  
  		/// <summary>
  		/// This is a readonly list of enum values, each written as a varint of its underlying
  		/// value. It is never null, and an empty list puts nothing on the wire.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<RankType> _openRank = new global::System.Collections.Generic.List<RankType>();
  		[global::ProtoBuf.ProtoMember(7, Name=@"openRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public global::System.Collections.Generic.List<RALSAVO.RankType> openRank
  		{
  			get { return _openRank; }
  		}
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
  		
  	/// <summary>
  	/// The tags and formats match RASGetRankReq exactly, and only optionArr is absent. A
  	/// RASGetRankReq with an empty optionArr therefore serializes to the same bytes as this message
  	/// with the same values.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RASGetAllRankReq")]
  	public class RASGetAllRankReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
  	{
  		public RASGetAllRankReq() {}
  		
  		private int? _mode;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public int mode
  		{
  			get { return _mode?? default(int); }
  			set { _mode = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool modeSpecified
  		{
  			get { return _mode != null; }
  			set
  			{
  				bool useValue = (value == (_mode == null));
  				if (useValue) {
  					_mode = value ? this.mode : (int?)null;
  				}
  			}
  		}
  		private bool ShouldSerializemode() { return this.modeSpecified; }
  		private void Resetmode() { this.modeSpecified = false; }
  		
  
  		private RankType? _rankType;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public RALSAVO.RankType rankType
  		{
  			get { return _rankType?? RALSAVO.RankType.enmRankType_None; }
  			set { _rankType = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool rankTypeSpecified
  		{
  			get { return _rankType != null; }
  			set
  			{
  				bool useValue = (value == (_rankType == null));
  				if (useValue) {
  					_rankType = value ? this.rankType : (RALSAVO.RankType?)null;
  				}
  			}
  		}
  		private bool ShouldSerializerankType() { return this.rankTypeSpecified; }
  		private void ResetrankType() { this.rankTypeSpecified = false; }
  		
  
  		/// <summary>
  		/// An unset value reads as 0, like pageID in the single-rank request.
  		/// </summary>
  		private int? _pageID;
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public int pageID
  		{
  			get { return _pageID?? default(int); }
  			set { _pageID = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool pageIDSpecified
  		{
  			get { return _pageID != null; }
  			set
  			{
  				bool useValue = (value == (_pageID == null));
  				if (useValue) {
  					_pageID = value ? this.pageID : (int?)null;
  				}
  			}
  		}
  		private bool ShouldSerializepageID() { return this.pageIDSpecified; }
  		private void ResetpageID() { this.pageIDSpecified = false; }
  		
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
  		
  	/// <summary>
  	/// Tags 1 to 6 match RASGetRankResp exactly, and tag 7 is not mapped. If bytes carrying
  	/// openRank are read into this type, those entries go to the extension object instead of a
  	/// list.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RASGetAllRankResp")]
  	public class RASGetAllRankResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
  	{
  		public RASGetAllRankResp() {}
  		
  		/// <summary>
  		/// An unset value reads as 0. nErrorCodeSpecified shows whether the peer actually sent a
  		/// code.
  		/// </summary>
  		private int? _nErrorCode;
  		/// <summary>
  		/// This field is ZigZag, like nErrorCode in RASGetRankResp, so -1 goes on the wire as the
  		/// single byte 1.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  		public int nErrorCode
  		{
  			get { return _nErrorCode?? default(int); }
  			set { _nErrorCode = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool nErrorCodeSpecified
  		{
  			get { return _nErrorCode != null; }
  			set
  			{
  				bool useValue = (value == (_nErrorCode == null));
  				if (useValue) {
  					_nErrorCode = value ? this.nErrorCode : (int?)null;
  				}
  			}
  		}
  		private bool ShouldSerializenErrorCode() { return this.nErrorCodeSpecified; }
  		private void ResetnErrorCode() { this.nErrorCodeSpecified = false; }
  		
  
  		private int? _mode;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public int mode
  		{
  			get { return _mode?? default(int); }
  			set { _mode = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool modeSpecified
  		{
  			get { return _mode != null; }
  			set
  			{
  				bool useValue = (value == (_mode == null));
  				if (useValue) {
  					_mode = value ? this.mode : (int?)null;
  				}
  			}
  		}
  		private bool ShouldSerializemode() { return this.modeSpecified; }
  		private void Resetmode() { this.modeSpecified = false; }
  		
  
  		private RankType? _rankType;
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public RALSAVO.RankType rankType
  		{
  			get { return _rankType?? RALSAVO.RankType.enmRankType_None; }
  			set { _rankType = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool rankTypeSpecified
  		{
  			get { return _rankType != null; }
  			set
  			{
  				bool useValue = (value == (_rankType == null));
  				if (useValue) {
  					_rankType = value ? this.rankType : (RALSAVO.RankType?)null;
  				}
  			}
  		}
  		private bool ShouldSerializerankType() { return this.rankTypeSpecified; }
  		private void ResetrankType() { this.rankTypeSpecified = false; }
  		
  
  		private int? _pageID;
  		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public int pageID
  		{
  			get { return _pageID?? default(int); }
  			set { _pageID = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool pageIDSpecified
  		{
  			get { return _pageID != null; }
  			set
  			{
  				bool useValue = (value == (_pageID == null));
  				if (useValue) {
  					_pageID = value ? this.pageID : (int?)null;
  				}
  			}
  		}
  		private bool ShouldSerializepageID() { return this.pageIDSpecified; }
  		private void ResetpageID() { this.pageIDSpecified = false; }
  		
  
  		/// <summary>
  		/// Deserialization appends into this existing list. Reusing an instance for a second read
  		/// adds to the entries already there rather than replacing them.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<RankInfoUnit> _rankInfoList = new global::System.Collections.Generic.List<RankInfoUnit>();
  		[global::ProtoBuf.ProtoMember(5, Name=@"rankInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		public global::System.Collections.Generic.List<RankInfoUnit> rankInfoList
  		{
  			get { return _rankInfoList; }
  		}
  	
  
  		/// <summary>
  		/// An unset value reads as 0. Use totalPageIDSpecified when 0 pages and an absent total
  		/// must be handled differently.
  		/// </summary>
  		private int? _totalPageID;
  		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"totalPageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public int totalPageID
  		{
  			get { return _totalPageID?? default(int); }
  			set { _totalPageID = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool totalPageIDSpecified
  		{
  			get { return _totalPageID != null; }
  			set
  			{
  				bool useValue = (value == (_totalPageID == null));
  				if (useValue) {
  					_totalPageID = value ? this.totalPageID : (int?)null;
  				}
  			}
  		}
  		private bool ShouldSerializetotalPageID() { return this.totalPageIDSpecified; }
  		private void ResettotalPageID() { this.totalPageIDSpecified = false; }
  		
      /// <summary>
      /// The extension object is created only on demand. It holds any fields with tags this class
      /// does not map, such as tag 7.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
  	
}
