/*
 * Runs one play session of the round-based rhythm game against the music clock, in milliseconds.
 * After the constructor, setICAndView must attach input and view, then startUp derives timings
 * from the RoundCollector, and update is called once per frame. update opens each round's input
 * window through configRound and raises a miss when the hit point passes with no answer. It
 * repeats an unanswered normal round, and one beat before a round ends it advances the collector
 * and lays out the next round. Key events fill _matchKeys in order, and the space event grades the
 * finished sequence against the hit point and adds to the score.
 */
using UnityEngine;
using System.Collections;

public class AuMainCore{

	private IAUViewer _view;
	private BelroraRealTime _rt;
	private RoundCollector _rounds;
	private InteractController _interacter;
	
	/// <summary>
	/// Fixed lengths in ms of the whole round (wait plus available beats) and of the input window
	/// (available beats); the RunTime pair below holds the matching absolute deadlines set by
	/// configRound.
	/// </summary>
	private float _roundTotalConstantTime;
	private float _availbiltyConstantTime;

	private float _roundTotalRunTime;
	private float _availbiltyRunTime;

	private float _startTime;

	// 仅仅是因为C#不提供 自调用函数 才采用此方式的 
	private bool _isStart;
	
	private float lastTime;
	
	private ArrayList _matchKeys;
	
	 /// <summary>
	 /// Offset of the judging point inside the input window, and the elapsed window time after
	 /// which an unanswered round counts as missed.
	 /// </summary>
	 private float _hitPointTime;
	private   float _missTime;
	private RoundHitState _currentRoundState;
	
	 private float _leftFirstTime;
	 private float _currentRoundLeftTime;
	 private float _currentRoundTotalLeftTime;
	
	private bool _availbiltyRoundISStart;
	
	private float _endingTime;
	private bool _isEnd;
	private bool _isLayout;
	private bool _isClear;
	public static ArrayList TIMEPOINTS;
	
	/// <summary>
	/// Distances in ms from the hit point that grade a space press.
	/// </summary>
	public   int perfectTime=100;
	public  int greatTime=150;
	public int goodTime=200;
	public int missTime=300;
	
	private int _score;
	private int _perfectCount;
	private bool _nextShowTimeRound;
	
	public AuMainCore(RoundCollector rounds){
		_rounds=rounds;
		_rt=new BelroraRealTime();
		_matchKeys= new ArrayList();
		_rt.StartUp();
	}
	
	public void setICAndView(InteractController ic,IAUViewer view){
		_view=view;
		_interacter=ic;
		_interacter.addEventListener(BelroraEvent.EditorEventType.ON_KEYDOWN,onKeyDown);
		_interacter.addEventListener(BelroraEvent.EditorEventType.ON_SPACE,onKeySpace);
		_interacter.addEventListener(BelroraEvent.EditorEventType.ON_FINGER,onFingerSpace);
	}
	
	/// <summary>
	/// True until the first full round ends; until then an unanswered round is not repeated and
	/// _matchKeys is not dropped at layout.
	/// </summary>
	private bool _isFrist=true;
	
	public void onFingerSpace(BelroraEvent.EditorEvent data){
		_view.playSound(SoundEffectEnum.SWIPE);
	}
	
	
	public void onKeySpace(BelroraEvent.EditorEvent data){
		if(_matchKeys!=null && _currentRoundState==RoundHitState.NONE&&_isStart)
		{
			if(_rounds.currentRound.type==AURoundTypeEnum.NORMAL_ROUND){
				// Grading starts only after every key of the round is matched, and happens once
				// per round because the state then leaves NONE.
				if(_matchKeys.Count==_rounds.currentRound.length ){
						// 确定Miss 范围 
						if(spaceHitPointTime<perfectTime){
								_currentRoundState=RoundHitState.PERFECT;
								
								_perfectCount=_perfectCount+1;
								// Five PERFECTs in a row schedule a show-time sequence for the
								// next layout; any other grade resets the streak.
								if(_perfectCount==5){
									_perfectCount=0;
									_nextShowTimeRound=true;
								}
								
								_score+=100;
						}else if(spaceHitPointTime< greatTime){
							_currentRoundState=RoundHitState.GREAT;
							_perfectCount=0;
							_score+=65;
						}else if(spaceHitPointTime < goodTime){
							_currentRoundState=RoundHitState.GOOD;
							_perfectCount=0;
							_score+=30;
						}else {
							_currentRoundState=RoundHitState.MISS; 
							_perfectCount=0;
							_view.Miss();
						}
						_view.hitResults(_currentRoundState,_rounds.currentRound,spaceHitPointTime);
					}
				
			}
		}
		// The score is reported on every space event, including ignored ones.
		SingletonMonoBehaviour<AuBelroraManager>.instance.RealScoreChange(_score);
	}
	
	
	private float spaceHitPointTime{
		get{
			float currnetStepPoint=Mathf.Abs(_currentRoundLeftTime);
				// Elapsed window time is the window length minus the time left, and the result is
				// its absolute distance from the hit point.
				float targetPoint=_availbiltyConstantTime-currnetStepPoint-_hitPointTime;
						targetPoint=Mathf.Abs(targetPoint);
						return targetPoint;
		}
	}
	
	public void onKeyDown(BelroraEvent.EditorEvent data){
		
		int roundLength=_rounds.currentRound.length;
		
		if(_matchKeys!=null && roundLength!=_matchKeys.Count && _isStart && _rounds.currentRound.type != AURoundTypeEnum.INFINTIE_LOOP){
			// Keys are matched in order: the expected key sits at the count already matched, and a
			// wrong key is ignored without losing progress.
			int index=_matchKeys.Count;
			AuKey key=_rounds.currentRound.getKeyByIndex(index);
			if( key!=null){
				AUKeyTypeEnum keyType=key.type;
				AUKeyTypeEnum hitKeyType=(AUKeyTypeEnum)data.data;
				
				if(keyHitResult(keyType,hitKeyType)){
					_matchKeys.Add(keyType);
					_view.setKeyState(_matchKeys.Count-1,KEYState.DONE,keyType,data.sample);
					
				}else{
				}
				
				
			}else{
				
			}
		}else{
			
		}
	}
	
	/// <summary>
	/// A pressed direction matches when it equals the target or shares its vertical or horizontal
	/// part; any other pressed value returns false.
	/// </summary>
	private bool keyHitResult(AUKeyTypeEnum source,AUKeyTypeEnum hit){
		
		// shit code 
		     if(hit==AUKeyTypeEnum.UP){
				if(source ==AUKeyTypeEnum.UP || source ==AUKeyTypeEnum.UP_LEFT || source ==AUKeyTypeEnum.UP_RIGHT){
					return true;
				}
			}
			
		     if(hit==AUKeyTypeEnum.LEFT ){
				if(source ==AUKeyTypeEnum.LEFT || source ==AUKeyTypeEnum.UP_LEFT || source ==AUKeyTypeEnum.DOWN_LEFT  ){
					return true;
				}
			}
			
		     if(hit==AUKeyTypeEnum.RIGHT){
				if( source ==AUKeyTypeEnum.RIGHT   || source ==AUKeyTypeEnum.DOWN_RIGHT  || source ==AUKeyTypeEnum.UP_RIGHT ){
					return true;
				}
			}
			
		     if(hit==AUKeyTypeEnum.DOWN_LEFT){
				if( source ==AUKeyTypeEnum.DOWN_LEFT   || source ==AUKeyTypeEnum.LEFT   || source ==AUKeyTypeEnum.DOWN ){
					return true;
				}
			}
			
		     if(hit==AUKeyTypeEnum.DOWN){
				if( source ==AUKeyTypeEnum.DOWN_LEFT   || source ==AUKeyTypeEnum.DOWN  || source ==AUKeyTypeEnum.DOWN_RIGHT){
					return true;
				}
			}
			
		     if(hit==AUKeyTypeEnum.DOWN_RIGHT){
				if(source ==AUKeyTypeEnum.DOWN_RIGHT   || source ==AUKeyTypeEnum.DOWN  || source ==AUKeyTypeEnum.RIGHT){
					return true;
				}
			}
			
		     if(hit==AUKeyTypeEnum.UP_LEFT){
				if(source ==AUKeyTypeEnum.UP_LEFT   || source ==AUKeyTypeEnum.UP  || source ==AUKeyTypeEnum.LEFT){
					return true;
				}
			}
			
		     if(hit==AUKeyTypeEnum.UP_RIGHT ){
				if(source ==AUKeyTypeEnum.UP_RIGHT   || source ==AUKeyTypeEnum.UP   || source ==AUKeyTypeEnum.RIGHT){
					return true;
				}
			}
		
		    
		
		return false;
	}
	
	public void startUp(){
		// Play begins 11 beats before the collector's start time, so bpm 120 and startTime 6000
		// give 500 ms; the ending point falls two rounds' length before the music ends.
		_startTime=_rounds.startTime-11*_rounds.oneBMPTime;
		_roundTotalConstantTime=_rounds.allBMPCount*_rounds.oneBMPTime;
		_availbiltyConstantTime=_rounds.availableBPM*_rounds.oneBMPTime;
		
		_endingTime=_rounds.allTime-_rounds.allBMPCount*2*_rounds.oneBMPTime;
		
		_rt.StartUp();
		
	}
	
	public void startUpView(){
		_view.layout(_rounds);
		_view.ready(_rounds.startTime-_rounds.oneBMPTime*7f);
		_view.showFirstUI(_rounds.startTime-_rounds.oneBMPTime*7f);
		
	}
	
	public void update(){
		if(!_isStart){
			// Until the music passes the start point, nothing moves; the first round is moved back
			// by the first overshoot in ms.
			_leftFirstTime= MusicTime.time*1000-_startTime;
			if(_leftFirstTime>0){
				_isStart=true;
				lastTime=MusicTime.time*1000;

				configRound(-_leftFirstTime,lastTime);
			}else{
				return;
			}
		}
		
		float nowtime=MusicTime.time*1000;
		
		// 最后结尾的时候啊   总共的歌曲时间 除 
		if( nowtime >= _endingTime){
			_isEnd=true;
		}
		
		_view.time(_rt.realTime);
		
		// The first difference goes negative when the input window closes, the second when the
		// whole round ends.
		_currentRoundLeftTime=_availbiltyRunTime-nowtime;
		
		_currentRoundTotalLeftTime=_roundTotalRunTime-nowtime;
		
		if(_currentRoundLeftTime>=0){
		
			
			_view.leftTimeProcess(_currentRoundLeftTime,_availbiltyConstantTime);
				// add One Bmp aim Point 
			if(_availbiltyRoundISStart&&_currentRoundState==RoundHitState.NONE&&_missTime<=_availbiltyConstantTime-_currentRoundLeftTime&&_rounds.currentRound.type==AURoundTypeEnum.NORMAL_ROUND){
					_availbiltyRoundISStart=false;
					_perfectCount=0;
					_view.Miss();
			}
				
		}else{
			
				if(_isEnd){
					_view.hide();
					return;
				}
				
				// Restarts the window of the same round from the overshoot without advancing the
				// index.
				if(_rounds.currentRound.type==AURoundTypeEnum.NORMAL_ROUND&&_currentRoundState==RoundHitState.NONE&&!_isFrist){
						configRound(_currentRoundLeftTime,nowtime);
					return;
				}
			
			if(!_isClear ){
				_view.clear();
				_isClear=true;
			}
				// if not hit start soldier autho apperance 
				_view.leftTimeProcess(_currentRoundTotalLeftTime,_availbiltyConstantTime);
		}
		
		// The next round is prepared once, one beat before this round ends; dropping _matchKeys
		// blocks key input until configRound recreates it.
		if(_currentRoundTotalLeftTime <= _rounds.oneBMPTime && !_isLayout){
				// 把下一次要出现的内容 <请注意> 这个方法在Core上执行的时候 是慢于控件动画的 
				
				if(_nextShowTimeRound){
					_rounds.pushShowTime(5);
					_nextShowTimeRound=false;
					// Show-time display length is two rounds in ms, truncated to int.
					int timer=(int)(_rounds.oneBMPTime*_rounds.allBMPCount*2);
					_view.showtime(timer);
					
				}
				_rounds.nextRound();
				
				_view.layout(_rounds);
				_isLayout=true;
				if(!_isFrist){
					_matchKeys=null;
				}
				
		}
		
		if(_currentRoundTotalLeftTime<=0){
				configRound(_currentRoundTotalLeftTime,nowtime);
				_isFrist=false;
				return;
		}
	}

	public void configRound(float timeOffset,float curTime){
			_isLayout=false;
			_isClear=false;
			_availbiltyRoundISStart=true;
			// Example: started 16 ms late at 516 ms with _startTime 500, so both deadlines count
			// from 500.
			_roundTotalRunTime=_roundTotalConstantTime+curTime+timeOffset;
			_availbiltyRunTime=_availbiltyConstantTime+curTime+timeOffset;
			
			// xxxxxxxxxOoxxxx     O  正中间位置是判断 按键的位置 
			_hitPointTime=_availbiltyConstantTime*_rounds.keyPointTime;
			_missTime=_hitPointTime+goodTime;
		
			
			
			
			// Matched keys reset only after a graded round, so an unanswered repeat keeps the keys
			// already matched.
			if(_currentRoundState!=RoundHitState.NONE){
					_matchKeys=new ArrayList();
			}
			_currentRoundState=RoundHitState.NONE;
	}
}
