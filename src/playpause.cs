/*
 * Toggles playback on the ElsanoMusicManager of the assigned music manager object when a hovering
 * hand starts a grip grab, showing a grab hint during the hover.
 */
using UnityEngine;
using Valve.VR.InteractionSystem;

public class playpause : MonoBehaviour
{
    Interactable interactable;
    /// <summary>
    /// Set in the inspector; the object needs a ElsanoMusicManager, looked up on every call.
    /// </summary>
    public GameObject musicManager;
    void Start()
    {
        this.interactable = GetComponent<Interactable>();
    }

    private void OnHandHoverBegin(Hand hand) {
        hand.ShowGrabHint();
    }

    private void OnHandHoverEnd(Hand hand) {
        hand.HideGrabHint();
    }

    private void HandHoverUpdate(Hand hand) {
        // GetGrabStarting is non-None only on the frame a grab begins, so holding the grip toggles
        // once rather than every frame.
        GrabTypes startingGrabType = hand.GetGrabStarting();
        bool isGrabEnded = hand.IsGrabEnding(this.gameObject);

        if (startingGrabType == GrabTypes.Grip) {
            // IsPlaying is read at the moment of the grip, so one grab calls Pause on running
            // music and the next calls Play.
            if (musicManager.GetComponent<ElsanoMusicManager>().IsPlaying()) 
            {
                musicManager.GetComponent<ElsanoMusicManager>().Pause();
            } else
            {
                musicManager.GetComponent<ElsanoMusicManager>().Play();
            }   
        }
    }
}
