/*
 * Holds a reply with an error code and a rank, each optional and written only when present.
 * Unknown fields received from the wire are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;

namespace RALSAVO
{
 [Serializable, ProtoContract(Name = @"RLSGetGuildRankResp")]
 public class RLSGetGuildRankResp : IExtensible, IResp
 {
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool nErrorCodeSpecified
  {
   get { return _nErrorCode != null; }
   set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
  }

  private bool ShouldSerializenErrorCode() {return nErrorCodeSpecified;}
  private void ResetnErrorCode() {nErrorCodeSpecified = false;}

  private int? _nErrorCode;
  /// <summary>
  /// ZigZag keeps negative codes short: -1 encodes as 1 and fits in one byte, where two's
  /// complement would take ten.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
  public int nErrorCode
  {
   // An absent code reads as 0, so check nErrorCodeSpecified to tell a code that was never sent
   // from an explicit 0.
   get { return _nErrorCode ?? default(int); }
   set { _nErrorCode = value; }
  }
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool rankSpecified
  {
   get { return _rank != null; }
   set { if (value == (_rank == null)) _rank = value ? rank : (int?)null; }
  }

  private bool ShouldSerializerank() {return rankSpecified;}
  private void Resetrank() {rankSpecified = false;}

  private int? _rank;
  [ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
  public int rank
  {
   get { return _rank ?? default(int); }
   set { _rank = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
   { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
 }
}
