/*
 * Numbers the picture kinds 0 to 6 in one unbroken run, and protobuf-net writes each as that
 * integer.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="PicType")]
	public enum PicType
	{

		[global::ProtoBuf.ProtoEnum(Name="enmPicType_HeadGame", Value=0)]
		enmPicType_HeadGame = 0,

		[global::ProtoBuf.ProtoEnum(Name="enmPicType_HeadPhoto", Value=1)]
		enmPicType_HeadPhoto = 1,

		[global::ProtoBuf.ProtoEnum(Name="enmPicType_Photo", Value=2)]
		enmPicType_Photo = 2,
		/// <summary>
		/// From 3 onward the names drop the enm prefix, and 5 is spelled picon in both C# and its
		/// protobuf name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="PicType_Customization", Value=3)]
		PicType_Customization = 3,
		[global::ProtoBuf.ProtoEnum(Name="PicType_Current", Value=4)]
		PicType_Current = 4,
		[global::ProtoBuf.ProtoEnum(Name="picon", Value=5)]
		picon = 5,
		[global::ProtoBuf.ProtoEnum(Name="PicType_User", Value=6)]
		PicType_User = 6,
	}
}
