/*
 * Base MonoBehaviour for a game unit: it holds current HP/MP, a state from PawnStates and a stat
 * table keyed by StatisticsKey. Init has to run first, because it zeroes HP/MP, caches the
 * Animator and seeds the stat table that the Add methods update with +=. AddSTR and AddINT raise
 * maximum and current HP or MP, then clamp the current value to the new maximum. AddLevel refills
 * both, and most combat hooks are empty virtuals for subclasses.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GameActor : MonoBehaviour {
    [Serializable]
    public enum PawnStates {
        Idle,
        Search,
        Walk,
        Run,
        Wait,
        Attack,
        Critical,
        Targetting,
        Skill,
        Death,
        Block,
        Stun,
        Hit,
        Landing,
        Fall,
        Roer,
        Custom1,
        Custom2,
        None
    }

    // 공격 받는 곳 반경
    public float Radius = 0.5f;
    [HideInInspector]
    public int currHP = 100;
    [HideInInspector]
    public int currMP = 100;
    [HideInInspector]
    public Animator animator;

    /// <summary>
    /// Add methods read and update entries with +=, so every key they touch must already exist;
    /// Init provides that.
    /// </summary>
    public Dictionary<StatisticsKey, float> Statistics = new Dictionary<StatisticsKey, float>();

    // Unit 몸 가운대 높이
    public float HalfHeight = 1.2f;
    public float StunHeight = 2f;
    public bool IsNoCollision = false;
    [HideInInspector]
    public bool IsHide = false;
    [HideInInspector]
    public bool isSummon = false;
    [HideInInspector]
    public GamePawn SummonPawn = null;

    public PawnStates CurrState = PawnStates.Idle;
    public PawnType PawnType { get; set; }
    public GameInfo GameInfo { get; set; }

    public int Layer() { return this.gameObject.layer; }

    public virtual void Init(GameInfo info) {
        GameInfo = info;

        CurrState = PawnStates.Idle;

        currHP = 0;
        currMP = 0;

        animator = GetComponent<Animator>();
        if(animator != null) {
            // Baseline playback multiplier, matching the 1 + AttackSpeed formula in AddAGI while
            // that stat is zero.
            animator.SetFloat("AttackSpeed", 1f);
        }

        Statistics.Clear();
        // Seeds the keys cast from 0 through 55 with zero after clearing, so repeated Init calls
        // start from a fresh table.
        for(int t = 0; t < 56; t++) {
            Statistics[(StatisticsKey)t] = 0f;
        }
    }

    public virtual float Height() { return HalfHeight; }

    public virtual void Pause(bool isValue) { }
    public virtual void MyUpdate() { }
    public virtual void Hit(GameActor attacker, int damage, float hitPower) { }
    public virtual void Stun(float timer) { }

    public virtual void AddBuff(uint skillIndex, uint skillLevel, bool isMy, GamePawn parent = null) { }

    public virtual bool IsBuff(uint skillIndex, uint skillLevel) { return false; }

    public virtual void HealthHeal(int health, GamePawn attacker = null) { }
    public virtual void ManaHeal(int mana) { }

    public virtual void PlayDeath(bool isRemove = false) { }
    public virtual void RemovePawn() {
        // HP is zeroed before PlayDeath(true), so death handling already sees a dead unit.
        currHP = 0;
        PlayDeath(true);
    }

    public void AddSTR(float value) {
        // With value 5, both maximum Health and currHP rise by HealthValue * 2. The currHP gain is
        // truncated to int before the clamp below.
        Statistics[StatisticsKey.Health] += (GameData.HealthValue * 0.4f) * value;
        currHP += (int)((GameData.HealthValue * 0.4f) * value);
        Statistics[StatisticsKey.HealthRecovery] += 0.2f * value;
        Statistics[StatisticsKey.AttackDamage] += 0.4f * value;
        Statistics[StatisticsKey.AttackPower] += 0.0012f * value;
        if(currHP > Statistics[StatisticsKey.Health]) {
            currHP = (int)Statistics[StatisticsKey.Health];
        }
    }
    public void AddAGI(float value) {
        Statistics[StatisticsKey.Defense] += 0.4f * value;
        Statistics[StatisticsKey.AttackDamage] += 0.4f * value;
        Statistics[StatisticsKey.AttackPower] += 0.0017f * value;

        if(animator != null) {
            // An AttackSpeed stat of 0.25 gives an animator multiplier of 1.25. AddAGI does not
            // change that stat; it only refreshes the animator from it.
            animator.SetFloat("AttackSpeed", 1 + Statistics[StatisticsKey.AttackSpeed]);
        }
    }
    public void AddINT(float value) {
        Statistics[StatisticsKey.Mana] += (GameData.ManaValue * 0.4f) * value;
        currMP += (int)((GameData.ManaValue * 0.4f) * value);
        Statistics[StatisticsKey.ManaRecovery] += 0.2f * value;
        Statistics[StatisticsKey.AttackDamage] += 0.4f * value;
        Statistics[StatisticsKey.AttackPower] += 0.0012f * value;
        if(currMP > Statistics[StatisticsKey.Mana]) {
            currMP = (int)Statistics[StatisticsKey.Mana];
        }
    }

    public virtual void AddLevel(uint value) {
        // The value argument is not read; leveling only restores HP and MP to their current
        // maximums.
        currHP = (int)Statistics[StatisticsKey.Health];
        currMP = (int)Statistics[StatisticsKey.Mana];
    }

    public virtual bool IsAttackPossible() { return true; }
}
