using UnityEngine;
using Valve.VR.InteractionSystem;

public class backward : MonoBehaviour
{

    Interactable interactable;
    /// <summary>
    /// Must be assigned in the inspector and hold a ElsanoMusicManager.
    /// </summary>
    public GameObject musicManager;
    void Start()
    {
        this.interactable = GetComponent<Interactable>();
    }

    // Update is called once per frame
    void Update()
    {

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

        // Only the first frame of a grip counts, so one grip skips back once, by 5 seconds.
        if (startingGrabType == GrabTypes.Grip) {
            musicManager.GetComponent<ElsanoMusicManager>().MoveBackward(5.0f);
        }
    }
}
