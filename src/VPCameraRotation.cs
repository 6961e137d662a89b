/*
 * Orbits the object around the world origin's up axis at 25 degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class VPCameraRotation : MonoBehaviour {
    public virtual void Update() {
        this.transform.RotateAround(Vector3.zero, Vector3.up, 25 * Time.deltaTime);
    }
    public virtual void Main() {
    }
}
