/*
 * Cycles a pawn's Animator through the first AnimationCount names in Animations. Once a second it
 * checks the current state and starts the next name when that state is at least 99% through.
 */
using UnityEngine;

using System.Collections;

public class TestAnimation : MonoBehaviour
{
    public GamePawn Tester;
    public GamePawn Target;
    public int AnimationCount;
    private string[] Animations = new string[] { "Attack", "Critical", "Skill1" , "Skill2" };

    int currAnimation;

    Animator animator;

    void Start()
    {
        Tester.Init(null);
        Tester.targetPawn = Target;

        animator = Tester.GetComponent<Animator>();

        // With -1, the first check starts index 0 at once.
        currAnimation = -1;
        StartCoroutine(UpdateAnimation());
    }

    IEnumerator UpdateAnimation()
    {
        while (true)
        {
            if (currAnimation == -1 || animator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.99f)
            {
                currAnimation++;
                // Wraps around: with AnimationCount 2 the order is Attack, Critical, Attack, and
                // so on.
                if (currAnimation >= AnimationCount)
                    currAnimation = 0;

                animator.speed = 1f;
                // Starts at normalized time 0, so the next check measures progress from the
                // beginning of the new state.
                animator.Play(Animations[currAnimation], -1, 0.0f);
            }

            yield return new WaitForSeconds(1f);
        }
    }
}
