using UnityEngine;

/// <summary>
/// 模拟双面，需要注意反面追加翻转，不对称图案需要注意事先处理
/// </summary>
public class TurnTwoSide : MonoBehaviour
{
    //反面对象
    public GameObject back;
    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// eulerAngles.y lies in 0–360, so the back shows for y from 90 to 270. A rotation of -30 reads
    /// as 330 and shows the front.
    /// </summary>
    void LateUpdate()
    {
        //执行转换
        if (transform.localRotation.eulerAngles.y >= 90 && transform.localRotation.eulerAngles.y <= 270)
        {
            Utility.Show(back);
        }
        else
        {
            Utility.Hide(back);
        }
    }
}
