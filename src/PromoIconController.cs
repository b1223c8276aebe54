using UnityEngine;

/// <summary>
/// The promo icon on the level map.
/// </summary>
public class PromoIconController : MonoBehaviour
{
    public static PromoIconController I;

    public void EnablePromoIcon(bool enable)
    {
        // TODO(#8)
    }
}
