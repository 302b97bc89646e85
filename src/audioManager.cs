/*
 * Plays the first audio source whose name equals the given one.
 */
using UnityEngine;

public class audioManager : MonoBehaviour
{
    public AudioSource[] sounds;

    public void Play(string name)
    {
        System.Array.Find(sounds, sound => sound.name == name).Play();
    }
}
