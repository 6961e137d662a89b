/*
 * On start, sets its material's render queue to 3000, Unity's transparent queue.
 */
using UnityEngine;

[System.Serializable]
public class RenderBehindMoon : MonoBehaviour {
    public virtual void Start() {
        this.GetComponent<Renderer>().material.renderQueue = 3000;
    }
    public virtual void Main() {
    }
}
