using UnityEngine;

/// <summary>
/// Empty component with only the default Unity callbacks.
/// </summary>
public class GameInfo_Defense : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
