/// <summary>
/// Where an avatar add-on (wing, shoulder piece, ground effect ...) is attached.
/// </summary>
public enum AvatarAddonType
{
	Addon_Ground,
	Addon_LShoulder,
	Addon_RShoulder,
	Addon_Wing,
	Addon_Whole,
	Addon_ChangeEffect,
}
