using UnityEngine;

/// <summary>
/// Put on an item's model: the add-ons (wings, shoulder pieces, ground effects ...) that the item
/// attaches to the avatar besides its parts.
/// </summary>
public class AvatarAddon : MonoBehaviour
{
    public AvatarAddonInfo[] addons = new AvatarAddonInfo[0];
}
