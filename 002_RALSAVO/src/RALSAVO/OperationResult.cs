/*
 * Grades an operation from Miss 0 through Good 1 and Great 2 to Perfect 3, so a larger value means
 * a better grade. Nokey is 4, and two more groups follow at 255 and from 256 upward.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="OperationResult")]
	public enum OperationResult
	{

		[global::ProtoBuf.ProtoEnum(Name="enmOperationResult_Miss", Value=0)]
		enmOperationResult_Miss = 0,

		[global::ProtoBuf.ProtoEnum(Name="enmOperationResult_Good", Value=1)]
		enmOperationResult_Good = 1,

		[global::ProtoBuf.ProtoEnum(Name="enmOperationResult_Great", Value=2)]
		enmOperationResult_Great = 2,

		[global::ProtoBuf.ProtoEnum(Name="enmOperationResult_Perfect", Value=3)]
		enmOperationResult_Perfect = 3,

		[global::ProtoBuf.ProtoEnum(Name="enmOperationResult_Nokey", Value=4)]
		enmOperationResult_Nokey = 4,

		/// <summary>
		/// 255 is 0xFF, the largest value that fits in one byte, well above the graded run.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="enmOperationResult_Timeout", Value=255)]
		enmOperationResult_Timeout = 255,
		/// <summary>
		/// Values 256 to 259 repeat Miss through Perfect with 0x100 added. Masking with 0xFF gives
		/// back the earlier value: for example, 259 &amp; 0xFF = 3, which is
		/// enmOperationResult_Perfect.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="OperationResultMiss", Value=256)]
		OperationResultMiss = 256,
		[global::ProtoBuf.ProtoEnum(Name="OperationResultGood", Value=257)]
		OperationResultGood = 257,
		[global::ProtoBuf.ProtoEnum(Name="OperationResultGreat", Value=258)]
		OperationResultGreat = 258,
		[global::ProtoBuf.ProtoEnum(Name="OperationResultPerfect", Value=259)]
		OperationResultPerfect = 259,
	}
}
