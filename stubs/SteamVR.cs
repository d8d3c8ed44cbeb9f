// Stand-in for SteamVR's interaction system, a device's, which can't run here: only the members
// that the scripts and the example host call. The host sets the grab that starts this frame.
using UnityEngine;

namespace Valve.VR.InteractionSystem
{
    public enum GrabTypes { None, Pinch, Grip }

    public class Interactable : MonoBehaviour { }

    public class Hand
    {
        public GrabTypes grabStarting;
        public bool grabHintShown;
        public void ShowGrabHint() { grabHintShown = true; }
        public void HideGrabHint() { grabHintShown = false; }
        public GrabTypes GetGrabStarting() { return grabStarting; }
        // Nothing is ever attached to this hand, so no grab on an object ends.
        public bool IsGrabEnding(GameObject obj) { return false; }
    }
}
