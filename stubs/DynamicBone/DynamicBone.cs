// Stands in for the DynamicBone plug-in (spring physics for hair and cloth bones): DynamicBone and
// DynamicBoneCollider as components that hold their settings. Nothing is simulated here (no
// renderer, no physics step); Actor copies the settings from cloth prefabs and switches them on and off.
using System.Collections.Generic;
using UnityEngine;

public class DynamicBone : MonoBehaviour
{
    public enum FreezeAxis
    {
    }

    public Transform m_Root;
    public float m_UpdateRate;
    public float m_Damping;
    public AnimationCurve m_DampingDistrib;
    public float m_Elasticity;
    public AnimationCurve m_ElasticityDistrib;
    public float m_Stiffness;
    public AnimationCurve m_StiffnessDistrib;
    public float m_Inert;
    public AnimationCurve m_InertDistrib;
    public float m_Radius;
    public AnimationCurve m_RadiusDistrib;
    public float m_EndLength;
    public Vector3 m_EndOffset;
    public Vector3 m_Gravity;
    public Vector3 m_Force;
    public List<DynamicBoneCollider> m_Colliders = new List<DynamicBoneCollider>();
    public FreezeAxis m_FreezeAxis;
    /// <summary>The game's own switch on its copy of the plug-in, turned off while bones are paused.</summary>
    public bool DisableInitTransfrom = true;
}

public class DynamicBoneCollider : MonoBehaviour
{
}
