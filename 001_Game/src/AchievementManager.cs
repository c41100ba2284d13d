/*
 * Achievement manager singleton; its only shown member, Start, is empty.
 */
using UnityEngine;
using RALSAVO;

/// <summary>
/// 成就管理器
/// </summary>
public class AchievementManager: NetSingletonMonoBehaviour<AchievementManager>
{
	void Start () 
    {

	}
}
