/*
 * Every two seconds, jumps the object to a random local x and z from -200 to 199, at height 45.
 */
using UnityEngine;

[System.Serializable]
public partial class RandomLightningPosition : MonoBehaviour {
    float timer;
    public virtual void Start() {
    }
    public virtual void Update() {
        timer += Time.deltaTime;
        if (timer >= 2) {
            this.transform.localPosition = new Vector3(Random.Range(-200, 200), 45, Random.Range(-200, 200));
            timer = 0;
        }
    }
    public virtual void Main() {
    }
}
