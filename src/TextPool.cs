using UnityEngine;

/// <summary>
/// The floating score texts: a pool of TextEffects played where points are won.
/// </summary>
public class TextPool : MonoBehaviour
{
    public static TextPool Instance;

    void Awake()
    {
        Instance = this;
    }

    public void PlayEffect(string text, Color color, Vector3 position)
    {
        // TODO(#6)
    }
}
