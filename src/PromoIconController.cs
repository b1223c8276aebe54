using UnityEngine;

/// <summary>
/// The promo icon on the level map.
/// </summary>
public class PromoIconController : MonoBehaviour
{
    public static PromoIconController I;

    void Awake()
    {
        I = this;
    }

    /// <summary>
    /// The icon hides while the promo window it stands for is open.
    /// </summary>
    public void EnablePromoIcon(bool enable)
    {
        gameObject.SetActive(enable);
    }
}
