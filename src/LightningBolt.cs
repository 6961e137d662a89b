/*
 * Plays a brief lightning flash by swapping its renderer's material over time, then destroys its
 * object 0.6 seconds in.
 */
using UnityEngine;

[System.Serializable]
public partial class LightningBolt : MonoBehaviour {
    public Material lightningBolt1, lightningBolt2, lightningBolt3;
    float timer;
    public virtual void Start() {
    }
    public virtual void Update() {
        timer += Time.deltaTime;
        // These checks are not chained with else, so in each frame the last threshold passed wins;
        // at timer 0.3 the material ends as lightningBolt3.
        if (timer >= 0.12f) {
            this.GetComponent<Renderer>().material = lightningBolt2;
        }
        if (timer >= 0.24f) {
            this.GetComponent<Renderer>().material = lightningBolt3;
        }
        if (timer >= 0.36f) {
            this.GetComponent<Renderer>().material = lightningBolt2;
        }
        if (timer >= 0.48f) {
            this.GetComponent<Renderer>().material = lightningBolt1;
        }
        if (timer >= 0.6f) {
            Destroy(this.gameObject);
        }
    }
    public virtual void Main() {
    }
}
