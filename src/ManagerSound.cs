/*
 * Plays a clip from Resources/Sounds on one of three AudioSources. The sources sit on one object
 * that the first call creates and DontDestroyOnLoad keeps across scene loads. The one-argument
 * overload uses channel 0, and a missing clip is only logged.
 */
using UnityEngine;

/// <summary>
/// Звуки игры: клип Resources/Sounds/name играется на AudioSource скрытого объекта.
/// </summary>
public class ManagerSound : MonoBehaviour
{
    static AudioSource[] channels;

    public static void PlaySound(string name)
    {
        PlaySound(name, 0);
    }

    public static void PlaySound(string name, int channel)
    {
        if (channels == null || channels[0] == null)
        {
            GameObject obj = new GameObject("ManagerSound");
            DontDestroyOnLoad(obj);
            channels = new AudioSource[3];
            for (int i = 0; i < channels.Length; i++) channels[i] = obj.AddComponent<AudioSource>();
        }
        AudioClip clip = Resources.Load("Sounds/" + name) as AudioClip;
        if (clip == null)
        {
            Debug.Log("no sound " + name);
            return;
        }
        // channel must be 0, 1 or 2; any other index throws.
        channels[channel].PlayOneShot(clip);
    }
}
