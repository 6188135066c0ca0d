using UnityEngine;

/// <summary>
/// Pulses its object's scale while enabled; CompleteDailogue turns it on and off on the next button.
/// </summary>
public class bubbleEffect : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		float scale = 1f + 0.1f * Mathf.Sin (Time.time * 4f);
		transform.localScale = new Vector3 (scale, scale, scale);
	}
}
