/*
 * Operations for the exchange action, 0 to 4, with enmExchangeActOpt_Null at 0 as the default;
 * AcsEAAct and AcsEATimes continue the numbering at 3 and 4.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"ExchangeActOpt")]
	public enum ExchangeActOpt
	{
		
		[ProtoEnum(Name = @"enmExchangeActOpt_Null", Value = 0)]
		enmExchangeActOpt_Null = 0,
		
		[ProtoEnum(Name = @"enmExchangeActOpt_GetInfo", Value = 1)]
		enmExchangeActOpt_GetInfo = 1,
		
		[ProtoEnum(Name = @"enmExchangeActOpt_DoExchange", Value = 2)]
		enmExchangeActOpt_DoExchange = 2,
		[ProtoEnum(Name = @"AcsEAAct", Value = 3)]
		AcsEAAct = 3,
		[ProtoEnum(Name = @"AcsEATimes", Value = 4)]
		AcsEATimes = 4,
	}
}
