/*
 * Stores one hero's skill state as plain public fields: four equipped-slot groups, one int level
 * per skill, and the points left. Of maps a hero GameObject to one of six subclass singletons by
 * its exact name. Each subclass's Instance looks up and caches only its own type, so the six
 * records never share fields. Apart from Of, the class has no logic.
 */
using UnityEngine;

/// <summary>
/// One hero's skills as a saved game holds them: the level of every skill, the skill points left,
/// and the four equipped slots (skill number, level, cool time in seconds and mana cost; number 0 is
/// an empty slot). PlayerOneSkill to PlayerSixSkill each keep their own Instance.
/// </summary>
public class PlayerSkill : MonoBehaviour
{
    /// <summary>
    /// efficentBattleLv sits apart from the per-skill block below. Like every int here, it starts
    /// at 0 unless the scene or a prefab sets it, because Unity serializes public fields.
    /// </summary>
    public int efficentBattleLv;
    /// <summary>
    /// Each slot is a group of four fields read together: number, level, cool time and mana cost.
    /// Nothing in this class ties a slot's level to the matching per-skill level field below, so
    /// the two can differ.
    /// </summary>
    public int slotOneSkillNo;
    public int slotOneSkillLv;
    public float slotOneSkillCoolTime;
    public float slotOneSkillManaCost;
    public int slotTwoSkillNo;
    public int slotTwoSkillLv;
    public float slotTwoSkillCoolTime;
    public float slotTwoSkillManaCost;
    public int slotThreeSkillNo;
    public int slotThreeSkillLv;
    public float slotThreeSkillCoolTime;
    public float slotThreeSkillManaCost;
    public int slotFourSkillNo;
    public int slotFourSkillLv;
    public float slotFourSkillCoolTime;
    public float slotFourSkillManaCost;
    /// <summary>
    /// Per-skill levels start here and run to enchantweaponLv, one int per skill. Nothing indexes
    /// them by number, so a new skill needs its own field.
    /// </summary>
    public int headShotLv;
    public int manaArrowLv;
    public int doubleattackLv;
    public int holyweaponLv;
    public int CAutoSpellLv;
    public int MAutoSpellLv;
    public int guardingLv;
    public int bashLv;
    public int knockBackLv;
    public int vampLv;
    public int berserkLv;
    public int oneHandSwordMasteryLv;
    public int twoHandSwordMasteryLv;
    public int stoneSkinLv;
    public int TenacityLv;
    public int naturalResistLv;
    public int stealCoinLv;
    public int bleedLv;
    public int trippleStepLv;
    public int increaseFleeLv;
    public int daggerMasteryLv;
    public int stealCoinMasteryLv;
    public int bleedMasteryLv;
    public int agilityMasteryLv;
    public int swiftAttackLv;
    public int doubleStrafingLv;
    public int chargeArrowLv;
    public int snipeLv;
    public int bowMasteryLv;
    public int aimVitalPointLv;
    public int dodgeLv;
    public int reloadLv;
    public int mammoniteLv;
    public int overThrustLv;
    public int negotiationLv;
    public int discountLv;
    public int weaponMasteryLv;
    public int fourleafcloverLv;
    public int frugalityLv;
    public int healLv;
    public int holyLightLv;
    public int holyArmorLv;
    public int clericStaffMasteryLv;
    public int holyMasteryLv;
    public int strBlessingLv;
    public int agiBlessingLv;
    public int vitBlessingLv;
    public int intBlessingLv;
    public int dexBlessingLv;
    public int lukBlessingLv;
    public int fireBoltLv;
    public int fireBallLv;
    public int iceBoltLv;
    public int iceBallLv;
    public int lightningBoltLv;
    public int chainLightningLv;
    public int earthSpikeLv;
    public int landSlideLv;
    public int magicianStaffMasteryLv;
    public int fireMasteryLv;
    public int iceMasteryLv;
    public int lightningMasteryLv;
    public int earthMasteryLv;
    public int bowlingbashLv;
    public int counterattackLv;
    public int aurabladeLv;
    public int quicknessLv;
    public int provokeLv;
    public int defendingLv;
    public int shieldMasteryLv;
    public int blockingLv;
    public int centrifugalforceLv;
    public int backstepLv;
    public int assassinationLv;
    public int criticalMasteryLv;
    public int katarMasteryLv;
    public int raidLv;
    public int stealLv;
    public int arrowshowerLv;
    public int nimblefingerLv;
    public int auraarrowLv;
    public int discordLv;
    public int damagesongLv;
    public int mdamagesongLv;
    public int aspdsongLv;
    public int cooltimesongLv;
    public int critsongLv;
    public int hitsongLv;
    public int fleesongLv;
    public int manaregensongLv;
    public int armorbreakLv;
    public int repairLv;
    public int itemcreationLv;
    public int smithmasteryLv;
    public int auraweaponLv;
    public int healthpotionpitcherLv;
    public int manapotionpitcherLv;
    public int potioncreationLv;
    public int enlargeweightlimitLv;
    public int potionstudyLv;
    public int highhealLv;
    public int sanctuaryLv;
    public int enchantholyLv;
    public int prophetLv;
    public int prayLv;
    public int cureLv;
    public int holycrossLv;
    public int grandcrossLv;
    public int tswordmasteryLv;
    public int holyshieldLv;
    public int meteorLv;
    public int blizzardLv;
    public int thunderstormLv;
    public int earthquakeLv;
    public int meditationLv;
    public int insightLv;
    public int enchantfireLv;
    public int enchanticeLv;
    public int enchantlightningLv;
    public int enchantearthLv;
    public int emeditationLv;
    public int hasteLv;
    public int enchantweaponLv;
    /// <summary>
    /// Skill points left; this class sets no bounds on the value.
    /// </summary>
    public int skillPoint;

    /// <summary>The skills of the hero object "Player1" to "Player6"; null for any other object.</summary>
    public static PlayerSkill Of(GameObject hero)
    {
        // The match is exact and case-sensitive, so a clone named "Player1(Clone)" gets null. A
        // null hero throws at hero.name.
        switch (hero.name)
        {
            // Each Instance searches for its own subclass only, and only among active objects. A
            // valid name can therefore still give null when no such object is loaded.
            case "Player1": return PlayerOneSkill.Instance;
            case "Player2": return PlayerTwoSkill.Instance;
            case "Player3": return PlayerThreeSkill.Instance;
            case "Player4": return PlayerFourSkill.Instance;
            case "Player5": return PlayerFiveSkill.Instance;
            case "Player6": return PlayerSixSkill.Instance;
            default: return null;
        }
    }
}
