/*
 * Start caches the renderer and unplugged sprite statically so UnplugPlugSprite can swap the
 * plug's image from any code.
 */
using UnityEngine;

public class PlugSwap : MonoBehaviour
{
    public SpriteRenderer plug;
    public Sprite unpluggedSprite;
    static SpriteRenderer plugRenderer;
    static Sprite unplugged;

    void Start()
    {
        plugRenderer = plug;
        unplugged = unpluggedSprite;
    }

    public static void UnplugPlugSprite()
    {
        plugRenderer.sprite = unplugged;
        
    }
}
