/*
 * F9 begins the level for missionID through MissionProxy, and F10 destroys that same mission
 * through MissionCreator, each on the frame the key goes down.
 */
using UnityEngine;

public class testMission : MonoBehaviour {

    public int missionID = 10100034;

    void Update()
    {
        if(Input.GetKeyDown(KeyCode.F9))
        {
            MissionProxy.instance.BeginLevel(missionID);
        }

        if (Input.GetKeyDown(KeyCode.F10))
        {
            MissionCreator.instance.DestroyMission(missionID);
        }
    }
}
