/*
 * Steps one Splatsh through half-second frames with the stub's Frame, checking the Alphas array,
 * the first material's colour and Application.loadedLevelName after each run.
 */
using UnityEngine;
using Xunit;

public class SplatshTests
{
    [Fact]
    public void FadesInTurnThenLoadsLevel01()
    {
        var splash = new Splatsh { Materiales = new[] { new Material { color = new Color(0.2f, 0.4f, 0.6f, 1) }, new Material(), new Material() } };
        void Run(int frames) { for (int i = 0; i < frames; i++) splash.Frame(0.5f); }

        Run(6); // 3 s
        Assert.Equal(new[] { 1f, 1f, 1f }, splash.Alphas);
        Run(2); // 4 s: previous frame's alpha
        Assert.Equal(new Color(0.2f, 0.4f, 0.6f, 0.5f), splash.Materiales[0].color);
        Assert.Equal(0f, splash.Alphas[0]);
        Run(10); // 9 s
        Assert.Equal(new[] { -5f, 1f, 1f }, splash.Alphas);
        Run(3); // 10.5 s
        Assert.Equal(new[] { -6.5f, -0.5f, 1f }, splash.Alphas);
        // Application.loadedLevelName is a static field, so this holds only if nothing earlier in
        // the same process has loaded a level.
        Assert.Null(Application.loadedLevelName);
        Run(1); // 11 s
        Assert.Equal("01", Application.loadedLevelName);
    }
}
