// Replacement for the sound manager asset's AudioManager, which no registry serves: plays the
// clip of a given name on its AudioSource.
using UnityEngine;

namespace DigitalRuby.SoundManagerNamespace
{
    public class AudioManager : MonoBehaviour
    {
        private static AudioManager _instance = null;

        public static AudioManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(AudioManager)) as AudioManager;
                }
                return _instance;
            }
        }

        public AudioClip[] Clips;
        public AudioSource Source;

        public void PlaySound(string name)
        {
            foreach (AudioClip clip in Clips)
            {
                if (clip.name == name)
                {
                    Source.PlayOneShot(clip);
                    return;
                }
            }
            Debug.Log("AudioManager has no sound " + name);
        }
    }
}
