/*
 * On start, sets its material's render queue to 2900; lower queues draw first.
 */
using UnityEngine;

[System.Serializable]
public class RenderBehind : MonoBehaviour {
    public virtual void Start() {
        this.GetComponent<Renderer>().material.renderQueue = 2900;
    }
    public virtual void Main() {
    }
}
