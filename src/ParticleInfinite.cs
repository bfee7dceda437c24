/*
 * Freezes the particle system Delay seconds after each enable by setting its simulation speed to
 * zero; re-enabling restores the speed read on the first enable and restarts the timer.
 */
using UnityEngine;

public class ParticleInfinite : MonoBehaviour {
    public float Delay = 3.0f;

    private ParticleSystem ps;

    ParticleSystem.MainModule main;
    private float oldSimulation;

    void OnEnable()
    {
        if (ps == null) {
            ps = GetComponent<ParticleSystem>();
            main = ps.main;
            oldSimulation = main.simulationSpeed;
        }
        else {
            main.simulationSpeed = oldSimulation;
        }

        CancelInvoke("UpdateParticles");
        Invoke("UpdateParticles", Delay);
    }

    void UpdateParticles()
    {
        main.simulationSpeed = 0f;
    }
}
