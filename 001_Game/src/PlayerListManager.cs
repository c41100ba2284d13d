/*
 * Singleton behaviour with two nested classes that have no members, and no logic of its own.
 */
using UnityEngine;


public class PlayerListManager : SingletonBehaviour<PlayerListManager>
{
    public class PlayerListData
    {

    }

    private class goods
    {


    }



    
}
