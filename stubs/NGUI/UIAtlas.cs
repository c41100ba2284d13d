// Stands in for the NGUI UI plug-in: UIAtlas, the sprite sheet asset. No art is here: it is held
// by sprites and holds nothing.
using UnityEngine;

public class UIAtlas : MonoBehaviour { }
