/*
 * Drives an idle NPC. Whenever its timer runs out, the NPC either wanders to a random grounded
 * point near where it spawned, walks to the next waypoint in a looping path, or plays jump, idle
 * or talk animations. NPCInit must run before MyUpdate, because it records the spawn point that
 * wandering is measured from and fetches the animator and agent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

public class NPCPawn : GamePawn
{
    [HideInInspector]
    public List<Transform> Paths = new List<Transform>();
    private int currPathIndex;
    public float AmountOfActivity = 3f;
    public float ScopeOfActivityMax = 5f;
    public float ScopeOfActivityMin = 1f;

    public bool IsFrostbite;
    public bool IsTalk;
    public bool IsJump;

    private float randomMoveTimer;
    private Vector3 startPosition;

    public virtual void NPCInit()
    {
        startPosition = transform.position;

        Statistics.Clear();

        // Resets each of the 56 statistic keys, cast from 0 to 55, to zero after the clear.
        for (int i = 0; i < 56; i++)
        {
            Statistics[(StatisticsKey)i] = 0;
        }

        animator = GetComponent<Animator>();
        if (animator != null)
        {
            animator.SetFloat("AttackSpeed",1f);
        }

        agent = GetComponent<NavMeshAgent>();
        if (agent != null)
        {
            agent.enabled = true;
        }
    }

    public override void MyUpdate()
    {
        base.MyUpdate();

        if (CurrState == PawnStates.Idle)
        {
            randomMoveTimer -= Time.deltaTime;

            if (randomMoveTimer <= 0f)
            {
                // A frostbitten NPC or one with waypoints never wanders, and the talk branch runs
                // only for a frostbitten NPC without waypoints.
                if (!IsFrostbite && Paths.Count == 0)
                {
                    // The integer range excludes 6, so the jump plays on one expiry in six.
                    if (IsJump && UnityEngine.Random.Range(0, 6) == 0)
                    {
                        animator.Play("Jump", -1, 0);
                    }
                    else
                    {
                        // angle is in [-1, 1] radians, so the point lies dist away, up to about 57
                        // degrees either side of ahead; e.g. angle 0.5, dist 4 gives x 1.92, z 3.51.
                        float angle = UnityEngine.Random.Range(0f, 2f) - 1f;
                        float dist = UnityEngine.Random.Range(ScopeOfActivityMin, ScopeOfActivityMax);
                        float x = Mathf.Sin(angle) * dist;
                        float z = Mathf.Cos(angle) * dist;

                        Vector3 point = startPosition + new Vector3(x, 0.5f, z);

                        // The move is issued only when the target has clear line of sight and has
                        // ground below it; otherwise this turn is skipped.
                        if (MoveCollisionCalculation(point, out point))
                        {
                            TargetPoint(point, false, false);
                        }
                    }
                }
                else if (Paths.Count > 0)
                {
                    TargetPoint(Paths[currPathIndex].position, false, false);
                    // Wraps back to the first waypoint after the last one, so the path loops
                    // forever.
                    currPathIndex++;

                    if (Paths.Count <= currPathIndex)
                    {
                        currPathIndex = 0;
                    }
                }
                else if (IsTalk)
                {
                    randomMoveTimer -= Time.deltaTime;
                    if (randomMoveTimer <= 0f)
                    {
                        // The result is 0 to 3, so Idle2 and Talk each play a quarter of the time,
                        // and half the time nothing plays.
                        int idleOrTalk = UnityEngine.Random.Range(0, 4);
                        if (idleOrTalk == 0)
                        {
                            animator.Play("Idle2", -1, 0);
                        }
                        else if (idleOrTalk == 1)
                        {
                            animator.Play("Talk", -1, 0);
                        }
                    }
                }

                // Re-arms the timer after every branch; for example, AmountOfActivity 3 gives a
                // wait of 1.5 to 3 seconds.
                randomMoveTimer = UnityEngine.Random.Range(AmountOfActivity / 2f, AmountOfActivity);
            }
        }
    }

    private bool MoveCollisionCalculation(Vector3 inPoint, out Vector3 outPoint)
    {
        Vector3 pos = transform.position + new Vector3(0, 0.5f, 0);

        float max = (inPoint - pos).magnitude;
        Vector3 dir = (inPoint - pos).normalized;
        RaycastHit hit;
        // Stops 1.2 radii short of the target, so a blocker on layer 14 just past the stopping
        // point does not cancel the move.
        if (!Physics.Raycast(new Ray(pos, dir), out hit, max - Radius * 1.2f, 1 << 14,
            QueryTriggerInteraction.Collide))
        {
            inPoint.y = 10000f;
            // Drops from far above onto layer 11 to snap the point to the ground height.
            if (Physics.Raycast(new Ray(inPoint, new Vector3(0, -1f, 0)), out hit, 100000f, 1 << 11,
                QueryTriggerInteraction.Collide))
            {
                outPoint = hit.point;
                return true;
            }
        }

        outPoint = inPoint;
        return false;
    }
}
