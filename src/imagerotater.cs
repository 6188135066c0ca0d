using UnityEngine;

/// <summary>
/// Caches its RectTransform at Start; Update does nothing yet.
/// </summary>
public class imagerotater : MonoBehaviour {
	
	RectTransform rect;

	// Use this for initialization
	void Start () {
		rect = this.gameObject.GetComponent<RectTransform>();
	}
	
	// Update is called once per frame
	void Update () {

	}
}
