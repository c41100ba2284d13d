/*
 * Data model for the rhythm game: AuKey records one expected key, AuRound keeps the ordered keys
 * of one round, and RoundCollector holds all rounds, the current index and the beat timings. While
 * a queue of show-time rounds is present, currentRound returns its head before any indexed round.
 * nextRound drains that queue one entry per call and still advances the index. Past the last round
 * currentRound returns the default looping round.
 */
using UnityEngine;
using System.Collections;


	

public class AuKey{
	private KeyLevelEnum _level;
	private AUKeyTypeEnum _type;
	private int _index;
	/// <summary>
	/// Stays MISS until a builder assigns a graded state.
	/// </summary>
	public RoundHitState state=RoundHitState.MISS;
	public bool isSpance;
	
	public  RALSAVO.KeyInfo keysource;
	
	public AuKey(int index){
		_index=index;
	}
	
	public AUKeyTypeEnum type{get{return _type;}set{_type=value;}}
	public int index{get{return _index;}set{_index=value;}}
	public KeyLevelEnum level{get{return _level;}set{_level=value;}}
}




public class AuRound{
	public int index;

	public AURoundTypeEnum type;
	public float roundTime;
	public RoundHitState state=RoundHitState.MISS;
	
	private  ArrayList _keys=new ArrayList();
	
	public AuRound(){
	}
	
	public void addKey(AuKey key,AUKeyTypeEnum keyType,KeyLevelEnum level){
		key.level=level;
		key.type=keyType;
		_keys.Add(key);
	}
	
	public int length{get{
			return _keys.Count;
		}}
	
	/// <summary>
	/// An out-of-range index returns null instead of throwing, so callers test the result.
	/// </summary>
	public AuKey getKeyByIndex(int index){
		if(index <0 || index>=_keys.Count){
			return null;
		}
		
		return (_keys[index] as AuKey);
	}
	
	public void clear(){
		_keys=new ArrayList();
	}
	
	/// <summary>
	/// Gives each key a random type from DOWN, UP and LEFT and leaves its level unchanged.
	/// </summary>
	public void randomKey(){
		
		AUKeyTypeEnum[] keyTypes={AUKeyTypeEnum.DOWN,AUKeyTypeEnum.UP,AUKeyTypeEnum.LEFT};
		AuKey key;
		int index=0;
		int len=_keys.Count;
		for(index=0;index<len;index++){
			key=_keys[index]as AuKey;
			int aRandIndex=UnityEngine.Random.Range(0,keyTypes.Length);
			key.type=keyTypes[aRandIndex];
		}
	}
}

public class RoundCollector{
		public float startTime;
		public float allTime;
		public AuRound[] rounds;

		
		private int _bpm;
		private int _waitBPM;
		private int _availableBPM;
		
		private long _curRoundIndex;
		
		private float _oneBMPTime;
		
		private AuRound _defaultRound;
		private AuRound _showTimeRound;
		
		private float _keyPointTime;

		private DifficultyEnum difficulty;
		
		public RoundCollector(int roundCount,int bpm,int aCount,int wCount,DifficultyEnum value){
			
			difficulty = value ;
			
			rounds=new AuRound[roundCount];
			// One beat in ms: bpm 120 gives 500, and a bpm of 0 gives float infinity rather than
			// an exception.
			_oneBMPTime=60f/bpm*1000f;
			
			_bpm=bpm;
			_waitBPM=aCount;
			_availableBPM=wCount;
			_curRoundIndex=0;
			
			
			_defaultRound=new AuRound();
			_defaultRound.type=AURoundTypeEnum.INFINTIE_LOOP;
			_defaultRound.index=-1;
			
			
			_showTimeRound=new AuRound();
			_showTimeRound.type=AURoundTypeEnum.SHOW_TIME;
			_showTimeRound.index=-1;
			
			
			// Equals 3/4 up to float rounding, placing the hit point three quarters of the way
			// into the input window.
			_keyPointTime= _oneBMPTime*3/(_oneBMPTime*4);
			
		}
		
		public float keyPointTime{get{
			return _keyPointTime;
			}
		}
		
		public AuRound previousRound{get{
				long preIndex=_curRoundIndex-1;
				// An index of 0 or below clamps to the first slot.
				if(preIndex <=0){
					preIndex=0;
				}
				return rounds[preIndex];
			}
		}
		
		public AuRound currentRound{
			
			get{
				if(this.showTimeRounds!=null && showTimeRounds.Count>0){
					
						return showTimeRounds[0]as AuRound;
					
				}
				
				if(_curRoundIndex < rounds.Length){
					return rounds[_curRoundIndex];
				}else{
					return _defaultRound;
				}
			}
		}
		
		/// <summary>
		/// Overwrites the slot; the index must fall inside the array sized at construction.
		/// </summary>
		public void addRound(AuRound round,long index){
			rounds.SetValue(round,index);
		}
		
		public bool isFinalRound{get{
				return _curRoundIndex>=rounds.Length;
			}
		}
		
		public void lastRound(){
			_curRoundIndex--;
		}
		
		/// <summary>
		/// Descriptions  轮次推进
		/// </summary>
		public void nextRound(){
			
			if(this.showTimeRounds!=null && showTimeRounds.Count>=1){
				showTimeRounds.RemoveAt(0);
			}
			
			_curRoundIndex++;
		}
		
		public void randomKey(long index){
			// -1 selects the current round; one queued show-time round is also dropped.
			if(index ==-1 ){
				index=_curRoundIndex;
			}
			if(this.showTimeRounds!=null && showTimeRounds.Count>=1){
				showTimeRounds.RemoveAt(0);
			}
			
			rounds[index].randomKey();
		}
		
		public ArrayList showTimeRounds;
		
		public void pushShowTime(int roundCount){
			
			if(difficulty == DifficultyEnum.LOW ){
				// Example: 5 sets the index to -4, so the five nextRound calls that drain the
				// queue bring it back to 1.
				_curRoundIndex=-roundCount+1;
			}
			
			showTimeRounds=new ArrayList();
			AuRound round;
			int len=roundCount;
			int index=0;
			long roundCounts=0;
			
			
			for(index=0;index<len;index++){
				round=new AuRound();
				round.type=AURoundTypeEnum.SHOW_TIME;
					showTimeRounds.Add(round);
					roundCounts++;
					
				
			}
		}
		public int showtimeKeyCount=5;
		
		
		public void setRoundIndex(long index){
			_curRoundIndex=index;
		}
		
		/// <summary>
		/// Beats per round: wait beats plus available beats.
		/// </summary>
		public int allBMPCount{
			get{
				return _availableBPM+_waitBPM;
			}
		}
		
		public int availableBPM{get{
				return _availableBPM;
			}
		}
		
		public int waitBPM{get{
				return _waitBPM;
			}
		}
		
		public float oneBMPTime{
			get{
				return _oneBMPTime;
			}
		}
		
		public int bpm{get{return _bpm;}}
		
		public  AuRound defaultRound{get{
				return _defaultRound;
			}
		}
		
		public AuRound showTimeRound{
			get{
				return _showTimeRound;
			}
		}
}
