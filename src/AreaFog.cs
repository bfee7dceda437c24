/*
 * Blends the scene's global fog toward the settings of the zone the player stands in, and back to
 * the fog the scene had when the player was assigned once the player is in no zone. SetPlayer
 * records that fog and starts a poll that runs once per second and tests a tiny sphere at the
 * player's position against the chosen layers. When the zone changes, the poll reverses the old
 * zone's object toggles, applies the new zone's toggles and sets the blend's start and end values.
 * It then starts the per-frame blend coroutine, or restarts its clock if it is already running.
 * Both coroutines share the start and end fields, startTime and isCanUpdate.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AreaFog : MonoBehaviour {
    public LayerMask Layer;
    public float GraphTime = 1f;

    /// <summary>
    /// The zone the player was last found in, or null when the player is outside every zone; it is
    /// compared by reference, so staying in one zone does nothing.
    /// </summary>
    private Collider currCollider;
    private FogSettings currFogSettings;

    /// <summary>
    /// Fog at the moment a blend begins; FogUpdate interpolates away from these values.
    /// </summary>
    private Color startColor;
    private float startStart;
    private float startEnd;

    /// <summary>
    /// Target fog of the current blend.
    /// </summary>
    private Color endColor;
    private float endStart;
    private float endEnd;

    /// <summary>
    /// Fog at the time SetPlayer ran; it becomes the target when the player leaves every zone.
    /// </summary>
    private Color originColor;
    private float originStart;
    private float originEnd;

    /// <summary>
    /// Seconds elapsed in the current blend; setting it to zero restarts the blend with whatever
    /// start and end values are set.
    /// </summary>
    private float startTime = 0;
    /// <summary>
    /// True while FogUpdate runs; it keeps a second copy from starting.
    /// </summary>
    private bool isCanUpdate = false;

    private Transform Player;

    public void SetPlayer(Transform player){
        Player = player;

        // Clearing the flag makes a running blend leave its loop on its next frame and jump to its
        // end values.
        isCanUpdate = false;

        originColor = RenderSettings.fogColor;
        originEnd = RenderSettings.fogEndDistance;
        originStart = RenderSettings.fogStartDistance;

        StartCoroutine("CollisionCheck");
    }

    private IEnumerator CollisionCheck(){
        while(true){
            yield return new WaitForSeconds(1f);

            // With overlapping zones, only the first collider in the result is used.
            Collider[] colliders = Physics.OverlapSphere(Player.position, 0.1f, Layer);
            if(colliders != null && colliders.Length > 0){
                // Acts only when the zone changes, so staying inside does nothing. A zone without
                // FogSettings is still remembered, but no blend starts. The zone left behind first
                // undoes its object toggles.
                if (currCollider != colliders[0]){
                    if (currFogSettings != null){
                        for (int i = 0; i < currFogSettings.Disables.Count; i++){
                            currFogSettings.Disables[i].SetActive(true);
                        }

                        for (int i = 0; i < currFogSettings.Enables.Count; i++){
                            currFogSettings.Enables[i].SetActive(false);
                        }
                    }

                    currCollider = colliders[0];
                    currFogSettings = colliders[0].transform.GetComponent<FogSettings>();

                    if (currFogSettings != null){
                        for (int i = 0; i < currFogSettings.Disables.Count; i++){
                            currFogSettings.Disables[i].SetActive(false);
                        }

                        for (int i = 0; i < currFogSettings.Enables.Count; i++){
                            currFogSettings.Enables[i].SetActive(true);
                        }

                        // Starting from the fog on screen, which may be mid-blend, keeps a zone
                        // switch from jumping.
                        startColor = RenderSettings.fogColor;
                        startEnd = RenderSettings.fogEndDistance;
                        startStart = RenderSettings.fogStartDistance;

                        endColor = currFogSettings.Color;
                        endStart = currFogSettings.Start;
                        endEnd = currFogSettings.End;

                        // A running blend keeps going and picks up the new start and end values,
                        // since only its clock is reset here.
                        if (!isCanUpdate){
                            isCanUpdate = true;
                            startTime = 0;
                            StartCoroutine("FogUpdate");
                        }else{
                            startTime = 0;
                        }
                    }
                }
            }else{
                // Runs once per exit, because currCollider is cleared at the end of this branch,
                // so later empty polls skip it.
                if(currCollider != null){
                    if (currFogSettings != null){
                        for (int i = 0; i < currFogSettings.Disables.Count; i++){
                            currFogSettings.Disables[i].SetActive(true);
                        }

                        for (int i = 0; i < currFogSettings.Enables.Count; i++){
                            currFogSettings.Enables[i].SetActive(false);
                        }
                    }

                    startColor = RenderSettings.fogColor;
                    startEnd = RenderSettings.fogEndDistance;
                    startStart = RenderSettings.fogStartDistance;

                    endColor = originColor;
                    endStart = originStart;
                    endEnd = originEnd;

                    if (!isCanUpdate){
                        isCanUpdate = true;
                        startTime = 0;
                        StartCoroutine("FogUpdate");
                    }else{
                        startTime = 0;
                    }

                    currCollider = null;
                }
            }
        }
    }

    private IEnumerator FogUpdate(){
        // With GraphTime 1 at 60 fps, this loops about 60 frames while smoothness rises from about
        // 0.017 past 1, where Mathf.Lerp clamps it to the end value.
        while(isCanUpdate && startTime <= GraphTime){
            startTime += Time.deltaTime;
            float smoothness = startTime / GraphTime;
            // Alpha is not blended, because the three-argument Color constructor sets it to 1.
            RenderSettings.fogColor = new Color(Mathf.Lerp(startColor.r, endColor.r, smoothness),
                                                Mathf.Lerp(startColor.g, endColor.g, smoothness),
                                                Mathf.Lerp(startColor.b, endColor.b, smoothness));
            RenderSettings.fogStartDistance = Mathf.Lerp(startStart, endStart, smoothness);
            RenderSettings.fogEndDistance = Mathf.Lerp(startEnd, endEnd, smoothness);
            yield return null;
        }

        // Applies the end values even when the loop stopped because isCanUpdate was cleared.
        RenderSettings.fogColor = endColor;
        RenderSettings.fogEndDistance = endEnd;
        RenderSettings.fogStartDistance = endStart;

        isCanUpdate = false;
    } 
}
