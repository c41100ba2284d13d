/*
 * Each frame sets the game manager's default state to Login.
 */
using UnityEngine;
public class LogoPanel : BasePanel
{
    void Start()
    {        
    }

    void GotoLogin()
    {
    }

    void Update()
    {
        GameManager.instance.DefaultState = GameState.Login;
    }
}
