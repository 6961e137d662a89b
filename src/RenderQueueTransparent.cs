/*
 * When it starts, it puts its material in render queue 3000, the transparent queue.
 */
using UnityEngine;

[System.Serializable]
public class RenderQueueTransparent : MonoBehaviour {
    public virtual void Start() {
        this.GetComponent<Renderer>().material.renderQueue = 3000;
    }
    public virtual void Main() {
    }
}
