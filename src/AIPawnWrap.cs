/*
 * Receives animation-event callbacks on the object that carries the animator and hands each one,
 * with its argument, to the pawn held in AIPawn; the last three callbacks cast that pawn to
 * Drackmahre.
 */
using UnityEngine;

public class AIPawnWrap : MonoBehaviour
{
    /// <summary>
    /// Must be assigned before any event fires, since the forwarding methods dereference it.
    /// </summary>
    public GamePawn AIPawn;

    // 액션 종료 시점
    public void OnAnimEnd()
    {
    }

    // 공격 시점
    public void OnAttack(int index)
    {
        AIPawn.OnAttack(index);
    }

    public void OnAttackRange(int range)
    {
        AIPawn.OnAttackRange(range);
    }

    public void OnProjectile(int index)
    {
        AIPawn.OnProjectile(index);
    }

    public void OnEffect(int index)
    {
        AIPawn.OnEffect(index);
    }

    public void OnAttachEffect(int index)
    {
        AIPawn.OnAttachEffect(index);
    }

    public void OnAttackMove(float value)
    {
        (AIPawn as Drackmahre).OnAttackMove(value);
    }

    public void OnFall()
    {
        (AIPawn as Drackmahre).OnFall();
    }

    public void OnSummone()
    {
        (AIPawn as Drackmahre).Summone();
    }
}
