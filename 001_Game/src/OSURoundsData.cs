using System.Collections;
using UnityEngine;
using BelroraEvent;

#if OSUAUTOPLAYMODE_SECOND_COPY
public enum OSUAutoPlayMode{
	OFF,
	PERFECT,
	NORMAL,
	SERVER
}
#endif

public class OSURoundsData {
	public static OSUAutoPlayMode autoMode;
	public float firstTime;//总时间
	public float theEndTime;
	public float offsetTime;//偏移时间
	public float lastFirstTime;
	public float bpm;
	public OSUNormalKeyData[] rounds;
	public SubmmitKeyData[] submmitKeyDatas;
	public float countDownTime;
	public OSURoundsData(){}
	/// <summary>
	/// Advances firstTime by one window and keeps the old start in lastFirstTime, so each call
	/// moves both forward.
	/// </summary>
	public float nextSubmitTime(){
		lastFirstTime = firstTime;
		// Each submit window is eight beats long; at 120 bpm that is 60/120*8 = 4 seconds. A bpm
		// of zero gives an infinite time.
		firstTime += (60f/bpm*8f);

		return firstTime;
	}
	/// <summary>
	/// Maps a hit grade to the server code; any grade not listed falls back to MISS.
	/// </summary>
	public RALSAVO.KeyInfo getSeverKeyInfo( OSUKeyState state){
		RALSAVO.KeyInfo keyinfo = RALSAVO.KeyInfo.MISS;
		switch(state){
			case OSUKeyState.GREAT:
				keyinfo =  RALSAVO.KeyInfo.GREAT;
			break;
			case OSUKeyState.GOOD:
				keyinfo =  RALSAVO.KeyInfo.GOOD;
			break;
			case OSUKeyState.MISS:
				keyinfo =  RALSAVO.KeyInfo.MISS;
			break;
			case OSUKeyState.PERFECT:
				keyinfo =  RALSAVO.KeyInfo.PERFECT;
			break;
		}
		return keyinfo;
	}
	/// <summary>
	/// Maps a note type to the server code. Normal and unlisted types give 0.
	/// </summary>
	public RALSAVO.KeyInfo getSeverKeyInfoToKey(OSUKeyType type){
		RALSAVO.KeyInfo keyinfo = 0;
		switch(type){
			case OSUKeyType.DOUBLE:
				keyinfo =  RALSAVO.KeyInfo.DOUBLE;
			break;
			case OSUKeyType.DOUBLE_LONG:
				keyinfo =  RALSAVO.KeyInfo.DOUBLE_LONG;
			break;
			case OSUKeyType.DOUBLE_WAY:
				keyinfo =  RALSAVO.KeyInfo.DOUBLE_WAY;
			break;
			case OSUKeyType.Normal:
				keyinfo =  0;
			break;
			case OSUKeyType.Normal_LONG:
				keyinfo =  RALSAVO.KeyInfo.LONG;
			break;
			case OSUKeyType.Normal_WAY:
				keyinfo =  RALSAVO.KeyInfo.WAY;
			break;
		}
		return keyinfo;
	}
}
public class SubmmitKeyData {
	public int index;
	public int roundFrame;
	public ArrayList keys = new ArrayList();
}
public class OSUNormalKeyData : EventDispatcher{
	public float perfectTime = 0.05f;
	public OSUKeyWay hitArea;
	public float lookAtAngle;
	public OSUKeyState state;
	public float bpm;
	public bool isout;
	public bool isStart;
	public int bpm_4x4;
	public float x;
	public float y;
	public int showFrame;
	public int offsetFrame;
	public int frame;
	public int wayAngle;
	public OSUKeyType type;
	public bool isnormal = false;
	public float showPoint;
	public float startPoint;
	public float hitPoint;
	public float showToHit4_4Bpm;
	public float bpm4X4_Time;
	public float realMissTime;
	public float missTime;
	public float greatTimeArea;
	public float goodTimeArea;
	public float delayDestory;
	public float x1;
	public float y1;
	public int order;
	public int combo = 1;
	public int colorOrder = 0;
	public bool isInSubmmit = false;
	public OSUKeyState serverAutoState;
	public CheatType fromCheatType;
	/// <summary>
	/// PERFECT always hits perfectly, NORMAL leaves play to the player, and SERVER replays the
	/// grade the server sent. A server MISS becomes NONE, so the note is left unhit and judged as
	/// usual.
	/// </summary>
	public OSUKeyState autoState{
		get{
			OSUKeyState state = OSUKeyState.NONE;
			if(OSURoundsData.autoMode == OSUAutoPlayMode.PERFECT){
				state = OSUKeyState.PERFECT;
			}else if(OSURoundsData.autoMode == OSUAutoPlayMode.NORMAL){
				state = OSUKeyState.NONE;
			}else if(OSURoundsData.autoMode == OSUAutoPlayMode.SERVER){
				state = serverAutoState;
				if(state == OSUKeyState.MISS){
					state = OSUKeyState.NONE;
				}else{
					serverAutoState = state;
				}
			}
			return state;
		}
	}
}
