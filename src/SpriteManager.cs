/*
 * Looks up sprites by name in an inspector-filled list. Awake publishes the component through the
 * static Instance, and GetSprite returns the first matching sprite, or logs an error and returns
 * null.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class SpriteManager : MonoBehaviour {

    private static SpriteManager instance;
    public List<Sprite> sprites = new List<Sprite>();

    public static SpriteManager Instance
    {
        get { return instance; }
    }
	
    void Awake()
    {
        instance = this;
    }

    public Sprite GetSprite(string name)
    {
        try
        {
            // First throws when nothing matches, and the catch turns that into null.
            return sprites.Where(sprite => sprite.name == name).First();
        }
        catch (System.Exception)
        {
            
            Debug.LogError("sprite name not found! " + name);
            return null;
        }
    }
}
