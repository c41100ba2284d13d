using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Makes and ends the play-mode courses (the taught rounds of a mode): each is an object under the
/// creator that runs the mode's Lua script "game/course/&lt;PlayType&gt;"; a course started by a guide
/// has its script's isGuide set.
/// </summary>
public class CourseCreator : SingletonMonoBehaviour<CourseCreator>
{
    private Dictionary<PlayType, GameObject> mCourses = new Dictionary<PlayType, GameObject>();

    public GameObject CreateCourse(PlayType type, bool isGuide = false)
    {
        GameObject go;
        if (mCourses.TryGetValue(type, out go) && go != null)
        {
            return go;
        }
        go = Utility.Attach(gameObject, new GameObject("Course" + type));
        LuaComponet lua = go.AddComponent<LuaComponet>();
        lua.SetLuaPath(string.Format("game/course/{0}", type));
        lua.SetProperty("isGuide", isGuide);
        mCourses[type] = go;
        return go;
    }

    public void DestroyCourse(PlayType type)
    {
        GameObject go;
        if (mCourses.TryGetValue(type, out go))
        {
            mCourses.Remove(type);
            if (go != null)
            {
                Destroy(go);
            }
        }
    }

    public bool HasCourse()
    {
        return mCourses.Count > 0;
    }
}
