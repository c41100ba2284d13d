/*
 * Draws IMGUI buttons that drive a SpeexRecord on the same GameObject: record starts capture, Stop
 * shows only while recording, and Play shows once a clip exists.
 */
using UnityEngine;
using libSpeex;


public class TestRecord :MonoBehaviour {

    SpeexRecord record;

	// Use this for initialization
	void Start ()
    {
        record = GetComponent<SpeexRecord>();
	}
	
	// Update is called once per frame
	void Update () 
    {
     
	}

    void OnGUI()
    {
        if (GUI.Button(new Rect(1, 1, 200, 100), "record"))
        {
            record.StartRecord();
        }
        if (record.recording)
        {
            if (GUI.Button(new Rect(1, 100, 200, 100), "Stop"))
            {
                record.StopRecord();
            }
        }
        if (record.HasRecord())
        {
            if (GUI.Button(new Rect(1, 200, 200, 100), "Play"))
            {
                // Play compresses the current clip, then decodes it and plays the result back.
                record.PlayClipData(record.GetClipData());
            }
        }
    }
}
