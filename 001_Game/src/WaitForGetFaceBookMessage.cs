/*
 * Requests the local player's Facebook friends from the Graph API when constructed, using the
 * access token kept by RoleManager. A coroutine can yield on the object until the reply is read.
 * MoveNext keeps the coroutine waiting while the request runs, then parses the reply once into
 * friends.
 */
using System.Collections;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

/// <summary>
/// Fetches my Facebook friends (id, name, picture) from the Graph API with the login's access
/// token and waits, as a coroutine, until they are read. ErrorCode is 0 on success, else -1.
/// </summary>
public class WaitForGetFaceBookMessage : IEnumerator
{
    public const string FriendsUrl = "https://graph.facebook.com/me/friends?fields=id,name,picture&access_token=";

    /// <summary>
    /// Stays -1 on a network error or a reply that cannot be read; it is set to 0 only after every
    /// friend was read.
    /// </summary>
    public int ErrorCode = -1;

    public List<FaceBookFriendVO> friends = new List<FaceBookFriendVO>();

    private readonly WWW m_Www;
    private bool m_Done;

    public WaitForGetFaceBookMessage()
    {
        m_Www = new WWW(FriendsUrl + System.Uri.EscapeDataString(SingletonMonoBehaviour<RoleManager>.instance.mAccessToken));
    }

    public object Current
    {
        // Null makes the waiting coroutine resume once a frame.
        get { return null; }
    }

    public bool MoveNext()
    {
        if (m_Done)
            return false;
        if (!m_Www.isDone)
            return true;
        // Set before parsing, so the reply is read only once.
        m_Done = true;
        if (string.IsNullOrEmpty(m_Www.error))
            Read(m_Www.text);
        return false;
    }

    public void Reset()
    {
    }

    private void Read(string json)
    {
        try
        {
            JsonData data = JsonMapper.ToObject(json)["data"];
            for (int i = 0; i < data.Count; i++)
            {
                FaceBookFriendVO friend = new FaceBookFriendVO();
                friend.id = (string)data[i]["id"];
                friend.name = (string)data[i]["name"];
                // A friend without picture data is still added, just without a picture address.
                if (data[i].ContainsKey("picture") && data[i]["picture"].ContainsKey("data"))
                    friend.picture = (string)data[i]["picture"]["data"]["url"];
                friends.Add(friend);
            }
            ErrorCode = 0;
        }
        catch (System.Exception e)
        {
            // Friends read before the failure stay in the list, while ErrorCode stays -1.
            sdolib.DebugerLog.LogError("facebook friends: " + e.Message);
        }
    }
}
