// The host's part: builds what a scene would hold, sends Start, then runs one frame per input line.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Valve.VR.InteractionSystem;

// Makes tracks (AudioSource, ElsanoMusicManager, SimpleAttach), one child per argument with its
// own clip and SimpleAttach2, and three buttons whose musicManager is tracks, each with an
// Interactable and kept in one list. Each frame moves hover if asked, sets the grab, sends
// HandHoverUpdate to the hovered object and Update to all, then prints the tracks source's state.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var objects = new List<GameObject>();
GameObject Make(string name)
{
    var made = new GameObject(name);
    made.AddComponent<Interactable>();
    objects.Add(made);
    return made;
}

var tracks = Make("tracks");
var source = tracks.AddComponent<AudioSource>();
tracks.AddComponent<ElsanoMusicManager>();
tracks.AddComponent<SimpleAttach>();
foreach (var arg in args) {
    var parts = arg.Split(':');
    var track = Make(parts[0]);
    track.transform.parent = tracks.transform;
    // An argument such as "jazz:12" makes a child named jazz whose clip is 12 s long; the
    // invariant culture set above makes '.' the decimal point.
    track.AddComponent<AudioSource>().clip = new AudioClip { name = parts[0], length = float.Parse(parts[1]) };
    track.AddComponent<SimpleAttach2>();
}
Make("playpause").AddComponent<playpause>().musicManager = tracks;
Make("forward").AddComponent<forward>().musicManager = tracks;
Make("backward").AddComponent<backward>().musicManager = tracks;

var hand = new Hand();
GameObject hovered = null;
foreach (var each in objects) each.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null) {
    if (line.StartsWith("hover ") || line == "leave") {
        hovered?.SendMessage("OnHandHoverEnd", hand);
        // Find gives null for "leave" or an unknown name, so hover just ends.
        hovered = objects.Find(each => line == "hover " + each.name);
        hovered?.SendMessage("OnHandHoverBegin", hand);
    }
    // Any other line, hover lines included, starts no grab.
    hand.grabStarting = line == "grip" ? GrabTypes.Grip : line == "pinch" ? GrabTypes.Pinch : GrabTypes.None;
    hovered?.SendMessage("HandHoverUpdate", hand);
    foreach (var each in objects) each.SendMessage("Update");
    Console.WriteLine($"hover={hovered?.name ?? "-"} hint={hand.grabHintShown} clip={source.clip?.name ?? "-"} " +
        $"time={source.time} playing={source.isPlaying}");
}
