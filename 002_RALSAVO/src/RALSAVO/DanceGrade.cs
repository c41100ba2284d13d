/*
 * Dance grades from E at 0 up to SS at 6, so a higher grade compares greater.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"DanceGrade")]
	public enum DanceGrade
	{
		
		[ProtoEnum(Name = @"enmDanceGrade_E", Value = 0)]
		enmDanceGrade_E = 0,
		
		[ProtoEnum(Name = @"enmDanceGrade_D", Value = 1)]
		enmDanceGrade_D = 1,
		
		[ProtoEnum(Name = @"enmDanceGrade_C", Value = 2)]
		enmDanceGrade_C = 2,
		
		[ProtoEnum(Name = @"enmDanceGrade_B", Value = 3)]
		enmDanceGrade_B = 3,
		
		[ProtoEnum(Name = @"enmDanceGrade_A", Value = 4)]
		enmDanceGrade_A = 4,
		
		[ProtoEnum(Name = @"enmDanceGrade_S", Value = 5)]
		enmDanceGrade_S = 5,
		
		[ProtoEnum(Name = @"enmDanceGrade_SS", Value = 6)]
		enmDanceGrade_SS = 6,
		
		/// <summary>
		/// Num is 7, the count of grades E to SS, so an array of that length takes any grade as an
		/// index.
		/// </summary>
		[ProtoEnum(Name = @"enmDanceGrade_Num", Value = 7)]
		enmDanceGrade_Num = 7
	}
}
