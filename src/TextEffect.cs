/*
 * Animates a floating score text that has a drop-shadow child, then raises StopEffect and resets
 * itself so it can be reused. Init caches the TextMesh and the child named Shadow and records the
 * current size, colour and position as a restore point; Reset writes these back after deactivating
 * and stopping coroutines. FadeInScaleMoveFadeOut runs FadeIn and Scale together. Scale then
 * starts Move, and Move stops all coroutines and starts FadeOut, which raises StopEffect and calls
 * Reset. MoveFadeOut starts the chain at Move, and ShowWaitClose just waits half a second before
 * the same stop and reset.
 */
using UnityEngine;
using System.Collections;

public class TextEffect : MonoBehaviour
{
    public delegate void UpdateHandler(TextEffect sender);

    /// <summary>
    /// Raised once at the end of each chain, just before Reset.
    /// </summary>
    public event UpdateHandler StopEffect;

    [SerializeField]
    private float scaleFactor = 2;

    [SerializeField]
    private Vector3 direction = new Vector3(0, 1, 0);

    [SerializeField]
    private float distance = 3;

    [SerializeField]
    private float scaleSpeed = 10;

    [SerializeField]
    private float moveSpeed = 0.1f;

    [SerializeField]
    private float fadeInSpeed = 10;

    [SerializeField]
    private float fadeOutSpeed = 10;

    private TextMesh textMesh;
    private TextMesh shadow;

    private Color textColor;
    private Color fadeOutColor;
    private Color fadeInColor;
    private float textSize;
    private Vector3 textPosition;


    void Awake()
    {
        Init();
    }

    public void SetText(string text, Color color, Vector3 pos)
    {
        // Init runs before the new colour and position are applied, so the restore point records
        // the previous ones.
        Init();

        textMesh.text = text;
        shadow.text = text;
        textMesh.color = color;
        transform.position = new Vector3(pos.x, pos.y, -1);
    }

    public void Init()
    {
        if (textMesh == null)
        {
            textMesh = GetComponent<TextMesh>();
        }

        if (shadow == null)
        {
            shadow = transform.FindChild("Shadow").GetComponent<TextMesh>();
        }

        // Each Init call overwrites the restore point with the state at that moment.
        textSize = textMesh.characterSize;
        textColor = textMesh.color;
        textPosition = transform.position;

        // The fade targets keep the current RGB and change only alpha.
        fadeOutColor = new Color(textColor.r, textColor.g, textColor.b, 0);
        fadeInColor = new Color(textColor.r, textColor.g, textColor.b, 1);
    }

    public void Reset()
    {
        gameObject.SetActive(false);
        StopAllCoroutines();
        textMesh.characterSize = textSize;
        textMesh.color = textColor;
        transform.position = textPosition;
    }

    public void FadeInScaleMoveFadeOut()
    {
        gameObject.SetActive(true);

        Init();

        // Starting fully transparent gives FadeIn an alpha to raise.
        textMesh.color = fadeOutColor;

        StartCoroutine(FadeIn());

        StartCoroutine(Scale());
    }

    public void MoveFadeOut()
    {
        gameObject.SetActive(true);
        Init();

        StartCoroutine(Move());
    }

    public void ShowWaitClose()
    {
        gameObject.SetActive(true);

        // No Init runs here, so Reset restores the point recorded by an earlier call.
        StartCoroutine(Wait());
    }

    IEnumerator Wait()
    {
        yield return new WaitForSeconds(0.5f);

        if (StopEffect != null)
        {
            StopEffect(this);
        }

        Reset();
    }

    IEnumerator FadeOut()
    {
        shadow.gameObject.SetActive(false);

        // Lerp closes only a share of the gap on each step and never quite reaches 0, so the loop
        // stops at alpha 0.1. With fadeOutSpeed 10 and a 0.016 s frame, each step keeps about 84%
        // of the alpha.
        while (textMesh.color.a > 0.1)
        {
            textMesh.color = Color.Lerp(textMesh.color, fadeOutColor, Time.deltaTime * fadeOutSpeed);

            yield return new WaitForSeconds(Time.deltaTime);
        }

        if (StopEffect != null)
        {
            StopEffect(this);
        }

        Reset();
    }

    IEnumerator FadeIn()
    {
        // Alpha creeps toward 1 in shrinking steps. If this loop is still running when Move
        // finishes, Move's StopAllCoroutines ends it.
        while (textMesh.color.a < 1f)
        {
            textMesh.color = Color.Lerp(textMesh.color, fadeInColor, Time.deltaTime * fadeInSpeed);

            yield return new WaitForSeconds(Time.deltaTime);
        }
    }

    IEnumerator Scale()
    {
        // Size grows by scaleSpeed units per second until it reaches scaleFactor times the
        // recorded size. The last step can overshoot it slightly.
        while (textMesh.characterSize < textSize * scaleFactor)
        {
            textMesh.characterSize += Time.deltaTime * scaleSpeed;

            yield return new WaitForSeconds(Time.deltaTime);
        }

        StartCoroutine(Move());
    }

    IEnumerator Move()
    {
        // The shadow takes the text's final scaled size before it is shown.
        shadow.characterSize = textMesh.characterSize;

        shadow.gameObject.SetActive(true);

        // The target is fixed once: distance units along the normalized direction from the
        // starting position, which is 3 units up with the defaults.
        var endPos = transform.position + direction.normalized * distance;

        while (Vector3.Distance(transform.position, endPos) > 0.05f)
        {
            // Steps a fixed moveSpeed whatever the frame time. The last step stops at endPos,
            // and the defaults 3 / 0.1 take 30 steps.
            transform.position = Vector3.MoveTowards(transform.position, endPos, moveSpeed);

            yield return new WaitForSeconds(Time.deltaTime);
        }

        // Stops FadeIn and any other coroutines still running, so FadeOut runs alone.
        StopAllCoroutines();

        StartCoroutine(FadeOut());
    }
}
