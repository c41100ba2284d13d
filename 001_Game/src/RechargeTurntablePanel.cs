/*
 * Runs a prize wheel with Max_count slots for a recharge activity. Init fills in the date range,
 * description, remaining-draw count and slot icons. The single-draw and ten-draw buttons disable
 * their own colliders and start a request coroutine in RechargeTurntableProxy. StartRand takes a
 * landing index, the prizes and the records, and runs goRandGift, which steps the wheel in
 * 45-degree tweens and then shows the rewards, refreshes the count and record list and re-enables
 * the buttons. Icon paths loaded for the slots are released from the texture cache in OnDestroy.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using System;

public class RechargeTurntablePanel : BaseDialogPanel
{
    public UIPlayTween m_UIPlayTween;
    public GameObject m_go;
    public GameObject m_goTen;
    public GameObject m_turntable;
    public TweenRotation m_randTweenRotation;
    public UIPlayTween m_turntableTween;
    public UILabel RecordLog;
    public GameObject clickMask;
    public UILabel m_time;
    public UILabel m_num;
    public UILabel m_actDetail;
	/// <summary>
	/// Slot count: Awake expects children named Texture (1) through Texture (Max_count) under
	/// m_turntable, and SetTurntableInfo needs exactly this many prizes.
	/// </summary>
	public int Max_count = 8;
    public class prizeInfo
    {
        public GameObject iconObj;
        public UILabel num;
    } 

    List<prizeInfo> m_prizeInfo = new List<prizeInfo>();
    private List<string> m_prizeIcon = new List<string>();
    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_go).onClick = (GameObject go) => 
        {
            // Disabling the collider blocks repeated draws until ActiveBtnCollider runs at the end
            // of the spin.
            m_go.GetComponent<BoxCollider>().enabled = false;
            StartCoroutine(RechargeTurntableProxy.instance.GoToLotteryReq());
        };
        UIEventListener.Get(m_goTen).onClick = (GameObject go) =>
        {
            m_goTen.GetComponent<BoxCollider>().enabled = false;
            StartCoroutine(RechargeTurntableProxy.instance.GoToTenLotteryReq());
        };
		for (int index = 1; index <= Max_count; ++index)
        {
            var iconObj = m_turntable.transform.Find("Texture (" + index + ")").gameObject;
            var nameLb = m_turntable.transform.Find("Texture (" + index + ")/Label").GetComponent<UILabel>();
            var prizeIt = new prizeInfo();
            prizeIt.iconObj = iconObj;
            prizeIt.num = nameLb;
            m_prizeInfo.Add(prizeIt);
        }
    }

    protected override void OnDestroy()
    {
        // Textures are released only when some paths were recorded and the loader singleton still
        // exists.
        if (m_prizeIcon.Count > 0 && SingletonMonoBehaviour<TextureLoader>.hasInstance())
        {
            foreach(var path in m_prizeIcon)
            {
                SingletonMonoBehaviour<TextureLoader>.instance.RemoveAssetForCache(path);
            }
            m_prizeIcon.Clear();
        }
    }

    public void StartRand(int index ,List<ItemBase> _prize, List<RechargeTurntableRecord> rr)
    {
        // The click mask stays up for the whole spin and is hidden in goRandGift just before the
        // rewards appear.
        if (!clickMask.activeSelf)
        {
            clickMask.SetActive(true);
        }
        m_UIPlayTween.enabled = true;
        m_UIPlayTween.resetOnPlay = true;
        m_UIPlayTween.Play(true);
        StartCoroutine(goRandGift(index,_prize, rr));
    }

    Coroutine m_UpdateAngle;
    /// <summary>
    /// Every delayTime seconds, this coroutine copies this object's rotation onto each slot icon
    /// with the quaternion's z component negated; for a rotation purely about z, that gives the
    /// opposite angle. It runs until stopped.
    /// </summary>
    IEnumerator UpdateAngle(float delayTime)
    {
        while (true)
        {
            for (int i = 0; i < Max_count; ++i)
            {
                var _angle = gameObject.transform.rotation;
				_angle.z *= -1;
                m_prizeInfo[i].iconObj.transform.rotation = _angle;
            }
            yield return new WaitForSeconds(delayTime);
        }
    }

    private IEnumerator goRandGift(int index, List<ItemBase> showPrize, List<RALSAVO.RechargeTurntableRecord> rr)
    {
        System.Random rm = new System.Random((int)System.DateTime.Now.Ticks);
        // Next(4, 7) returns 4, 5 or 6, which is how many of the final steps use the slow timing.
        int randnum = rm.Next(4, 7);
		float timeFactor = 0.01f;
        float timeDuration = timeFactor;
        // Warm-up: 32 steps of 45 degrees make four full turns, with step durations rising from
        // 0.01 s toward about 0.02 s; for example, step 16 lasts 0.01 + 0.01 × 0.5 = 0.015 s.
        for (int i = 0; i < 32; ++i)
        {
            m_randTweenRotation.from = new Vector3(0, 0, -((i * 45) %360));
            m_randTweenRotation.to = new Vector3(0, 0, -((i * 45) % 360 + 45));
            timeDuration = timeFactor + timeFactor * ((float)i / 32);
            m_randTweenRotation.duration = timeDuration;
            StartCoroutine(PlaySound("effect/zhuanpan2"));
            m_turntableTween.resetOnPlay = true;
            m_turntableTween.Play(true);
            yield return StartCoroutine(new WaitForRealSecends(timeDuration));
        }

        // Any earlier icon-angle coroutine is stopped so that only one runs while the wheel
        // decelerates.
        if (m_UpdateAngle != null)
        {
            StopCoroutine(m_UpdateAngle);
        }
        m_UpdateAngle = StartCoroutine(UpdateAngle(0.066f));

		// This is the number of steps needed to land on the slot: with Max_count 8 and index 3,
		// the wheel makes 13 more 45-degree steps, with tween angles starting again from 0.
		int countIndex = (Max_count + 8) - index;
        for (int i = 0; i < countIndex; ++i)
        {
            m_randTweenRotation.from = new Vector3(0, 0, -(i*45 % 360));
            m_randTweenRotation.to = new Vector3(0, 0, -(i*45 % 360 + 45));
            // The last randnum steps are slow and lengthen quadratically: with 13 steps, step 12
            // lasts 0.08 + 0.01 × (12/13 × 12 × 2) ≈ 0.30 s, while earlier steps last 0.02 + 0.01
            // × (i/13 × 20) s.
            if (countIndex - i <= randnum)
            {
                timeDuration = timeFactor * 8 + timeFactor * (((float)i / (float)countIndex) * i * 2);
            }
            else
            {
                timeDuration = timeFactor * 2 + timeFactor * (((float)i / (float)countIndex) * 20);
            }

            m_randTweenRotation.duration = timeDuration;
            StartCoroutine(PlaySound("effect/zhuanpan2"));
            m_turntableTween.resetOnPlay = true;
            m_turntableTween.Play(true);
            yield return StartCoroutine(new WaitForRealSecends(timeDuration));
        }
        // The spin ends with a 10-degree overshoot and a return, waiting 0.4 s and then 0.3 s,
        // followed by a 0.5 s pause before the mask is lifted.
        m_randTweenRotation.from = m_randTweenRotation.to;
        m_randTweenRotation.to = new Vector3(0, 0, m_randTweenRotation.from.z-10);
        timeDuration = timeFactor * 40;
        m_turntableTween.resetOnPlay = true;
        m_turntableTween.Play(true);
        yield return StartCoroutine(new WaitForRealSecends(timeDuration));

        m_randTweenRotation.from = m_randTweenRotation.to;
        m_randTweenRotation.to = new Vector3(0, 0, m_randTweenRotation.from.z + 10);
        timeDuration = timeFactor * 30;
        m_turntableTween.resetOnPlay = true;
        m_turntableTween.Play(true);
        yield return StartCoroutine(new WaitForRealSecends(timeDuration));
        yield return StartCoroutine(new WaitForRealSecends(0.5f));
        clickMask.SetActive(false);
        // The reward view is started on the shared CoroutineProvider, so this panel's
        // StopCoroutine calls do not affect it.
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(LuckyDrawMngProxy.instance.ShowRewardView(showPrize, 0f, null, null, string.Empty));
        SetCount();
        //在get协议里会吧收到的记录塞到前面，而服务器没有记录新的 ，所以这里要清理掉之前 重新对一下表
        RechargeTurntableProxy.instance.ClearRecord();
        foreach(var r in rr)
        {
            RechargeTurntableProxy.instance.AddRecord(r);
        }

        ActiveBtnCollider();
        if (m_UpdateAngle != null)
        {
            StopCoroutine(m_UpdateAngle);
            m_UpdateAngle = null;
        }
    }

    /// <summary>
    /// Plays the named sound after wait seconds; each wheel step starts one of these as its own
    /// coroutine.
    /// </summary>
    private IEnumerator PlaySound(string name, float wait = 0)
    {
        yield return new WaitForSeconds(wait);
        AudioManager.instance.Play(name);
    }

    public void SetRecordLog(string log)
    {
        RecordLog.text = log;
    }

    public void Init(List<ItemBase> _prizeList, int startTime, int endTime)
    {
        m_time.text = DateTimeUtils.TimeFormat(startTime, "yyyy.MM.dd") +"-" + 
            DateTimeUtils.TimeFormat(endTime, "MM.dd");
        RecordLog.text = string.Empty;
        List<ActivityAllInfo> activityInfolist = ActProxy.instance.GetListActivityAllInfo(new ActivityAllInfokey(ActBigtype.EActivityOpen, 10), true);
        // When no activity info is found, the description, count and slot icons are left as they
        // were.
        if (activityInfolist == null)
        {
            return;
        }
        m_actDetail.text = activityInfolist[0].act.Mainttl;
        SetCount();
        SetTurntableInfo(_prizeList);
    }

    public void SetCount()
    {
        m_num.text = string.Format(StringTableReader.instance.GetItem("turntable_count"), RechargeTurntableProxy.instance.count.ToString());
    }

    public void ActiveBtnCollider()
    {
        m_go.GetComponent<BoxCollider>().enabled = true;
        m_goTen.GetComponent<BoxCollider>().enabled = true;
    }

    private void SetTurntableInfo(List<ItemBase> prizeList)
    {
        if (prizeList == null)
        {
            return;
        }
        // Mismatched counts leave every slot untouched, and null entries are skipped one slot at a
        // time.
        if (prizeList.Count != Max_count || m_prizeInfo.Count != Max_count)
        {
            return;
        }
        for (int i = 0; i < Max_count; ++i)
        {
            if (prizeList[i] == null)
            {
                continue;
            }
            ItemData item = ItemReader.instance.GetItem((uint)prizeList[i].nItemID);
            if (item != null)
            {
                // Each loaded path is recorded for release in OnDestroy. The collider, tip bridge,
                // drag forwarder and counter-rotation are set up only the first time a slot gets
                // an icon.
                string icopath = StoreProxy.GetItemIconPath(item);
                m_prizeIcon.Add(icopath);
                if (m_prizeInfo[i].iconObj.GetComponent<ItemTipsBridge>() == null)
                {
                    m_prizeInfo[i].iconObj.AddComponent<BoxCollider>().size = new Vector3(m_prizeInfo[i].iconObj.GetComponent<UITexture>().width, m_prizeInfo[i].iconObj.GetComponent<UITexture>().height, 1);
                    m_prizeInfo[i].iconObj.AddComponent<ItemTipsBridge>().m_AvatarView = true;
                    m_prizeInfo[i].iconObj.AddComponent<UIDragScrollView>();
                    m_prizeInfo[i].iconObj.GetComponent<ItemTipsBridge>().m_RegardObject = m_prizeInfo[i].iconObj;
					var _angle = gameObject.transform.rotation;
					_angle.z *= -1;
					m_prizeInfo[i].iconObj.transform.rotation = _angle;
				}
                UserData.Get(m_prizeInfo[i].iconObj.GetComponent<ItemTipsBridge>().gameObject).obj = Convert.ToUInt32(item.Id);
                UISetUITexturePath.Get(m_prizeInfo[i].iconObj).SetPath(icopath, false, false);
            }
            // The quantity label is written even when no item data was found.
            m_prizeInfo[i].num.text = "x" + ItemProxy.GetItemQuantityDesc(Convert.ToUInt32(prizeList[i].nItemID), (int)prizeList[i].nQuantity);
        }
    }
}
