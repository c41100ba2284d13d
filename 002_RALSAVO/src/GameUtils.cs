/*
 * Static helpers for Unity scene work and small conversions, marked with SLua's CustomLuaClass
 * attribute. The name searches walk the Transform hierarchy depth first. Every
 * GetComponentInChildrenByName overload funnels into the string-and-GameObject form, which finds
 * the object with FindGameObjectInChildrenByName before reading its component. PlayIgnoreTimeScale
 * is a coroutine and runs only when driven by StartCoroutine or similar. The rest are stateless:
 * UTF-8 byte and string conversion, packed colour decoding, great-circle distance, distance
 * formatting and head-icon resource paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using SLua;

[CustomLuaClass]
public static class GameUtils
{
    /// <summary>
    /// Earth radius in kilometres, so Distance returns kilometres.
    /// </summary>
    private static double EARTH_RADIUS = 6371f;

    public static GameObject AddChild(this GameObject parent, GameObject prefab)
    {
        // With a parent, the copy is reparented and its local position, rotation and scale are
        // reset so it sits at the parent's origin. With a null parent the copy is still returned,
        // left at the scene root with the prefab's transform.
        GameObject go = GameObject.Instantiate(prefab) as GameObject;
        if( go != null && parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
        }
        return go;
    }

    public static T GetComponentInChildrenByName<T>( this GameObject go , string name) where T : Component
    {
        return GetComponentInChildrenByName<T>(name,go);
    }

    public static T GetComponentInChildrenByName<T>(this MonoBehaviour mb, string name) where T : Component
    {
        return GetComponentInChildrenByName<T>(name,mb.gameObject);
    }

    public static T GetComponentInChildrenByName<T>(string name, MonoBehaviour mb) where T : Component
    {
        return GetComponentInChildrenByName<T>(name,mb.gameObject);
    }

    public static T GetComponentInChildrenByName<T>( string name ,Transform tf) where T : Component
    {
        return GetComponentInChildrenByName<T>(name,tf.gameObject);
    }

    public static T GetComponentInChildrenByName<T>(string name, GameObject go) where T : Component
    {
        // Only the first object whose name matches is examined; if it lacks T the result is null,
        // even when a later match has one.
        GameObject goChild = FindGameObjectInChildrenByName(name,go);
        if( goChild != null)
        {
             return goChild.GetComponent<T>();
        }
        return null;
    }


    public static GameObject FindGameObjectInChildrenByName(this GameObject parent, string name)
    {
        return FindGameObjectInChildrenByName(name, parent);
    }
    /// <summary>
    /// Collects objects whose name passes cond, in depth-first order. Once a node matches, its
    /// descendants are not visited, so a match nested under another match is not returned.
    /// </summary>
    public static GameObject[] FindGameObjectsInChildrenCondByName(this GameObject parent,string name, System.Func<string,bool> cond)
    {
        List<GameObject> resluts = new List<GameObject>();
        if (parent != null)
        {
            if (cond(parent.name))
            {
                resluts.Add(parent);
            }
            else
            {
                for (int i = 0; i < (int)parent.transform.childCount; i++)
                {
                    resluts.AddRange(FindGameObjectsInChildrenCondByName(parent.transform.GetChild(i).gameObject, name, cond));
                }
            }
        }
        return resluts.ToArray();
    }
    /// <summary>
    /// Same walk as the cond version but with a case-sensitive substring test, e.g. "Btn" matches
    /// "BtnOk" but not "btnOk".
    /// </summary>
    public static GameObject[] FindGameObjectsInChildrenContainsByName(this GameObject parent, string name)
    {
        List<GameObject> resluts = new List<GameObject>();

        if (parent != null)
        {
            if (parent.name.Contains(name))
            {
                resluts.Add(parent);
            }
            else
            {
                for (int i = 0; i < (int)parent.transform.childCount; i++)
                {  
                    resluts.AddRange(FindGameObjectsInChildrenContainsByName(parent.transform.GetChild(i).gameObject, name));
                }
            }
        }
        return resluts.ToArray();
    }

    public static GameObject FindGameObjectInChildrenByName(string name, GameObject parent)
    {
        if (parent == null)
        {
            return null;
        }

        // A name containing a slash is treated as a path relative to parent, e.g. "Panel/Btn".
        // Only that exact path is tried; parent's own name is not compared and no deep search
        // follows.
        if( name.IndexOf("/") != -1)
        {
            Transform tran = parent.transform.Find(name);
            if (tran != null)
	        {
		        return tran.gameObject;
            }
            return null;
        }

        GameObject goChild = null;

        // Otherwise parent itself is checked first, then each child subtree in order, and the
        // first hit in this pre-order walk is returned.
        if( parent.name.Equals(name) )
        {
            goChild = parent;
        }

        if(goChild == null)
        {
            for (int i = 0; i < (int)parent.transform.childCount; i++)
            {
                Transform tf = parent.transform.GetChild(i);
                goChild = FindGameObjectInChildrenByName( name, tf.gameObject);
				if (goChild != null)
		        {
			        break;
		        }
            }
        }

        return goChild;
    }

    public static T FindComponentInParents<T>(Transform tran) where T : Component
    {
        // Each level calls GetComponentInChildren, so tran's own subtree is searched first. Then
        // each ancestor's whole subtree, siblings included, is searched until a T is found or the
        // root has been tried; null if none exists.
        T t = tran.gameObject.GetComponentInChildren<T>();
        if (t == null)
        {
            var parentTf = tran.gameObject.transform.parent;
            if (parentTf != null)
            {
                t = FindComponentInParents<T>(parentTf);
            }
        }
        return t;
    }

    public static IEnumerator PlayIgnoreTimeScale(this Animation animation , string clipName)
    {
        AnimationState _currState = animation[clipName];
        bool isPlaying = true;
        // Progress starts from the state's current time, so a clip already partly played resumes
        // from there.
        float _progressTime = _currState.time;
        float _totalTime = 0.0f;   
        float _timeAtLastFrame = 0.0f;   
        float _timeAtCurrentFrame = 0.0f;   
        float deltaTime = 0f;

        animation.Play(clipName);

        _timeAtLastFrame = Time.realtimeSinceStartup;   
        while(isPlaying)
        {
            // The frame delta is measured in real time, so playback continues while Time.timeScale
            // is 0.
            _timeAtCurrentFrame = Time.realtimeSinceStartup;   
            deltaTime = _timeAtCurrentFrame - _timeAtLastFrame;   
            _timeAtLastFrame = _timeAtCurrentFrame;   
            
            // Progress is scaled by the state's speed and written as normalizedTime, then Sample
            // applies that pose at once.
            _progressTime += deltaTime * _currState.speed;  
            _totalTime += deltaTime;

            _currState.normalizedTime = _progressTime / _currState.length;   
            animation.Sample();   
            
            // The end test compares elapsed real time with the clip length, not progress. A
            // looping clip resets both counters instead of stopping.
            if (_totalTime >= _currState.length)   
            {   
                if (_currState.wrapMode != WrapMode.Loop)   
                {   
                    isPlaying = false;   
                }   
                else  
                {  
                    _progressTime = 0.0f;   
                    _totalTime = 0.0f;
                }   
            } 
            // One step per frame, after rendering.
            yield return new WaitForEndOfFrame();   
        }
    }
	
    public static string BytesToString(this byte[] bytes)
	{
		if (bytes == null)
		{
			// A null array yields the literal text "null", not an empty string or null.
			return "null";
		}
        return System.Text.Encoding.UTF8.GetString(bytes);
	}

    public static byte[] StringToBytes(this string s)
    {
        return System.Text.Encoding.UTF8.GetBytes(s);
    }

    //rgba
    public static Color IntToColor(uint value)
    {
        // Reads the value as 0xRRGGBBAA; the low byte is never read and alpha is always 1.
        // Example: 0xFF8000FF gives r 1, g 128/255 ≈ 0.502 and b 0.
        float r = (float)(value >> 24) / 255;
        float g = (float)(value >> 16 & 0xFF) / 255;
        float b = (float)(value >> 8 & 0xFF) / 255;
        return new Color(r, g, b, 1);
    }

    public static double HaverSin(double theta)
    {
        double v = Math.Sin(theta / 2f);
        return v * v;
    }
    /// <summary>
    /// Haversine great-circle distance from inputs in degrees, in kilometres. Example: (0,0) to
    /// (0,1) differs by 0.017453 rad, so h = sin²(0.0087266) ≈ 7.615e-5 and asin(√h) ≈ 0.0087266;
    /// times 2·6371 this gives ≈ 111.19 km.
    /// </summary>
    public static double Distance(double lat1, double lon1, double lat2, double lon2)
    {
        lat1 = ConvertDegreesToRadians(lat1);
        lon1 = ConvertDegreesToRadians(lon1);
        lat2 = ConvertDegreesToRadians(lat2);
        lon2 = ConvertDegreesToRadians(lon2);
        double vLon = Math.Abs(lon1 - lon2);
        double vLat = Math.Abs(lat1 - lat2);
        double h = HaverSin(vLat) + Math.Cos(lat1) * Math.Cos(lat2) * HaverSin(vLon);
        double distance = 2f * EARTH_RADIUS * Math.Asin(Math.Sqrt(h));
        return distance;
    }

    //度数转换为弧度  
    public static double ConvertDegreesToRadians(double degrees)
    {
        return degrees * Math.PI / 180.0f;
    }

    //弧度转换为度数  
    public static double ConvertRadiansToDegrees(double radian)
    {
        return radian * 180.0f / Math.PI;
    }

    /// <summary>
    /// 距离格式化
    /// </summary>
    /// <param name="distance">单位是m</param>
    public static string GetDistanceStr(ulong distance)
    {
        // Only values strictly above 1000 switch to kilometres, rounded to whole numbers: 2400
        // gives "2km", while exactly 1000 stays "1000m".
        if (distance > 1000)
        {
            return string.Format("{0}km",(distance / 1000.0f).ToString("0"));
        }
        return string.Format("{0}m",distance);
    }

    public static string HeadPhotoUrl(RALSAVO.Gender gender, uint headId, RALSAVO.PicType headType)
    {
        // Only the game head type maps to a numbered icon; any other type gets "Icon/photo/0". Id
        // 0 becomes 1, and ids above 1000 use the special set, e.g. "Icon/photo/special(1001)".
        // The rest pick boy or girl by gender, with any non-male value giving girl, e.g.
        // "Icon/photo/boy(3)".
        if (headType == RALSAVO.PicType.enmPicType_HeadGame)
        {
            if (headId == 0)
            {
                headId = 1;
            }
            if (headId > 1000)
            {
                return string.Format("Icon/photo/special({0})", headId);
            }
            else
            {
                string name = gender == RALSAVO.Gender.enmGender_Male ? "boy" : "girl";
                return string.Format("Icon/photo/{0}({1})", name, headId);
            }
        }
        else
        {
            return "Icon/photo/0";
        }
    }
}
