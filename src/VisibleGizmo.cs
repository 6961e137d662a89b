using UnityEngine;

[System.Serializable]
public class VisibleGizmo : MonoBehaviour {
    public virtual void Update() {
    }
    public virtual void OnDrawGizmos() {
        Gizmos.color = new Color(1, 0, 0, 0.5f); // set the color of the gizmo
        // Only local scale is used, so parent scale and rotation are ignored and the box stays
        // axis-aligned.
        Gizmos.DrawCube(this.transform.position, new Vector3(this.transform.localScale.x, this.transform.localScale.y, this.transform.localScale.z)); // create selection box to position handles
    }
    public virtual void Main() {
    }
}
