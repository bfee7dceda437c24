/*
 * Waits Delay seconds, then copies CopiedTransform's position onto this object every frame; the
 * optional TrailRenderer stays off until the wait ends.
 */
using UnityEngine;

public class FollowTransform : MonoBehaviour {
    public TrailRenderer Trail;
    public float Delay = 0.1f;
    public Transform CopiedTransform;

    private Transform t;
    private bool isFollow;
    private float currTime;

	// Use this for initialization
	void Start () {
        isFollow = false;
        currTime = 0;
        if(Trail != null) {
            Trail.enabled = false;
        }
        t = transform;
	}
	
	// Update is called once per frame
	void Update () {
        if (isFollow == false) {
            currTime += Time.deltaTime;
            // The trail turns on in the frame the delay is reached, and the first position copy
            // happens on the following frame.
            if(currTime >= Delay) {
                isFollow = true;

                if (Trail != null) {
                    Trail.enabled = true;
                }
            }
        }else{
            t.position = CopiedTransform.position;
        }
	}
}
