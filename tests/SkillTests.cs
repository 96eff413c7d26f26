/*
 * Casts skills by number through AllSkill.CheckSkillNo on a built scene and checks the outcomes in
 * monster health, status flags, hero stats, gold, barricade and castle hit points. The constructor
 * leaves hero 0 as the only active hero, so it is the default caster. Monster spawns stationary,
 * unevadable, defenceless and too sturdy to die, so each expected loss is exact. Engine.Run
 * advances game time, so projectiles, damage over time and buff expiry can resolve before the
 * assertions read the state. Where needed, HitRecorder collects the raw hit arrays, with damage at
 * index 0 and element at index 3.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Casts each skill number through AllSkill.CheckSkillNo on the example's scene.</summary>
public class SkillTests
{
    private readonly GameScene scene = GameScene.Build();
    private readonly PlayerAI caster;

    public SkillTests()
    {
        // Heroes 1–5 are switched off so that party buffs, heals and battle AI touch only the
        // caster, unless a test turns one back on.
        for (int i = 1; i < 6; i++)
        {
            scene.players[i].gameObject.SetActive(false);
        }
        caster = scene.players[0];
        caster.PlayerStatSetup();
    }

    private EnemyAI Monster(float x, float y = 300, string kind = "Golem")
    {
        EnemyAI enemy = scene.Spawn(kind, new Vector2(x, y));
        enemy.enemyMoveSpeed = 0;
        enemy.enemyFleeRate = 0;
        enemy.monsterEquipDef = 0;
        enemy.monsterVitDef = 0;
        enemy.enemyTenacity = 0;
        enemy.enemyCurrentHealth = enemy.enemyTotalHealth = 100000;
        return enemy;
    }

    private static HitRecorder Record(Component target)
    {
        return target.gameObject.AddComponent<HitRecorder>();
    }

    /// <summary>Damage 100, magic damage 50, hit 200, crit 0, neutral element, from hero 1.</summary>
    private void Cast(int skillNo, int lv, GameObject target, int weaponType = 1)
    {
        scene.allSkill.CheckSkillNo(skillNo, lv, 100, 50, 200, 0, 0, target, caster.gameObject, weaponType);
    }

    [Theory]
    [InlineData(1, 140, 0, 1)]
    [InlineData(2, 120, 0, 1)]
    [InlineData(3, 120, 0, 1)]
    [InlineData(21, 120, 0, 1)]
    [InlineData(22, 100, 0, 1)]
    [InlineData(23, 60, 0, 3)]
    [InlineData(41, 120, 0, 2)]
    [InlineData(42, 120, 0, 1)]
    [InlineData(61, 200, 0, 1)]
    [InlineData(82, 70, 5, 1)]
    [InlineData(162, 180, 0, 1)]
    [InlineData(302, 210, 5, 1)]
    [InlineData(101, 70, 1, 1)]
    [InlineData(103, 70, 2, 1)]
    [InlineData(105, 70, 3, 1)]
    [InlineData(107, 70, 4, 1)]
    public void SingleHitSkillsDealTheirDescribedDamage(int skillNo, float damage, float element, int hits)
    {
        EnemyAI target = Monster(900);
        HitRecorder record = Record(target);
        // Level 2 throughout. 0.95 s is long enough for delayed or multi-hit skills to land.
        Cast(skillNo, 2, target.gameObject);
        Engine.Run(0.95f);
        // Only hits of exactly the expected amount are counted. For example, skill 23 expects
        // three hits of 60, each of element 0, so health ends at 100000 − 180 = 99820.
        float[][] got = record.hits.Where(h => h[0] == damage).ToArray();
        Assert.Equal(hits, got.Length);
        Assert.All(got, h => Assert.Equal(element, h[3]));
        Assert.Equal(100000 - damage * hits, target.enemyCurrentHealth);
    }

    [Theory]
    [InlineData(102, 45)]
    [InlineData(104, 45)]
    [InlineData(106, 45)]
    [InlineData(108, 45)]
    [InlineData(121, 90)]
    [InlineData(181, 140)]
    [InlineData(241, 140)]
    [InlineData(282, 70)]
    [InlineData(321, 95)]
    public void AreaSkillsHitEveryMonsterInRangeAndNoOther(int skillNo, float damage)
    {
        EnemyAI target = Monster(900);
        // The beside monster sits 60 right of and 30 above the target and is expected inside the
        // area. The far monster at x = 1500 is expected outside it.
        EnemyAI beside = Monster(960, 330);
        EnemyAI far = Monster(1500);
        Cast(skillNo, 2, target.gameObject);
        Engine.Run(1.5f);
        Assert.Equal(100000 - damage, target.enemyCurrentHealth);
        Assert.Equal(100000 - damage, beside.enemyCurrentHealth);
        Assert.Equal(100000, far.enemyCurrentHealth);
        // The caster must take no damage from its own area skill.
        Assert.Equal(caster.playerTotalHealth, caster.playerCurrentHealth);
    }

    [Fact]
    public void ArrowShowerHitsFiveTimesAndGrandCrossHitsTheCrossAroundTheCaster()
    {
        EnemyAI target = Monster(900);
        EnemyAI far = Monster(1500);
        target.enemyMoveSpeed = 40;
        Cast(201, 2, target.gameObject);
        // Skill 201 slows the target at once, halving its move speed from 40 to 20. Over 2 s it
        // lands five hits of 20, taking 100 in total.
        Assert.True(target.isSlow);
        Assert.Equal(20, target.enemyMoveSpeed);
        Engine.Run(2f);
        Assert.Equal(100000 - 5 * 20, target.enemyCurrentHealth);
        Assert.Equal(100000, far.enemyCurrentHealth);
        Engine.Run(1.1f);
        // 1.1 s later the slow has ended and the speed is back to 40.
        Assert.Equal(40, target.enemyMoveSpeed);

        Vector2 c = caster.transform.position;
        EnemyAI inCross = Monster(c.x + 200, c.y);
        EnemyAI offCross = Monster(c.x + 150, c.y + 150);
        // Skill 303 hits around the caster in a cross: a monster 200 units along x takes 135, and
        // one offset 150 on both axes is untouched.
        Cast(303, 2, target.gameObject);
        Assert.Equal(100000 - 135, inCross.enemyCurrentHealth);
        Assert.Equal(100000, offCross.enemyCurrentHealth);
    }

    [Fact]
    public void StatusSkillsStunKnockBackBleedSlowAndLowerDefence()
    {
        EnemyAI stunned = Monster(900);
        // Level 10 Bash stuns, shown by isidle, and plays the bash sound.
        Cast(1, 10, stunned.gameObject);
        Assert.True(stunned.isidle);
        Assert.Contains(scene.sound.bashSound, scene.sound.asource.played);
        EnemyAI pushed = Monster(900, 450);
        float x = pushed.transform.position.x;
        Cast(2, 2, pushed.gameObject);
        Engine.Run(0.5f);
        Assert.True(pushed.transform.position.x > x);
        EnemyAI bleeding = Monster(1100, 450);
        Cast(22, 2, bleeding.gameObject);
        Engine.Run(4.5f);
        // Skill 22 deals 100 on impact, then four bleed ticks of 20 within 4.5 s: 100000 − 180.
        Assert.Equal(100000 - 100 - 4 * 20, bleeding.enemyCurrentHealth);
        EnemyAI slowed = Monster(1100);
        slowed.enemyMoveSpeed = 40;
        Cast(104, 14, slowed.gameObject);
        Assert.True(slowed.isSlow);
        Assert.Equal(20, slowed.enemyMoveSpeed);
        EnemyAI all = Monster(1500, 200);
        Cast(221, 10, all.gameObject);
        Assert.True(all.isidle);
        EnemyAI broken = Monster(1500, 500);
        float def = broken.monsterEquipDef;
        Cast(241, 3, broken.gameObject);
        // Monster sets equip defence to 0, so level 3 of skill 241 drives it to −6.
        Assert.Equal(def - 6, broken.monsterEquipDef);
        EnemyAI archer = Monster(1800, 500, "Archer");
        Cast(141, 2, archer.gameObject);
        // Skill 141 turns the archer toward the caster and marks its defence as lowered.
        Assert.Equal(caster.gameObject, archer.target);
        Assert.True(archer.isDefenceDown);
        Cast(121, 10, broken.gameObject);
        Assert.True(broken.isidle);
    }

    [Fact]
    public void FireBurnsByFireResistAndLightningStunsEachMonsterItHits()
    {
        EnemyAI bolted = Monster(900);
        bolted.enemyFireResist = 50;
        Cast(101, 14, bolted.gameObject);
        Engine.Run(4f);
        // At level 14 against 50 fire resist, skill 101 hits for 95 and then burns three times for
        // 8 within 4 s: 100000 − 119.
        Assert.Equal(100000 - 95 - 3 * 8, bolted.enemyCurrentHealth);

        EnemyAI target = Monster(1300);
        EnemyAI beside = Monster(1360, 330);
        Cast(102, 20, target.gameObject);
        Engine.Run(5f);
        // The monster beside the target takes the level-20 area hit of 225 plus three burns of 25.
        Assert.Equal(100000 - 225 - 3 * 25, beside.enemyCurrentHealth);

        EnemyAI first = Monster(1700);
        EnemyAI second = Monster(1760, 330);
        Cast(106, 20, first.gameObject);
        Engine.Run(2f);
        // Each monster hit by skill 106 is stunned, not just the one targeted.
        Assert.True(first.isidle && second.isidle);
    }

    [Fact]
    public void AMonstersAreaSkillHitsTheCastleOnce()
    {
        EnemyAI meteor = Monster(600);
        // Here a monster is the caster and a castle collider the target. The castle loses 95
        // exactly once, even though the area overlaps the castle.
        scene.allSkill.CheckSkillNo(321, 2, 0, 50, 200, 0, 0, scene.castleColliders[1].gameObject, meteor.gameObject, 1);
        Assert.Equal(scene.castle.castleTotalHp - 95, scene.castle.castleCurrentHp);
    }

    [Fact]
    public void BuffsRaiseTheHerosNumbersAndRestoreThemAfterwards()
    {
        float damage = caster.playerDamage, flee = caster.playerFleeRate, def = caster.playerEquipDef;
        Cast(4, 4, null);
        Assert.True(caster.isBerserk);
        // Berserk adds 4 damage at level 4. Casting it again while active does not add more.
        Assert.Equal(damage + 4, caster.playerDamage);
        Cast(4, 4, null);
        Assert.Equal(damage + 4, caster.playerDamage);
        Cast(24, 3, null);
        Assert.Equal(flee + 6, caster.playerFleeRate);
        // Both buffs last under 20.1 s. After that the flags drop and damage and flee return to
        // the values read at the start.
        Engine.Run(20.1f);
        Assert.False(caster.isBerserk || caster.isIncreaseFlee);
        Assert.Equal(damage, caster.playerDamage);
        Assert.Equal(flee, caster.playerFleeRate);
        Cast(142, 5, null);
        // Skill 142 at level 5 adds 5 equip defence and takes 2 damage while it lasts.
        Assert.Equal(def + 5, caster.playerEquipDef);
        Assert.Equal(damage - 2, caster.playerDamage);
        Engine.Run(20.1f);
        Assert.Equal(def, caster.playerEquipDef);
        Assert.Equal(damage, caster.playerDamage);

        Cast(43, 4, null);
        Assert.True(caster.isSnipe);
        Engine.Run(20.1f);
        Cast(62, 4, null);
        Assert.Equal(damage + 4, caster.playerDamage);
        Engine.Run(20.1f);
        Assert.Equal(damage, caster.playerDamage);

        // Berserk and skill 142 overlap for part of their durations. When both have expired,
        // damage and defence are back at base, so neither restore undoes the other's change.
        Cast(4, 4, null);
        Engine.Run(10f);
        Cast(142, 5, null);
        Engine.Run(20.1f);
        Assert.Equal(damage, caster.playerDamage);
        Assert.Equal(def, caster.playerEquipDef);
    }

    [Fact]
    public void PartyBuffsReachEveryHeroOnce()
    {
        PlayerAI other = scene.players[1];
        other.gameObject.SetActive(true);
        other.PlayerStatSetup();
        Cast(83, 5, null);
        // Skill 83 gives every active hero 5 in each resistance checked here, and it wears off
        // within 20 s.
        Assert.Equal(5, other.playerFireResist);
        Assert.Equal(5, caster.playerDarkResist);
        Cast(341, 3, null);
        Assert.Equal(1, other.playerElementType);
        Cast(283, 3, null);
        Assert.Equal(1, caster.playerElementType);
        Engine.Run(6.1f);
        // The element set by skill 341 on the other hero has reverted after 6.1 s.
        Assert.Equal(0, other.playerElementType);
        Cast(342, 1, null);
        Assert.Equal(2, caster.playerElementType);
        Cast(343, 1, null);
        Cast(344, 1, null);
        // After 342, 343 and 344 are cast in turn, the other hero's element reads 2.
        Assert.Equal(2, other.playerElementType);
        Engine.Run(20f);
        Assert.Equal(0, other.playerFireResist);
        Cast(283, 1, null);
        // Level 1 of skill 283 sets the other hero's element to 5.
        Assert.Equal(5, other.playerElementType);
    }

    [Fact]
    public void HealsAndPotionsRestoreAnAllyAndNeverAMonster()
    {
        PlayerAI ally = scene.players[1];
        ally.gameObject.SetActive(true);
        ally.PlayerStatSetup();
        ally.playerCurrentHealth = 10;
        ally.playerCurrentMana = 0;
        Cast(81, 2, ally.gameObject);
        // Skill 81 at level 2 heals 75. Skill 301 at level 2 then heals 135, taking the ally to
        // 220.
        Assert.Equal(10 + 75, ally.playerCurrentHealth);
        Assert.Equal(scene.sound.healSound, scene.sound.asource.played.Last());
        Cast(301, 2, ally.gameObject);
        Assert.Equal(85 + 135, ally.playerCurrentHealth);
        // Skill 261 at level 5 with magic 100 heals 50. Skill 262 with magic 40 restores 20 mana
        // from 0.
        scene.allSkill.CheckSkillNo(261, 5, 100, 100, 200, 0, 0, ally.gameObject, caster.gameObject, 1);
        Assert.Equal(220 + 50, ally.playerCurrentHealth);
        scene.allSkill.CheckSkillNo(262, 5, 100, 40, 200, 0, 0, ally.gameObject, caster.gameObject, 1);
        Assert.Equal(20, ally.playerCurrentMana);
        caster.playerCurrentHealth = 100;
        // Skill 281 needs no target. It heals the caster by 50 and fills the ally to full health.
        Cast(281, 5, null);
        Assert.Equal(100 + 50, caster.playerCurrentHealth);
        Assert.Equal(ally.playerTotalHealth, ally.playerCurrentHealth);

        EnemyAI monster = Monster(900);
        monster.enemyCurrentHealth = 50;
        foreach (int heal in new[] { 81, 261, 262, 301 })
        {
            // Each heal aimed at a monster leaves it at 50 health.
            Cast(heal, 5, monster.gameObject);
        }
        Assert.Equal(50, monster.enemyCurrentHealth);
    }

    [Fact]
    public void SpecialSkillsStealGoldCounterBackstepRepairAndShootWithTheWeapon()
    {
        EnemyAI rich = Monster(900);
        rich.enemyGold = 200;
        scene.skills[0].stealCoinMasteryLv = 5;
        // With steal mastery at level 5, level 3 of skill 21 takes 90 from a monster carrying 200
        // gold. The scene starts at 5000 gold, and a "+90 Gold" text appears.
        Cast(21, 3, rich.gameObject);
        Assert.Equal(5000 + 90, scene.gameManager.gold);
        Assert.Contains(Engine.All<Text>(), t => t.text == "+90 Gold");

        EnemyAI attacker = Monster(600, 300, "Slime");
        attacker.target = caster.gameObject;
        EnemyAI bystander = Monster(700, 400, "Slime");
        // Skill 122 strikes only the monster whose target is the caster. It deals 140, and the
        // bystander is not hit.
        Cast(122, 2, rich.gameObject);
        Assert.Equal(100000 - 140, attacker.enemyCurrentHealth);
        Assert.Equal(100000, bystander.enemyCurrentHealth);

        EnemyAI archer = Monster(1300, 450, "Archer");
        Cast(161, 2, rich.gameObject);
        // Skill 161 moves the caster to 60 units right of the archer at (1300, 450) and hits the
        // archer for 140.
        Assert.Equal(new Vector2(1360, 450), (Vector2)caster.transform.position);
        Assert.Equal(100000 - 140, archer.enemyCurrentHealth);

        Barricates wall = scene.barricates[1];
        wall.barricatesCurrentHp = 60;
        scene.barricates[0].barricatesCurrentHp = 150;
        Cast(242, 4, null);
        // Level 4 repair adds 40 to barricade 1: 60, then 100, then 140. A third cast leaves it at
        // 140, and barricade 0 stays at 150.
        Assert.Equal(100, wall.barricatesCurrentHp);
        Cast(242, 4, null);
        Assert.Equal(140, wall.barricatesCurrentHp);
        Cast(242, 4, null);
        Assert.Equal(140, wall.barricatesCurrentHp);
        Assert.Equal(150, scene.barricates[0].barricatesCurrentHp);
        scene.castle.castleCurrentHp = 500;
        Cast(242, 2, null);
        // Level 2 repair raises the castle from 500 to 700.
        Assert.Equal(700, scene.castle.castleCurrentHp);

        // Weapon type 4 makes skill 61 shoot an Arrow. One Step and 0.35 s later, exactly one
        // Arrow exists.
        Cast(61, 2, rich.gameObject, 4);
        Engine.Step();
        Engine.Run(0.35f);
        Assert.Single(Engine.All<Arrow>());
    }

    [Fact]
    public void AMonsterCastsItsSlotSkillOnTheHeroItFights()
    {
        caster.isBattle = true;
        caster.CharacterAIStart();
        caster.isidle = true;
        caster.playerFleeRate = 0;
        // Placed 300 units to the left of the hero at the same height. The caster is in battle
        // mode, idle and unable to evade, so the monster's fire bolt must land without throwing.
        EnemyAI mage = Monster(caster.transform.position.x - 300, caster.transform.position.y);
        float health = caster.playerCurrentHealth;
        scene.allSkill.CheckSkillNo(101, 1, 10, 50, 200, 0, 0, caster.gameObject, mage.gameObject, 0);
        Engine.Run(1f);
        Assert.True(caster.playerCurrentHealth < health);
        Assert.Empty(Engine.exceptions);
        Object.Destroy(mage.gameObject);
        EnemyAI slime = scene.Spawn("Slime", (Vector2)caster.transform.position + new Vector2(90, 0));
        slime.slotOneSkillNo = 1;
        slime.slotOneSkillLv = 10;
        // The slime's slot skill 1 at level 10 with a 1 s cooldown and damage 10 is expected to
        // land a 30-damage hit on the hero and stun it.
        slime.slotOneSkillCoolTime = 1;
        slime.enemyDamage = 10;
        HitRecorder record = Record(caster);
        // Runs up to 10 s of game time. The condition passed to Engine.Run looks for a recorded
        // 30-damage hit.
        Engine.Run(10f, () => record.hits.Any(h => h[0] == 30));
        Assert.Contains(record.hits, h => h[0] == 30);
        Assert.True(caster.stunEff.activeSelf || caster.stunTimer > 0);
    }

    [Fact]
    public void AutospellCastsSlotOnesSkillOnABasicHit()
    {
        scene.skills[0].MAutoSpellLv = 10;
        scene.skills[0].slotOneSkillNo = 82;
        scene.skills[0].slotOneSkillLv = 2;
        // The huge cooldown keeps skill 82 from being cast as a normal slot skill, so any
        // element-5 hit must come from autospell at level 10.
        scene.skills[0].slotOneSkillCoolTime = 1000;
        scene.stats[0].crit = 100;
        scene.stats[0].hit = 200;
        scene.StartBattle();
        EnemyAI target = Monster(560, 250);
        HitRecorder record = Record(target);
        Engine.Run(6f);
        // Crit 100 and hit 200 make the basic hits connect. The autospelled skill shows up as a
        // hit with element 5 and damage 7.
        Assert.Contains(record.hits, h => h[3] == 5 && h[0] == 7);
    }
}
