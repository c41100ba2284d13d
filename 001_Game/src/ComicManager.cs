using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows the comics (the animated picture strips of the story): a comic is the prefab
/// "Comic/&lt;name&gt;", made under the given parent or the manager; playing it runs its animation and
/// then tells the ending with the comic's name.
/// </summary>
public class ComicManager : SingletonMonoBehaviour<ComicManager>
{
    private Dictionary<string, GameObject> mComics = new Dictionary<string, GameObject>();

    public GameObject CreateComic(string name, Transform parent)
    {
        GameObject go;
        if (mComics.TryGetValue(name, out go) && go != null)
        {
            return go;
        }
        GameObject prefab = Resources.Load<GameObject>("Comic/" + name);
        if (prefab == null)
        {
            return null;
        }
        go = Utility.Attach(parent != null ? parent.gameObject : gameObject, Instantiate(prefab));
        go.name = name;
        mComics[name] = go;
        return go;
    }

    public void PlayComic(string name, Action<string> ending)
    {
        GameObject go;
        if (!mComics.TryGetValue(name, out go) || go == null)
        {
            return;
        }
        Animation anim = go.GetComponent<Animation>();
        float length = 0f;
        if (anim != null && anim.clip != null)
        {
            anim.Play();
            length = anim.clip.length;
        }
        StartCoroutine(WaitEnding(name, length, ending));
    }

    public void CreateAndPlayComic(string name, Action<string> ending)
    {
        CreateComic(name, null);
        PlayComic(name, ending);
    }

    public void StopComic(string name)
    {
        GameObject go;
        if (mComics.TryGetValue(name, out go))
        {
            mComics.Remove(name);
            if (go != null)
            {
                Destroy(go);
            }
        }
    }

    private IEnumerator WaitEnding(string name, float length, Action<string> ending)
    {
        yield return new WaitForSeconds(length);
        if (ending != null && mComics.ContainsKey(name))
        {
            ending(name);
        }
    }
}
