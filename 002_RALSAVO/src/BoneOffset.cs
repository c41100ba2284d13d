/*
 * Adds fixed per-bone position offsets to the animated skeleton, scaled by how much of the current
 * animation blend comes from registered animation names. Start builds a static name-to-offset
 * table once and pairs each child transform with its offset. Update turns the playing animation
 * states into one weight, and LateUpdate adds offset times weight to each bone's local position
 * after the pose for that frame has been sampled. Only names added through AddOffsetAnim count
 * toward the weight.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 解决动画动起来以后骨骼的g偏移
/// Bone可以添加到所有 中间节点的
///
/// </summary>
public class BoneOffset : MonoBehaviour {

    //We don't need normal...遍历一次，根据动画权值算一次
    //首先应该缓存下 然后在初始化
    static Dictionary<string, Vector3> _Bone_Offset;

    /// <summary>
    /// Parallel to offsets: index i of both arrays refers to the same transform, filled together in
    /// Start.
    /// </summary>
    Transform[] trams;
    Vector3[] offsets;

    //只做了两层 暂时只有这个需求
    List<string> offsetAnims = new List<string>();

    /// <summary>
    /// Names are matched exactly against AnimationState.name; adding a name twice has no effect.
    /// </summary>
    public void AddOffsetAnim(string animName)
    {
        if (!offsetAnims.Contains(animName))
        {
            offsetAnims.Add(animName);
        }
    }

    /// <summary>
    /// Stays null when the object has no Animation component; weight then stays 0 and no offset is
    /// applied.
    /// </summary>
    Animation anim;

    void Start()
    {
        anim = GetComponent<Animation>();

        // The table is static, so the first instance to run Start fills it and every later
        // instance reuses it.
        if (_Bone_Offset == null)
        {
            _Bone_Offset = new Dictionary<string, Vector3>();

            _Bone_Offset["Bip01"] = new Vector3(0, 0.0525f, -0.0061f);
            _Bone_Offset["Bip01 Footsteps"] = new Vector3(0, 0, -0.0532f);
            _Bone_Offset["Bip01 Spine"] = new Vector3(0.0016f, -0.0252f, 0);


            _Bone_Offset["Bip01 L Thigh"] = new Vector3(-0.0016f, 0.0252f, -0.0069f);
            _Bone_Offset["Bip01 L Calf"] = new Vector3(0.0095f, 0, 0);
            _Bone_Offset["Bip01 L Foot"] = new Vector3(-0.0612f, 0, 0);
            _Bone_Offset["Bip01 L Toe0"] = new Vector3(-0.0047f, 0.026f, 0);

            _Bone_Offset["Bip01 R Thigh"] = new Vector3(-0.0016f, 0.0252f, 0.0069f);
            _Bone_Offset["Bip01 R Calf"] = new Vector3(0.0095f, 0, 0);
            _Bone_Offset["Bip01 R Foot"] = new Vector3(-0.0612f, 0, 0);
            _Bone_Offset["Bip01 R Toe0"] = new Vector3(-0.0047f, 0.026f, 0);

            _Bone_Offset["Bip01 Spine1"] = new Vector3(-0.0138f, 0, 0);
            _Bone_Offset["Bip01 Spine2"] = new Vector3(-0.0067f, 0, 0);

            _Bone_Offset["Bip01 Neck"] = new Vector3(-0.0408f, 0.0249f, 0);
            _Bone_Offset["Bip01 Head"] = new Vector3(-0.0014f, -0.0071f, 0);

            _Bone_Offset["Bip01 L Clavicle"] = new Vector3(0.0118f,  -0.0049f, 0.0106f);
            _Bone_Offset["Bip01 L UpperArm"] = new Vector3(-0.0185f, 0, 0);
            _Bone_Offset["Bip01 L Hand"] = new Vector3(0.0094f,0, 0);
            _Bone_Offset["Bip01 L Finger0"] = new Vector3(-0.0011f, -0.0035f, -0.0038f);
            _Bone_Offset["Bip01 L Finger01"] = new Vector3(-0.011f, 0, 0);
            _Bone_Offset["Bip01 L Finger1"] = new Vector3(-0.0181f, -0.0037f, -0.0001f);
            _Bone_Offset["Bip01 L Finger2"] = new Vector3(-0.0179f, -0.0046f, 0.0029f);
            _Bone_Offset["Bip01 L Finger3"] = new Vector3(-0.0165f, -0.0023f, 0.0033f);

            _Bone_Offset["Bip01 R Clavicle"] = new Vector3( 0.0118f,  -0.0049f,  -0.0106f);
            _Bone_Offset["Bip01 R UpperArm"] = new Vector3( -0.0185f,  0 , 0);
            _Bone_Offset["Bip01 R Hand"] = new Vector3(0.0094f, 0, 0);
            _Bone_Offset["Bip01 R Finger0"] = new Vector3(-0.0011f, -0.0035f, 0.0038f);
            _Bone_Offset["Bip01 R Finger01"] = new Vector3(-0.011f, 0, 0);
            _Bone_Offset["Bip01 R Finger1"] = new Vector3(-0.0181f, -0.0037f, 0.0001f);
            _Bone_Offset["Bip01 R Finger2"] = new Vector3(-0.0179f, -0.0046f, -0.0029f);
            _Bone_Offset["Bip01 R Finger3"] = new Vector3(-0.0165f, -0.0023f, -0.0033f);

        }

        trams = GetComponentsInChildren<Transform>();
        offsets = new Vector3[trams.Length];
        for (int i = 0; i < trams.Length; ++i)
        {
            Transform tram = trams[i];

            // Bones missing from the table get Vector3.zero, so every child transform can be
            // processed without further checks.
            if (_Bone_Offset.ContainsKey(tram.name))
            {
                offsets[i] = _Bone_Offset[tram.name];
            }
            else
            {
                offsets[i] = Vector3.zero;
            }
        }

    }

    void Update()
    {
        if (anim != null && !anim.isPlaying)
        {
            return;
        }

        CalculateAnimWeight();
    }

    /// <summary>
    /// Computed in Update and read in LateUpdate, so the two methods must run in that order within
    /// a frame.
    /// </summary>
    float weight = 1f;
    float totalWeight = 0;
    List<AnimationState> playingStates = new List<AnimationState>();
    /// <summary>
    /// Returns y.layer - x.layer, which sorts states by descending layer so higher layers claim
    /// weight first.
    /// </summary>
    static System.Comparison<AnimationState> fg = delegate (AnimationState x, AnimationState y) {
        return y.layer - x.layer;
    };
    void CalculateAnimWeight()
    {
        totalWeight = 0;
        weight = 0;
        playingStates.Clear();
        if (anim == null)
        {
            return;
        }
        //过滤生效的动作
        System.Collections.IEnumerator em = anim.GetEnumerator();
        while (em.MoveNext())
        {
            AnimationState state = em.Current as AnimationState;
            // Only enabled states with positive weight take part in the blend.
            if (state.weight > 0 && state.enabled)
            {
                playingStates.Add(state);
            }
        }

        //高层级优先计算 权值
        playingStates.Sort(fg);

        //低层级会使用上层剩余权值 0.5 0.5 动画叠加的情况
        for (int i = 0; i < playingStates.Count; ++i)
        {
            AnimationState state = playingStates[i];
            totalWeight += state.weight;
            if (offsetAnims.Contains(state.name))
            {
                weight += state.weight;

                //夹断含有0.7,0.7会变为0.5， 不然偏移值会被扣除的
                if (totalWeight > 1)
                {

                    // Example: a layer-1 state at 0.7 not in the list, then a layer-0 listed state
                    // at 0.7, gives total 1.4, so weight becomes 0.7 - 1.4 + 1 = 0.3, the share
                    // left over.
                    weight = weight - totalWeight + 1;
                }
            }
            // Once the summed weight reaches 1, lower layers cannot contribute, so the loop stops.
            if (totalWeight >= 1)
            {
                break;
            }
        }

        // Clamps to 1 so an offset is never applied at more than full strength.
        if (weight > 1)
        {
            weight = 1;
        }

    }

    void LateUpdate()
    {
        if (anim != null && !anim.isPlaying)
        {
            return;
        }

        if (weight > 0)
        {
            //从根开始逐级计算
            for (int i = trams.Length - 1; i >= 0; --i)
            {
                if (trams[i] != null)
                {
                    // Added on top of the animated local position each frame; with weight 0 the
                    // block is skipped entirely.
                    trams[i].localPosition += offsets[i] * weight;
                }
            }
        }
    }
}
