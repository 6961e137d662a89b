// Does the engine's part.
using System;
using UnityEngine;

// Runs the project's components on stub game objects with no engine loop. It calls Start once,
// steps 30 frames of 0.1 s each by calling Update, and prints each frame's state. It then asks the
// gizmo components to draw. GiveMaterial gives a component's object a Renderer and returns the new
// Material, which is the value of the assignment.
Material GiveMaterial(Component component) => component.gameObject.AddComponent<Renderer>().material = new Material();

var bolt = new GameObject().AddComponent<LightningBolt>();
// Only lightningBolt1 starts out on the renderer, and the array order makes the printed number 1,
// 2 or 3.
Material[] materials = { bolt.lightningBolt1 = GiveMaterial(bolt), bolt.lightningBolt2 = new Material(), bolt.lightningBolt3 = new Material() };
var lightning = new GameObject().AddComponent<RandomLightningPosition>();
var camera = new GameObject().AddComponent<VPCameraRotation>();
camera.transform.position = new Vector3(10, 5, 0);
var behind = new GameObject().AddComponent<RenderBehind>();
var moon = new GameObject().AddComponent<RenderBehindMoon>();
var transparent = new GameObject().AddComponent<RenderQueueTransparent>();
Material[] queued = { GiveMaterial(behind), GiveMaterial(moon), GiveMaterial(transparent) };
var icon = new GameObject().AddComponent<EditorIcon>();
var gizmo = new GameObject().AddComponent<VisibleGizmo>();
gizmo.transform.localScale = new Vector3(2, 3, 4);

bolt.Start();
lightning.Start();
behind.Start();
moon.Start();
transparent.Start();
Console.WriteLine($"render queues {queued[0].renderQueue} {queued[1].renderQueue} {queued[2].renderQueue}");
for (int frame = 1; frame <= 30; frame++) {
    Time.deltaTime = 0.1f;
    if (!bolt.gameObject.destroyed) {
        bolt.Update();
    }
    lightning.Update();
    camera.Update();
    gizmo.Update();
    // IndexOf gives -1 for any other material or a null one, so 0 is printed then.
    object shown = bolt.gameObject.destroyed ? "destroyed" : Array.IndexOf(materials, bolt.GetComponent<Renderer>().material) + 1;
    Console.WriteLine($"{frame / 10f:0.0} s bolt {shown} lightning {lightning.transform.localPosition} camera {camera.transform.position}");
}
icon.OnDrawGizmos();
gizmo.OnDrawGizmos();
