using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The floating score texts: a pool of TextEffects played where points are won.
/// </summary>
public class TextPool : MonoBehaviour
{
    public static TextPool Instance;

    /// <summary>
    /// The text the pool copies: a TextMesh with a "Shadow" child.
    /// </summary>
    public TextEffect textEffectPrefab;

    private Queue<TextEffect> freeEffects = new Queue<TextEffect>();

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Shows the text at the position: it fades in, grows, rises and fades out, and then goes back
    /// to the pool. A new copy is made only when every one is showing.
    /// </summary>
    public void PlayEffect(string text, Color color, Vector3 position)
    {
        TextEffect effect;
        if (freeEffects.Count > 0)
        {
            effect = freeEffects.Dequeue();
        }
        else
        {
            effect = (TextEffect)Instantiate(textEffectPrefab);
            effect.transform.parent = transform;
            effect.StopEffect += freeEffects.Enqueue;
        }

        effect.SetText(text, color, position);
        effect.FadeInScaleMoveFadeOut();
    }
}
