/*
 * Grip-grabbing this object while hovering calls MoveForward(5.0f) on the ElsanoMusicManager of
 * the inspector-assigned musicManager object, looked up on each grab; hover begin and end show and
 * hide the grab hint.
 */
using UnityEngine;
using Valve.VR.InteractionSystem;

public class forward : MonoBehaviour
{

    Interactable interactable;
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
        GrabTypes startingGrabType = hand.GetGrabStarting();
        bool isGrabEnded = hand.IsGrabEnding(this.gameObject);

        if (startingGrabType == GrabTypes.Grip) {
            musicManager.GetComponent<ElsanoMusicManager>().MoveForward(5.0f);
        }
    }
}
