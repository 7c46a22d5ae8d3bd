using UnityEngine;

public class SoundController : MonoBehaviour
{
    public static SoundController instance;
    private AudioSource source;

    /// <summary>
    /// The last instance to wake becomes the global one.
    /// </summary>
    private void Awake()
    {
        instance = this;
    }

    public void PlayThisSound(string clipName, float volumeMultiplier)
    {
        // One AudioSource, added on the first call, plays every sound at its own volume.
        if (source == null)
            source = gameObject.AddComponent<AudioSource>();

        // Clip must exist at Resources/audio/<clipName>.
        source.PlayOneShot((AudioClip)Resources.Load("audio/" + clipName, typeof(AudioClip)), volumeMultiplier);
    }
}
