using UnityEngine;
//用于控制 屏幕上显示的 控制台信息
public class LogManager : MonoBehaviour
{
    /// <summary>
    /// Flag for showing console output on screen.
    /// </summary>
    public bool showLog = false;
}
