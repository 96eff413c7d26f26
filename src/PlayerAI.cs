/*
 * Drives one player character as a Unity MonoBehaviour: inspector references to bars, cooldown
 * images and status effect objects, stats and skill slot values copied from per-character
 * singletons, and the flags and timers the combat loops read. PlayerStatSetup picks a stat and
 * skill singleton pair by the GameObject's exact name, copies their values, derives cooldowns,
 * attack speed and guard count, and refills health, mana and potions. PlayerStatTwoSetup clears
 * buffs, effects, stacks and movement state. CharacterAIStart picks its skill timers from the
 * loaded slot numbers and isBattle, so stats must be set first; CharacterAiStop halts only the
 * three loops it kept.
 */
using UnityEngine.UI;
using UnityEngine;
using GameUtil;
using UnityEngine.Events;
using Spine.Unity;
public partial class PlayerAI : MonoBehaviour
{
    // 인스펙터 참조
    public SkeletonAnimation anim;
    public GameObject barCanvas;            // 체력, 마나 바
    public GameObject playerMovingPoint;    // 이동 명령 표시
    public Image playerHealthBar;
    public Image playerManaBar;
    public Image slotOneCoolTime;
    public Image slotTwoCoolTime;
    public Image slotThreeCoolTime;
    public Image slotFourCoolTime;
    public GameObject stunEff;
    public GameObject bleedEff;
    public GameObject burningEff;
    public GameObject slowEff;
    public GameObject knockbackEff;
    public GameObject arrowPrefab;
    public GameObject staffAttackPrefab;
    public GameObject clericStaffAttackPrefab;

    // PlayerStatSetup 이 채우는 스탯
    public int playerJobNo;
    public int playerLv;
    public int playerWeaponType;
    public float playerElementType;
    public float playerDamage;
    public float playerMagicDamage;
    public float playerEquipDef;
    public float playerVitDef;
    public float playerCriticalRate;
    public float playerFleeRate;
    public float playerHitRate;
    /// <summary>
    /// A percentage. PlayerStatSetup scales each slot's base cooldown by (100 - this) / 100 when it
    /// copies the slot, so a later change here does not reach the slot cooldowns until
    /// PlayerStatSetup runs again.
    /// </summary>
    public float playerCoolTimeReduce;
    /// <summary>
    /// The total comes from the stat singleton, and the current value is set equal to it on every
    /// PlayerStatSetup call, so loading stats also heals to full.
    /// </summary>
    public float playerTotalHealth;
    public float playerCurrentHealth;
    /// <summary>
    /// Like health, the current mana is refilled to this total whenever PlayerStatSetup runs.
    /// </summary>
    public float playerTotalMana;
    public float playerCurrentMana;
    public float playerMoveSpeed;
    public float playerAttackRange;
    /// <summary>
    /// Holds 1 - attackSpeed / 100 rather than the raw stat, so it shrinks as the stat grows: 25
    /// gives 0.75, 100 gives 0, and anything above 100 gives a negative value.
    /// </summary>
    public float playerAttackSpeed;
    public float playerFireResist;
    public float playerColdResist;
    public float playerLightningResist;
    public float playerEarthResist;
    public float playerHolyResist;
    public float playerDarkResist;
    public float playerManaRegen;
    public float playerTenacity;
    /// <summary>
    /// The maximum comes from the stat singleton, and the current count is reset to it by each
    /// PlayerStatSetup call.
    /// </summary>
    public int playerMaxPotion;
    public int playerCurrentPotion;
    public int playerHealthPotionType;
    public int playerManaPotionType;
    public float playerHealthPotionRestore;
    public float playerManaPotionRestore;
    /// <summary>
    /// Set only by PlayerStatSetup: a base of 3 when the character's allocated slot number is below
    /// 4, otherwise 1, plus the guarding skill level when that level is above 0.
    /// </summary>
    public int canGaurd;
    public int CurrentGaurd;

    // 스킬 슬롯과 패시브
    public int slotOneSkillNo;
    public int slotOneSkillLv;
    /// <summary>
    /// Already reduced by playerCoolTimeReduce when copied, so readers should not apply the
    /// reduction a second time.
    /// </summary>
    public float slotOneSkillCoolTime;
    public float slotOneSkillManaCost;
    public float slotOneSkillTimer;
    public int slotTwoSkillNo;
    public int slotTwoSkillLv;
    public float slotTwoSkillCoolTime;
    public float slotTwoSkillManaCost;
    public float slotTwoSkillTimer;
    public int slotThreeSkillNo;
    public int slotThreeSkillLv;
    public float slotThreeSkillCoolTime;
    public float slotThreeSkillManaCost;
    public float slotThreeSkillTimer;
    public int slotFourSkillNo;
    public int slotFourSkillLv;
    public float slotFourSkillCoolTime;
    public float slotFourSkillManaCost;
    public float slotFourSkillTimer;
    /// <summary>
    /// The level is copied from the skill singleton by PlayerStatSetup, while the stack is run-time
    /// state that PlayerStatTwoSetup resets to 0; holyWeaponLv and holyWeaponStack follow the same
    /// split.
    /// </summary>
    public int headShotLv;
    public int headShotStack;
    public int manaArrowLv;
    public int doubleAttackLv;
    public int holyWeaponLv;
    public int holyWeaponStack;
    public int cAutoSpellLv;
    public int mAutoSpellLv;

    // 전투 상태
    public PlayerState playerState = PlayerState.idle;
    public GameObject nearestEnemy;
    /// <summary>
    /// Read once inside CharacterAIStart: if it is false at that moment no skill slot timer or
    /// motion delay timer starts, and setting it true later does not start them.
    /// </summary>
    public bool isBattle;
    public bool isDie;
    public bool isidle;
    public bool isMove;
    public bool isAttacking;
    public bool orderMoving;
    public bool orderTargeting;
    /// <summary>
    /// Starts true and is set back to true by PlayerStatTwoSetup, alongside clearing orderMoving
    /// and orderTargeting.
    /// </summary>
    public bool movingDone = true;
    public float attackmotionDelayTimer;
    /// <summary>
    /// Starts at 1 and is restored to 1 by PlayerStatTwoSetup, while SkillDelay is reset to 0.
    /// </summary>
    public float SkillMotionDelay = 1f;
    public float SkillDelay;
    public float stunTimer;
    private int stunCount;                  // 마지막 스턴 번호
    public bool isSlow;
    public bool isBerserk;
    public bool isIncreaseFlee;
    public bool isSnipe;
    public bool isOverThrust;
    public bool isHolyArmor;
    public bool isDefending;
    public bool isEnchantWeapon;
    public bool isEfficientBattle;
    public Vector2 textPos;
    /// <summary>
    /// Each holds the enumerator instance passed to StartCoroutine, so CharacterAiStop can hand the
    /// same instance to StopCoroutine. A second CharacterAIStart call overwrites them, after which
    /// the loops from the first call can no longer be reached through these fields.
    /// </summary>
    private System.Collections.IEnumerator checkPlayerStateLoop, playerActionLoop, manaRegenLoop; // CharacterAIStart 가 돌리는 루프

    /// <summary>
    /// The run-time half of the set-up, which death leaves stale: buff flags, slow, stun, effects,
    /// stacks and motion state. Revive calls it after PlayerStatSetup, which rebuilds the numbers.
    /// </summary>
    public void PlayerStatTwoSetup()
    {
        // All eight buff flags are cleared together, so a buff active at the moment of reset does
        // not carry over.
        isBerserk = false;
        isIncreaseFlee = false;
        isSnipe = false;
        isOverThrust = false;
        isHolyArmor = false;
        isDefending = false;
        isEnchantWeapon = false;
        isEfficientBattle = false;
        // Slow is cleared here with its effect object switched off below, keeping the flag and the
        // visual in step.
        isSlow = false;
        isidle = false;
        // Zeroing the timer together with hiding stunEff leaves no leftover stun time from before
        // the reset.
        stunTimer = 0f;
        // All five status effect objects are hidden, so each must be assigned in the inspector or
        // SetActive cannot be called on it.
        stunEff.SetActive(false);
        bleedEff.SetActive(false);
        burningEff.SetActive(false);
        slowEff.SetActive(false);
        knockbackEff.SetActive(false);
        // Stacks built up during a fight start again from 0, while the skill levels they belong to
        // stay as PlayerStatSetup set them.
        headShotStack = 0;
        holyWeaponStack = 0;
        // Motion and order flags are cleared so a move or target order from before the reset is
        // not resumed.
        isAttacking = false;
        isMove = false;
        orderMoving = false;
        orderTargeting = false;
        movingDone = true;
        // Health, mana, potions, isDie, isBattle and nearestEnemy are not touched by this method;
        // the full refill comes from PlayerStatSetup.
        playerState = PlayerState.idle;
        SkillMotionDelay = 1f;
        SkillDelay = 0f;
    }
    /// <summary>
    /// Copies every stat and skill value for this character and derives a few of them. The
    /// GameObject name picks the source: "Player1" to "Player6" each map to one stat singleton, one
    /// skill singleton and one allocated slot number on CharSelectManager. A name outside those six
    /// runs no block, so every field keeps its previous value.
    /// </summary>
    public void PlayerStatSetup()
    {
        // An exact, case-sensitive string match, so a renamed or cloned object (for example
        // "Player1(Clone)") matches no block. The six names differ, so at most one block runs per
        // call.
        if (gameObject.name == "Player1")
        {
            // Each block reads only from its own pair of singletons; the order of assignments
            // inside a block matters only where a later line uses a field set earlier, as the
            // cooldown and refill steps do.
            playerJobNo = PlayerStatOne.Instance.JobNo;

            playerDamage = PlayerStatOne.Instance.damage;
            playerMagicDamage = PlayerStatOne.Instance.magicDamage;
            playerEquipDef = PlayerStatOne.Instance.equipDef;
            playerVitDef = PlayerStatOne.Instance.vitalDef;
            playerCriticalRate = PlayerStatOne.Instance.crit;
            playerFleeRate = PlayerStatOne.Instance.flee;
            playerHitRate = PlayerStatOne.Instance.hit;
            // Must be assigned before the four cooldown lines below, because they read this field;
            // moved after them, the cooldowns would use the value left from the previous call.
            playerCoolTimeReduce = PlayerStatOne.Instance.coolTimeReduce;

            // The totals are copied here, and the current values are set from them further down,
            // so those refill lines must stay after these.
            playerTotalHealth = PlayerStatOne.Instance.healthPoint;
            playerTotalMana = PlayerStatOne.Instance.manaPoint;
            playerMoveSpeed = PlayerStatOne.Instance.moveSpeed;
            playerAttackRange = PlayerStatOne.Instance.attackRange;
            playerMaxPotion = PlayerStatOne.Instance.maxPotion;

            playerFireResist = PlayerStatOne.Instance.fireResist;
            playerColdResist = PlayerStatOne.Instance.coldResist;
            playerLightningResist = PlayerStatOne.Instance.lightningResist;
            playerEarthResist = PlayerStatOne.Instance.earthResist;
            playerHolyResist = PlayerStatOne.Instance.holyResist;
            playerDarkResist = PlayerStatOne.Instance.darkResist;

            // Restore amounts and potion types are copied unchanged; nothing in this method
            // combines them with other stats.
            playerHealthPotionRestore = PlayerStatOne.Instance.potionhealth;
            playerManaPotionRestore = PlayerStatOne.Instance.potionmana;

            playerHealthPotionType = PlayerStatOne.Instance.healthPotionType;
            playerManaPotionType = PlayerStatOne.Instance.manaPotionType;

            slotOneSkillNo = PlayerOneSkill.Instance.slotOneSkillNo;
            slotOneSkillLv = PlayerOneSkill.Instance.slotOneSkillLv;
            // Worked example: a base cooldown of 10 with playerCoolTimeReduce 20 gives 10 * 80 /
            // 100 = 8. Because playerCoolTimeReduce is a float, the whole expression is computed
            // in floating point, so a reduction of 15 on a base of 10 gives 8.5 rather than a
            // rounded value. A reduction of 100 gives 0.
            slotOneSkillCoolTime = PlayerOneSkill.Instance.slotOneSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            // Mana cost is copied as is; the cooldown reduction does not apply to it.
            slotOneSkillManaCost = PlayerOneSkill.Instance.slotOneSkillManaCost;

            slotTwoSkillNo = PlayerOneSkill.Instance.slotTwoSkillNo;
            slotTwoSkillLv = PlayerOneSkill.Instance.slotTwoSkillLv;
            slotTwoSkillCoolTime = PlayerOneSkill.Instance.slotTwoSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotTwoSkillManaCost = PlayerOneSkill.Instance.slotTwoSkillManaCost;

            slotThreeSkillNo = PlayerOneSkill.Instance.slotThreeSkillNo;
            slotThreeSkillLv = PlayerOneSkill.Instance.slotThreeSkillLv;
            slotThreeSkillCoolTime = PlayerOneSkill.Instance.slotThreeSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotThreeSkillManaCost = PlayerOneSkill.Instance.slotThreeSkillManaCost;

            slotFourSkillNo = PlayerOneSkill.Instance.slotFourSkillNo;
            slotFourSkillLv = PlayerOneSkill.Instance.slotFourSkillLv;
            slotFourSkillCoolTime = PlayerOneSkill.Instance.slotFourSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotFourSkillManaCost = PlayerOneSkill.Instance.slotFourSkillManaCost;

            // Passive skill levels are copied for this character; their stacks are left alone and
            // are reset by PlayerStatTwoSetup instead.
            headShotLv = PlayerOneSkill.Instance.headShotLv;
            manaArrowLv = PlayerOneSkill.Instance.manaArrowLv;
            doubleAttackLv = PlayerOneSkill.Instance.doubleattackLv;
            holyWeaponLv = PlayerOneSkill.Instance.holyweaponLv;
            cAutoSpellLv = PlayerOneSkill.Instance.CAutoSpellLv;
            mAutoSpellLv = PlayerOneSkill.Instance.MAutoSpellLv;

            playerManaRegen = PlayerStatOne.Instance.manaRegen;
            playerTenacity = PlayerStatOne.Instance.tenacity;

            // Refills potions, health and mana to the totals copied above, so calling
            // PlayerStatSetup mid-fight also restores them.
            playerCurrentPotion = playerMaxPotion;
            playerCurrentHealth = playerTotalHealth;
            playerCurrentMana = playerTotalMana;

            // Dividing by 100f keeps the division in floating point even if attackSpeed is an
            // integer; with integer division any value below 100 would become 0 and the result
            // would stay at 1.
            playerAttackSpeed = 1 - PlayerStatOne.Instance.attackSpeed / 100f;
            playerElementType = PlayerStatOne.Instance.elementType;
            playerWeaponType = PlayerStatOne.Instance.weaponType;

            playerLv = PlayerStatOne.Instance.level;

            // For guardingLv 2: allocated slot 3 gives 3 + 2 = 5, slot 4 gives 1 + 2 = 3. With
            // guardingLv 0 or below the else branch gives the plain base of 3 or 1, so a negative
            // level never lowers the count.
            if (PlayerOneSkill.Instance.guardingLv > 0)
            {
                if (CharSelectManager.Instance.playerOneAllocatedSlotNo < 4)
                {
                    canGaurd = 3 + PlayerOneSkill.Instance.guardingLv;
                }
                else
                {
                    canGaurd = 1 + PlayerOneSkill.Instance.guardingLv;
                }
            }
            else
            {
                if (CharSelectManager.Instance.playerOneAllocatedSlotNo < 4)
                {
                    canGaurd = 3;
                }
                else
                {
                    canGaurd = 1;
                }
            }
        }
        // Same copy, derivation and refill steps as the Player1 block, reading PlayerStatTwo,
        // PlayerTwoSkill and playerTwoAllocatedSlotNo.
        if (gameObject.name == "Player2")
        {
            playerJobNo = PlayerStatTwo.Instance.JobNo;

            playerDamage = PlayerStatTwo.Instance.damage;
            playerMagicDamage = PlayerStatTwo.Instance.magicDamage;
            playerEquipDef = PlayerStatTwo.Instance.equipDef;
            playerVitDef = PlayerStatTwo.Instance.vitalDef;
            playerCriticalRate = PlayerStatTwo.Instance.crit;
            playerFleeRate = PlayerStatTwo.Instance.flee;
            playerHitRate = PlayerStatTwo.Instance.hit;
            playerCoolTimeReduce = PlayerStatTwo.Instance.coolTimeReduce;

            playerTotalHealth = PlayerStatTwo.Instance.healthPoint;
            playerTotalMana = PlayerStatTwo.Instance.manaPoint;
            playerMoveSpeed = PlayerStatTwo.Instance.moveSpeed;
            playerAttackRange = PlayerStatTwo.Instance.attackRange;
            playerMaxPotion = PlayerStatTwo.Instance.maxPotion;

            playerFireResist = PlayerStatTwo.Instance.fireResist;
            playerColdResist = PlayerStatTwo.Instance.coldResist;
            playerLightningResist = PlayerStatTwo.Instance.lightningResist;
            playerEarthResist = PlayerStatTwo.Instance.earthResist;
            playerHolyResist = PlayerStatTwo.Instance.holyResist;
            playerDarkResist = PlayerStatTwo.Instance.darkResist;

            playerHealthPotionRestore = PlayerStatTwo.Instance.potionhealth;
            playerManaPotionRestore = PlayerStatTwo.Instance.potionmana;

            playerHealthPotionType = PlayerStatTwo.Instance.healthPotionType;
            playerManaPotionType = PlayerStatTwo.Instance.manaPotionType;

            slotOneSkillNo = PlayerTwoSkill.Instance.slotOneSkillNo;
            slotOneSkillLv = PlayerTwoSkill.Instance.slotOneSkillLv;
            // Same cooldown scaling as above, using the playerCoolTimeReduce just copied from
            // PlayerStatTwo.
            slotOneSkillCoolTime = PlayerTwoSkill.Instance.slotOneSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotOneSkillManaCost = PlayerTwoSkill.Instance.slotOneSkillManaCost;

            slotTwoSkillNo = PlayerTwoSkill.Instance.slotTwoSkillNo;
            slotTwoSkillLv = PlayerTwoSkill.Instance.slotTwoSkillLv;
            slotTwoSkillCoolTime = PlayerTwoSkill.Instance.slotTwoSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotTwoSkillManaCost = PlayerTwoSkill.Instance.slotTwoSkillManaCost;

            slotThreeSkillNo = PlayerTwoSkill.Instance.slotThreeSkillNo;
            slotThreeSkillLv = PlayerTwoSkill.Instance.slotThreeSkillLv;
            slotThreeSkillCoolTime = PlayerTwoSkill.Instance.slotThreeSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotThreeSkillManaCost = PlayerTwoSkill.Instance.slotThreeSkillManaCost;

            slotFourSkillNo = PlayerTwoSkill.Instance.slotFourSkillNo;
            slotFourSkillLv = PlayerTwoSkill.Instance.slotFourSkillLv;
            slotFourSkillCoolTime = PlayerTwoSkill.Instance.slotFourSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotFourSkillManaCost = PlayerTwoSkill.Instance.slotFourSkillManaCost;

            headShotLv = PlayerTwoSkill.Instance.headShotLv;
            manaArrowLv = PlayerTwoSkill.Instance.manaArrowLv;
            doubleAttackLv = PlayerTwoSkill.Instance.doubleattackLv;
            holyWeaponLv = PlayerTwoSkill.Instance.holyweaponLv;
            cAutoSpellLv = PlayerTwoSkill.Instance.CAutoSpellLv;
            mAutoSpellLv = PlayerTwoSkill.Instance.MAutoSpellLv;

            playerManaRegen = PlayerStatTwo.Instance.manaRegen;
            playerTenacity = PlayerStatTwo.Instance.tenacity;

            playerCurrentPotion = playerMaxPotion;
            playerCurrentHealth = playerTotalHealth;
            playerCurrentMana = playerTotalMana;

            playerAttackSpeed = 1 - PlayerStatTwo.Instance.attackSpeed / 100f;
            playerElementType = PlayerStatTwo.Instance.elementType;
            playerWeaponType = PlayerStatTwo.Instance.weaponType;

            playerLv = PlayerStatTwo.Instance.level;

            // Guard count follows the same rule as Player1, keyed on this character's allocated
            // slot number.
            if(PlayerTwoSkill.Instance.guardingLv > 0)
            {
                if (CharSelectManager.Instance.playerTwoAllocatedSlotNo < 4)
                {
                    canGaurd = 3 + PlayerTwoSkill.Instance.guardingLv;
                }
                else
                {
                    canGaurd = 1 + PlayerTwoSkill.Instance.guardingLv;
                }
            }
            else
            {
                if (CharSelectManager.Instance.playerTwoAllocatedSlotNo < 4)
                {
                    canGaurd = 3;
                }
                else
                {
                    canGaurd = 1;
                }
            }
        }
        // Same steps again for the third character, reading PlayerStatThree, PlayerThreeSkill and
        // playerThreeAllocatedSlotNo.
        if (gameObject.name == "Player3")
        {
            playerJobNo = PlayerStatThree.Instance.JobNo;

            playerDamage = PlayerStatThree.Instance.damage;
            playerMagicDamage = PlayerStatThree.Instance.magicDamage;
            playerEquipDef = PlayerStatThree.Instance.equipDef;
            playerVitDef = PlayerStatThree.Instance.vitalDef;
            playerCriticalRate = PlayerStatThree.Instance.crit;
            playerFleeRate = PlayerStatThree.Instance.flee;
            playerHitRate = PlayerStatThree.Instance.hit;
            playerCoolTimeReduce = PlayerStatThree.Instance.coolTimeReduce;

            playerTotalHealth = PlayerStatThree.Instance.healthPoint;
            playerTotalMana = PlayerStatThree.Instance.manaPoint;
            playerMoveSpeed = PlayerStatThree.Instance.moveSpeed;
            playerAttackRange = PlayerStatThree.Instance.attackRange;
            playerMaxPotion = PlayerStatThree.Instance.maxPotion;

            playerFireResist = PlayerStatThree.Instance.fireResist;
            playerColdResist = PlayerStatThree.Instance.coldResist;
            playerLightningResist = PlayerStatThree.Instance.lightningResist;
            playerEarthResist = PlayerStatThree.Instance.earthResist;
            playerHolyResist = PlayerStatThree.Instance.holyResist;
            playerDarkResist = PlayerStatThree.Instance.darkResist;

            playerHealthPotionRestore = PlayerStatThree.Instance.potionhealth;
            playerManaPotionRestore = PlayerStatThree.Instance.potionmana;

            playerHealthPotionType = PlayerStatThree.Instance.healthPotionType;
            playerManaPotionType = PlayerStatThree.Instance.manaPotionType;

            slotOneSkillNo = PlayerThreeSkill.Instance.slotOneSkillNo;
            slotOneSkillLv = PlayerThreeSkill.Instance.slotOneSkillLv;
            slotOneSkillCoolTime = PlayerThreeSkill.Instance.slotOneSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotOneSkillManaCost = PlayerThreeSkill.Instance.slotOneSkillManaCost;

            slotTwoSkillNo = PlayerThreeSkill.Instance.slotTwoSkillNo;
            slotTwoSkillLv = PlayerThreeSkill.Instance.slotTwoSkillLv;
            slotTwoSkillCoolTime = PlayerThreeSkill.Instance.slotTwoSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotTwoSkillManaCost = PlayerThreeSkill.Instance.slotTwoSkillManaCost;

            slotThreeSkillNo = PlayerThreeSkill.Instance.slotThreeSkillNo;
            slotThreeSkillLv = PlayerThreeSkill.Instance.slotThreeSkillLv;
            slotThreeSkillCoolTime = PlayerThreeSkill.Instance.slotThreeSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotThreeSkillManaCost = PlayerThreeSkill.Instance.slotThreeSkillManaCost;

            slotFourSkillNo = PlayerThreeSkill.Instance.slotFourSkillNo;
            slotFourSkillLv = PlayerThreeSkill.Instance.slotFourSkillLv;
            slotFourSkillCoolTime = PlayerThreeSkill.Instance.slotFourSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotFourSkillManaCost = PlayerThreeSkill.Instance.slotFourSkillManaCost;

            headShotLv = PlayerThreeSkill.Instance.headShotLv;
            manaArrowLv = PlayerThreeSkill.Instance.manaArrowLv;
            doubleAttackLv = PlayerThreeSkill.Instance.doubleattackLv;
            holyWeaponLv = PlayerThreeSkill.Instance.holyweaponLv;
            cAutoSpellLv = PlayerThreeSkill.Instance.CAutoSpellLv;
            mAutoSpellLv = PlayerThreeSkill.Instance.MAutoSpellLv;

            playerManaRegen = PlayerStatThree.Instance.manaRegen;
            playerTenacity = PlayerStatThree.Instance.tenacity;

            playerCurrentPotion = playerMaxPotion;
            playerCurrentHealth = playerTotalHealth;
            playerCurrentMana = playerTotalMana;

            // Same 1 - attackSpeed / 100f derivation as the first block.
            playerAttackSpeed = 1 - PlayerStatThree.Instance.attackSpeed / 100f;
            playerElementType = PlayerStatThree.Instance.elementType;
            playerWeaponType = PlayerStatThree.Instance.weaponType;

            playerLv = PlayerStatThree.Instance.level;

            if (PlayerThreeSkill.Instance.guardingLv > 0)
            {
                if (CharSelectManager.Instance.playerThreeAllocatedSlotNo < 4)
                {
                    canGaurd = 3 + PlayerThreeSkill.Instance.guardingLv;
                }
                else
                {
                    canGaurd = 1 + PlayerThreeSkill.Instance.guardingLv;
                }
            }
            else
            {
                if (CharSelectManager.Instance.playerThreeAllocatedSlotNo < 4)
                {
                    canGaurd = 3;
                }
                else
                {
                    canGaurd = 1;
                }
            }
        }
        // Same steps for the fourth character, reading PlayerStatFour, PlayerFourSkill and
        // playerFourAllocatedSlotNo.
        if (gameObject.name == "Player4")
        {
            playerJobNo = PlayerStatFour.Instance.JobNo;

            playerDamage = PlayerStatFour.Instance.damage;
            playerMagicDamage = PlayerStatFour.Instance.magicDamage;
            playerEquipDef = PlayerStatFour.Instance.equipDef;
            playerVitDef = PlayerStatFour.Instance.vitalDef;
            playerCriticalRate = PlayerStatFour.Instance.crit;
            playerFleeRate = PlayerStatFour.Instance.flee;
            playerHitRate = PlayerStatFour.Instance.hit;
            playerCoolTimeReduce = PlayerStatFour.Instance.coolTimeReduce;

            playerTotalHealth = PlayerStatFour.Instance.healthPoint;
            playerTotalMana = PlayerStatFour.Instance.manaPoint;
            playerMoveSpeed = PlayerStatFour.Instance.moveSpeed;
            playerAttackRange = PlayerStatFour.Instance.attackRange;
            playerMaxPotion = PlayerStatFour.Instance.maxPotion;

            playerFireResist = PlayerStatFour.Instance.fireResist;
            playerColdResist = PlayerStatFour.Instance.coldResist;
            playerLightningResist = PlayerStatFour.Instance.lightningResist;
            playerEarthResist = PlayerStatFour.Instance.earthResist;
            playerHolyResist = PlayerStatFour.Instance.holyResist;
            playerDarkResist = PlayerStatFour.Instance.darkResist;

            playerHealthPotionRestore = PlayerStatFour.Instance.potionhealth;
            playerManaPotionRestore = PlayerStatFour.Instance.potionmana;

            playerHealthPotionType = PlayerStatFour.Instance.healthPotionType;
            playerManaPotionType = PlayerStatFour.Instance.manaPotionType;

            slotOneSkillNo = PlayerFourSkill.Instance.slotOneSkillNo;
            slotOneSkillLv = PlayerFourSkill.Instance.slotOneSkillLv;
            slotOneSkillCoolTime = PlayerFourSkill.Instance.slotOneSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotOneSkillManaCost = PlayerFourSkill.Instance.slotOneSkillManaCost;

            slotTwoSkillNo = PlayerFourSkill.Instance.slotTwoSkillNo;
            slotTwoSkillLv = PlayerFourSkill.Instance.slotTwoSkillLv;
            slotTwoSkillCoolTime = PlayerFourSkill.Instance.slotTwoSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotTwoSkillManaCost = PlayerFourSkill.Instance.slotTwoSkillManaCost;

            slotThreeSkillNo = PlayerFourSkill.Instance.slotThreeSkillNo;
            slotThreeSkillLv = PlayerFourSkill.Instance.slotThreeSkillLv;
            slotThreeSkillCoolTime = PlayerFourSkill.Instance.slotThreeSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotThreeSkillManaCost = PlayerFourSkill.Instance.slotThreeSkillManaCost;

            slotFourSkillNo = PlayerFourSkill.Instance.slotFourSkillNo;
            slotFourSkillLv = PlayerFourSkill.Instance.slotFourSkillLv;
            slotFourSkillCoolTime = PlayerFourSkill.Instance.slotFourSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotFourSkillManaCost = PlayerFourSkill.Instance.slotFourSkillManaCost;

            headShotLv = PlayerFourSkill.Instance.headShotLv;
            manaArrowLv = PlayerFourSkill.Instance.manaArrowLv;
            doubleAttackLv = PlayerFourSkill.Instance.doubleattackLv;
            holyWeaponLv = PlayerFourSkill.Instance.holyweaponLv;
            cAutoSpellLv = PlayerFourSkill.Instance.CAutoSpellLv;
            mAutoSpellLv = PlayerFourSkill.Instance.MAutoSpellLv;

            playerManaRegen = PlayerStatFour.Instance.manaRegen;
            playerTenacity = PlayerStatFour.Instance.tenacity;

            // Refill to the totals copied earlier in this block, as in the other blocks.
            playerCurrentPotion = playerMaxPotion;
            playerCurrentHealth = playerTotalHealth;
            playerCurrentMana = playerTotalMana;

            playerAttackSpeed = 1 - PlayerStatFour.Instance.attackSpeed / 100f;
            playerElementType = PlayerStatFour.Instance.elementType;
            playerWeaponType = PlayerStatFour.Instance.weaponType;

            playerLv = PlayerStatFour.Instance.level;

            if (PlayerFourSkill.Instance.guardingLv > 0)
            {
                if (CharSelectManager.Instance.playerFourAllocatedSlotNo < 4)
                {
                    canGaurd = 3 + PlayerFourSkill.Instance.guardingLv;
                }
                else
                {
                    canGaurd = 1 + PlayerFourSkill.Instance.guardingLv;
                }
            }
            else
            {
                if (CharSelectManager.Instance.playerFourAllocatedSlotNo < 4)
                {
                    canGaurd = 3;
                }
                else
                {
                    canGaurd = 1;
                }
            }
        }
        // Same steps for the fifth character, reading PlayerStatFive, PlayerFiveSkill and
        // playerFiveAllocatedSlotNo.
        if (gameObject.name == "Player5")
        {
            playerJobNo = PlayerStatFive.Instance.JobNo;

            playerDamage = PlayerStatFive.Instance.damage;
            playerMagicDamage = PlayerStatFive.Instance.magicDamage;
            playerEquipDef = PlayerStatFive.Instance.equipDef;
            playerVitDef = PlayerStatFive.Instance.vitalDef;
            playerCriticalRate = PlayerStatFive.Instance.crit;
            playerFleeRate = PlayerStatFive.Instance.flee;
            playerHitRate = PlayerStatFive.Instance.hit;
            playerCoolTimeReduce = PlayerStatFive.Instance.coolTimeReduce;

            playerTotalHealth = PlayerStatFive.Instance.healthPoint;
            playerTotalMana = PlayerStatFive.Instance.manaPoint;
            playerMoveSpeed = PlayerStatFive.Instance.moveSpeed;
            playerAttackRange = PlayerStatFive.Instance.attackRange;
            playerMaxPotion = PlayerStatFive.Instance.maxPotion;

            playerFireResist = PlayerStatFive.Instance.fireResist;
            playerColdResist = PlayerStatFive.Instance.coldResist;
            playerLightningResist = PlayerStatFive.Instance.lightningResist;
            playerEarthResist = PlayerStatFive.Instance.earthResist;
            playerHolyResist = PlayerStatFive.Instance.holyResist;
            playerDarkResist = PlayerStatFive.Instance.darkResist;

            playerHealthPotionRestore = PlayerStatFive.Instance.potionhealth;
            playerManaPotionRestore = PlayerStatFive.Instance.potionmana;

            playerHealthPotionType = PlayerStatFive.Instance.healthPotionType;
            playerManaPotionType = PlayerStatFive.Instance.manaPotionType;

            slotOneSkillNo = PlayerFiveSkill.Instance.slotOneSkillNo;
            slotOneSkillLv = PlayerFiveSkill.Instance.slotOneSkillLv;
            slotOneSkillCoolTime = PlayerFiveSkill.Instance.slotOneSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotOneSkillManaCost = PlayerFiveSkill.Instance.slotOneSkillManaCost;

            slotTwoSkillNo = PlayerFiveSkill.Instance.slotTwoSkillNo;
            slotTwoSkillLv = PlayerFiveSkill.Instance.slotTwoSkillLv;
            slotTwoSkillCoolTime = PlayerFiveSkill.Instance.slotTwoSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotTwoSkillManaCost = PlayerFiveSkill.Instance.slotTwoSkillManaCost;

            slotThreeSkillNo = PlayerFiveSkill.Instance.slotThreeSkillNo;
            slotThreeSkillLv = PlayerFiveSkill.Instance.slotThreeSkillLv;
            slotThreeSkillCoolTime = PlayerFiveSkill.Instance.slotThreeSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotThreeSkillManaCost = PlayerFiveSkill.Instance.slotThreeSkillManaCost;

            slotFourSkillNo = PlayerFiveSkill.Instance.slotFourSkillNo;
            slotFourSkillLv = PlayerFiveSkill.Instance.slotFourSkillLv;
            slotFourSkillCoolTime = PlayerFiveSkill.Instance.slotFourSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotFourSkillManaCost = PlayerFiveSkill.Instance.slotFourSkillManaCost;

            headShotLv = PlayerFiveSkill.Instance.headShotLv;
            manaArrowLv = PlayerFiveSkill.Instance.manaArrowLv;
            doubleAttackLv = PlayerFiveSkill.Instance.doubleattackLv;
            holyWeaponLv = PlayerFiveSkill.Instance.holyweaponLv;
            cAutoSpellLv = PlayerFiveSkill.Instance.CAutoSpellLv;
            mAutoSpellLv = PlayerFiveSkill.Instance.MAutoSpellLv;

            playerManaRegen = PlayerStatFive.Instance.manaRegen;
            playerTenacity = PlayerStatFive.Instance.tenacity;

            playerCurrentPotion = playerMaxPotion;
            playerCurrentHealth = playerTotalHealth;
            playerCurrentMana = playerTotalMana;

            playerAttackSpeed = 1 - PlayerStatFive.Instance.attackSpeed / 100f;
            playerElementType = PlayerStatFive.Instance.elementType;
            playerWeaponType = PlayerStatFive.Instance.weaponType;

            playerLv = PlayerStatFive.Instance.level;

            // Same guard count rule: base 3 below allocated slot 4, otherwise 1, plus a positive
            // guarding level.
            if (PlayerFiveSkill.Instance.guardingLv > 0)
            {
                if (CharSelectManager.Instance.playerFiveAllocatedSlotNo < 4)
                {
                    canGaurd = 3 + PlayerFiveSkill.Instance.guardingLv;
                }
                else
                {
                    canGaurd = 1 + PlayerFiveSkill.Instance.guardingLv;
                }
            }
            else
            {
                if (CharSelectManager.Instance.playerFiveAllocatedSlotNo < 4)
                {
                    canGaurd = 3;
                }
                else
                {
                    canGaurd = 1;
                }
            }
        }
        // Same steps for the sixth character, reading PlayerStatSix, PlayerSixSkill and
        // playerSixAllocatedSlotNo; no block exists beyond this one.
        if (gameObject.name == "Player6")
        {
            playerJobNo = PlayerStatSix.Instance.JobNo;

            playerDamage = PlayerStatSix.Instance.damage;
            playerMagicDamage = PlayerStatSix.Instance.magicDamage;
            playerEquipDef = PlayerStatSix.Instance.equipDef;
            playerVitDef = PlayerStatSix.Instance.vitalDef;
            playerCriticalRate = PlayerStatSix.Instance.crit;
            playerFleeRate = PlayerStatSix.Instance.flee;
            playerHitRate = PlayerStatSix.Instance.hit;
            playerCoolTimeReduce = PlayerStatSix.Instance.coolTimeReduce;

            playerTotalHealth = PlayerStatSix.Instance.healthPoint;
            playerTotalMana = PlayerStatSix.Instance.manaPoint;
            playerMoveSpeed = PlayerStatSix.Instance.moveSpeed;
            playerAttackRange = PlayerStatSix.Instance.attackRange;
            playerMaxPotion = PlayerStatSix.Instance.maxPotion;

            playerFireResist = PlayerStatSix.Instance.fireResist;
            playerColdResist = PlayerStatSix.Instance.coldResist;
            playerLightningResist = PlayerStatSix.Instance.lightningResist;
            playerEarthResist = PlayerStatSix.Instance.earthResist;
            playerHolyResist = PlayerStatSix.Instance.holyResist;
            playerDarkResist = PlayerStatSix.Instance.darkResist;

            playerHealthPotionRestore = PlayerStatSix.Instance.potionhealth;
            playerManaPotionRestore = PlayerStatSix.Instance.potionmana;

            playerHealthPotionType = PlayerStatSix.Instance.healthPotionType;
            playerManaPotionType = PlayerStatSix.Instance.manaPotionType;

            slotOneSkillNo = PlayerSixSkill.Instance.slotOneSkillNo;
            slotOneSkillLv = PlayerSixSkill.Instance.slotOneSkillLv;
            slotOneSkillCoolTime = PlayerSixSkill.Instance.slotOneSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotOneSkillManaCost = PlayerSixSkill.Instance.slotOneSkillManaCost;

            slotTwoSkillNo = PlayerSixSkill.Instance.slotTwoSkillNo;
            slotTwoSkillLv = PlayerSixSkill.Instance.slotTwoSkillLv;
            slotTwoSkillCoolTime = PlayerSixSkill.Instance.slotTwoSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotTwoSkillManaCost = PlayerSixSkill.Instance.slotTwoSkillManaCost;

            slotThreeSkillNo = PlayerSixSkill.Instance.slotThreeSkillNo;
            slotThreeSkillLv = PlayerSixSkill.Instance.slotThreeSkillLv;
            slotThreeSkillCoolTime = PlayerSixSkill.Instance.slotThreeSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotThreeSkillManaCost = PlayerSixSkill.Instance.slotThreeSkillManaCost;

            slotFourSkillNo = PlayerSixSkill.Instance.slotFourSkillNo;
            slotFourSkillLv = PlayerSixSkill.Instance.slotFourSkillLv;
            slotFourSkillCoolTime = PlayerSixSkill.Instance.slotFourSkillCoolTime * (100 - playerCoolTimeReduce) / 100;
            slotFourSkillManaCost = PlayerSixSkill.Instance.slotFourSkillManaCost;

            headShotLv = PlayerSixSkill.Instance.headShotLv;
            manaArrowLv = PlayerSixSkill.Instance.manaArrowLv;
            doubleAttackLv = PlayerSixSkill.Instance.doubleattackLv;
            holyWeaponLv = PlayerSixSkill.Instance.holyweaponLv;
            cAutoSpellLv = PlayerSixSkill.Instance.CAutoSpellLv;
            mAutoSpellLv = PlayerSixSkill.Instance.MAutoSpellLv;

            playerManaRegen = PlayerStatSix.Instance.manaRegen;
            playerTenacity = PlayerStatSix.Instance.tenacity;

            playerCurrentPotion = playerMaxPotion;
            playerCurrentHealth = playerTotalHealth;
            playerCurrentMana = playerTotalMana;

            playerAttackSpeed = 1 - PlayerStatSix.Instance.attackSpeed / 100f;
            playerElementType = PlayerStatSix.Instance.elementType;
            playerWeaponType = PlayerStatSix.Instance.weaponType;

            playerLv = PlayerStatSix.Instance.level;

            // Last derived value of the method; nothing after this block changes the fields again.
            if (PlayerSixSkill.Instance.guardingLv > 0)
            {
                if (CharSelectManager.Instance.playerSixAllocatedSlotNo < 4)
                {
                    canGaurd = 3 + PlayerSixSkill.Instance.guardingLv;
                }
                else
                {
                    canGaurd = 1 + PlayerSixSkill.Instance.guardingLv;
                }
            }
            else
            {
                if (CharSelectManager.Instance.playerSixAllocatedSlotNo < 4)
                {
                    canGaurd = 3;
                }
                else
                {
                    canGaurd = 1;
                }
            }
        }
    }



    #region PlayerAI Timer Loop Start!

    /// <summary>
    /// Starts the state check, action and mana regeneration loops every time, then the skill timers
    /// the current slot numbers and isBattle allow. The stats must already be loaded, because the
    /// slot numbers read here come from PlayerStatSetup.
    /// </summary>
    public void CharacterAIStart()
    {
        // The assignment inside the call both stores the enumerator and starts it, so the stored
        // field is the exact instance CharacterAiStop will need.
        StartCoroutine(checkPlayerStateLoop = CheckPlayerState());
        StartCoroutine(playerActionLoop = PlayerAction());
        StartCoroutine(manaRegenLoop = ManaRegenTimer());

        // A slot with number 0 gets no timer. The four checks are independent, so any mix of
        // filled slots starts only the matching timers.
        if (slotOneSkillNo != 0)
        {
            if (isBattle)
            {
                // This enumerator is not stored in a field, so CharacterAiStop cannot stop it; the
                // same holds for the other three slot timers and the motion delay timer.
                StartCoroutine(SkillSlotOneTimer());
            }
        }
        if (slotTwoSkillNo != 0)
        {
            if (isBattle)
            {
                StartCoroutine(SkillSlotTwoTimer());
            }
        }
        if (slotThreeSkillNo != 0)
        {
            if(isBattle)
            {
                StartCoroutine(SkillSlotThreeTimer());
            }
        }
        if (slotFourSkillNo != 0)
        {
            if (isBattle)
            {
                StartCoroutine(SkillSlotFourTimer());
            }
        }

        // The motion delay timer starts once, and only in battle when at least one slot number is
        // nonzero. For slots 0, 5, 0, 0 it starts, while for all four at 0 it does not, even in
        // battle.
        if (isBattle)
        {
            if (slotOneSkillNo != 0 || slotTwoSkillNo != 0 || slotThreeSkillNo != 0 || slotFourSkillNo != 0)
            {
                StartCoroutine(SkillMotionDelayTimer());
            }
        }
    }

    /// <summary>
    /// Stops only the three loops whose enumerators CharacterAIStart stored. Skill slot timers and
    /// the motion delay timer started in the same call keep running.
    /// </summary>
    public void CharacterAiStop()
    {
        // StopCoroutine with an IEnumerator stops the coroutine started with that same instance,
        // so this only affects the loops from the most recent CharacterAIStart call.
        StopCoroutine(checkPlayerStateLoop);
        StopCoroutine(playerActionLoop);
        StopCoroutine(manaRegenLoop);
    }

    #endregion
}
