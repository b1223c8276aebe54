using UnityEngine;

/// <summary>
/// The look of one cell of the field under the candies.
/// </summary>
public class FieldBlockScript : MonoBehaviour
{
    public bool ChocoladeEmitterShow;
    public int GumNum;
}
