/*
 * F9 creates the story numbered storyID through StoryManager, passing true, and plays it through
 * LuaOutputInterface; F10 destroys the current story through StoryManager.
 */
using UnityEngine;

public class testStory : MonoBehaviour
{
    public int storyID = 1;
	
	void Update ()
    {
		if(Input.GetKeyDown(KeyCode.F9))
        {
            LuaOutputInterface.PlayStory(StoryManager.instance.CreateStory(storyID, true));
        }

        if (Input.GetKeyDown(KeyCode.F10))
        {
            StoryManager.instance.DestroyStory();
        }
	}
}
