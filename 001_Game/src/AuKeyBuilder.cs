/*
 * Builds a RoundCollector of rounds and keys for the game core, either from server round data or
 * from a local digit pattern string. The constructor parses the pattern string once into
 * per-segment lists of key levels. build walks those lists in a cycle and draws a random key type
 * for each level from the arrays filled by InitKeyTemplate. buildByServer copies each server round
 * instead, decoding direction and judgement from packed key info. Both builders put the default
 * looping round at index 0 and keep the result in _rounds.
 */
using System;
using System.Collections;
using UnityEngine;

public class AuKeyBuilder{
	
	private RoundCollector _rounds;
	
	/// <summary>
	/// One ArrayList of KeyLevelEnum per comma-separated segment of the pattern string, in order;
	/// build cycles through them.
	/// </summary>
	private ArrayList[] _dataBuilder;

	protected AUKeyTypeEnum[] level_1_keys;
	protected AUKeyTypeEnum[] level_2_keys;
	protected AUKeyTypeEnum[] level_3_keys;
	
	private int _loopLevel;
	private string loopLevelConfig;
	private DifficultyEnum difficultyState;

	public AuKeyBuilder(string dc,DifficultyEnum difficulty){
		loopLevelConfig=dc;
		difficultyState = difficulty;
		
		
		// InitKeyTemplate is virtual and runs inside this constructor, so an override executes
		// before any derived constructor body.
		InitKeyTemplate();
		// Example: "11,123" splits into two segments, so _loopLevel is 2, holding [LEVEL_1,
		// LEVEL_1] and [LEVEL_1, LEVEL_2, LEVEL_3]; an empty string still yields one empty
		// segment.
		string[] data= loopLevelConfig.Split(',');
		_loopLevel=data.Length;
		_dataBuilder=new ArrayList[_loopLevel];
		int index=0;
		int len=_loopLevel;
		int len2=0;
		char[] dc2=null;
		for(index=0;index<len;index++){
			 dc2 = data[index].ToCharArray();
			 len2 = dc2.Length;
			 
			int index2=0;
			ArrayList arr=new ArrayList();
			for(index2=0;index2<len2;index2++){
				switch(dc2[index2]){
				case '1':
					arr.Add(KeyLevelEnum.LEVEL_1);
					break;
					
				case '2':
					arr.Add(KeyLevelEnum.LEVEL_2);
					break;
				case '3':
					arr.Add(KeyLevelEnum.LEVEL_3);
					break;
				// Characters other than 1, 2 and 3 are skipped, so a segment with none of them
				// produces rounds with no keys.
				default:break;
				}
			}
			_dataBuilder.SetValue(arr, index);
		}
	}
	
	public virtual void InitKeyTemplate(){
		level_1_keys = new AUKeyTypeEnum[8];
		level_2_keys = new AUKeyTypeEnum[4];
		level_3_keys = new AUKeyTypeEnum[1];
		level_1_keys.SetValue(AUKeyTypeEnum.UP,0);
		level_1_keys.SetValue(AUKeyTypeEnum.DOWN,1);
		level_1_keys.SetValue(AUKeyTypeEnum.LEFT,2);
		level_1_keys.SetValue(AUKeyTypeEnum.RIGHT,3);
		level_1_keys.SetValue(AUKeyTypeEnum.UP_LEFT,4);
		level_1_keys.SetValue(AUKeyTypeEnum.UP_RIGHT,5);
		level_1_keys.SetValue(AUKeyTypeEnum.DOWN_LEFT,6);
		level_1_keys.SetValue(AUKeyTypeEnum.DOWN_RIGHT,7);
		
		
		level_2_keys.SetValue(AUKeyTypeEnum.V,0);
		level_2_keys.SetValue(AUKeyTypeEnum.V2,1);
		level_2_keys.SetValue(AUKeyTypeEnum.O,2);
		level_2_keys.SetValue(AUKeyTypeEnum.Z,3);
		
		level_3_keys.SetValue(AUKeyTypeEnum.S,0);
	}
	
	public RoundCollector buildByServer(System.Collections.Generic.List<RALSAVO.RoundGoal> roundDatas,int bmp,float firstTime,int availableBMPCount,int waitBMPCount,float musictime){

		// One extra slot because slot 0 holds the default round and server round i goes to slot
		// i+1.
		_rounds=new RoundCollector(roundDatas.Count+1,bmp,availableBMPCount,waitBMPCount,difficultyState);
		// 小心这个变量 ,
		_rounds.startTime=firstTime;
		_rounds.allTime=musictime;
		_rounds.addRound(_rounds.defaultRound,0);
		int len=roundDatas.Count;
		int index=0;
		for(index=0;index<len;index++){
			RALSAVO.RoundGoal aDataItem=roundDatas[index];
			int len2=aDataItem.arrKeyList.Count;
			AuRound aRound=new AuRound();
			aRound.type=AURoundTypeEnum.NORMAL_ROUND;
			for(int i=0;i<len2;i++){
				AUKeyTypeEnum aDataSource=AUKeyTypeEnum.UP;
				
				
				
				RALSAVO.KeyGoal keydata=aDataItem.arrKeyList[i];
						
				// A time-key beat turns the whole round into SHOW_TIME and adds no key for that
				// beat.
				if(keydata.beatType ==RALSAVO.BeatType.emBeatType_TimeKey){
					aRound.type=AURoundTypeEnum.SHOW_TIME;
				}else{
					// The low four bits hold the direction code, while the second mask selects the
					// KeyInfo value that is mapped to a hit state.
					int sKey=keydata.nKeyInfo& 15;
					RALSAVO.KeyInfo keyValue= (RALSAVO.KeyInfo)(keydata.nKeyInfo&15728640);
						AuKey aKeydata=new AuKey(i);
					aKeydata.state=convertToLocalPerfect(keyValue);
						if(sKey==5){
							{
								aDataSource=AUKeyTypeEnum.UP;
								// 搜集数据 
								aKeydata.keysource=RALSAVO.KeyInfo.emKeyInfo_Up;
							}
						}
						if(sKey==6){
							{
								aDataSource=AUKeyTypeEnum.DOWN;
								// 搜集数据 
								aKeydata.keysource=RALSAVO.KeyInfo.emKeyInfo_Down;
							}
						}
						if(sKey==1){
							{
								aDataSource=AUKeyTypeEnum.LEFT;
								// 搜集数据 
								aKeydata.keysource=RALSAVO.KeyInfo.emKeyInfo_Left;
							}
						}
						if(sKey==2){
							{
								aDataSource=AUKeyTypeEnum.RIGHT;
								// 搜集数据 
								aKeydata.keysource=RALSAVO.KeyInfo.emKeyInfo_Right;
							}
						}
						// Only this check has an else: code 4 adds no key and gives its hit state
						// to the round, while any other code, including unlisted ones, adds a
						// LEVEL_1 key whose type stays UP unless a direction matched.
						if(sKey==4){
							{
								aDataSource=AUKeyTypeEnum.SPACE;
								// 搜集数据 
								aKeydata.keysource=RALSAVO.KeyInfo.emKeyInfo_Finger;
								
								aKeydata.isSpance=true;
								aRound.state=aKeydata.state;
							}
						}else{
							aRound.addKey(aKeydata,aDataSource,KeyLevelEnum.LEVEL_1);
						}
				}
				
			}
			
			aRound.index=index+1;
			_rounds.addRound(aRound,index+1);
		}
		return _rounds;
	}
	
	/// <summary>
	/// Round 0 is the default looping round, and each later round takes the next pattern segment,
	/// wrapping after the last; with segments A and B and roundCount 4, rounds 1 to 3 use A, B, A.
	/// </summary>
	public RoundCollector build(int bmp,float firstTime,int roundCount,int availableBMPCount,int waitBMPCount,float musictime){
		_rounds=new RoundCollector(roundCount,bmp,availableBMPCount,waitBMPCount,difficultyState);
		
		_rounds.startTime=firstTime;
		_rounds.allTime=musictime;
		
		
		int curLoopWalkIndex=0;
		
		ArrayList dataSource;
		int index=0;
		int len=0;
		int len2=0;
		
		for(index=0;index<roundCount;index++){
			if(index!=0 ){
				dataSource=_dataBuilder[curLoopWalkIndex];
				curLoopWalkIndex++;
				if(curLoopWalkIndex>=_loopLevel){
					curLoopWalkIndex=0;
				}
				AuRound aRound=new AuRound();
				
				aRound.type=AURoundTypeEnum.NORMAL_ROUND;
				aRound.index=index;
				_rounds.addRound(aRound,index);
				
				len2=dataSource.Count;
				
				len=0;
				for(;len<len2;len++){
					AuKey key=new AuKey(len);
					KeyLevelEnum level=(KeyLevelEnum)dataSource[len];
					aRound.addKey(key,getRandomKeyTypeBYLevel(level),level);
				}
				
			}else{
				_rounds.addRound(_rounds.defaultRound,0);
			}
			
		}
		return _rounds;
		
	}
	
	public RoundCollector rounds{get{
			return _rounds;
		}
	}
	
	public AUKeyTypeEnum getRandomKeyTypeBYLevel(KeyLevelEnum level){
		// An unlisted level falls back to the level-1 template.
		AUKeyTypeEnum[] using_arr = level_1_keys;
		switch(level){
		case KeyLevelEnum.LEVEL_1:
			using_arr=level_1_keys;
			break;
		case KeyLevelEnum.LEVEL_2:
			using_arr=level_2_keys;
			break;
		case KeyLevelEnum.LEVEL_3:
			using_arr=level_3_keys;
			break;
		}
		// With int bounds Random.Range excludes the upper bound, so the index runs from 0 to
		// Length-1.
		int range=UnityEngine.Random.Range(0,using_arr.Length);
		return using_arr[range];
	}
	
	
	private RoundHitState convertToLocalPerfect(RALSAVO.KeyInfo key){
		
		// Any KeyInfo not matched below stays MISS.
		RoundHitState state=RoundHitState.MISS;
		
		switch(key){
		case RALSAVO.KeyInfo.emKeyInfo_CorrectPerfect:
			state=RoundHitState.PERFECT;
			break;
		case RALSAVO.KeyInfo.emKeyInfo_CorrectGreat:
			state=RoundHitState.GREAT;
			break;
		case RALSAVO.KeyInfo.emKeyInfo_CorrectGood:
			state=RoundHitState.GOOD;
			break;
		case RALSAVO.KeyInfo.emKeyInfo_TimeKey:
			state= RoundHitState.NONE;
			break;
		}
		return state;
	}
}
