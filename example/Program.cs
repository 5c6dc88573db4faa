// Plays the engine's part: a frame each half second until a level loads.
using UnityEngine;

var splash = new Splatsh { Materiales = new[] { new Material(), new Material(), new Material() } };
for (float time = 0.5f; Application.loadedLevelName == null; time += 0.5f)
{
    splash.Frame(0.5f);
    var m = splash.Materiales;
    System.Console.WriteLine($"{time}s: {m[0].color.a} {m[1].color.a} {m[2].color.a}");
}
System.Console.WriteLine("Loaded level " + Application.loadedLevelName);
