/*
 * A MonoBehaviour whose Start and Update methods do nothing.
 */
using UnityEngine;

public class CCBundleManagerV2 : MonoBehaviour {
    void Start() {
    }

    void Update() {
    }
}
