using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sits on the parent of the tracks and plays its play list through the AudioSource beside it.
/// </summary>
public class ElsanoMusicManager : MonoBehaviour
{

    AudioSource audioSource;
    List<AudioClip> playList = new List<AudioClip>();
    // The clip taken from the play list by the last Play(); null until then and after a clear.
    AudioClip current;

    // Start is called before the first frame update
    void Start()
    {
        this.audioSource = GetComponent<AudioSource>();
    }

    public void ClearPlayList()
    {
        playList.Clear();
        current = null;
    }

    public void AddToPlayList(AudioClip clip)
    {
        playList.Add(clip);
    }

    // Starts a new play list from 0 s; otherwise goes on from where it paused.
    public void Play()
    {
        if (current == null && playList.Count > 0) {
            current = playList[0];
            audioSource.clip = current;
            audioSource.time = 0;
        }
        if (current != null) {
            audioSource.Play();
        }
    }

    public void Pause()
    {
        audioSource.Pause();
    }

    public bool IsPlaying()
    {
        return audioSource.isPlaying;
    }

    public void MoveForward(float seconds)
    {
        if (current != null) {
            audioSource.time = Math.Min(audioSource.time + seconds, audioSource.clip.length);
        }
    }

    public void MoveBackward(float seconds)
    {
        if (current != null) {
            audioSource.time = Math.Max(audioSource.time - seconds, 0);
        }
    }
}
