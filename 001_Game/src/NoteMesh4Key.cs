/*
 * Chooses which atlas region the track renderer shows by setting texture offset and tiling on its
 * material. L, L1, R and R1 keys get the single region, D gets the double region and every other
 * key the long region, while Miss switches to the miss region.
 */
using UnityEngine;

public class NoteMesh4Key : MonoBehaviourBase
{
	public GameObject trackGo;
	private Material trackMaterial;

	// Use this for initialization
	void Awake()
    {
		// SetMesh and Miss need trackGo assigned before Awake, or trackMaterial stays null.
		if (trackGo != null)
		{
			// Renderer.material gives this renderer its own material instance, so offset changes
			// do not affect other notes.
			trackMaterial = trackGo.GetComponent<Renderer>().material;
		}
	}

	// Use this for initialization
	void Start()
    {
		
	}
	
	// Update is called once per frame
	void Update()
    {
		
	}

	public void SetMesh(Key4.KeyValue key)
    {
		if (key == Key4.KeyValue.enmKeyValue_L ||
		    key == Key4.KeyValue.enmKeyValue_L1 ||
		    key == Key4.KeyValue.enmKeyValue_R ||
		    key == Key4.KeyValue.enmKeyValue_R1)
        {
			// Tiling is the same in every branch; only the offset picks the region.
			trackMaterial.SetTextureOffset(Key4.KeyAtlas.MainTex_Property, Key4.KeyAtlas.TrackOffset_Single);
			trackMaterial.SetTextureScale(Key4.KeyAtlas.MainTex_Property, Key4.KeyAtlas.TrackTiling);
        }
		else if (key == Key4.KeyValue.enmKeyValue_D)
        {
			trackMaterial.SetTextureOffset(Key4.KeyAtlas.MainTex_Property, Key4.KeyAtlas.TrackOffset_Double);
			trackMaterial.SetTextureScale(Key4.KeyAtlas.MainTex_Property, Key4.KeyAtlas.TrackTiling);
		}
        else
        {
			trackMaterial.SetTextureOffset(Key4.KeyAtlas.MainTex_Property, Key4.KeyAtlas.TrackOffset_Long);
			trackMaterial.SetTextureScale(Key4.KeyAtlas.MainTex_Property, Key4.KeyAtlas.TrackTiling);
		}
    }

	public void Miss()
    {
		trackMaterial.SetTextureOffset(Key4.KeyAtlas.MainTex_Property, Key4.KeyAtlas.TrackOffset_Miss);
		trackMaterial.SetTextureScale(Key4.KeyAtlas.MainTex_Property, Key4.KeyAtlas.TrackTiling);
	}
}
