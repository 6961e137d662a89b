using UnityEngine;

[System.Serializable]
public class EditorIcon : MonoBehaviour {
    public virtual void OnDrawGizmos() {
        Gizmos.color = new Color(1, 1, 1, 0.5f); // set the color of the gizmo
        // Fixed 2-unit cube whatever the object's scale; half-transparent so the object stays
        // visible.
        Gizmos.DrawCube(this.transform.position, new Vector3(2, 2, 2)); // create selection box to position handles
    }
    public virtual void Main() {
    }
}
