/*
 * Supplies world positions for note paths on the left and right: one start point per side plus
 * indexed auxiliary and end points, all read from transforms assigned in the inspector. Every
 * getter returns Vector3.zero when its transform or array is missing or the index is out of range,
 * so a caller cannot tell a missing point from one placed at the origin. The start, auxiliary and
 * end points match the arguments of Note.SetTrack and Note.SetPos.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using sdolib;

public class NotePos : MonoBehaviourBase
{
    public static readonly int ROW_NUM = 3;
    public static readonly int COL_NUM = 3;
    /// <summary>
    /// 3 × 3 = 9.
    /// </summary>
    public static readonly int MAX_NUM = ROW_NUM * COL_NUM;


    public Transform LeftS;
    /// <summary>
    /// Read by index in the auxiliary and end getters; when the auxiliary and end arrays differ in
    /// length, an index covered by only one returns zero from the other.
    /// </summary>
    public Transform[] LeftMs;
    public Transform[] LeftEs;
    public Transform RightS;
    public Transform[] RightMs;
    public Transform[] RightEs;
    //未使用
    public List<int> unuseLeftIndex;
    public List<int> unuseRightIndex;
    //使用
    public Queue<int> usedLeftIndex;
    public Queue<int> usedRightIndex;

	// Use this for initialization
	void Start () {
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    public void Reset()
    {

    }

    //左侧位置
    public void GetLeft(ref Vector3 start,ref Vector3 end, ref Vector3 auxiliary)
    {
    }

    public Vector3 GetPos_Left_Start()
    {
        if (LeftS == null)
        {
            return Vector3.zero;
        }

        return LeftS.position;

    }

    public Vector3 GetPos_Left_Auxiliary(int nIndex)
    {
        if (LeftMs == null)
        {
            return Vector3.zero;
        }

        // With three auxiliary points, index 3 or -1 returns zero rather than throwing.
        if (nIndex < 0 || nIndex >= LeftMs.Length)
        {
            return Vector3.zero;
        }

        if (LeftMs[nIndex] == null)
        {
            return Vector3.zero;
        }

        return LeftMs[nIndex].position;
    }

    public Vector3 GetPos_Left_End(int nIndex)
    {
        if (LeftEs == null)
        {
            return Vector3.zero;
        }

        if (nIndex < 0 || nIndex >= LeftEs.Length)
        {
            return Vector3.zero;
        }

        if (LeftEs[nIndex] == null)
        {
            return Vector3.zero;
        }

        return LeftEs[nIndex].position;
    }

    //右侧位置
    public void GetRight(ref Vector3 start, ref Vector3 end, ref Vector3 auxiliary)
    {
    }

    public Vector3 GetPos_Right_Start()
    {
        if (RightS == null)
        {
            return Vector3.zero;
        }

        return RightS.position;

    }

    public Vector3 GetPos_Right_Auxiliary(int nIndex)
    {
        if (RightMs == null)
        {
            return Vector3.zero;
        }

        if (nIndex < 0 || nIndex >= RightMs.Length)
        {
            return Vector3.zero;
        }

        if (RightMs[nIndex] == null)
        {
            return Vector3.zero;
        }

        return RightMs[nIndex].position;
    }

    public Vector3 GetPos_Right_End(int nIndex)
    {
        if (RightEs == null)
        {
            return Vector3.zero;
        }

        if (nIndex < 0 || nIndex >= RightEs.Length)
        {
            return Vector3.zero;
        }

        if (RightEs[nIndex] == null)
        {
            return Vector3.zero;
        }

        return RightEs[nIndex].position;
    }




}
