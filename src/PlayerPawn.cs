/*
 * Drives the player-controlled pawn. It turns movement and attack input into run, strafe, sprint,
 * attack, dodge and storm states, and fires projectiles from the pawn's attach points and its
 * orbiting energy balls. InitStatistics reads the saved skill levels to build the passive stats,
 * the trigger and trigger-orb chance tables, the orb fire rate and the shield cooldown, which
 * MyUpdate, GetAttackName and the projectile methods then read. Input arrives through
 * OnControllEvent, OnSprint and OnQuickDodge, and OnAnimEnd picks the next state when a clip
 * finishes. The currAttackTrigger sentinel, currRunAnim and isAttackBugCheck are reset together on
 * every interrupt, so the next run or attack starts from a clean state.
 */
using AssetBundles;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

public class PlayerPawn : GamePawn
{
    /// <summary>
    /// One orbiting energy ball: Object is the mount set in the inspector, and EnergyBall is the
    /// effect that Init instantiates under it. MyUpdate fires orb shots from the mount's position.
    /// </summary>
    [System.Serializable]
    public class EnergyBallInfo
    {
        public GameObject Object;
        public GameObject EnergyBall;
    }

    public float attackMove;

    private Quaternion attackDir = Quaternion.identity;
    private string currRunAnim;
    /// <summary>
    /// Clips played by index through OnSound, typically from animation events.
    /// </summary>
    public AudioSource[] Sounds;

    public bool IsSprint;
    /// <summary>
    /// Time gathered while sprinting; MyUpdate spends one slice of mana for every 0.1 s collected.
    /// </summary>
    public float sprintTimer;
    /// <summary>
    /// Effect attached while sprinting, kept here so it can be deleted when sprint ends.
    /// </summary>
    private GameEffect sprintEffect;

    /// <summary>
    /// Name of the attack animator trigger that is running; "None Attack" is the sentinel for none.
    /// Resetting it fires a trigger of that same name, so the animator leaves the attack layer.
    /// </summary>
    [HideInInspector]
    public string currAttackTrigger = "None Attack";
    [HideInInspector]
    public bool IsAttackTrigger;

    /// <summary>
    /// Skill index mapped to the per-attack chance of swapping the basic attack for that skill's
    /// animation (see GetAttackName).
    /// </summary>
    private Dictionary<uint, float> triggers = new Dictionary<uint, float>();
    /// <summary>
    /// Skill index mapped to the per-shot chance of turning a projectile into that skill's variant
    /// (see OnDirectionProjectile).
    /// </summary>
    private Dictionary<uint, float> triggerOrbs = new Dictionary<uint, float>();

    public EnergyBallInfo[] EnergyBallInfos;

    private bool isEnergyBall;
    private float ballFireTimer;
    /// <summary>
    /// Seconds between orb shots, computed in InitStatistics.
    /// </summary>
    private float ballFireSpeed;
    /// <summary>
    /// Orb slot that fires next; it cycles 0 to 3.
    /// </summary>
    private int ballFireIndex;
    private int ballDamage;

    [HideInInspector]
    public bool isStorm;
    private float stormTimer;
    private float stormFireTimer;
    private float stormFireSpeed;
    private float stormAngle;

    private bool isMagicShield;
    private float magicSheldTimer;
    /// <summary>
    /// Skill index of the shield skill, whose buff is reapplied every cooldown.
    /// </summary>
    private uint magicSheldIndex;

    /// <summary>
    /// Gathers frame time so HP and MP are saved once per second instead of every frame.
    /// </summary>
    private float updateHPTimer;

    /// <summary>
    /// Countdown started when an attack begins. If no path clears isAttackBugCheck within 0.65 s,
    /// MyUpdate sets IsRebirth.
    /// </summary>
    private float attackBugTimer;
    private bool isAttackBugCheck;

    [HideInInspector]
    public bool IsRebirth;

    public override void Init(GameInfo info)
    {
        base.Init(info);
        CurrState = PawnStates.Idle;
        IsRebirth = false;
        for (int i = 0; i < EnergyBallInfos.Length; i++)
        {
            // Loads the ElectricGun prefab from the "effects" asset bundle and parents a copy
            // under each orb mount.
            EnergyBallInfos[i].EnergyBall = Instantiate(AssetBundleManager.LoadAsset<GameObject>("effects", "ElectricGun"), EnergyBallInfos[i].Object.transform);
        }
        InitStatistics();
    }

    /// <summary>
    /// Rebuilds every derived combat value from the saved skill levels, so it can be called again
    /// after a skill changes. Tables and the orb flag are cleared first, so skills that were
    /// removed do not linger.
    /// </summary>
    public void InitStatistics()
    {
        GameData.PawnStatistics(this, 0);

        triggers.Clear();
        triggerOrbs.Clear();

        isEnergyBall = false;

        // Walks the 36 skill slots; a level of 0 means not learned and is skipped.
        for (uint i = 0; i < 36; i++)
        {
            if (Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[(int)i] != 0)
            {
                if (GameData.SkillBases[i].SkillType == SkillType.Passive)
                {
                    AddStatistics(i, Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[(int)i], true);
                }
                else
                if (GameData.SkillBases[i].SkillType == SkillType.Orb)
                {
                    // Orb fire interval is 0.25 s divided by one plus the skill's attack speed.
                    // For example, an attack speed of 0.25 gives 0.25 / 1.25 = 0.2 s. If more than
                    // one orb skill is learned, the last slot read sets the values.
                    ballFireSpeed = 0.25f / (1.0f + GameData.StatisticValue(i, Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[(int)i], StatisticsKey.AttackSpeed, true));
                    ballDamage = (int)GameData.StatisticValue(i, Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[(int)i], StatisticsKey.MagicAttackDamage, true);
                    isEnergyBall = true;
                }
                else
                if (GameData.SkillBases[i].SkillType == SkillType.Trigger)
                {
                    triggers[i] = GameData.TriggerValue(i, Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[(int)i]);
                }
                else
                if (GameData.SkillBases[i].SkillType == SkillType.TriggerOrb)
                {
                    triggerOrbs[i] = GameData.TriggerValue(i, Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[(int)i]);
                }
                else
                if (GameData.SkillBases[i].SkillType == SkillType.MagicShield)
                {
                    isMagicShield = true;
                    magicSheldTimer = 0.0f;
                    magicSheldIndex = i;
                }
            }
        }

        // Applies the percentage health bonus after all passives are added. For example, 100
        // health with a HealthPower of 0.2 becomes 120.
        Statistics[StatisticsKey.Health] += Statistics[StatisticsKey.Health] * Statistics[StatisticsKey.HealthPower];
        // Scales orb damage by magic attack power: 50 damage with a power of 0.5 becomes (int)(50
        // × 1.5) = 75.
        ballDamage = (int)(ballDamage * (Statistics[StatisticsKey.MagicAttackPower] + 1.0f));

        for (int i = 0; i < EnergyBallInfos.Length; i++)
        {
            // Orb mounts are shown only when an orb skill is learned.
            EnergyBallInfos[i].Object.SetActive(isEnergyBall);
        }

        // Outside the tutorial, HP and MP carry over from the saved in-game data rather than the
        // fresh base values.
        if(Singleton<GameEngine>.Instance.CurrSceneKey != SceneKey.Tutorial)
        {
            this.currHP = Singleton<PlayerInfo>.Instance.ingameData.CurrHP;
            this.currMP = Singleton<PlayerInfo>.Instance.ingameData.CurrMP;
        }
    }

    public override void MyUpdate()
    {
        // A dead pawn skips all updating, including the base class.
        if (CurrState == PawnStates.Death)
            return;

        base.MyUpdate();

        this.updateHPTimer += Time.deltaTime;
        if(this.updateHPTimer >= 1.0f)
        {
            // Subtracting rather than zeroing keeps the one-second cadence steady when frames
            // overshoot.
            this.updateHPTimer -= 1.0f;

            Singleton<PlayerInfo>.Instance.ingameData.CurrHP = this.currHP;
            Singleton<PlayerInfo>.Instance.ingameData.CurrMP = this.currMP;
            Singleton<PlayerInfo>.Instance.SaveData(SaveDataKey.IngameData);
        }

        if (this.isMagicShield)
        {
            this.magicSheldTimer += Time.deltaTime;
            // Each time a full cooldown passes, the shield buff is reapplied at the skill's
            // current level.
            if(this.magicSheldTimer >= GameData.SkillBases[this.magicSheldIndex].Cooltime)
            {
                this.magicSheldTimer -= GameData.SkillBases[this.magicSheldIndex].Cooltime;
                AddBuff(this.magicSheldIndex, Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[(int)this.magicSheldIndex], true);
            }
        }

        if(this.isAttackBugCheck)
        {
            this.attackBugTimer -= Time.deltaTime;
            // The attack watchdog expired: IsRebirth is raised and the rest of this frame (skill
            // motion, sprint cost, orb fire) is skipped.
            if(this.attackBugTimer <= 0.0f)
            {
                this.isAttackBugCheck = false;

                this.IsRebirth = true;
                return;
            }
        }

        if (CurrState == PawnStates.Skill)
        {
            // OnAnimatorMove is defined, so Unity does not apply root motion by itself; the
            // animator's delta is added here by hand. The quick dodge triples it to cover more
            // ground.
            if (this.skillIndex == GameData.QuickDodgeIndex)
            {
                this.transform.position += animator.deltaPosition * 3.0f;
            }
            else
            {
                this.transform.position += animator.deltaPosition;
            }

            if (this.isStorm)
            {
                this.stormFireTimer -= Time.deltaTime;
                this.stormTimer -= Time.deltaTime;

                // Spins the pawn at 1100 degrees per second, about three turns a second, while the
                // storm lasts.
                this.stormAngle += (Time.deltaTime * 1100.0f);
                this.transform.rotation = Quaternion.Euler(0.0f, stormAngle, 0.0f);

                if (this.stormFireTimer <= 0.0f)
                {
                    this.StormProjectile();
                    // Adding the interval instead of resetting keeps the fire rate exact across
                    // uneven frames.
                    this.stormFireTimer += this.stormFireSpeed;
                }

                if (this.SelfMove)
                {
                    float moveCoeff = 1.0f;
                    // Movement during the storm is 60% of run speed times one plus the MoveSpeed
                    // stat, floored at zero. For example, a MoveSpeed of -1.5 gives a coefficient
                    // of -0.5, which is clamped to 0 so the pawn stands still.
                    if (Statistics[StatisticsKey.MoveSpeed] != 0.0f)
                    {
                        moveCoeff += Statistics[StatisticsKey.MoveSpeed];
                    }
                    if (moveCoeff < 0.0f)
                    {
                        moveCoeff = 0.0f;
                    }
                    Vector3 forward = this.moveDirection.normalized * this.RunSpeed * 0.6f * moveCoeff;
                    forward.y = 0.0f;

                    if (this.agent != null)
                    {
                        this.agent.Move(forward * Time.deltaTime);
                    }
                    else
                    {
                        this.transform.position += forward * Time.deltaTime;
                    }
                }

                // Storm time is up: the attack state is cleared and the storm flag dropped before
                // the skill-end and animation-end callbacks run.
                if (this.stormTimer <= 0.0f)
                {
                    this.currRunAnim = "";
                    if (this.currAttackTrigger != "None Attack")
                    {
                        this.currAttackTrigger = "None Attack";
                        this.animator.SetTrigger(currAttackTrigger);
                    }
                    this.isAttackBugCheck = false;

                    this.isStorm = false;
                    OnSkillAnimEnd();
                    OnAnimEnd();
                }
            }
        }

        // Sprint costs mana only in the Run state. Every 0.1 s it takes (int)(cost / 30); a cost
        // of 60 drains 2 MP per tick, or 20 MP per second, and MP is floored at 0.
        if (this.IsSprint && CurrState == PawnStates.Run)
        {
            this.sprintTimer += Time.deltaTime;
            if(this.sprintTimer >= 0.1f)
            {
                this.sprintTimer -= 0.1f;
                this.currMP -= (int)(GameData.StatisticValue(GameData.Sprint, 1, StatisticsKey.ManaConsumption, true) / 30.0f);
                if (this.currMP < 0)
                {
                    this.currMP = 0;
                }
            }
        }

        if(this.isEnergyBall)
        {
            this.ballFireTimer += Time.deltaTime;
            if (this.ballFireTimer >= this.ballFireSpeed)
            {
                this.ballFireTimer -= this.ballFireSpeed;

                // Orb shots fire only when the overlap query within 8 units returns at least one
                // actor, and they aim at the first actor returned.
                List<GameActor> actors = GameInfo.OverlapActor(this.transform.position, 8.0f, 512, 0);
                if (actors.Count > 0)
                {
                    for (int i = 0; i < EnergyBallInfos.Length; i++)
                    {
                        // Fires one shot per interval from the slot at ballFireIndex, then
                        // advances the slot and breaks out, so consecutive shots rotate between
                        // the orbs.
                        if (EnergyBallInfos[ballFireIndex].EnergyBall != null)
                        {
                            float spread = 20.0f;
                            float angle = UnityEngine.Random.Range(-spread, spread);

                            Vector3 targetPos = new Vector3(0.0f, 1.0f, 0.0f);
                            // Random tilt of up to ±20 degrees about the pawn's right and up axes,
                            // applied to a straight-up look direction.
                            Quaternion rotate = Quaternion.AngleAxis(angle, this.transform.right) * Quaternion.AngleAxis(angle, this.transform.up);

                            GameObject effect = Singleton<EffectManager>.Instance.ActiveEffect(this, "ElectricGun_Projectile", EnergyBallInfos[ballFireIndex].Object.transform.position, rotate * Quaternion.LookRotation(targetPos, Vector3.up));
                            // If the effect pool gives nothing back, the rest of this update is
                            // abandoned.
                            if (effect == null)
                                return;

                            GameProjectile projectile = effect.GetComponent<GameProjectile>();

                            projectile.IsSkill = false;
                            projectile.Fire(actors[0], ballDamage);

                            this.ballFireIndex++;
                            if (this.ballFireIndex >= 4)
                            {
                                this.ballFireIndex = 0;
                            }
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Every skill cancels the running attack trigger and run clip. Skill 30 also starts the storm;
    /// its duration comes from the skill's AbilityTime.
    /// </summary>
    public override void PlaySkill(string name)
    {
        base.PlaySkill(name);
        this.currRunAnim = "";

        this.isAttackBugCheck = false;
        if(this.currAttackTrigger != "None Attack")
        {
            this.currAttackTrigger = "None Attack";
            this.animator.SetTrigger(currAttackTrigger);
        }

        if (this.skillIndex == 30)
        {
            this.isStorm = true;
            this.stormTimer = GameData.SkillBases[this.skillIndex].MStats[StatisticsKey.AbilityTime];
            // Storm shots come every 1 / (2 × (1 + AttackSpeed)) s, so an attack speed of 0 gives
            // 0.5 s, or two shots a second. The first shot waits one full interval.
            this.stormFireSpeed = 1.0f / (2.0f * (1.0f + Statistics[StatisticsKey.AttackSpeed]));
            this.stormFireTimer = this.stormFireSpeed;
            this.stormAngle = 0.0f;
        }
    }

    /// <summary>
    /// A hit interrupts any attack or storm and forgets the run clip, so the next run restarts its
    /// animation.
    /// </summary>
    public override void PlayHit()
    {
        base.PlayHit();
        this.currRunAnim = "";

        this.isAttackBugCheck = false;
        if (this.currAttackTrigger != "None Attack")
        {
            this.currAttackTrigger = "None Attack";
            this.animator.SetTrigger(currAttackTrigger);
        }

        this.isStorm = false;
    }

    public override void PlayStun()
    {
        base.PlayStun();
        this.currRunAnim = "";

        this.isAttackBugCheck = false;
        if (this.currAttackTrigger != "None Attack")
        {
            this.currAttackTrigger = "None Attack";
            this.animator.SetTrigger(currAttackTrigger);
        }

        this.isStorm = false;
    }

    /// <summary>
    /// If an attack trigger is still running, the pawn stays in the Attack state and keeps its
    /// target; otherwise it goes Idle and drops the target. Either way the navmesh agent is halted
    /// and the Idle clip restarts from its start.
    /// </summary>
    public override void PlayIdle()
    {
        if(this.currAttackTrigger != "None Attack")
        {
            CurrState = PawnStates.Attack;
        }
        else
        {
            this.targetPawn = null;
            CurrState = PawnStates.Idle;
        }
        this.isStorm = false;
        this.stateTimer = 0.0f;
        if(this.agent != null)
        {
            this.agent.isStopped = true;
            this.agent.velocity = Vector3.zero;
        }
        
        this.animator.speed = 1.0f;
        this.animator.Play("Idle", -1, 0.0f);
        this.currRunAnim = "";
    }

    /// <summary>
    /// On death, PlayerInfo is notified, the attack is cleared, and the result window opens with a
    /// false result before the in-game UI refreshes.
    /// </summary>
    public override void PlayDeath(bool isRemove = false)
    {
        base.PlayDeath(isRemove);
        Singleton<PlayerInfo>.Instance.PlayerDeath();
        this.currRunAnim = "";

        this.isAttackBugCheck = false;
        if (this.currAttackTrigger != "None Attack")
        {
            this.currAttackTrigger = "None Attack";
            this.animator.SetTrigger(currAttackTrigger);
        }

        (Singleton<GUIController>.Instance.OpenWindow(WindowKey.Result) as Window_Result).Result(false);
        
        this.GameInfo.ingame.UpdateUI();
    }

    /// <summary>
    /// Rolls each trigger skill's chance in dictionary order; the first skill that succeeds and is
    /// affordable wins and its mana is spent right away. Every call can therefore cost MP. If no
    /// skill wins, the basic "Attack" name is returned.
    /// </summary>
    public string GetAttackName()
    {
        string attackTrigger = "Attack";
        foreach(var item in this.triggers)
        {
            //발동확률
            if(UnityEngine.Random.Range(0.0f, 1.0f) < item.Value)
            {
                float mana = GameData.StatisticValue(item.Key, Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[(int)item.Key], StatisticsKey.ManaConsumption, true);
                if (mana <= this.currMP)
                {
                    attackTrigger = GameData.SkillActionInfos[item.Key].AnimName;
                    this.currMP -= (int)mana;
                    break;
                }
            }
        }
        return attackTrigger;
    }

    /// <summary>
    /// Picks the next state when a clip ends. Death, stun and skill states manage their own exit. A
    /// hit with stun time left becomes a stun. Otherwise movement leads to running (with an attack
    /// trigger if attacking and not sprinting), standing still with attack held leads to an attack
    /// clip, and with nothing held to Idle or Wait.
    /// </summary>
    public override void OnAnimEnd(float waitTime = 0.0f)
    {
        if(CurrState == PawnStates.Death || CurrState == PawnStates.Stun || CurrState == PawnStates.Skill)
        {
            return;
        }

        if (CurrState == PawnStates.Hit && this.stunTimer > 0.0f)
        {
            PlayStun();
            return;
        }

        if (moveDirection.sqrMagnitude != 0.0f)
        {
            this.stateTimer = 0.0f;
            this.PlayStrafeRun();

            if (IsSprint == false)
            {
                if (this.IsAttackTrigger)
                {
                    this.currAttackTrigger = GetAttackName();
                    this.animator.SetTrigger(this.currAttackTrigger);

                    // Starts the 0.65 s watchdog that MyUpdate checks; paths that end or cancel
                    // the attack clear it.
                    this.attackBugTimer = 0.65f;
                    this.isAttackBugCheck = true;
                    return;
                }
                else
                {
                    if (this.currAttackTrigger != "None Attack")
                    {
                        this.currAttackTrigger = "None Attack";
                        this.animator.SetTrigger(this.currAttackTrigger);
                    }
                    this.isAttackBugCheck = false;
                }
            }
            else
            {
                if (this.currAttackTrigger != "None Attack")
                {
                    this.currAttackTrigger = "None Attack";
                    this.animator.SetTrigger(this.currAttackTrigger);
                }
                this.isAttackBugCheck = false;
            }
        }
        else
        {
            if (this.IsAttackTrigger == true)
            {
                this.currRunAnim = "";
                if (this.currAttackTrigger != "None Attack")
                {
                    this.currAttackTrigger = "None Attack";
                    this.animator.SetTrigger(this.currAttackTrigger);
                }

                this.stateTimer = 0.0f;
                this.CurrState = PawnStates.Attack;
                // GetAttackName may pick a trigger skill's clip and spend its mana here.
                this.animator.Play(GetAttackName(), -1, 0.0f);

                this.attackBugTimer = 0.65f;
                this.isAttackBugCheck = true;
            }
            else
            {
                this.currRunAnim = "";

                this.isAttackBugCheck = false;
                if (this.currAttackTrigger != "None Attack")
                {
                    this.currAttackTrigger = "None Attack";
                    this.animator.SetTrigger(this.currAttackTrigger);
                }

                // A non-zero waitTime parks the pawn in Wait for that long instead of going
                // straight to Idle.
                this.stateTimer = waitTime;
                if(this.stateTimer == 0.0f)
                {
                    CurrState = PawnStates.Idle;
                }
                else
                {
                    CurrState = PawnStates.Wait;
                }
                if (agent != null)
                {
                    this.agent.isStopped = true;
                    this.agent.velocity = Vector3.zero;
                }

                this.animator.speed = 1.0f;
                this.animator.Play("Idle", -1, 0.0f);
            }
        }
    }

    /// <summary>
    /// Input entry point. It stores the normalized direction and the attack flag, which OnAnimEnd
    /// reads later, and acts right away only in Idle or Run. In Run, the run clip is re-chosen only
    /// while no attack trigger is active. In other states the input waits until the current
    /// animation ends.
    /// </summary>
    public void OnControllEvent(Vector3 dir, bool isAttack)
    {
        this.moveDirection = dir.normalized;
        this.IsAttackTrigger = isAttack;

        if (this.CurrState == PawnStates.Idle)
        {
            if (this.moveDirection.sqrMagnitude != 0.0f)
            {
                this.PlayStrafeRun();

                if (this.IsSprint == false)
                {
                    if (this.IsAttackTrigger)
                    {
                        this.currAttackTrigger = GetAttackName();
                        this.animator.SetTrigger(this.currAttackTrigger);

                        this.attackBugTimer = 0.65f;
                        this.isAttackBugCheck = true;
                    }
                }
            }
            else
            {
                // Standing still with attack held plays the attack clip directly instead of a
                // run-and-trigger combination.
                if (this.IsAttackTrigger)
                {
                    this.CurrState = PawnStates.Attack;
                    this.animator.Play(GetAttackName(), -1, 0.0f);

                    this.attackBugTimer = 0.65f;
                    this.isAttackBugCheck = true;
                }
            }
        }
        else
        {
            if (this.CurrState == PawnStates.Run)
            {
                if (this.moveDirection.sqrMagnitude != 0.0f)
                {
                    if (currAttackTrigger == "None Attack")
                    {
                        this.PlayStrafeRun();

                        if (this.IsSprint == false)
                        {
                            if (this.IsAttackTrigger)
                            {
                                this.currAttackTrigger = GetAttackName();
                                this.animator.SetTrigger(this.currAttackTrigger);

                                this.attackBugTimer = 0.65f;
                                this.isAttackBugCheck = true;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Turns sprint on or off, except during skill, death, hit or stun. It needs more than the
    /// sprint cost / 10 in MP, truncated, to stay on: a cost of 60 requires at least 6 MP. The
    /// effect is attached or removed only when the flag actually changes.
    /// </summary>
    public void OnSprint(bool isOn)
    {
        if (CurrState == PawnStates.Skill || CurrState == PawnStates.Death || CurrState == PawnStates.Hit || CurrState == PawnStates.Stun)
            return;

        if ((int)(GameData.StatisticValue(GameData.Sprint, 1, StatisticsKey.ManaConsumption, true) / 10.0f) > this.currMP)
        {
            isOn = false;
        }

        if(this.IsSprint != isOn)
        {
            this.IsSprint = isOn;
            if(this.IsSprint)
            {
                this.sprintEffect = OnAttachEffect(1);
            }
            else
            {
                if(this.sprintEffect != null)
                {
                    this.sprintEffect.DeleteEffect();
                    this.sprintEffect = null;
                }
            }
        }
    }

    /// <summary>
    /// Starts a dodge if the pawn is free, the skill is not cooling down, and the player has enough
    /// MP. It sets the cooldown and spends the mana before entering the Skill state, and MyUpdate
    /// then triples the root motion.
    /// </summary>
    public void OnQuickDodge(uint skillIndex)
    {
        if (CurrState == PawnStates.Skill || CurrState == PawnStates.Death || CurrState == PawnStates.Hit || CurrState == PawnStates.Stun)
            return;

        if (this.skillDelayTimes.ContainsKey(skillIndex))
            return;

        int mana = (int)GameData.StatisticValue(skillIndex, Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[(int)skillIndex], StatisticsKey.ManaConsumption, true);
        if ( mana > Singleton<PlayerInfo>.Instance.Player.currMP)
        {
            return;
        }

        this.skillDelayTimes[skillIndex] = GameData.SkillBases[skillIndex].Cooltime;
        this.ManaHeal(-(mana));
        
        this.currRunAnim = "";
        this.isAttackBugCheck = false;
        if (this.currAttackTrigger != "None Attack")
        {
            this.currAttackTrigger = "None Attack";
            this.animator.SetTrigger(currAttackTrigger);
        }
        this.CurrState = PawnStates.Skill;
        this.skillIndex = skillIndex;
        this.skillLevel = 0;

        string animName = "";

        // Converts the move direction into a clockwise angle from facing, 0 to 360. Vector3.Angle
        // only reaches 180, so directions on the left side (more than 90 degrees from right) are
        // mirrored. Moving straight left gives 90 from forward and 180 from right, so 270, the
        // left dodge. A zero direction gives 0 and so the forward dodge.
        float angle = Vector3.Angle(this.transform.forward, this.moveDirection);
        angle = Vector3.Angle(this.transform.right, this.moveDirection) > 90.0f ? 360.0f - angle : angle;
        if (angle > 315.0f || angle <= 45.0f)
        {
            animName = "Anim_CB_Avoid_Fwd";
        }
        else if (angle > 45.0f && angle <= 135.0f)
        {
            animName = "Anim_CB_Avoid_Rt";
        }
        else if (angle > 135.0f && angle <= 225.0f)
        {
            animName = "Anim_CB_Avoid_Bwd";
        }
        else if (angle > 225.0f && angle <= 315.0f)
        {
            animName = "Anim_CB_Avoid_Lt";
        }
        this.animator.speed = 1.0f;
        this.animator.Play(animName, -1, 0.0f);
        this.OnAttachEffect(2);
    }

    /// <summary>
    /// Fires one storm shot at the first actor found within 12 units, or in a random flat direction
    /// if none is found. GetAttackName chooses between a single projectile and the five-arrow fan,
    /// and it may spend mana on each shot.
    /// </summary>
    private void StormProjectile()
    {
        List<GameActor> actors = GameInfo.OverlapActor(this.transform.position, 12.0f, 512, 1);

        if (actors.Count > 0)
        {
            targetPawn = actors[0];
        }
        else
        {
            targetPawn = null;
        }

        bool isAutoProj = true;
        if (GetAttackName() != "Attack") {
            isAutoProj = false;
        }

        if (targetPawn != null)
        {
            if (isAutoProj == true)
            {
                OnProjectile(0);
            }
            else
            {
                OnMultipleArrosw(0);
            }
        }
        else
        {
            float angle = UnityEngine.Random.Range(0.0f, 360.0f) * Mathf.Deg2Rad;
            Vector3 targetPos = Singleton<PlayerInfo>.Instance.Player.transform.position;

            targetPos.x = Mathf.Cos(angle) + Singleton<PlayerInfo>.Instance.Player.transform.position.x;
            targetPos.z = Mathf.Sin(angle) + Singleton<PlayerInfo>.Instance.Player.transform.position.z;

            // Subtracting the player position leaves the unit vector (cos, 0, sin), a random
            // horizontal direction.
            targetPos = (targetPos - Singleton<PlayerInfo>.Instance.Player.transform.position).normalized;

            if (isAutoProj == true)
            {
                OnDirectionProjectile(targetPos, 0);
            }
            else
            {
                MultipleArrow(0, targetPos);
            }
        }
    }

    /// <summary>
    /// Spawns one projectile toward dir. Outside a regular skill (or during the storm), it rolls
    /// crit and pierce, which select effect slots 8 (crit), 10 (pierce) or 9 (both). If neither
    /// hits, it rolls each trigger orb, where key 4 selects slot 6 and key 7 selects slot 7. Later
    /// orbs that succeed overwrite earlier ones.
    /// </summary>
    public override void OnDirectionProjectile(Vector3 dir, int index)
    {
        int modIndex = index;

        uint skillIndex = 0;

        bool isCritical = false;
        bool isPierce = false;

        if (CurrState != PawnStates.Skill || this.isStorm == true)
        {
            if (Statistics.ContainsKey(StatisticsKey.CriticalHitChance) == true)
            {
                if (UnityEngine.Random.Range(0.0f, 1.0f) < Statistics[StatisticsKey.CriticalHitChance])
                {
                    isCritical = true;
                }
            }

            if (Statistics.ContainsKey(StatisticsKey.PierceChance) == true)
            {
                if (UnityEngine.Random.Range(0.0f, 1.0f) < Statistics[StatisticsKey.PierceChance])
                {
                    isPierce = true;
                }
            }

            if (isCritical == true && isPierce == true)
            {
                modIndex = 9;
            }
            else
            {
                if (isCritical == true)
                {
                    modIndex = 8;
                }
                else
                {
                    if (isPierce == true)
                    {
                        modIndex = 10;
                    }
                }
            }

            if (modIndex == index)
            {
                foreach (var item in this.triggerOrbs)
                {
                    //발동확률
                    if (UnityEngine.Random.Range(0.0f, 1.0f) < item.Value)
                    {
                        skillIndex = item.Key;
                        switch (item.Key)
                        {
                            case 4:
                                modIndex = 6;
                                break;
                            case 7:
                                modIndex = 7;
                                break;
                        }
                    }
                }
            }
        }

        // The spread and the effect both come from the chosen slot, so variant projectiles can
        // scatter differently from plain ones.
        float spread = AttachEffectInfos[modIndex].SpreadValue;

        Quaternion spreadRotation = Quaternion.AngleAxis(UnityEngine.Random.Range(-spread, spread), this.transform.right) * Quaternion.AngleAxis(UnityEngine.Random.Range(-spread, spread), this.transform.up);

        GameObject effect = Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[modIndex].EffectName, AttachEffectInfos[modIndex].AttachPoint.position, spreadRotation * Quaternion.LookRotation(dir, Vector3.up));
        if (effect == null)
            return;

        GameProjectile projectile = effect.GetComponent<GameProjectile>();
        // Inside a regular skill, the projectile carries that skill's index and level. Orb
        // variants carry the orb skill's saved level. Plain shots carry only the crit and pierce
        // flags.
        if (CurrState == PawnStates.Skill && this.isStorm == false)
        {
            projectile.IsSkill = true;
            projectile.SkillIndex = this.skillIndex;
            projectile.SkillLevel = this.skillLevel;
            projectile.Fire(this.targetPawn);
        }
        else
        {
            if (modIndex == 6 || modIndex == 7)
            {
                projectile.IsSkill = true;
                projectile.SkillIndex = skillIndex;
                projectile.SkillLevel = Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[(int)skillIndex];
                projectile.Fire(this.targetPawn);
            }
            else
            {
                projectile.IsSkill = false;
                projectile.isCritical = isCritical;
                projectile.IsPierce = isPierce;
                projectile.Fire(this.targetPawn);
            }
        }
    }

    /// <summary>
    /// Fires a fan of five arrows 5.75 degrees apart, starting at -(4 / 2 × 5.75) = -11.5, so the
    /// angles are -11.5, -5.75, 0, 5.75 and 11.5. Each arrow rolls its own crit, pierce and orb
    /// variant, as OnDirectionProjectile does, and is fired without a target.
    /// </summary>
    private void MultipleArrow(int index, Vector3 dir)
    {
        float magin = 5.75f;
        float startAngle = -((5.0f - 1.0f) / 2.0f * magin);
        for (uint i = 0; i < 5; i++)
        {
            Quaternion arrowRotation = Quaternion.AngleAxis(startAngle + i * magin, this.transform.up);

            uint skillIndex = 0;
            int modIndex = index;

            bool isCritical = false;
            bool isPierce = false;

            if (Statistics.ContainsKey(StatisticsKey.CriticalHitChance) == true)
            {
                if (UnityEngine.Random.Range(0.0f, 1.0f) < Statistics[StatisticsKey.CriticalHitChance])
                {
                    isCritical = true;
                }
            }

            if (Statistics.ContainsKey(StatisticsKey.PierceChance) == true)
            {
                if (UnityEngine.Random.Range(0.0f, 1.0f) < Statistics[StatisticsKey.PierceChance])
                {
                    isPierce = true;
                }
            }

            if (isCritical == true && isPierce == true)
            {
                modIndex = 9;
            }
            else
            {
                if (isCritical == true)
                {
                    modIndex = 8;
                }
                else
                {
                    if (isPierce == true)
                    {
                        modIndex = 10;
                    }
                }
            }

            if (modIndex == index)
            {
                foreach (var item in this.triggerOrbs)
                {
                    //발동확률
                    if (UnityEngine.Random.Range(0.0f, 1.0f) < item.Value)
                    {
                        skillIndex = item.Key;
                        switch (item.Key)
                        {
                            case 4:
                                modIndex = 6;
                                break;
                            case 7:
                                modIndex = 7;
                                break;
                        }
                    }
                }
            }

            string effectName = AttachEffectInfos[modIndex].EffectName;
            // Plain arrows after the first use the same effect name with "M" appended.
            if (modIndex == index && i > 0)
            {
                effectName += "M";
            }

            // All arrows start at the base slot's attach point, whichever variant was chosen.
            GameObject effect = Singleton<EffectManager>.Instance.ActiveEffect(this, effectName, AttachEffectInfos[index].AttachPoint.position, arrowRotation * Quaternion.LookRotation(dir, Vector3.up));
            if (effect != null)
            {
                GameProjectile projectile = effect.GetComponent<GameProjectile>();

                if (modIndex == 6 || modIndex == 7)
                {
                    projectile.IsSkill = true;
                    projectile.SkillIndex = skillIndex;
                    projectile.SkillLevel = Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[(int)skillIndex];
                    projectile.Fire(null);
                }
                else
                {
                    projectile.IsSkill = false;
                    projectile.isCritical = isCritical;
                    projectile.IsPierce = isPierce;
                    projectile.Fire(null);
                }
            }
        }
    }

    public override void OnProjectile(int index)
    {
        Vector3 dir = Vector3.zero;
        if (this.targetPawn != null)
        {
            // Aims at the target's mid-height (position plus HalfHeight) from the attach point;
            // without a target it fires straight ahead.
            dir = (this.targetPawn.transform.position + new Vector3(0.0f, this.targetPawn.HalfHeight, 0.0f)) - this.AttachEffectInfos[index].AttachPoint.position;
        }
        else
        {
            dir = this.transform.forward;
        }

        OnDirectionProjectile(dir, index);
    }

    public void OnMultipleArrosw(int index)
    {
        Vector3 dir = Vector3.zero;
        if (this.targetPawn != null)
        {
            dir = (this.targetPawn.transform.position + new Vector3(0.0f, this.targetPawn.HalfHeight, 0.0f)) - this.AttachEffectInfos[index].AttachPoint.position;
        }
        else
        {
            dir = this.transform.forward;
        }

        this.MultipleArrow(index, dir);
    }

    public void OnSound(int index)
    {
        Singleton<SoundManager>.Instance.PlayFX(Sounds[index]);
    }

    public void OnHealthInstantRecovery()
    {
        // Heals by the HealthInstantRecovery stat, truncated to an integer.
        HealthHeal((int)(Statistics[StatisticsKey.HealthInstantRecovery]));
    }

    /// <summary>
    /// Chooses the run clip. Sprinting plays "Sprint" at offset speed 1.3 and turns toward the
    /// movement. Running while attacking keeps the facing and picks one of eight strafe clips, each
    /// covering 45 degrees, at offset speed 0.5. Plain running plays "Run" at 1.0 and turns. A clip
    /// restarts only when its name changes, so repeated calls do not reset it.
    /// </summary>
    private void PlayStrafeRun()
    {
        if (IsSprint == false)
        {
            if (this.IsAttackTrigger == true)
            {
                string animName = "";

                float angle = Vector3.Angle(this.transform.forward, this.moveDirection);
                angle = Vector3.Angle(this.transform.right, this.moveDirection) > 90.0f ? 360.0f - angle : angle;
                if (angle > 337.5f || angle <= 22.5f)
                {
                    animName = "Anim_Run_Fwd";
                }
                else if (angle > 22.5f && angle <= 67.5f)
                {
                    animName = "Anim_Run_R45";
                }
                else if (angle > 67.5f && angle <= 112.5f)
                {
                    animName = "Anim_Run_R";
                }
                else if (angle > 112.5f && angle <= 157.5f)
                {
                    animName = "Anim_Run_R135";
                }
                else if (angle > 157.5f && angle <= 202.5f)
                {
                    animName = "Anim_Run_Bwd";
                }
                else if (angle > 202.5f && angle <= 247.5f)
                {
                    animName = "Anim_Run_L135";
                }
                else if (angle > 247.5f && angle <= 292.5f)
                {
                    animName = "Anim_Run_L";
                }
                else if (angle > 292.5f && angle <= 337.5f)
                {
                    animName = "Anim_Run_L45";
                }

                if (this.currRunAnim != animName)
                {
                    CurrState = PawnStates.Run;
                    this.animator.speed = 1.0f;
                    this.OffsetSpeed = 0.5f;
                    this.animator.Play(animName, -1, 0.0f);

                    this.SelfMove = true;

                    this.currRunAnim = animName;
                }
                
            }
            else
            {
                if (this.currRunAnim != "Run")
                {
                    CurrState = PawnStates.Run;
                    this.OffsetSpeed = 1.0f;
                    this.SelfMove = true;

                    this.currRunAnim = "Run";
                    this.animator.speed = 1.0f;
                    animator.Play(this.currRunAnim, -1, 0.0f);
                }
                    
                // Eases the facing toward the movement with a factor of 15 × deltaTime, about 0.25
                // per frame at 60 fps.
                this.transform.rotation = Quaternion.Slerp(this.transform.rotation, Quaternion.LookRotation(moveDirection), 15.0f * Time.deltaTime);
            }
        }
        else
        {
            if (this.currRunAnim != "Sprint")
            {
                CurrState = PawnStates.Run;
                this.currRunAnim = "Sprint";
                this.SelfMove = true;

                this.OffsetSpeed = 1.3f;
                this.animator.speed = 1.0f;
                animator.Play(this.currRunAnim, -1, 0.0f);
            }
                
            this.transform.rotation = Quaternion.Slerp(this.transform.rotation, Quaternion.LookRotation(moveDirection), 15.0f * Time.deltaTime);
        }
    }

    /// <summary>
    /// Resets currAttackTrigger to the sentinel and fires it, the same as the inline resets
    /// elsewhere.
    /// </summary>
    private void SetTrigger(string name)
    {
        if (this.currAttackTrigger != "None Attack")
        {
            this.currAttackTrigger = "None Attack";
            this.animator.SetTrigger(currAttackTrigger);
        }
    }

    /// <summary>
    /// Defining this empty handler stops Unity from applying root motion itself; MyUpdate adds
    /// animator.deltaPosition instead.
    /// </summary>
    private void OnAnimatorMove()
    {

    }
}
