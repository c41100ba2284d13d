/*
 * Counts down from time in whole seconds, writing each number to two labels, replaying their
 * tweens and passing it to countCoundDownAction, then invokes callBack once. InitData fills time
 * and both delegates from a MessageBoxManager.CountDownData. The coroutine starts in Start and
 * reads time only when it begins.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownPanel : BasePanel
{
    System.Action callBack = null;
    public Action<int> countCoundDownAction = null;

    int time = 5;
    void Start()
    {
        StartCoroutine(CountDown());
    }

    void InitData(UIData<MessageBoxManager.CountDownData> data)
    {
        time = data.data.time;
        callBack = data.data.callBack;
        countCoundDownAction = data.data.countCoundDownAction;
    }

    IEnumerator CountDown()
    {
        UILabel CountDownLabel = GameUtils.GetComponentInChildrenByName<UILabel>(gameObject, "CountDownLabel");
        UILabel CountDownLabel1 = GameUtils.GetComponentInChildrenByName<UILabel>(gameObject, "CountDownLabel1");

        UIPlayTween tweener = CountDownLabel.GetComponent<UIPlayTween>();
        UIPlayTween tweener1 = CountDownLabel1.GetComponent<UIPlayTween>();

        // With time 5 the labels show 5, 4, 3, 2, 1 one second apart, and callBack runs a second
        // after 1; with time 0 or less, callBack runs at once and no label changes.
        int countDonw = time;
        while (countDonw > 0)
        {
            if (null != countCoundDownAction)
            {
                countCoundDownAction.Invoke(countDonw);
            }

            CountDownLabel.text = countDonw.ToString();
            CountDownLabel1.text = CountDownLabel.text;
            tweener.Play(true);
            tweener1.Play(true);
            countDonw--;
            yield return new WaitForSeconds(1);
        }
        if (null != callBack)
        {
            callBack.Invoke();
        }
    }
}
