using UnityEngine;

/// <summary>
/// 실제 플레이어 조작 객체에 대한 상태 동기화를 적용시킬
/// 더미 객체
/// </summary>
public class DummyPawn : GamePawn
{
    // 매 프레임 호출됨
    public override void MyUpdate()
    {
    }

    // 공격 피격
    public override void Hit(GameActor attacker, int damage, float hitPower)
    {
    }
}
