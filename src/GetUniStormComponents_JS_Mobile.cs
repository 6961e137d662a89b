/*
 * An attachable component with no behaviour; Main has an empty body.
 */
using UnityEngine;

[System.Serializable]
public class GetUniStormComponents_JS_Mobile : MonoBehaviour {
    public virtual void Main() {
    }
}
