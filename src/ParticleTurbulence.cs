/*
 * Pushes the particles of the sibling ParticleSystem around with Perlin-noise offsets, and
 * optionally with air drag, age-scaled turbulence, timed radial impulses and a constant force.
 * Update drives a clock that waits TimeDelay, runs for Duration and, when looping, wraps back and
 * replays the impacts. Work is spread over a three-frame cycle. On two of those frames, each turn
 * processes half of the particles read with GetParticles and writes them back with SetParticles.
 * The third frame only accumulates time and noise offset. The component also runs in edit mode.
 */
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(ParticleSystem))]
public class ParticleTurbulence : MonoBehaviour
{
    /// <summary>
    /// Bit flags, so both effects can be on at once; Air_Turbulence is the pair.
    /// </summary>
    [System.Flags]
    public enum EnvironmentSetup
    {
        None = 0,
        AirResistance = 1 << 0,
        TurbulenceStrength = 1 << 1,
        Air_Turbulence = AirResistance | TurbulenceStrength,
    }

    public enum MoveMethodType
    {
        Position = 0,
        RelativePosition = 1,

    }

    public float Duration = 5;
    public float TimeDelay = 0;
    public bool Looping = true;
    public float Amplitude = 1;
    public Vector3 Frequency = new Vector3(1, 1, 1);
    public Vector3 OffsetSpeed = new Vector3(1, 1, 1);
    public bool UseGlobalOffset = false;
    public Vector3 GlobalForce = new Vector3(0, 0, 0);

    public EnvironmentSetup EnvSetup;

    public float AirStrenght = 1;
    /// <summary>
    /// The default curve is 0 throughout, so air resistance does nothing until it is edited;
    /// likewise the default TurbulenceStrengthByTime zeroes the noise whenever that flag is set.
    /// </summary>
    public AnimationCurve AirResistance = AnimationCurve.EaseInOut(0, 0, 1, 0);
    public float TurbulenceStrenght = 0.1f;
    public AnimationCurve TurbulenceStrengthByTime = AnimationCurve.EaseInOut(0, 0, 1, 0);

    public MoveMethodType MoveMethod;

    /// <summary>
    /// Impacts fire in list order, each once per loop, when local time reaches its OperationalTime.
    /// </summary>
    [System.Serializable]
    public struct Impact
    {
        public float OperationalTime;
        public float Power;
        public Vector3 Direction;
        public float Range;
    }

    public List<Impact> Impacts = new List<Impact>();

    /// <summary>
    /// Number of slices per cycle; the three-frame cycle in Update gives two processing turns.
    /// </summary>
    private int splitUpdate = 2;
    private ParticleSystem particleSys;
    private ParticleSystem.Particle[] particleArray;

    private int currentSplit;
    private float currentTime;
    private int currentImpact;
    /// <summary>
    /// Moved by OffsetSpeed every frame, so the noise field drifts even on frames that process
    /// nothing.
    /// </summary>
    private Vector3 currentOffset;
    /// <summary>
    /// Time gathered since the last processed frame; lastDeltaTime keeps the span gathered by the
    /// previous turn.
    /// </summary>
    private float currentDeltaTime;
    private float lastDeltaTime;

    void Start()
    {
        particleSys = GetComponent<ParticleSystem>();
        particleArray = new ParticleSystem.Particle[particleSys.main.maxParticles];
    }

    /// <summary>
    /// Re-enabling restarts the clock and the impact list; currentSplit is not reset and carries on
    /// its cycle.
    /// </summary>
    void OnEnable()
    {
        currentImpact = 0;
        currentTime = 0;
        currentDeltaTime = 0;
        lastDeltaTime = 0;
        currentOffset = new Vector3(0, 0, 0);
       
    }

    void Update()
    {
        currentTime += Time.deltaTime;
        if (currentTime < TimeDelay) { return; }
        // Without Looping the clock runs on and effects continue with local time past Duration.
        // Example: with TimeDelay 1, Duration 5 and currentTime 6.02, the clock wraps to 1.02,
        // giving a local time of 0.02.
        if (currentTime >= TimeDelay + Duration)
        {
            if (Looping)
            {
                currentImpact = 0;
                currentTime -= Duration;
            }
        }

        float localCurrentTime = currentTime - TimeDelay;
        currentOffset += OffsetSpeed * Time.deltaTime;
        currentDeltaTime += Time.deltaTime;
        // Turns 0 and 1 process a half each; turn 2 only lets time and offset build up.
        if (currentSplit < 2)
        {
            // Each half comes round every third frame: the time since the last processed frame
            // plus the span before that one is the time since this half's own last turn.
            float deltaTime = currentDeltaTime;
            currentDeltaTime += lastDeltaTime;
            lastDeltaTime = deltaTime;
            int currentParticles = particleSys.GetParticles(particleArray);
            // At most one impact fires per processed turn, so two with the same time fire on
            // successive turns.
            if (Impacts.Count > currentImpact)
            {
                if (Impacts[currentImpact].OperationalTime <= localCurrentTime)
                {
                    for (int i = 0; i < currentParticles; i++)
                    {
                        ParticleSystem.Particle currParticle = particleArray[i];
                        Vector3 partDirection = (currParticle.position - transform.position).normalized;
                        // Direction and Range set a cone. With a unit Direction, Range 0 selects
                        // the half facing Direction and any Range above 1 selects every particle.
                        // Each selected particle is pushed straight away from the emitter by
                        // Power.
                        if (Vector3.Dot(Impacts[currentImpact].Direction, partDirection) + Impacts[currentImpact].Range > 0)
                        {
                            particleArray[i].velocity += partDirection * Impacts[currentImpact].Power;
                        }
                    }
                    currentImpact++;
                }
            }

            int from;
            int to;
            if (splitUpdate > 1)
            {
                // With 6 particles, turn 0 covers indices 0 to 2 and turn 1 covers 3 to 5.
                from = (currentParticles / splitUpdate) * currentSplit;
                to = Mathf.CeilToInt((currentParticles * 1f / splitUpdate) * (currentSplit + 1));
            }
            else
            {
                from = 0;
                to = currentParticles;
            }
          
            for (int i = from; i < to; i++)
            {
                // A struct copy, so it keeps the values read before the drag written through
                // particleArray[i].
                ParticleSystem.Particle currParticle = particleArray[i];
                Vector3 pos = currParticle.position;
                // Larger Frequency shrinks the sample coordinates and so stretches the noise; the
                // tiny addend avoids division by zero.
                pos.x /= (Frequency.x + 0.0000001f);
                pos.y /= (Frequency.y + 0.0000001f);
                pos.z /= (Frequency.z + 0.0000001f);

                Vector3 curlPosition;
                // Each axis samples 2D noise in the plane of the other two, maps it from roughly
                // 0..1 to -1..1, and scales by Amplitude and the gathered time.
                curlPosition.x = (Mathf.PerlinNoise(pos.z - currentOffset.z, pos.y - currentOffset.y) * 2 - 1) * Amplitude * currentDeltaTime;
                curlPosition.y = (Mathf.PerlinNoise(pos.x - currentOffset.x, pos.z - currentOffset.z) * 2 - 1) * Amplitude * currentDeltaTime;
                curlPosition.z = (Mathf.PerlinNoise(pos.y - currentOffset.y, pos.x - currentOffset.x) * 2 - 1) * Amplitude * currentDeltaTime;

                if ((EnvSetup & EnvironmentSetup.AirResistance) == EnvironmentSetup.AirResistance)
                {
                    float airResistanceTime = AirResistance.Evaluate(localCurrentTime);
                    // Drag removes this fraction of velocity, and 1 or more stops the particle.
                    // Example: curve 0.5, strength 2 and gathered time 0.1 give 0.1, which keeps
                    // 90% of the velocity.
                    float airStr = airResistanceTime * AirStrenght * currentDeltaTime;
                    if(airStr >= 1)
                    {
                        particleArray[i].velocity = Vector3.zero;
                    }
                    else
                    {
                        particleArray[i].velocity -= particleArray[i].velocity * airStr;
                    }
                }
                if ((EnvSetup & EnvironmentSetup.TurbulenceStrength) == EnvironmentSetup.TurbulenceStrength)
                {
                    // tubTime falls from 1 at birth to 0 at death, so the curve is read by age; a
                    // particle with 1 of 4 seconds left is read at 0.75.
                    float tubTime = currParticle.remainingLifetime / currParticle.startLifetime;
                    curlPosition *= TurbulenceStrengthByTime.Evaluate(1 - tubTime) * TurbulenceStrenght;
                }

                if (MoveMethod == MoveMethodType.Position)
                {
                    particleArray[i].position += curlPosition;
                } else
                {
                    // Relative mode scales the offset by the particle's current speed, then bends
                    // velocity to 85% of the old vector plus 15% of the unit noise direction.
                    particleArray[i].position += curlPosition * particleArray[i].velocity.magnitude;                 
                    particleArray[i].velocity = particleArray[i].velocity * 0.85f + curlPosition.normalized * 0.15f;
                    if (UseGlobalOffset)
                    {
                        particleArray[i].velocity += GlobalForce * currentDeltaTime;
                    }
                }
            }
            // Writes the whole array back, including particles this turn did not touch.
            if (currentParticles > 0)
            {
                particleSys.SetParticles(particleArray, currentParticles);
            }
            currentDeltaTime = 0;
        }
        currentSplit++;
        if (currentSplit > 2)
        {
            currentSplit = 0;
        }
    }
}
