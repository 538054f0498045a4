/*
 * Sets a rigidbody's velocity to a given direction times speed; GetDamage always returns 1.
 */
using UnityEngine;
using TMPro;

public class HackingLetters : MonoBehaviour
{
    public Rigidbody2D body;
    public float speed;

    public int GetDamage() { return 1; }

    public void SetDirection(Vector2 newDirection)
    {
        body.velocity = newDirection * speed;

    }

}
