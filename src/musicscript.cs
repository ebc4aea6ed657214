/*
 * Keeps one music player alive across scene loads. The first instance to wake becomes the shared
 * Instance and survives loads; later copies destroy their own game object. PlayMusic does nothing
 * while audio is already playing, so changing scenes does not restart the track.
 */
using UnityEngine;

public class musicscript : MonoBehaviour
{
    public static musicscript Instance => instance;
    private static musicscript instance;
    private AudioSource _audioSource;

    private void Awake()
    {
        if(instance != null && instance != this)
        {
            Destroy(gameObject);
            // Destroy takes effect only at the end of the frame, so this return stops the
            // duplicate from replacing instance in the meantime.
            return;
        }

        instance = this;
        DontDestroyOnLoad(transform.gameObject);
        _audioSource = GetComponent<AudioSource>();
    }

    public void PlayMusic()
    {
        if (_audioSource.isPlaying)
        {
            return;
        }
        _audioSource.Play();
    }

    public void StopMusic()
    {
        _audioSource.Stop();
    }
}
