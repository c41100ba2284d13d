/*
 * Switches GameSetting's graphics level from the Inspector context menu or by key: H sets level 2,
 * K level 1 and L level 0, each passing true as the second argument.
 */
using UnityEngine;

public class testConfig : MonoBehaviour
{
   [ContextMenu("低配")]
   void Low()
   {
       GameSetting.SetGraphicsLevel(0, true);
   }

   [ContextMenu("中配")]
   void Middle()
   {
       GameSetting.SetGraphicsLevel(1, true);
   }

   [ContextMenu("高配")]
   void High()
   {
       GameSetting.SetGraphicsLevel(2, true);
   }

   void Update()
   {
        // GetKeyUp fires once, on the release frame, so holding a key does not repeat the switch.
        if(Input.GetKeyUp(KeyCode.H))
        {
            High();
        }

        if (Input.GetKeyUp(KeyCode.K))
        {
            Middle();
        }

        if (Input.GetKeyUp(KeyCode.L))
        {
            Low();
        }
   }
}
