/*
 * Cycles a UISprite through a list of sprite names, showing the next one each time more than
 * interval seconds pass while playing is true.
 */
using System;
using System.Collections;
using UnityEngine;

public class EasyNGUITextureAnim : MonoBehaviour {
	public bool playing;
	public float interval = 1f;

	int _index;
	float _lastTime;
	UISprite _sprite;
	ArrayList _element = new ArrayList();

	public EasyNGUITextureAnim (){
	}
	public int elementCount{get{
		return _element.Count;
	}}
	public void addElement(string value){
		// Duplicate names are ignored, so each name appears once per cycle.
		if( _element.IndexOf(value) == -1){
			_element.Add(value);
		}
	}
	public void play(){
		playing = true;
	}
	public void stop(){
		playing = false;
	}
	void Start () {
		_sprite = gameObject.GetComponent<UISprite>();
	}
	void Update () {
		if(playing){
			if( Time.time - _lastTime > interval){
				_sprite.spriteName = (string)_element[_index];
				_index++;
				if(_index > elementCount - 1){
					_index = 0;
				}
				_lastTime = Time.time;
			}
		}
	}
}
