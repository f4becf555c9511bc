using UnityEngine;

/// <summary>
/// Empty component with no behaviour yet.
/// </summary>
public class FlyCardManager : MonoBehaviour {
    void Start() {
    }

    // Update is called once per frame
    void Update() {

    }
}
