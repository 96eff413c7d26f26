/*
 * Runs one enemy from spawn to death. It scales its stats from the stage level, picks targets,
 * moves, attacks, takes damage and applies status effects. CheckEnemyState sets enemyState every
 * 0.1 s from the target and its distance. EnemyAction then starts one behaviour coroutine for
 * move, trace or attack, guarded by the isMove, isTrace and isAttacking flags, and each behaviour
 * loops only while enemyState still matches. Targets come from UpdateTarget (run on a timer for
 * enemies slower than 150) and from OnTriggerEnter2D, while melee targets are rationed through
 * PlayerAI.CurrentGaurd. Hits, bleed and burn lower enemyCurrentHealth and call CheckEnemyDeath,
 * which sets isDie so the state loops and skill timers stop, then destroys the object half a
 * second later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Spine.Unity;


/// <summary>
/// Needs a SkeletonAnimation in anim and the GameManager, SoundManager, CombatTextManager and
/// AllSkill singletons. Base stat values must already be on the instance when Awake runs, because
/// Awake scales them at once. The integer value of enemyAttackRange works as a kind key across the
/// class: it picks sounds, projectiles, text offsets and targeting rules.
/// </summary>
public class EnemyAI : MonoBehaviour
{
    /// <summary>
    /// Written by CheckEnemyState and set to idle on death; EnemyAction reads it to start the
    /// matching behaviour coroutine.
    /// </summary>
    public enum EnemyState
    {
        move, trace, attack, Die, idle
    }
    /// <summary>
    /// The first CheckEnemyState pass, 0.1 s after Start, replaces this value unless isidle has
    /// been set again, because SetEmenyStat clears isidle.
    /// </summary>
    public EnemyState enemyState = EnemyState.idle;

    /// <summary>
    /// Effect objects shown while a status lasts: stun by Stun, bleed by Bleed, slow by Slow,
    /// knockback by Knockback and burning by DotDamage.
    /// </summary>
    [Header("StatusEff")]
    public GameObject stunEff;
    public GameObject bleedEff;
    public GameObject slowEff;
    public GameObject knockbackEff;
    public GameObject burningEff;

    /// <summary>
    /// Each flag is set when its behaviour coroutine starts. EnemyAction checks the flag so a
    /// behaviour starts only once per entry into its state, and it clears the other flags on a
    /// switch so a re-entered state can start again.
    /// </summary>
    bool isMove;
    bool isTrace;
    bool isAttacking;
    /// <summary>
    /// Set once by CheckEnemyDeath; every while (!isDie) loop in this class ends on it.
    /// </summary>
    bool isDie;
    /// <summary>
    /// True after CheckEnemyState has dropped a far target, so that target's guard slot is given
    /// back only once. UpdateTarget and OnTriggerEnter2D clear it when they take a new target.
    /// </summary>
    bool isRetarget = false;

    /// <summary>
    /// Object currently traced or attacked: a player, a Castle-tagged object, or a barricade or
    /// castle collider found by name.
    /// </summary>
    public GameObject target;
    /// <summary>
    /// Result of UpdateTarget's nearest search; in the castle bands it can hold a castle rather
    /// than a player.
    /// </summary>
    public GameObject nearestPlayer;

    /// <summary>
    /// Trace turns into attack inside this distance. Its integer value is also the case key of
    /// every switch here (50, 100, 140, 400, 500, 590, 600), and the bands below 300, from 300 to
    /// 599, and exactly 600 choose the targeting rules.
    /// </summary>
    public float enemyAttackRange;
    /// <summary>
    /// Units per second. Below 150 the enemy retargets on a timer; at 150 or more it runs bombCat
    /// when it touches a castle.
    /// </summary>
    public float enemyMoveSpeed;
    public float enemyCurrentHealth;
    /// <summary>
    /// Seconds between basic attacks, compared with attackTimer in EnemyAttack; Slow raises it so
    /// attacks come less often.
    /// </summary>
    public float enemyAttackSpeed;
   
    /// <summary>
    /// Unscaled values. SetEmenyStat derives the matching fields below from these and the stage
    /// level.
    /// </summary>
    public float baseEnemyTotalHealth;
    public float baseEnemyDamage;
    public float baseEnemyMagicDamage;
    public float baseMonsterEquipDef;
    public float baseMonsterVitDef;
    public float baseEnemyCriticalRate;
    public float baseEnemyFleeRate;
    public float baseEnemyHitRate;
    public float baseEnemyTenacity;

    /// <summary>
    /// Scaled values used in combat. DefenceDown lowers monsterEquipDef at runtime. In this class
    /// flee and tenacity act as percentages.
    /// </summary>
    public float enemyTotalHealth;
    public float enemyDamage;
    public float enemyMagicDamage;
    public float monsterEquipDef;
    public float monsterVitDef;
    public float enemyCriticalRate;
    public float enemyFleeRate;
    public float enemyHitRate;
    public float enemyTenacity;

    /// <summary>
    /// Fifth entry of the melee attack stats. SetEmenyStat sets it to 1 for attack range 100; other
    /// kinds keep their serialized value.
    /// </summary>
    public int whichStatus;

    /// <summary>
    /// Percent reductions per element. EnemyGetHit, Bleed and DotDamage turn each one into a
    /// multiplier 1 - r/100 at indices 1 to 6, with index 0 a neutral 1; a resist of 25 gives 0.75.
    /// </summary>
    public float enemyFireResist;
    public float enemyColdResist;
    public float enemyLightningResist;
    public float enemyEarthResist;
    public float enemyHolyResist;
    public float enemyDarkResist;
    /// <summary>
    /// Sent as the element of this enemy's own attacks, bomb and skills.
    /// </summary>
    public float enemyElementType;

    /// <summary>
    /// enemyScore is set only in unlimited mode and is added to the unlimited score on death.
    /// </summary>
    public float enemyExp;
    public float enemyGold;
    public float enemyScore;

    public bool isGameOver;
    /// <summary>
    /// While true, CheckEnemyState forces the idle state. Stun sets it, and so does a fast enemy
    /// touching a castle.
    /// </summary>
    public bool isidle;
    /// <summary>
    /// Shared lock for Slow and ArrowShower, so only one of them changes speed at a time.
    /// </summary>
    public bool isSlow;
    /// <summary>
    /// Seconds spent in the current stun; each new Stun resets it.
    /// </summary>
    public float stunTimer;
    /// <summary>
    /// Counts stuns started. Each Stun keeps its own number and quits once a newer stun has changed
    /// the count.
    /// </summary>
    int stunCount;

    /// <summary>
    /// Seconds since any skill slot last fired. Every slot needs it above 2.5, so no two skills
    /// fire within 2.5 s of each other.
    /// </summary>
    public float SkillDelay;

    /// <summary>
    /// Slot pattern shared by all three slots: skill number 0 means an empty slot. The timer counts
    /// up while the enemy is alive, and EnemyAttack fires the skill once the timer reaches the cool
    /// time.
    /// </summary>
    public float slotOneSkillTimer;
    public int slotOneSkillNo;
    public int slotOneSkillLv;
    public float slotOneSkillCoolTime;

    public float slotTwoSkillTimer;
    public int slotTwoSkillNo;
    public int slotTwoSkillLv;
    public float slotTwoSkillCoolTime;

    public float slotThreeSkillTimer;
    public int slotThreeSkillNo;
    public int slotThreeSkillLv;
    public float slotThreeSkillCoolTime;

    /// <summary>
    /// Spine skeleton whose track 0 plays every animation here; Stun and Slow also change its
    /// timeScale.
    /// </summary>
    public SkeletonAnimation anim;

    /// <summary>
    /// bombCat spawns bombPrefab; Arrow spawns the other four, chosen by its which argument.
    /// </summary>
    public GameObject bombPrefab;
    public GameObject spearPrefab;
    public GameObject canonBallPrefab;
    public GameObject mageAttackPrefab;
    public GameObject arrowPrefab;
    /// <summary>
    /// 1, 2 or 3, set together with target for the range-600 kind. It picks the attack animation
    /// variant and the cannon ball's spawn height in Arrow.
    /// </summary>
    int bombAngle;
    /// <summary>
    /// Where combat text appears; it is recomputed from the kind key before each text is shown.
    /// </summary>
    Vector2 textPos;

    /// <summary>
    /// Set on every DefenceDown call.
    /// </summary>
    public bool isDefenceDown;
    /// <summary>
    /// Scaling stats in Awake makes them ready before Start and before any hit arrives;
    /// GameManager.Instance must already exist at that point.
    /// </summary>
    private void Awake()
    {
        SetEmenyStat();
    }

    private void Start()
    {
        // Cool-time timers run only for filled slots, and the shared SkillDelay timer runs only
        // when at least one slot is filled.
        if (slotOneSkillNo != 0)
        {
            StartCoroutine(SkillSlotOneTimer());
        }
        if(slotTwoSkillNo != 0)
        {
            StartCoroutine(SkillSlotTwoTimer());
        }
        if(slotThreeSkillNo != 0)
        {
            StartCoroutine(SkillSlotThreeTimer());
        }

        if(slotOneSkillNo != 0 || slotTwoSkillNo != 0 || slotThreeSkillNo != 0)
        {
            StartCoroutine(SkillDelayTimer());
        }

        // These two coroutines run for the whole life of the enemy: one decides the state, the
        // other acts on it.
        StartCoroutine(CheckEnemyState());
        StartCoroutine(EnemyAction());

        // Only enemies slower than 150 search for targets; faster ones keep any target they
        // already have. UpdateTarget is invoked by name every 0.5 s, first after 0.5 s.
        if (enemyMoveSpeed < 150)
        {
            InvokeRepeating("UpdateTarget", 0.5f, 0.5f);
        }        
    }

    /// <summary>
    /// Uses the unlimited stage level in unlimited mode and stageLevel otherwise, with the same
    /// formulas. Health and both damages are multiplied by 0.5 + level/4. Defences and rates gain
    /// floored steps. At level 6 the multiplier is 2.0, so base health 100 becomes 200, vit defence
    /// rises by 3, and equipment defence, crit, flee and hit each rise by 1.
    /// </summary>
    public void SetEmenyStat()
    {
        if (GameManager.Instance.isUnlimit)
        {
            // Current health is filled to the new total, so calling this again also heals fully.
            enemyTotalHealth = baseEnemyTotalHealth * (0.5f + (GameManager.Instance.UnlimitStageLevel / 4f));
            enemyCurrentHealth = enemyTotalHealth;
            enemyDamage = baseEnemyDamage * (0.5f + (GameManager.Instance.UnlimitStageLevel / 4f));
            enemyMagicDamage = baseEnemyMagicDamage * (0.5f + (GameManager.Instance.UnlimitStageLevel / 4f));
            // Vit defence gains one point per 2 levels, the rates and equipment defence one per 5,
            // and tenacity one per 10; at level 9 that is +4, +1 and +0.
            monsterVitDef = baseMonsterVitDef + Mathf.Floor(GameManager.Instance.UnlimitStageLevel / 2f);
            monsterEquipDef = baseMonsterEquipDef + Mathf.Floor(GameManager.Instance.UnlimitStageLevel / 5f);
            enemyCriticalRate = baseEnemyCriticalRate + Mathf.Floor(GameManager.Instance.UnlimitStageLevel / 5f);
            enemyFleeRate = baseEnemyFleeRate + Mathf.Floor(GameManager.Instance.UnlimitStageLevel / 5f);
            enemyHitRate = baseEnemyHitRate + Mathf.Floor(GameManager.Instance.UnlimitStageLevel / 5f);
            enemyTenacity = baseEnemyTenacity + Mathf.Floor(GameManager.Instance.UnlimitStageLevel / 10f);
            // 10 exp at unlimited level 4 gives a score of 40.
            enemyScore = enemyExp * GameManager.Instance.UnlimitStageLevel;

            // Clears the stun and slow flags, so the enemy starts free of both.
            isidle = false;
            isSlow = false;

            // Only the kind with attack range 100 gets a status code for its melee hit.
            switch ((int)enemyAttackRange)
            {
                case 100:
                    {
                        whichStatus = 1;
                       
                    }
                    break;
            }
        }
        else
        {
            // Same formulas driven by stageLevel; enemyScore is not set in this mode.
            enemyTotalHealth = baseEnemyTotalHealth * (0.5f + (GameManager.Instance.stageLevel / 4f));
            enemyCurrentHealth = enemyTotalHealth;
            enemyDamage = baseEnemyDamage * (0.5f + (GameManager.Instance.stageLevel / 4f));
            enemyMagicDamage = baseEnemyMagicDamage * (0.5f + (GameManager.Instance.stageLevel / 4f));
            monsterVitDef = baseMonsterVitDef + Mathf.Floor(GameManager.Instance.stageLevel / 2f);
            monsterEquipDef = baseMonsterEquipDef + Mathf.Floor(GameManager.Instance.stageLevel / 5f);
            enemyCriticalRate = baseEnemyCriticalRate + Mathf.Floor(GameManager.Instance.stageLevel / 5f);
            enemyFleeRate = baseEnemyFleeRate + Mathf.Floor(GameManager.Instance.stageLevel / 5f);
            enemyHitRate = baseEnemyHitRate + Mathf.Floor(GameManager.Instance.stageLevel / 5f);
            enemyTenacity = baseEnemyTenacity + Mathf.Floor(GameManager.Instance.stageLevel / 10f);

            isidle = false;
            isSlow = false;

            switch ((int)enemyAttackRange)
            {
                case 100:
                    {
                        whichStatus = 1;                        
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Re-evaluates the state every 0.1 s until death. The order of the checks matters: isidle
    /// wins, then a missing target means move, then the leash and range checks choose between trace
    /// and attack.
    /// </summary>
    IEnumerator CheckEnemyState()
    {
        while (!isDie)
        {
            yield return new WaitForSeconds(0.1f);

            if (isidle)
            {
                enemyState = EnemyState.idle;
            }
            else if (target == null && !isidle)
            {
                enemyState = EnemyState.move;
            }
            else
            {
                if (!isDie && target != null)
                {
                    // Leash check: below range 400, a target 200 or more away is dropped; from
                    // range 400 up the limit is 500. A range-100 enemy whose target is 250 away
                    // stops chasing it.
                    if ((enemyAttackRange < 400 && Vector2.Distance(this.transform.position, target.transform.position) >= 200) ||
                        (enemyAttackRange >= 400 && Vector2.Distance(this.transform.position, target.transform.position) >= 500))
                    {
                        if (!isidle)
                        {
                            // The slot is given back and the target cleared only while isRetarget
                            // is false. If isRetarget is already set, a far target is kept and
                            // this tick leaves the state unchanged.
                            if (!isRetarget)
                            {
                                // Castle-tagged targets and enemies with range 300 or more never
                                // claimed a guard slot, so only melee player targets are released.
                                // The count is floored at 0.
                                if (target.tag != "Castle" && enemyAttackRange < 300)
                                {
                                    target.GetComponent<PlayerAI>().CurrentGaurd--;
                                    if(target.GetComponent<PlayerAI>().CurrentGaurd < 0)
                                    {
                                        target.GetComponent<PlayerAI>().CurrentGaurd = 0;
                                    } 
                                }

                                target = null;
                            }

                            isRetarget = true;
                            // continue skips the trace or attack choice for this tick; with the
                            // target cleared, the next pass selects move.
                            continue;
                        }
                    }


                }

                // At or beyond enemyAttackRange the state is trace, inside it attack. With range
                // 100, a target 120 away is traced and one 80 away is attacked.
                if (target != null && Vector2.Distance(this.transform.position, target.transform.position) >= enemyAttackRange && !isidle)
                {
                    enemyState = EnemyState.trace;
                }
                else if (target != null && !isidle && Vector2.Distance(this.transform.position, target.transform.position) < enemyAttackRange)
                {
                    enemyState = EnemyState.attack;
                }
            } 
        }    
    }

    /// <summary>
    /// Runs every frame until death and starts a behaviour only when its flag is clear.
    /// StartCoroutine runs the behaviour up to its first yield at once, so the behaviour's own flag
    /// is already set before the next frame checks it.
    /// </summary>
    IEnumerator EnemyAction()
    {
        while (!isDie)
        {
            switch (enemyState)
            {
                // Idle clears every flag so the next state starts fresh; clearing isMove also ends
                // MoveSound.
                case EnemyState.idle:
                    isAttacking = false;
                    isMove = false;
                    isTrace = false;
                    break;

                case EnemyState.move:
                    if (!isMove)
                    {
                        isAttacking = false;
                        isTrace = false;
                        StartCoroutine(EnemyMove());
                    }
                    break;

                case EnemyState.trace:
                    if (!isTrace)
                    {
                        isMove = false;
                        isAttacking = false;
                        StartCoroutine(EnemyTrace());
                    }
                    break;

                case EnemyState.attack:
                    if (!isAttacking)
                    {
                        isMove = false;
                        isTrace = false;
                        StartCoroutine(EnemyAttack());
                    }
                    break;
            }

            yield return null;
        }        
    }

    /// <summary>
    /// Searches only while no target is held, and the band of enemyAttackRange picks the rules.
    /// Below 300 it takes the nearest player only. From 300 to 599 it takes the nearest player or
    /// castle. At exactly 600 it takes castles only and sets bombAngle as well.
    /// </summary>
    void UpdateTarget()
    {
        // FindGameObjectsWithTag returns only active objects, and each enemy without a target
        // repeats this search every 0.5 s.
        if ((target == null) && (enemyAttackRange < 300))
        {
            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
            float shortestDistance = Mathf.Infinity;
            nearestPlayer = null;

            foreach (GameObject player in players)
            {
                float distance = Vector2.Distance(transform.position, player.transform.position);
                if (distance < shortestDistance)
                {
                    shortestDistance = distance;
                    nearestPlayer = player;
                }
            }

            // The nearest player is taken only within range + 50 and only while it has a free
            // guard slot (CurrentGaurd below canGaurd). For range 100 and a player 140 away, 140 ≤
            // 150, so it is taken if a slot is free.
            if (nearestPlayer != null && Vector2.Distance(transform.position, nearestPlayer.transform.position) <= (enemyAttackRange + 50) &&
                (nearestPlayer.gameObject.GetComponent<PlayerAI>().CurrentGaurd < nearestPlayer.gameObject.GetComponent<PlayerAI>().canGaurd))
            {
                target = nearestPlayer;
                // Claims a guard slot. CheckEnemyState, OnTriggerEnter2D and CheckEnemyDeath give
                // it back when this enemy drops the target.
                target.GetComponent<PlayerAI>().CurrentGaurd++;
                isRetarget = false;
            }
        }
        else if ((target == null) && (enemyAttackRange >= 300) && (enemyAttackRange < 600))
        {
            // Players and castles compete in one nearest search; a castle wins only when strictly
            // closer.
            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
            GameObject[] Castles = GameObject.FindGameObjectsWithTag("Castle");

            float shortestDistance = Mathf.Infinity;
            nearestPlayer = null;

            foreach (GameObject player in players)
            {
                float distance = Vector2.Distance(transform.position, player.transform.position);
                if (distance < shortestDistance)
                {
                    shortestDistance = distance;
                    nearestPlayer = player;
                }
            }

            foreach (GameObject Castle in Castles)
            {
                float distance = Vector2.Distance(transform.position, Castle.transform.position);
                if (distance < shortestDistance)
                {
                    shortestDistance = distance;
                    nearestPlayer = Castle;
                }
            }

            // A near player is taken without a guard slot. When a castle is nearest, a barricade
            // or castle collider is chosen from this enemy's height instead, with no distance
            // check.
            if(nearestPlayer.tag != "Castle" && nearestPlayer != null && Vector2.Distance(transform.position, nearestPlayer.transform.position) <= (enemyAttackRange + 50))
            {
                target = nearestPlayer;
                isRetarget = false;
            }
            else if(nearestPlayer.tag == "Castle")
            {
                // Castle x above 310 selects barricades, otherwise castle colliders. The barricade
                // order starts with the one for this enemy's height band and falls through to
                // others whenever GameObject.Find returns null, which it does for missing or
                // inactive objects.
                if (nearestPlayer.transform.position.x > 310)
                {
                    if (transform.position.y > 405)
                    {
                        target = GameObject.Find("BarricateOne");
                        if(target == null)
                        {
                            target = GameObject.Find("BarricateTwo");
                        }
                        if (target == null)
                        {
                            target = GameObject.Find("BarricateThree");
                        }
                    }
                    else if (transform.position.y > 300)
                    {
                        target = GameObject.Find("BarricateTwo");
                        if (target == null)
                        {
                            // In the middle band the fallback is the castle itself rather than
                            // another barricade.
                            target = nearestPlayer;
                        }
                    }
                    else
                    {
                        target = GameObject.Find("BarricateThree");
                        if (target == null)
                        {
                            target = GameObject.Find("BarricateTwo");
                        }
                        if (target == null)
                        {
                            target = GameObject.Find("BarricateOne");
                        }
                    }
                }
                else
                {
                    // Castle colliders are chosen purely by y band (above 470, above 400, above
                    // 300, else the fourth), with no fallback if the named object is absent.
                    if (transform.position.y > 470)
                    {
                        target = GameObject.Find("CastleColiderOne");
                    }
                    else if (transform.position.y > 400)
                    {
                        target = GameObject.Find("CastleColiderTwo");
                    }
                    else if (transform.position.y > 300)
                    {
                        target = GameObject.Find("CastleColiderThree");
                    }
                    else
                        target = GameObject.Find("CastleColiderFour");
                }
            }
        }
        else if((target == null) && (enemyAttackRange == 600))
        {
            // Castle-only kind: finds the nearest castle with the same search.
            GameObject[] Castles = GameObject.FindGameObjectsWithTag("Castle");

            float shortestDistance = Mathf.Infinity;
            nearestPlayer = null;

            foreach(GameObject Castle in Castles)
            {
                float distance = Vector2.Distance(transform.position, Castle.transform.position);
                if(distance < shortestDistance)
                {
                    shortestDistance = distance;
                    nearestPlayer = Castle;
                }
            }

            // A castle within 650 is taken here, but the branch below assigns target in every
            // case, so the final target follows the height bands.
            if(nearestPlayer != null && Vector2.Distance(transform.position, nearestPlayer.transform.position) <= (enemyAttackRange + 50))
            {
                target = nearestPlayer;
            }

            // Uses the same structure as the 300–599 band with a lower middle threshold (280).
            // Each choice also sets bombAngle, which EnemyAttack and Arrow read later.
            if (nearestPlayer.transform.position.x > 310)
            {
                if (transform.position.y > 405)
                {
                    target = GameObject.Find("BarricateOne");
                    bombAngle = 2;

                    if (target == null)
                    {
                        target = GameObject.Find("BarricateTwo");
                        bombAngle = 3;
                    }
                    if (target == null)
                    {
                        target = GameObject.Find("BarricateThree");
                        bombAngle = 3;
                    }
                }
                else if (transform.position.y > 280)
                {
                    target = GameObject.Find("BarricateTwo");
                    bombAngle = 2;

                    if (target == null)
                    {
                        target = GameObject.Find("BarricateOne");
                        bombAngle = 1;
                    }
                    if (target == null)
                    {
                        target = GameObject.Find("BarricateThree");
                        bombAngle = 3;
                    }
                }
                else
                {
                    target = GameObject.Find("BarricateThree");
                    bombAngle = 2;

                    if (target == null)
                    {
                        target = GameObject.Find("BarricateTwo");
                        bombAngle = 1;
                    }
                    if (target == null)
                    {
                        target = GameObject.Find("BarricateOne");
                        bombAngle = 1;
                    }
                }
            }
            else
            {
                if (transform.position.y > 470)
                {
                    target = GameObject.Find("CastleColiderOne");
                    bombAngle = 2;
                }
                else if (transform.position.y > 400)
                {
                    target = GameObject.Find("CastleColiderTwo");
                    bombAngle = 2;
                }
                else if (transform.position.y > 300)
                {
                    target = GameObject.Find("CastleColiderThree");
                    bombAngle = 2;
                }
                else
                {
                    target = GameObject.Find("CastleColiderFour");
                    bombAngle = 2;
                }
                    
            }
        }
    }

    /// <summary>
    /// On castle contact, a slow enemy first releases the guard slot it claimed on a defender, then
    /// picks a barricade or castle collider the same way UpdateTarget does.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {
        // Enemies slower than 150 are redirected when they touch a Castle-tagged collider; faster
        // ones switch to bombCat.
        if((other.gameObject.tag == "Castle") && (enemyMoveSpeed < 150))
        {
            // Gives back the guard slot of a melee player target before the target is replaced,
            // floored at 0.
            if(target != null && target.tag != "Castle" && enemyAttackRange < 300)
            {
                target.GetComponent<PlayerAI>().CurrentGaurd--;
                if (target.GetComponent<PlayerAI>().CurrentGaurd < 0)
                {
                    target.GetComponent<PlayerAI>().CurrentGaurd = 0;
                }
            }

            // Uses the touched castle's x rather than a search, and in the middle band falls back
            // to the touched castle.
            if (other.gameObject.transform.position.x > 310)
            {
                if (transform.position.y > 405)
                {
                    target = GameObject.Find("BarricateOne");
                    if (target == null)
                    {
                        target = GameObject.Find("BarricateTwo");
                    }
                    if (target == null)
                    {
                        target = GameObject.Find("BarricateThree");
                    }
                }
                else if (transform.position.y > 300)
                {
                    target = GameObject.Find("BarricateTwo");
                    if (target == null)
                    {
                        target = other.gameObject;
                    }
                }
                else
                {
                    target = GameObject.Find("BarricateThree");
                    if (target == null)
                    {
                        target = GameObject.Find("BarricateTwo");
                    }
                    if (target == null)
                    {
                        target = GameObject.Find("BarricateOne");
                    }
                }
            }
            else
            {
                if (transform.position.y > 470)
                {
                    target = GameObject.Find("CastleColiderOne");
                }
                else if (transform.position.y > 400)
                {
                    target = GameObject.Find("CastleColiderTwo");
                }
                else if (transform.position.y > 300)
                {
                    target = GameObject.Find("CastleColiderThree");
                }
                else
                    target = GameObject.Find("CastleColiderFour");
            }

            // With isRetarget cleared, CheckEnemyState can drop this new target later if it lies
            // beyond the leash distance.
            isRetarget = false;
        }
        else if((other.gameObject.tag == "Castle") && (enemyMoveSpeed >= 150))
        {
            // isidle holds the state machine in idle, so no behaviour moves or attacks while the
            // bomb is prepared.
            isidle = true;
            target = other.gameObject;
            StartCoroutine(bombCat());
        }
    }

    /// <summary>
    /// Plays a one-shot animation, waits 1 s, then spawns a bomb carrying magic damage, crit, hit
    /// and element, and destroys this enemy. The bomb is parented under the object named EnemyKeep,
    /// 31 units left and 5 up. Destroying here also runs OnDestroy, which counts a kill in stage
    /// mode.
    /// </summary>
    IEnumerator bombCat()
    {
        anim.state.SetAnimation(0, "투하", false);
        yield return new WaitForSeconds(1.0f);
        float[] enemyAttackStats = { enemyMagicDamage, enemyCriticalRate, enemyHitRate, enemyElementType };

        GameObject bomb = Instantiate(bombPrefab);
        bomb.transform.parent = GameObject.Find("EnemyKeep").transform;
        bomb.transform.position = new Vector2(this.gameObject.transform.position.x - 31, this.gameObject.transform.position.y + 5);
        bomb.GetComponent<Bomb>().bombing(enemyAttackStats);

        Destroy(this.gameObject);
    }

    /// <summary>
    /// Walks left at enemyMoveSpeed until the state changes.
    /// </summary>
    IEnumerator EnemyMove()
    {
        isMove = true;

        // Ties z to y (y 300 gives z -600). Movement in the loop is along x only, so z needs no
        // update there.
        transform.position = new Vector3(transform.position.x, transform.position.y, -900 + transform.position.y);
        anim.state.SetAnimation(0, "이동", true);
        // Scale x 1 is the pose EnemyTrace uses for a target on the left, so a right-facing flip
        // left over from tracing is undone.
        if (transform.localScale.x == -1)
        {
            Vector3 vector = transform.localScale;
            vector.x = 1f;
            transform.localScale = vector;
        }

        StartCoroutine(MoveSound());

        while (enemyState == EnemyState.move)
        {
            yield return new WaitForSeconds(0.01f);
            // Translating right by minus the speed moves left. Each step is speed times the last
            // frame time: speed 100 over a 0.016 s frame moves 1.6 units.
            transform.Translate(Vector3.right * -enemyMoveSpeed * Time.deltaTime);
        }        
    }

    /// <summary>
    /// Plays a footstep once per move cycle while isMove holds. Sounds fall at 0, T, 2T and so on,
    /// where T is the cycle for the kind: for range 100, T = 0.867, so sounds play at 0, 0.867 and
    /// 1.734 s. Kinds with no T, such as 590, keep 0, so count advances every frame; that case
    /// plays no sound.
    /// </summary>
    IEnumerator MoveSound()
    {
        float timer = 0.0f;

        int count = 0;

        float moveAnimTime = 0.0f;
        switch ((int)enemyAttackRange)
        {
            case 50:
                {
                    moveAnimTime = 0.500f;
                }
                break;
            case 100:
                {
                    moveAnimTime = 0.867f;
                }
                break;
            case 500:
                {
                    moveAnimTime = 0.500f;
                }
                break;
            case 400:
                {
                    moveAnimTime = 0.700f;
                }
                break;
            case 590:
                {
                  
                }
                break;
            case 600:
                {
                    moveAnimTime = 0.6665f;
                }
                break;
            case 140:
                {
                    moveAnimTime = 1.067f;
                }
                break;
        }

        while (isMove)
        {
            timer += Time.deltaTime;

            if(timer >= count * moveAnimTime)
            {
                count++;
                switch ((int)enemyAttackRange)
                {
                    case 50:
                        {
                            SoundManager.Instance.CatWalking();
                        }
                        break;
                    case 100:
                        {
                            SoundManager.Instance.SlimeWalkingSound();
                        }
                        break;
                    case 500:
                        {
                            SoundManager.Instance.SpearWalkingSound();
                        }
                        break;
                    case 400:
                        {
                           
                        }
                        break;
                    case 590:
                        {
                           
                        }
                        break;
                    case 600:
                        {
                            SoundManager.Instance.CanonMoveSound();
                        }
                        break;
                    case 140:
                        {
                            SoundManager.Instance.GolemWalkingSound();
                        }
                        break;
                }
            }

            yield return null;
        }
    }

    /// <summary>
    /// Faces and moves toward the target while the state is trace. Scale x 1 faces a target on the
    /// left, -1 one on the right, and with no target the scale is -1.
    /// </summary>
    IEnumerator EnemyTrace()
    {
        anim.state.SetAnimation(0, "이동", true);
        isTrace = true;
        while (enemyState == EnemyState.trace)
        {
            if (target != null)
            {
                if ((target.transform.position.x - transform.position.x) < 0)
                {
                    Vector3 vector = transform.localScale;
                    vector.x = 1f;
                    transform.localScale = vector;
                }
                else
                {
                    Vector3 vector = transform.localScale;
                    vector.x = -1f;
                    transform.localScale = vector;
                }
            }
            else
            {
                Vector3 vector = transform.localScale;
                vector.x = -1f;
                transform.localScale = vector;
            }

            yield return new WaitForSeconds(0.01f);

            if(target!= null)
            {
                // MoveTowards never overshoots and moves at most speed times frame time. z is
                // refreshed afterwards because y changes while tracing.
                transform.position = Vector3.MoveTowards(transform.position, target.transform.position, enemyMoveSpeed * Time.deltaTime);

                transform.position = new Vector3(transform.position.x, transform.position.y, -900 + transform.position.y);
            }
        }
    }

    /// <summary>
    /// Attacks on an interval and fires skills while the state is attack. attackTimer starts at
    /// 1.5, so when enemyAttackSpeed is 1.5 or less the first blow lands on the first frame; at 2.0
    /// it comes after about 0.5 s.
    /// </summary>
    IEnumerator EnemyAttack()
    {
        isAttacking = true;
        float attackTimer = 1.5f;
        // Stats are captured once on each entry: damage, crit rate, hit rate, element and
        // whichStatus. A later change to enemyDamage applies from the next entry into attack.
        float[] enemyAttackStats = { enemyDamage, enemyCriticalRate, enemyHitRate, enemyElementType, whichStatus };
        // Faces the target once on entry, using the same scale rule as EnemyTrace.
        if ((target.transform.position.x - transform.position.x) < 0)
        {
            Vector3 vector = transform.localScale;
            vector.x = 1f;
            transform.localScale = vector;
        }
        else
        {
            Vector3 vector = transform.localScale;
            vector.x = -1f;
            transform.localScale = vector;
        }
        while (enemyState == EnemyState.attack)
        {
            attackTimer += Time.deltaTime;
            if (target != null)
            {
                // A deactivated target is dropped; with no target, CheckEnemyState switches to
                // move on its next pass.
                if (!target.activeSelf)
                {
                    target = null;
                }
            }
            
            // enemyAttackSpeed is read every frame, so a Slow applied mid-fight stretches the
            // current interval. The timer resets only when a target exists, so the next attack
            // fires as soon as one is held again.
            if (attackTimer >= enemyAttackSpeed)
            {
                if (target != null)
                {
                    attackTimer = 0;

                    // Range 100 hits directly. Ranges 500, 400, 590 and 600 fire projectiles
                    // through Arrow with which set to 1, 3, 4 and 2. Range 140 splits between a
                    // single hit and an area hit. DontRequireReceiver means no error is raised
                    // when the target has no PlayerGetHit method.
                    switch ((int)enemyAttackRange)
                    {
                        case 100:
                            {
                                target.SendMessage("PlayerGetHit", enemyAttackStats, SendMessageOptions.DontRequireReceiver);
                                anim.state.SetAnimation(0, "공격", false);

                                SoundManager.Instance.SlimeAttackSound();
                            }
                            break;
                        case 500:
                            {                                
                                // Projectiles get only the first four stats; whichStatus is not
                                // passed on.
                                StartCoroutine(Arrow(1, target, enemyAttackStats[0], enemyAttackStats[1], enemyAttackStats[2], enemyAttackStats[3]));
                                anim.state.SetAnimation(0, "공격", false);

                                SoundManager.Instance.SpearAttackSound();
                            }
                            break;
                        case 400:
                            {                                
                                StartCoroutine(Arrow(3, target, enemyAttackStats[0], enemyAttackStats[1], enemyAttackStats[2], enemyAttackStats[3]));
                                anim.state.SetAnimation(0, "공격", false);

                                SoundManager.Instance.StaffSound();
                            }
                            break;
                        case 590:
                            {
                                StartCoroutine(Arrow(4, target, enemyAttackStats[0], enemyAttackStats[1], enemyAttackStats[2], enemyAttackStats[3]));
                                anim.state.SetAnimation(0, "공격", false);

                                SoundManager.Instance.BowAttackSound();
                            }
                            break;
                        case 600:
                            {
                                StartCoroutine(Arrow(2, target, enemyAttackStats[0], enemyAttackStats[1], enemyAttackStats[2], enemyAttackStats[3]));
                                // bombAngle from UpdateTarget picks one of three animation
                                // variants; Arrow uses it again for the cannon ball's spawn
                                // height.
                                switch (bombAngle)
                                {
                                    case 1:
                                        {
                                            anim.state.SetAnimation(0, "공격상", false);
                                        }
                                        break;
                                    case 2:
                                        {
                                            anim.state.SetAnimation(0, "공격", false);
                                        }
                                        break;
                                    case 3:
                                        {
                                            anim.state.SetAnimation(0, "공격하", false);
                                        }
                                        break;
                                }
                                
                                SoundManager.Instance.CanonAttackSound();
                            }
                            break;      
                        case 140:
                            {
                                // Integer Random.Range excludes its upper bound, giving 1 to 100.
                                // Rolls 34 to 100 (67 of 100) give the single hit and rolls 1 to
                                // 33 give the area attack.
                                int random = Random.Range(1, 101);
                                if (random > 33)
                                {
                                    // Restores entry 0, because an earlier area attack doubled it
                                    // in the same array.
                                    enemyAttackStats[0] = enemyDamage;
                                    target.SendMessage("PlayerGetHit", enemyAttackStats, SendMessageOptions.DontRequireReceiver);
                                    anim.state.SetAnimation(0, "공격", false);

                                    SoundManager.Instance.GolemAttackSound();
                                }
                                else if (random <= 33)
                                {
                                    anim.state.SetAnimation(0, "범위공격", false);
                                    // The centre is 120 units ahead in the facing direction (scale
                                    // x 1 puts it at x - 120) and 10 units up, with radius 80.
                                    // Every Player or Castle collider inside takes double damage;
                                    // the target is hit only if it lies in the circle.
                                    Vector2 center = new Vector2(transform.position.x - (120 * transform.localScale.x), transform.position.y + 10);
                                    Collider2D[] colliders = Physics2D.OverlapCircleAll(center, 80);

                                    enemyAttackStats[0] = enemyDamage * 2;
                                    foreach (Collider2D coll in colliders)
                                    {
                                        if (coll.tag == "Player" || coll.tag == "Castle")
                                        {
                                            coll.SendMessage("PlayerGetHit", enemyAttackStats, SendMessageOptions.DontRequireReceiver);
                                        }
                                    }

                                     SoundManager.Instance.GolemAttackSound();
                                    SoundManager.Instance.GolemAoeAttackSound();

                                }                                
                            }
                            break;
                    }

                }
            }

            // Slots are checked in the order one, two, three. The first ready slot resets
            // SkillDelay, so the others wait at least another 2.5 s. A ready slot that is blocked
            // keeps its timer and fires at the next chance.
            if (slotOneSkillNo != 0 && slotOneSkillTimer >= slotOneSkillCoolTime)
            {
                if (target != null && SkillDelay > 2.5f)
                {
                    AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, enemyDamage, enemyMagicDamage, enemyHitRate, enemyCriticalRate, enemyElementType, target, this.gameObject, 0);
                    slotOneSkillTimer = 0;
                    SkillDelay = 0;
                }
            }

            if (slotTwoSkillNo != 0 && slotTwoSkillTimer >= slotTwoSkillCoolTime)
            {
                if (target != null && SkillDelay > 2.5f)
                {
                    AllSkill.Instance.CheckSkillNo(slotTwoSkillNo, slotTwoSkillLv, enemyDamage, enemyMagicDamage, enemyHitRate, enemyCriticalRate, enemyElementType, target, this.gameObject, 0);
                    slotTwoSkillTimer = 0;
                    SkillDelay = 0;
                }
            }

            if (slotThreeSkillNo != 0 && slotThreeSkillTimer >= slotThreeSkillCoolTime)
            {
                if (target != null && SkillDelay > 2.5f)
                {
                    AllSkill.Instance.CheckSkillNo(slotThreeSkillNo, slotThreeSkillLv, enemyDamage, enemyMagicDamage, enemyHitRate, enemyCriticalRate, enemyElementType, target, this.gameObject, 0);
                    slotThreeSkillTimer = 0;
                    SkillDelay = 0;
                }
            }

            yield return null;
        }        
    }

    /// <summary>
    /// Takes a player hit as [damage, crit chance, hit rate, element index]. One roll decides a
    /// miss and a second roll a crit; otherwise the hit is normal. Damage is floor(damage × resist
    /// × (1 - equipDef/100) - vitDef), never below 1, and CheckEnemyDeath runs after every outcome.
    /// </summary>
    void EnemyGetHit(float[] playerAttackStats)
    {        
        // Combat text offset per kind key; a key not listed keeps the previous textPos.
        switch((int)enemyAttackRange)
        {
            case 50:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 70);
                }
                break;
            case 100:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 150);
                }
                break;
            case 400:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 50);
                }
                break;
            case 500:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 50);
                }
                break;
            case 590:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 50);
                }
                break;
            case 600:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 70);
                }
                break;
            case 140:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y + 30);
                }
                break;
        }

        // Index 0 is element-neutral; indices 1 to 6 hold the fire, cold, lightning, earth, holy
        // and dark multipliers, chosen by playerAttackStats[3].
        float[] attackResist = { 1, (1 - (enemyFireResist / 100)), (1 - (enemyColdResist / 100)), (1 - (enemyLightningResist / 100)), (1 - (enemyEarthResist / 100)), (1 - (enemyHolyResist / 100)), (1 - (enemyDarkResist / 100))};

        // Random.Range(1, 100) gives 1 to 99. Flee 30 against hit 10 misses on rolls below 20, 19
        // of 99; a hit rate at or above flee never misses.
        if (Random.Range(1, 100) < enemyFleeRate - playerAttackStats[2])
        {            
            CombatTextManager.Instance.CreateText(textPos, "Miss", Color.red, false);
        }
        else if (Random.Range(1, 100) < playerAttackStats[1])
        {
            // Reached with a fresh roll after the miss roll fails: crit chance 25 crits on rolls 1
            // to 24. Damage is doubled before resist and defence.
            float critdamage = playerAttackStats[0] * 2;

            // Worked example: crit damage 200, fire resist 20 (×0.8), equipment defence 10 (×0.9)
            // and vit defence 5 give 200 × 0.8 × 0.9 - 5 = 139. The test comes before flooring, so
            // any raw value of 1 or less deals exactly 1.
            if ((critdamage * attackResist[(int)playerAttackStats[3]] * (1 - (monsterEquipDef / 100))) - monsterVitDef <= 1)
            {
                enemyCurrentHealth -= 1;
                CombatTextManager.Instance.CreateText(textPos, "Critical\n" + "1", Color.yellow, true);
            }
            else
            {
                enemyCurrentHealth -= Mathf.Floor((critdamage * attackResist[(int)playerAttackStats[3]] * (1 - (monsterEquipDef / 100))) - monsterVitDef);
                CombatTextManager.Instance.CreateText(textPos, "Critical\n" + (Mathf.Floor((critdamage * attackResist[(int)playerAttackStats[3]] * (1 - (monsterEquipDef / 100))) - monsterVitDef)).ToString(), Color.yellow, true);
            }

            SoundManager.Instance.CriGetHitSound();
        }
        else
        {
            
            // Same formula without doubling; the example above gives 100 × 0.8 × 0.9 - 5 = 67.
            if ((playerAttackStats[0] * attackResist[(int)playerAttackStats[3]] * (1 - (monsterEquipDef / 100))) - monsterVitDef <= 1)
            {
               
                enemyCurrentHealth -= 1;
                CombatTextManager.Instance.CreateText(textPos, "1", Color.white, false);
            }
            else
            {             
                enemyCurrentHealth -= Mathf.Floor((playerAttackStats[0] * attackResist[(int)playerAttackStats[3]] * (1 - (monsterEquipDef / 100))) - monsterVitDef);
                CombatTextManager.Instance.CreateText(textPos, (Mathf.Floor((playerAttackStats[0] * attackResist[(int)playerAttackStats[3]] * (1 - (monsterEquipDef / 100))) - monsterVitDef)).ToString(), Color.white, false);
            }

            SoundManager.Instance.AttackGetHitSound();
        }

        CheckEnemyDeath();
    }

    /// <summary>
    /// Death handling, run after a hit and after each bleed or burn tick.
    /// </summary>
    void CheckEnemyDeath()
    {
        // The isDie check makes this run once, even when a hit, a bleed tick and a burn tick each
        // find health at zero.
        if ((enemyCurrentHealth <= 0) && !isDie)
        {
            anim.state.SetAnimation(0, "죽음", false);
            isDie = true;
            // The tag changes at once, so tag-based searches stop matching this enemy during the
            // 0.5 s before it is destroyed.
            this.gameObject.tag = "Slot";
            if (target != null)
            {
                // Melee enemies give back the guard slot they claimed on a player, floored at 0.
                if(target.tag == "Player" && enemyAttackRange < 300)
                {
                    target.GetComponent<PlayerAI>().CurrentGaurd--;                   
                    if (target.GetComponent<PlayerAI>().CurrentGaurd < 0)
                    {
                        target.GetComponent<PlayerAI>().CurrentGaurd = 0;
                    }                    
                }                
            }

            // Idle makes the move, trace and attack loops end at their next check.
            enemyState = EnemyState.idle;

            if(GameManager.Instance.isUnlimit)
            {
                GameManager.Instance.unLimitScore += enemyScore;
                GameManager.Instance.UnlimitScoreText.text = "Score : " + GameManager.Instance.unLimitScore.ToString();
            }

            // Destruction waits 0.5 s while the animation started above plays.
            StartCoroutine(Death());

            switch ((int)enemyAttackRange)
            {
                case 50:
                    {
                        SoundManager.Instance.CatDieSound();
                    }
                    break;
                case 100:
                    {
                        SoundManager.Instance.SlimeDieSound();
                    }
                    break;
                case 500:
                    {
                        SoundManager.Instance.SpearDieSound();
                    }
                    break;
                case 140:
                    {
                        SoundManager.Instance.GolemDieSound();
                    }
                    break;
                case 600:
                    {
                        SoundManager.Instance.CatDieSound();
                    }
                    break;
            }
            

        }        
    }

    IEnumerator Death()
    {
        yield return new WaitForSeconds(0.5f);
        Destroy(gameObject);
    }

    /// <summary>
    /// Stops this object's coroutines and reports a kill only in stage mode outside unlimited mode.
    /// It also runs for an enemy that destroys itself in bombCat.
    /// </summary>
    void OnDestroy()
    {
        StopAllCoroutines();

        if(GameManager.Instance.isStage && !GameManager.Instance.isUnlimit)
        {
            GameManager.Instance.EnemyKilledCount();
        }
    }

    /// <summary>
    /// Starts Knockback with a push of 4.
    /// </summary>
    public void GetKnockBack(float knockbackPower)
    {
        StartCoroutine(Knockback(4.0f));
    }
    /// <summary>
    /// Pushes right by knockbackPower every frame for (1 - tenacity/100) seconds: tenacity 20 gives
    /// 0.8 s, and tenacity 100 or more gives no push. Lerp with t = 1 returns its end point, so
    /// each frame moves the full push. No push is applied while x is 1250 or more.
    /// </summary>
    public IEnumerator Knockback(float knockbackPower)
    {
        knockbackEff.SetActive(true);
        float timer = 0;
        while (this.gameObject != null && (1 - enemyTenacity / 100) > timer)
        {
            timer += Time.deltaTime;
            if (this.gameObject.transform.position.x < 1250.0f)
            {
                this.gameObject.transform.position = Vector3.Lerp(this.gameObject.transform.position, this.gameObject.transform.position + Vector3.right * knockbackPower, 1);
            }

            yield return null;
        }

        knockbackEff.SetActive(false);
    }

    /// <summary>
    /// Freezes the animation and sets isidle so CheckEnemyState forces idle. It lasts stunTime * (1
    /// - tenacity/100): 2s at tenacity 25 gives 1.5s. The loop also ends quietly if isidle is
    /// cleared elsewhere, or when a newer stun takes over the timer.
    /// </summary>
    public IEnumerator Stun(float stunTime)
    {
        // Taking a new number makes any older Stun loop stop without restoring anything, since
        // this one now owns the timer.
        int stun = ++stunCount;
        anim.timeScale = 0f;
        stunEff.SetActive(true);
        isidle = true;
        stunTimer = 0;
        while (isidle && stun == stunCount)
        {
            stunTimer += Time.deltaTime;
            if ((stunTime * (1 - (enemyTenacity / 100))) < stunTimer)
            {
                anim.timeScale = 1f;
                stunEff.SetActive(false);
                isidle = false;
                yield break;
            }
            yield return null;
        }
    }

    /// <summary>
    /// Skill 1 or 2 lowers equipment defence by twice the level, so level 3 takes off 6. Calls
    /// stack and nothing here restores the value. A lower value raises the (1 - equipDef/100)
    /// factor in every damage formula.
    /// </summary>
    public void DefenceDown(int DefskillNo, int DefskillLv)
    {
        if(DefskillNo == 1)
        {
            monsterEquipDef -= DefskillLv*2;
        }
        else if (DefskillNo == 2)
        {
            monsterEquipDef -= DefskillLv * 2;
        }

        isDefenceDown = true;
    }

    /// <summary>
    /// Only shows the amount as yellow text at this enemy; no gold value is changed here.
    /// </summary>
    public void StealGold(float gold)
    {
        switch ((int)enemyAttackRange)
        {
            case 50:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 70);
                }
                break;
            case 100:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 150);
                }
                break;
            case 400:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 50);
                }
                break;
            case 500:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 50);
                }
                break;
            case 590:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 50);
                }
                break;
            case 600:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 70);
                }
                break;
            case 140:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y + 30);
                }
                break;
        }


        CombatTextManager.Instance.CreateText(textPos, "+" + gold.ToString() + " Gold", Color.yellow, true);
    }
    /// <summary>
    /// Four ticks one second apart, each followed by CheckEnemyDeath. Resist multipliers are taken
    /// at the start, while defences are read at each tick, so a DefenceDown during the bleed
    /// counts.
    /// </summary>
    public IEnumerator Bleed(float bleedDamage, float healthpercentage, float elementType)
    {
        float[] Resist = { 1, (1 - (enemyFireResist / 100)), (1 - (enemyColdResist / 100)), (1 - (enemyLightningResist / 100)), (1 - (enemyEarthResist / 100)), (1 - (enemyHolyResist / 100)), (1 - (enemyDarkResist / 100)) };
        float bleedDam = 0;

        bleedEff.SetActive(true);
        for (int i = 0; i < 4; i++)
        {
            yield return new WaitForSeconds(1);
            switch ((int)enemyAttackRange)
            {
                case 50:
                    {
                        textPos = new Vector2(this.transform.position.x, this.transform.position.y - 70);
                    }
                    break;
                case 100:
                    {
                        textPos = new Vector2(this.transform.position.x, this.transform.position.y - 150);
                    }
                    break;
                case 400:
                    {
                        textPos = new Vector2(this.transform.position.x, this.transform.position.y - 50);
                    }
                    break;
                case 500:
                    {
                        textPos = new Vector2(this.transform.position.x, this.transform.position.y - 50);
                    }
                    break;
                case 590:
                    {
                        textPos = new Vector2(this.transform.position.x, this.transform.position.y - 50);
                    }
                    break;
                case 600:
                    {
                        textPos = new Vector2(this.transform.position.x, this.transform.position.y - 70);
                    }
                    break;
                case 140:
                    {
                        textPos = new Vector2(this.transform.position.x, this.transform.position.y + 30);
                    }
                    break;
            }

            // With healthpercentage 0 the damage is the flat bleedDamage. Otherwise floor(total
            // health / healthpercentage) is added first: total 1000 and 20 add 50. Either way the
            // sum goes through resist and defence and deals at least 1. After death the ticks deal
            // nothing.
            if (healthpercentage == 0 && !isDie)
            {
                bleedDam = Mathf.Floor(bleedDamage * Resist[(int)elementType] * (1 - (monsterEquipDef / 100)) - monsterVitDef);
                if(bleedDam < 1)
                {
                    bleedDam = 1;
                }
                enemyCurrentHealth -= bleedDam;
                CombatTextManager.Instance.CreateText(textPos, bleedDam.ToString(), Color.white, false);
            }
            else if (healthpercentage != 0 && !isDie)
            {
                bleedDam = Mathf.Floor((bleedDamage + Mathf.Floor(enemyTotalHealth / healthpercentage)) * Resist[(int)elementType] * (1 - (monsterEquipDef / 100)) - monsterVitDef);
                if (bleedDam < 1)
                {
                    bleedDam = 1;
                }
                enemyCurrentHealth -= bleedDam;
                CombatTextManager.Instance.CreateText(textPos, bleedDam.ToString(), Color.white, false);
            }
            CheckEnemyDeath();
        }
        bleedEff.SetActive(false);
    }

    /// <summary>
    /// Three burn ticks one second apart, taking [damage, element index]. Tenacity scales the
    /// damage after defence: 50 damage, neutral element, equipment defence 0, vit defence 10 and
    /// tenacity 25 give floor(40 × 0.75) = 30. A result below 1 deals 1.
    /// </summary>
    public IEnumerator DotDamage(float[] dotStats)
    {
        float[] Resist = { 1, (1 - (enemyFireResist / 100)), (1 - (enemyColdResist / 100)), (1 - (enemyLightningResist / 100)), (1 - (enemyEarthResist / 100)), (1 - (enemyHolyResist / 100)), (1 - (enemyDarkResist / 100)) };

        burningEff.SetActive(true);
        for (int i = 0; i < 3; i++)
        {                        
            yield return new WaitForSeconds(1);

            switch ((int)enemyAttackRange)
            {
                case 50:
                    {
                        textPos = new Vector2(this.transform.position.x, this.transform.position.y - 70);
                    }
                    break;
                case 100:
                    {
                        textPos = new Vector2(this.transform.position.x, this.transform.position.y - 150);
                    }
                    break;
                case 400:
                    {
                        textPos = new Vector2(this.transform.position.x, this.transform.position.y - 50);
                    }
                    break;
                case 500:
                    {
                        textPos = new Vector2(this.transform.position.x, this.transform.position.y - 50);
                    }
                    break;
                case 590:
                    {
                        textPos = new Vector2(this.transform.position.x, this.transform.position.y - 50);
                    }
                    break;
                case 600:
                    {
                        textPos = new Vector2(this.transform.position.x, this.transform.position.y - 70);
                    }
                    break;
                case 140:
                    {
                        textPos = new Vector2(this.transform.position.x, this.transform.position.y + 30);
                    }
                    break;
            }

            if (Mathf.Floor(((dotStats[0] * Resist[(int)dotStats[1]] * (1 - (monsterEquipDef / 100)) - monsterVitDef)) * (1 - (enemyTenacity / 100))) >= 1)
            {                
                enemyCurrentHealth -= Mathf.Floor(((dotStats[0] * Resist[(int)dotStats[1]] * (1 - (monsterEquipDef / 100)) - monsterVitDef)) * (1 - (enemyTenacity / 100)));
                CombatTextManager.Instance.CreateText(textPos, Mathf.Floor(((dotStats[0] * Resist[(int)dotStats[1]] * (1 - (monsterEquipDef / 100)) - monsterVitDef)) * (1 - (enemyTenacity / 100))).ToString(), Color.white, false);
            }
            else if (Mathf.Floor(((dotStats[0] * Resist[(int)dotStats[1]] * (1 - (monsterEquipDef / 100)) - monsterVitDef)) * (1 - (enemyTenacity / 100))) < 1)
            {
                enemyCurrentHealth -= 1;
                CombatTextManager.Instance.CreateText(textPos, "1", Color.white, false);
            }
            CheckEnemyDeath();
        }
        burningEff.SetActive(false);
    }

    /// <summary>
    /// Applies only when no slow or arrow shower is active; another slow during one is ignored, not
    /// refreshed. Move speed drops and the attack interval grows by the same percent: 40% turns
    /// speed 100 into 60 and interval 1.0 into 1.4. It lasts slowStats[1] × (1 - tenacity/100)
    /// seconds, then restores the saved speeds and normal animation speed.
    /// </summary>
    public IEnumerator Slow(float[] slowStats)
    {
        if (!isSlow)
        {
            anim.timeScale = 0.5f;
            slowEff.SetActive(true);
            isSlow = true;

            float timer = 0;
            float OriginalEnemyMoveSpeed = enemyMoveSpeed;
            float OriginalEnemyAttackSpeed = enemyAttackSpeed;
            enemyMoveSpeed -= enemyMoveSpeed * slowStats[0] / 100;
            enemyAttackSpeed += enemyAttackSpeed * slowStats[0] / 100;
            while (isSlow)
            {
                timer += Time.deltaTime;
                if ((slowStats[1] * (1 - (enemyTenacity / 100))) < timer)
                {

                    anim.timeScale = 1f;
                    slowEff.SetActive(false);
                    enemyMoveSpeed = OriginalEnemyMoveSpeed;
                    enemyAttackSpeed = OriginalEnemyAttackSpeed;
                    isSlow = false;
                    yield break;
                }
                yield return null;
            }
        }
    }

    /// <summary>
    /// Same timing as Slow, but only move speed changes, with no animation or effect object. It
    /// shares the isSlow lock with Slow.
    /// </summary>
    public IEnumerator ArrowShower(float[] slowStats)
    {
        if (!isSlow)
        {
            isSlow = true;
            float timer = 0;
            float OriginalEnemyMoveSpeed = enemyMoveSpeed;
            enemyMoveSpeed -= enemyMoveSpeed * slowStats[0] / 100;
            while (isSlow)
            {
                timer += Time.deltaTime;
                if ((slowStats[1] * (1 - (enemyTenacity / 100))) < timer)
                {
                    enemyMoveSpeed = OriginalEnemyMoveSpeed;
                    isSlow = false;
                    yield break;
                }
                yield return null;
            }
        }
    }

    public void SkillGetHit()
    {
        SoundManager.Instance.SkillGetHitSound();
    }
    /// <summary>
    /// Adds healPower and then clamps to total health. The text shows the full healPower even when
    /// clamping cuts it: healing 50 at 980 of 1000 shows 50 but adds 20.
    /// </summary>
    public void GetHealed(float healPower)
    {

        switch ((int)enemyAttackRange)
        {
            case 50:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 70);
                }
                break;
            case 100:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 150);
                }
                break;
            case 400:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 50);
                }
                break;
            case 500:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 50);
                }
                break;
            case 590:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 50);
                }
                break;
            case 600:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 70);
                }
                break;
            case 140:
                {
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y + 30);
                }
                break;
        }

        enemyCurrentHealth += healPower;
        CombatTextManager.Instance.CreateText(textPos, healPower.ToString(), Color.green, false);
        if (enemyCurrentHealth > enemyTotalHealth)
        {
            enemyCurrentHealth = enemyTotalHealth;
        }
    }

    /// <summary>
    /// After 0.3 s, spawns the projectile chosen by which (1 spear, 2 cannon ball, 3 mage attack, 4
    /// arrow) under the object named ArrowKeep, then hands it the target and stats. The target
    /// parameter is fixed at call time, so a later change of this enemy's target does not redirect
    /// the shot.
    /// </summary>
    public IEnumerator Arrow(int which, GameObject target, float damage, float cri, float hit, float eletype)
    {
        yield return new WaitForSeconds(0.30f);
        if (which == 1)
        {
            GameObject spear = Instantiate(spearPrefab);
            spear.transform.parent = GameObject.Find("ArrowKeep").transform;
            spear.transform.position = new Vector2(this.gameObject.transform.position.x, this.gameObject.transform.position.y + 75);
            spear.GetComponent<Spear>().createSpear(target, damage, cri, hit, eletype);
        }
        else if (which == 2)
        {
            // Cannon-ball height follows bombAngle: 1 gives 61, 2 gives 58 and 3 gives 55 units
            // above this enemy, 30 units to its left; any other value leaves 0.
            int height = 0;
            switch (bombAngle)
            {
                case 1:
                    height = 61;
                    break;
                case 2:
                    height = 58;
                    break;
                case 3:
                    height = 55;
                    break;
            }
            GameObject canonBall = Instantiate(canonBallPrefab);
            canonBall.transform.parent = GameObject.Find("ArrowKeep").transform;
            canonBall.transform.position = new Vector2(this.gameObject.transform.position.x - 30, this.gameObject.transform.position.y + height);
            canonBall.GetComponent<CanonBall>().createCanonBall(target, damage, cri, hit, eletype);
        }
        else if (which == 3)
        {
            GameObject mageAttack = Instantiate(mageAttackPrefab);
            mageAttack.transform.parent = GameObject.Find("ArrowKeep").transform;
            mageAttack.transform.position = new Vector2(this.gameObject.transform.position.x, this.gameObject.transform.position.y + 75);
            mageAttack.GetComponent<MageAttack>().createMageAttack(target, damage, cri, hit, eletype);
        }
        else if(which == 4)
        {
            GameObject arrow = Instantiate(arrowPrefab);
            arrow.transform.parent = GameObject.Find("ArrowKeep").transform;
            arrow.transform.position = new Vector2(this.gameObject.transform.position.x, this.gameObject.transform.position.y + 40);
            arrow.GetComponent<MonsterArrow>().CreateArrow(target, damage, cri, hit, eletype);
        }
    }

    /// <summary>
    /// Adds frame time until death. Only EnemyAttack resets the timer when the slot fires, so time
    /// spent moving or tracing also counts toward the cool time.
    /// </summary>
    IEnumerator SkillSlotOneTimer()
    {
        while (!isDie)
        {
            slotOneSkillTimer += Time.deltaTime;

            yield return null;
        }
    }

    IEnumerator SkillSlotTwoTimer()
    {
        while (!isDie)
        {
            slotTwoSkillTimer += Time.deltaTime;

            yield return null;
        }
    }

    IEnumerator SkillSlotThreeTimer()
    {
        while (!isDie)
        {
            slotThreeSkillTimer += Time.deltaTime;

            yield return null;
        }
    }

    /// <summary>
    /// Adds frame time until death; EnemyAttack resets it to 0 whenever any slot fires.
    /// </summary>
    IEnumerator SkillDelayTimer()
    {
        while (!isDie)
        {
            SkillDelay += Time.deltaTime;

            yield return null;
        }
    }
}
