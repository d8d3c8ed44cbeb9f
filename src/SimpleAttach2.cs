/*
 * Raises isActive while a hand hovers this object, for a SimpleAttach on its parent to poll, and
 * on a grip grab makes the parent's ElsanoMusicManager play this object's clip alone.
 */
using UnityEngine;
using Valve.VR.InteractionSystem;

public class SimpleAttach2 : MonoBehaviour
{

    Interactable interactable;
    public AudioSource audioSource;
    /// <summary>
    /// Raised on hover begin and lowered on hover end, so it tracks hovering rather than grabbing.
    /// </summary>
    public bool isActive = false;

    ElsanoMusicManager elsanoMusicManager;

    // Start is called before the first frame update
    void Start()
    {
        this.interactable = GetComponent<Interactable>();
        this.audioSource = GetComponent<AudioSource>();
    }

    private void OnHandHoverBegin(Hand hand) {
        isActive = true;
        hand.ShowGrabHint();
    }

    private void OnHandHoverEnd(Hand hand) {
        isActive = false;
        hand.HideGrabHint();
    }

    private void HandHoverUpdate(Hand hand) {
        GrabTypes startingGrabType = hand.GetGrabStarting();
        bool isGrabEnded = hand.IsGrabEnding(this.gameObject);

        // Pinch and other grab types fall through and do nothing here.
        if (startingGrabType == GrabTypes.Grip) {
            // The direct parent must hold a ElsanoMusicManager; otherwise the calls below throw.
            elsanoMusicManager = this.transform.parent.GetComponent<ElsanoMusicManager>();

            // The list is emptied, given this single clip, and only then played, so the order of
            // these three calls decides what plays.
            elsanoMusicManager.ClearPlayList();

            elsanoMusicManager.AddToPlayList(this.audioSource.clip);

            elsanoMusicManager.Play();
        }
    }
}
