using UnityEngine;

public class SoundController : MonoBehaviour
{
    public static SoundController instance;

    /// <summary>
    /// The last instance to wake becomes the global one.
    /// </summary>
    private void Awake()
    {
        instance = this;
    }

    public void PlayThisSound(string clipName, float volumeMultiplier)
    {
        // Each call adds another AudioSource that is never removed, so sources build up over a
        // run.
        AudioSource newSource = gameObject.AddComponent<AudioSource>();

        newSource.volume *= volumeMultiplier;
        // Clip must exist at Resources/audio/<clipName>.
        newSource.PlayOneShot((AudioClip)Resources.Load("audio/" + clipName, typeof(AudioClip)));
    }
}
