/*
 * Holds a text mesh's local position and character size so they can be read from a TextMesh and
 * later applied with Utils.SetTextMeshData; ToString prints both fields.
 */
using UnityEngine;

public class TextMeshData
{
    public Vector3 LocalPosition;
    public float CharactersSize;

    public TextMeshData()
    {
    }

    public TextMeshData(Vector3 localPosition, float characterSize)
    {
        LocalPosition = localPosition;
        CharactersSize = characterSize;
    }

    public TextMeshData(TextMesh textMesh)
    {
        LocalPosition = textMesh.transform.localPosition;
        CharactersSize = textMesh.characterSize;
    }

    public override string ToString()
    {
        return string.Format("LocalPosition: {0}, CharactersSize: {1}", LocalPosition, CharactersSize);
    }
}
