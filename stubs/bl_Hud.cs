// Stand-in for the HUD asset: Show() only turns it on.
using UnityEngine;

public class bl_Hud : MonoBehaviour
{
    public void Show() => enabled = true;
}
