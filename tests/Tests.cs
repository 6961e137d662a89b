/*
 * Drives components by hand, calling Start, Update or OnDrawGizmos directly and reading the
 * results from stub state or captured console output. Time.deltaTime is a shared static, so each
 * test that calls Update sets it first.
 */
using System;
using UnityEngine;
using Xunit;

public class Tests {
    [Fact]
    public void LightningBoltFlickersThenIsDestroyed() {
        var bolt = new GameObject().AddComponent<LightningBolt>();
        var renderer = bolt.gameObject.AddComponent<Renderer>();
        Material[] materials = { bolt.lightningBolt1 = new Material(), bolt.lightningBolt2 = new Material(), bolt.lightningBolt3 = new Material() };
        Time.deltaTime = 0.1f;
        // Each Update adds 0.1 s, and 0 means the renderer holds none of the three, as it does
        // before any is assigned.
        foreach (int shown in new[] { 0, 2, 3, 2, 1 }) {
            bolt.Update();
            Assert.Equal(shown, Array.IndexOf(materials, renderer.material) + 1);
        }
        Assert.False(bolt.gameObject.destroyed);
        // The sixth update, at 0.6 s in total, is expected to destroy the object.
        bolt.Update();
        Assert.True(bolt.gameObject.destroyed);
    }

    [Fact]
    public void RandomLightningPositionJumpsEveryTwoSeconds() {
        var lightning = new GameObject().AddComponent<RandomLightningPosition>();
        Time.deltaTime = 1;
        lightning.Update();
        Assert.Equal(Vector3.zero, lightning.transform.localPosition);
        lightning.Update();
        var position = lightning.transform.localPosition;
        // Comparing with a rounded, clamped copy checks that x and z are whole numbers in
        // -200..199 and that y is 45: 17 passes, while 17.5 or 250 fail.
        Assert.Equal(new Vector3(Math.Clamp(MathF.Round(position.x), -200, 199), 45, Math.Clamp(MathF.Round(position.z), -200, 199)), position);
        // Resetting shows that the third update, at 3 s, leaves the position in place, as the
        // first, at 1 s, did.
        lightning.transform.localPosition = Vector3.zero;
        lightning.Update();
        Assert.Equal(Vector3.zero, lightning.transform.localPosition);
    }

    [Fact]
    public void CameraOrbitsTheOrigin() {
        var camera = new GameObject().AddComponent<VPCameraRotation>();
        camera.transform.position = new Vector3(10, 0, 0);
        Time.deltaTime = 3.6f;
        camera.Update();
        // Going from (10,0,0) to (0,0,-10) is a quarter turn about the y axis through the origin,
        // and the tolerance absorbs float error.
        Assert.Equal(0, camera.transform.position.x, 0.001);
        Assert.Equal(-10, camera.transform.position.z, 0.001);
    }

    [Fact]
    public void RenderQueuesAreSetOnStart() {
        var renderer = new GameObject().AddComponent<Renderer>();
        renderer.material = new Material();
        renderer.gameObject.AddComponent<RenderBehind>().Start();
        Assert.Equal(2900, renderer.material.renderQueue);
        renderer.gameObject.AddComponent<RenderBehindMoon>().Start();
        Assert.Equal(3000, renderer.material.renderQueue);
        // Zeroing makes the next 3000 come from RenderQueueTransparent's own Start.
        renderer.material.renderQueue = 0;
        renderer.gameObject.AddComponent<RenderQueueTransparent>().Start();
        Assert.Equal(3000, renderer.material.renderQueue);
    }

    [Fact]
    public void GizmosDrawCubes() {
        var icon = new GameObject().AddComponent<EditorIcon>();
        var position = icon.transform.position = new Vector3(1, 2, 3);
        var scale = icon.transform.localScale = new Vector3(2, 3, 4);
        var output = new System.IO.StringWriter();
        Console.SetOut(output);
        icon.OnDrawGizmos();
        icon.gameObject.AddComponent<VisibleGizmo>().OnDrawGizmos();
        // The icon's cube is expected at a fixed size of 2 in white, and the gizmo's at the shared
        // scale in red, both half transparent.
        Assert.Equal($"DrawCube {position} {new Vector3(2, 2, 2)} {new Color(1, 1, 1, 0.5f)}\nDrawCube {position} {scale} {new Color(1, 0, 0, 0.5f)}\n", output.ToString());
    }
}
