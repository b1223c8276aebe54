using UnityEngine;

/// <summary>
/// The look of one cell of the field under the candies. A chocolate emitter's cell shows the turns
/// its emitters are still held (GumNum) while there are any.
/// </summary>
public class FieldBlockScript : MonoBehaviour
{
    public bool ChocoladeEmitterShow;
    public int GumNum;
    public TextMesh gumLabel;

    void Update()
    {
        if (gumLabel != null)
        {
            gumLabel.text = ChocoladeEmitterShow && GumNum > 0 ? GumNum.ToString() : string.Empty;
        }
    }
}
