/*
 * Points the track, hint and hint-effect materials at the atlas rectangles that match a note's
 * key, and switches track and hint to the miss rectangles when the note is missed. Awake caches
 * each renderer's material; Note calls SetMesh when it sets the key and Miss when NoteCheck
 * reports a miss. All offsets and scales come from Key9.KeyAtlas.
 */
using UnityEngine;
using sdolib;

public class NoteMesh : MonoBehaviour 
{
    public GameObject hintGo;
    public GameObject hintEf;//HintEffect
    public GameObject trackGo;

    Material hintMaterial;
    Material trackMaterial;
    Material hintEfMaterial;

    void Awake()
    {
        // An unassigned object leaves its material null, while SetMesh and Miss use the materials
        // without checks, so every object they touch must be assigned.
        if (trackGo != null)
        {
            // Renderer.material gives this renderer its own material instance, so offset changes
            // affect only this note.
            trackMaterial = trackGo.GetComponent<Renderer>().material;
        }
        if (hintGo != null)
        {
            hintMaterial = hintGo.GetComponent<Renderer>().material;
        }
        if (hintEf!= null)
        {
            hintEfMaterial = hintEf.GetComponent<Renderer>().material;
        }
    }

    void Start () 
    {
        
    }

    void Update () 
    {
	
	}
    //获取相应键值偏移
    public void SetMesh(Key9.KeyValue key)
    {
        // L and R share the single rectangles, D uses the double ones, and LL and LR the long
        // ones; any other key leaves all three materials as they were.
        if (key == Key9.KeyValue.enmKeyValue_L || key == Key9.KeyValue.enmKeyValue_R)
        {
            trackMaterial.SetTextureOffset(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.TrackOffset_Single);
            // Scale is set with each offset so the material shows exactly one rectangle, 254/1024
            // by 220/2048 of the atlas for the track.
            trackMaterial.SetTextureScale(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.TrackTiling);
            
            hintMaterial.SetTextureOffset(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.HintOffset_Single);
            hintMaterial.SetTextureScale(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.HintTiling);

            hintEfMaterial.SetTextureOffset(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.HintOffset_Single);
            hintEfMaterial.SetTextureScale(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.HintTiling);

        }
        else if (key == Key9.KeyValue.enmKeyValue_D)
        {
            trackMaterial.SetTextureOffset(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.TrackOffset_Double);
            trackMaterial.SetTextureScale(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.TrackTiling);

            hintMaterial.SetTextureOffset(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.HintOffset_Double);
            hintMaterial.SetTextureScale(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.HintTiling);

            hintEfMaterial.SetTextureOffset(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.HintOffset_Double);
            hintEfMaterial.SetTextureScale(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.HintTiling);
        }
        else if (key == Key9.KeyValue.enmKeyValue_LL || key == Key9.KeyValue.enmKeyValue_LR)
        {
            trackMaterial.SetTextureOffset(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.TrackOffset_Long);
            trackMaterial.SetTextureScale(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.TrackTiling);

            hintMaterial.SetTextureOffset(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.HintOffset_Long);
            hintMaterial.SetTextureScale(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.HintTiling);

            hintEfMaterial.SetTextureOffset(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.HintOffset_Long);
            hintEfMaterial.SetTextureScale(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.HintTiling);
        }
    }

    public void Miss()
    {
        // Only track and hint switch to the miss rectangles; the hint effect keeps its old offset,
        // and Note hides it on a miss.
        trackMaterial.SetTextureOffset(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.TrackOffset_Miss);
        trackMaterial.SetTextureScale(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.TrackTiling);

        hintMaterial.SetTextureOffset(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.HintOffset_Miss);
        hintMaterial.SetTextureScale(Key9.KeyAtlas.MainTex_Property, Key9.KeyAtlas.HintTiling);
    }
    
}
