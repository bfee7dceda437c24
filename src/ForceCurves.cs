/*
 * Drives the Force of the ParticleGravityPoint on the same object from an animation curve,
 * restarting the clock each time this component is enabled.
 */
using UnityEngine;

public class ForceCurves : MonoBehaviour
{
    public AnimationCurve ForceCurve = AnimationCurve.EaseInOut(0, 0, 1, 1);
    public float GraphTimeMultiplier = 1;
    public float GraphIntensityMultiplier = 1;
    public bool IsLoop;

    bool canUpdate;
    float startTime;
    private ParticleGravityPoint gravityPoint;

    void Awake()
    {
        gravityPoint = GetComponent<ParticleGravityPoint>();
        // Awake uses the raw curve value at time 0, without GraphIntensityMultiplier.
        gravityPoint.Force = ForceCurve.Evaluate(0);
    }

    void OnEnable()
    {
        startTime = Time.time;
        canUpdate = true;
    }

    void Update()
    {
        var currTime = Time.time - startTime;

        if (canUpdate)
        {
            // GraphTimeMultiplier is the run length in seconds over the curve's 0 to 1 range; with
            // 2, the curve is sampled at 0.5 after 1 s, then scaled by GraphIntensityMultiplier.
            var result = ForceCurve.Evaluate(currTime / GraphTimeMultiplier) * GraphIntensityMultiplier;
            gravityPoint.Force = result;
        }

        // A loop restarts from the current time, dropping any overshoot; without looping, the last
        // force written stays on the gravity point.
        if(currTime >= GraphTimeMultiplier)
        {
            if (IsLoop)
            {
                startTime = Time.time;
            }else
            {
                canUpdate = false;
            }
        }
    }
}
