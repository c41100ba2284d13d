/*
 * Variant of AuKeyBuilder that limits level 1 and level 2 draws to UP, DOWN and LEFT and keeps S
 * as the only level 3 key; parsing and building are inherited unchanged.
 */
using UnityEngine;
/**
 * 新版难度系数用的构造器 ，仅仅是控制示意用键值 
 * 
 * 
 * */

public class AuNewKeyBuilder:AuKeyBuilder {

	public AuNewKeyBuilder(string dc,DifficultyEnum difficulty):base(dc,difficulty)
	{
		 
	}
	
	public override void InitKeyTemplate ()
	{
		
		level_1_keys = new AUKeyTypeEnum[3];
		level_2_keys = new AUKeyTypeEnum[3];
		level_3_keys = new AUKeyTypeEnum[1];
		level_1_keys.SetValue(AUKeyTypeEnum.UP,0);
		level_1_keys.SetValue(AUKeyTypeEnum.DOWN,1);
		level_1_keys.SetValue(AUKeyTypeEnum.LEFT,2);
		level_2_keys=new AUKeyTypeEnum[3];
		
		
		level_2_keys.SetValue(AUKeyTypeEnum.UP,0);
		level_2_keys.SetValue(AUKeyTypeEnum.DOWN,1);
		level_2_keys.SetValue(AUKeyTypeEnum.LEFT,2);
		
		level_3_keys.SetValue(AUKeyTypeEnum.S,0);
	}
}
