/*
 * Keeps one SoundManager as the static Instance and plays one-shot clips through an AudioSource on
 * the same object that has no clip assigned. Start registers the first instance and destroys the
 * game objects of later ones, then picks that source. soundEffectAudio stays null until Start
 * runs.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

    public UnityEngine.AudioClip NFFchoicebad;
    public UnityEngine.AudioClip NFFcoin;
    public UnityEngine.AudioClip NFFcowbells;
    public UnityEngine.AudioClip NFFglassytap;
    public UnityEngine.AudioClip NFFmetalclunk;
    public UnityEngine.AudioSource scream;
    public UnityEngine.AudioSource spring;
    public UnityEngine.AudioSource soundEffectAudioKitchen;    
    public UnityEngine.AudioSource soundEffectAudioTools;    
    AudioSource soundEffectAudio;
    public static SoundManager Instance = null;
    void Start () {
        if (Instance == null)
        {
            Instance = this;
        }
        else if (Instance != this)
        {
            Destroy(gameObject);
        }
        AudioSource[] audios = GetComponents<AudioSource>();
        foreach (AudioSource audio in audios)
        {
            // If several sources lack a clip, the last one found is used.
            if (audio.clip == null) { soundEffectAudio = audio;  }
        }
    }
	
    public void PlayOneShot(AudioClip clip)
    {
        soundEffectAudio.PlayOneShot(clip);
    }
	// Update is called once per frame
	void Update () {
		
	}
}
