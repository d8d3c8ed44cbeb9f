/*
 * Each frame, copies onto this object's AudioSource the clip of any child whose SimpleAttach2
 * reports a hover, and shows a grab hint while a hand hovers the object itself.
 */
using UnityEngine;
using Valve.VR.InteractionSystem;

public class SimpleAttach : MonoBehaviour
{

    Interactable interactable;
    public AudioSource audioSource;
    int childCount;
    // Start is called before the first frame update
    void Start()
    {
        this.interactable = GetComponent<Interactable>();
        this.audioSource = GetComponent<AudioSource>();
        // Counted once here, so children added after Start are not included in the Update loop.
        childCount = this.transform.childCount;
    }

    // Update is called once per frame
    void Update()
    {
        // Each child must carry both SimpleAttach2 and AudioSource; with no break, the highest
        // active index wins, e.g. children 1 and 3 both active leaves child 3's clip.
        for (int i=0; i<childCount; i++) {
            if (this.transform.GetChild(i).GetComponent<SimpleAttach2>().isActive)
            {
                audioSource.clip = this.transform.GetChild(i).GetComponent<AudioSource>().clip;
            }
        }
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

        if (startingGrabType != GrabTypes.None) {
            Debug.Log(childCount);
        }
    }
}
