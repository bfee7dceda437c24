/*
 * Each LateUpdate, adds Force times deltaTime of velocity to every live particle toward Target,
 * and stops particles within StopDistance.
 */
using UnityEngine;

public class ParticleGravityPoint : MonoBehaviour {
    public float Force = 1.0f;

    public Transform Target;

    public float StopDistance = 0;

    private ParticleSystem ps;

    private ParticleSystem.Particle[] particles;

    ParticleSystem.MainModule mainModule;

    void Start()
    {
        ps = GetComponent<ParticleSystem>();
        mainModule = ps.main;
    }

    void LateUpdate()
    {
        if (Target == null) {
            return;
        }

        // The buffer grows to the system's maximum particle count and is then reused.
        int maxParticles = mainModule.maxParticles;
        if (particles == null || particles.Length < maxParticles) {
            particles = new ParticleSystem.Particle[maxParticles];
        }

        int numParticlesAlive = ps.GetParticles(particles);

        Vector3 targetPos = Vector3.zero;

        // Target is put into the system's simulation space; with any other space, targetPos stays
        // at the origin.
        if (mainModule.simulationSpace == ParticleSystemSimulationSpace.Local) {
            targetPos = transform.InverseTransformPoint(Target.position);
        }

        if (mainModule.simulationSpace == ParticleSystemSimulationSpace.World) {
            targetPos = Target.position;
        }

        float step = Time.deltaTime * this.Force;
        for (int i = 0; i < numParticlesAlive; i++) {
            Vector3 dir = targetPos - particles[i].position;

            // A StopDistance of 0.001 or less turns stopping off.
            if (StopDistance > 0.001f && dir.magnitude < StopDistance) {
                particles[i].velocity = Vector3.zero;
                continue;
            }

            // Normalizing gives a step of the same size at any distance, so pull does not weaken
            // as particles get further away.
            Vector3 offset = Vector3.Normalize(dir) * step;
            particles[i].velocity += offset;
        }

        ps.SetParticles(particles, numParticlesAlive);
    }
}
