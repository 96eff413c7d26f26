/*
 * Runs xunit battle scenarios on the scene that GameScene.Build returns. Each test picks which of
 * the six heroes stay active, spawns monsters, starts the battle and advances time with Engine.Run
 * or Engine.Step, then checks health, targets, animation names, projectiles and UI values. Hits
 * and status effects reach heroes and monsters through SendMessage with small float arrays. A
 * HitRecorder added to a monster exposes a hits list of the arrays it received, which the tests
 * compare value by value.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BattleTests
{
    /// <summary>
    /// xunit creates a new BattleTests instance for every test, so each test starts from its own
    /// freshly built scene and its changes do not carry over.
    /// </summary>
    private readonly GameScene scene = GameScene.Build();

    /// <summary>Only the given heroes (1 to 6) take part; the others stay out of the field.</summary>
    private void Only(params int[] heroes)
    {
        // Arguments count heroes from 1 but scene.players is indexed from 0, hence i + 1; calling
        // Only() with no arguments deactivates all six, which the monster-only tests rely on.
        for (int i = 0; i < 6; i++)
        {
            scene.players[i].gameObject.SetActive(heroes.Contains(i + 1));
        }
    }

    private EnemyAI Still(string kind, float x, float y = 0)
    {
        // Move speed 0 keeps the monster at the spawn point, so distances and "nearest" choices
        // stay fixed for the whole test.
        EnemyAI enemy = scene.Spawn(kind, new Vector2(x, y));
        enemy.enemyMoveSpeed = 0;
        return enemy;
    }

    /// <summary>Presses the screen at that point of the field for one frame (the camera shows it one to one).</summary>
    private static void Tap(Vector2 point, int times = 1)
    {
        // Every press gets its own Engine.Step, so times presses take that many frames; the bomb
        // test depends on the exact count, since four presses leave the bomb and five remove it.
        for (int i = 0; i < times; i++)
        {
            Input.Tap(point);
            Engine.Step();
        }
    }

    private static void SureHits(PlayerStat stat)
    {
        // The melee test expects these two values back in its first recorded hit: 0 as the second
        // number and 200 as the third.
        stat.hit = 200;
        stat.crit = 0;
    }

    [Fact]
    public void MeleeHeroWalksToTheNearestMonsterAndHitsItDirectly()
    {
        Only(1);
        SureHits(scene.stats[0]);
        // Slimes at x 1200 and 900: the hero must pick the nearer one, end within 100 units of it
        // and hit it directly, so no Arrow may exist and the far slime keeps full health.
        EnemyAI far = Still("Slime", 1200);
        EnemyAI near = Still("Slime", 900);
        // Flee rate 0 so the recorded hit cannot be dodged and the health assertion below must
        // hold.
        near.enemyFleeRate = 0;
        HitRecorder hits = near.gameObject.AddComponent<HitRecorder>();
        scene.StartBattle();
        Engine.Run(6f);
        Assert.Equal(scene.players[0].nearestEnemy, near.gameObject);
        Assert.InRange(Vector2.Distance(scene.players[0].transform.position, near.transform.position), 0, 100);
        Assert.NotEmpty(hits.hits);
        Assert.Equal(new float[] { 40, 0, 200, 0 }, hits.hits[0]);
        Assert.True(near.enemyCurrentHealth < near.enemyTotalHealth);
        Assert.Equal(far.enemyTotalHealth, far.enemyCurrentHealth);
        Assert.Empty(Engine.All<Arrow>());
    }

    [Fact]
    public void BowHeroShootsArrowsFromRangeAtOneOfTheThreeNearest()
    {
        Only(3);
        // Three slimes grouped around x 900 to 940 and one far away at 1400; the archer must
        // choose among the first three and never damage the fourth.
        EnemyAI[] monsters = { Still("Slime", 900), Still("Slime", 920, 40), Still("Slime", 940, -40), Still("Slime", 1400) };
        scene.StartBattle();
        // Stops looking once an arrow exists; the distance check after it expects the archer to
        // still stand more than 300 units from its target, that is, shooting from range rather
        // than walking in.
        Engine.Run(7f, () => Engine.All<Arrow>().Length > 0);
        Assert.NotEmpty(Engine.All<Arrow>());
        Assert.Contains(scene.players[2].nearestEnemy, monsters.Take(3).Select(m => m.gameObject));
        Assert.True(Vector2.Distance(scene.players[2].transform.position, scene.players[2].nearestEnemy.transform.position) > 300);
        Engine.Run(5f);
        Assert.True(monsters.Take(3).Sum(m => m.enemyTotalHealth - m.enemyCurrentHealth) > 0);
        Assert.Equal(monsters[3].enemyTotalHealth, monsters[3].enemyCurrentHealth);
    }

    [Fact]
    public void HeadshotDoubleAttackAndHolyWeaponShapeTheHits()
    {
        Only(1);
        scene.skills[0].headShotLv = 3;
        scene.skills[0].manaArrowLv = 5;
        EnemyAI target = Still("Golem", 520);
        target.enemyCurrentHealth = 100000;
        HitRecorder hits = target.gameObject.AddComponent<HitRecorder>();
        scene.StartBattle();
        // Mana is set after StartBattle with regeneration and mana potions off, so the rise from
        // 10 to 15 asserted below is not from regeneration or a potion.
        scene.players[0].playerCurrentMana = 10;
        scene.players[0].playerManaRegen = 0;
        scene.potions.manaPotionOneCount = 0;
        Engine.Run(12f, () => hits.hits.Count >= 5);
        // The first four hits are expected at 40 and the fifth at 52 with headshot level 3, so
        // only that fifth hit of the run is changed.
        Assert.Equal(new float[] { 40, 40, 40, 40, 52 }, hits.hits.Take(5).Select(h => h[0]));
        Assert.Equal(15, scene.players[0].playerCurrentMana);

        // With holyweapon level 2 the fourth recorded hit must be exactly {9, 10, 90, 5}, while
        // the third is still a plain hit of 40.
        HitRecorder holyHits = HitsOfHeroOne(skills => skills.holyweaponLv = 2, 8f);
        Assert.Equal(new float[] { 9, 10, 90, 5 }, holyHits.hits[3]);
        Assert.Equal(40, holyHits.hits[2][0]);
        // Double attack level 20 must yield at least four hits on the golem within four seconds.
        Assert.True(HitsOfHeroOne(skills => skills.doubleattackLv = 20, 4f).hits.Count >= 4);
    }

    [Theory]
    [InlineData(20, 0, 1)]
    [InlineData(0, 2, 3)]
    public void AFollowUpWhoseTargetIsGoneInTheWaitLeavesTheHeroFighting(int doubleAttackLv, int holyWeaponLv, int hitsBefore)
    {
        // Rows: double attack with the golem destroyed after its first hit, and holyweapon level 2
        // with it destroyed after three hits; either way the hero must go on to hit the second
        // golem without an exception.
        Only(1);
        scene.skills[0].doubleattackLv = doubleAttackLv;
        scene.skills[0].holyweaponLv = holyWeaponLv;
        EnemyAI first = Still("Golem", 520, 250);
        EnemyAI second = Still("Golem", 560, 320);
        HitRecorder firstHits = first.gameObject.AddComponent<HitRecorder>();
        HitRecorder secondHits = second.gameObject.AddComponent<HitRecorder>();
        scene.StartBattle();
        // Waits for exactly hitsBefore hits before destroying the first golem, so the pending
        // follow-up finds its target gone; the count must not grow afterwards.
        Engine.Run(8f, () => firstHits.hits.Count >= hitsBefore);
        Object.Destroy(first.gameObject);
        Engine.Run(6f);
        Assert.Equal(hitsBefore, firstHits.hits.Count);
        Assert.NotEmpty(secondHits.hits);
        Assert.Empty(Engine.exceptions);
    }

    /// <summary>Hero 1 alone, with a passive set, fights a still golem for that long in a fresh scene.</summary>
    private static HitRecorder HitsOfHeroOne(System.Action<PlayerSkill> passive, float seconds)
    {
        // A separate scene keeps the passive from touching the field scene; Only and Still work on
        // the field scene, so their steps are repeated here by hand.
        GameScene fresh = GameScene.Build();
        for (int i = 1; i < 6; i++) fresh.players[i].gameObject.SetActive(false);
        passive(fresh.skills[0]);
        EnemyAI golem = fresh.Spawn("Golem", new Vector2(520, 0));
        golem.enemyMoveSpeed = 0;
        HitRecorder hits = golem.gameObject.AddComponent<HitRecorder>();
        fresh.StartBattle();
        Engine.Run(seconds);
        return hits;
    }

    [Fact]
    public void MonsterDamageFollowsHitFleeCritResistAndDefence()
    {
        EnemyAI slime = Still("Slime", 1200);
        slime.enemyFleeRate = 0;
        slime.enemyFireResist = 20;
        slime.monsterEquipDef = 10;
        slime.monsterVitDef = 6;
        // Health is read once before any hit, so each assertion below checks the running total of
        // damage.
        float full = slime.enemyCurrentHealth;
        slime.SendMessage("EnemyGetHit", new float[] { 100, 0, 100, 1 });
        Assert.Equal(full - 66, slime.enemyCurrentHealth);
        // The second value at 100 makes this hit critical; the test expects 174 damage and a
        // "Critical\n174" popup text.
        slime.SendMessage("EnemyGetHit", new float[] { 100, 100, 100, 0 });
        Assert.Equal(full - 66 - 174, slime.enemyCurrentHealth);
        slime.SendMessage("EnemyGetHit", new float[] { 2, 0, 100, 0 });
        // 66 + 174 = 240, and the expected total 241 means a hit of 2 still takes exactly 1 health
        // after resist and defence, not 0.
        Assert.Equal(full - 241, slime.enemyCurrentHealth);
        slime.enemyFleeRate = 300;
        // Flee rate 300 must make the hit miss: health stays at full - 241 and a "Miss" text
        // appears.
        slime.SendMessage("EnemyGetHit", new float[] { 100, 0, 100, 0 });
        Assert.Equal(full - 241, slime.enemyCurrentHealth);
        Assert.Contains(Engine.All<Text>(), t => t.text == "Miss");
        Assert.Contains(Engine.All<Text>(), t => t.text == "Critical\n174");
    }

    [Fact]
    public void AMonsterDiesAtZeroAndCountsAKillInStageModeOrScoresInUnlimited()
    {
        EnemyAI slime = Still("Slime", 1200);
        slime.enemyFleeRate = 0;
        slime.SendMessage("EnemyGetHit", new float[] { 10000, 0, 100, 0 });
        // Right after the lethal hit the first animation track holds the animation named in the
        // assert and the tag has become "Slot", before the object is gone.
        Assert.Equal("죽음", slime.anim.state.tracks[0].animationName);
        Assert.Equal("Slot", slime.tag);
        // After 0.6 seconds the object is destroyed, so the Unity-style null comparison holds, and
        // the kill counter and its text both read 1.
        Engine.Run(0.6f);
        Assert.True(slime == null);
        Assert.Equal(1, scene.gameManager.enemyKilled);
        Assert.Equal("1", scene.gameManager.enemyKilledText.text);

        scene.gameManager.isUnlimit = true;
        scene.gameManager.UnlimitStageLevel = 3;
        // In unlimited mode at level 3 a Spear kill is expected to add 30 score and leave
        // enemyKilled at 1, so kills are not counted in that mode.
        EnemyAI scored = Still("Spear", 1200);
        scored.enemyFleeRate = 0;
        scored.SendMessage("EnemyGetHit", new float[] { 10000, 0, 100, 0 });
        Engine.Run(0.6f);
        Assert.Equal(30f, scene.gameManager.unLimitScore);
        Assert.Equal("Score : 30", scene.gameManager.UnlimitScoreText.text);
        Assert.Equal(1, scene.gameManager.enemyKilled);
    }

    [Fact]
    public void MonsterStatsScaleWithTheStageLevel()
    {
        scene.gameManager.stageLevel = 6;
        EnemyAI golem = Still("Golem", 1200);
        // The base golem figures 600 health, 30 damage and 10 defence are written out so that
        // stage 6 shows as factor 2 on health and damage and +3 on vit defence.
        Assert.Equal(600 * 2f, golem.enemyTotalHealth);
        Assert.Equal(30 * 2f, golem.enemyDamage);
        Assert.Equal(10 + 3f, golem.monsterVitDef);
        scene.gameManager.isUnlimit = true;
        scene.gameManager.UnlimitStageLevel = 10;
        EnemyAI unlimited = Still("Golem", 1200);
        // Unlimited level 10 is expected to give factor 3 on health and +2 on equip defence.
        Assert.Equal(600 * 3f, unlimited.enemyTotalHealth);
        Assert.Equal(10 + 2f, unlimited.monsterEquipDef);
    }

    [Fact]
    public void MonstersWalkToTheCastleAndBreakABarricadeInTheWay()
    {
        Only();
        // No heroes are active, so the slime's only way is toward the castle; it must move left by
        // more than 80 units within two seconds.
        EnemyAI slime = scene.Spawn("Slime", new Vector2(700, 250));
        float start = slime.transform.position.x;
        Engine.Run(2f);
        Assert.True(slime.transform.position.x < start - 80);
        // Waits up to 30 seconds for barricade 2 to drop below 200 and expects it to be the
        // slime's target.
        Engine.Run(30f, () => scene.barricates[2].barricatesCurrentHp < 200);
        Assert.Equal(scene.barricates[2].gameObject, slime.target);
        Assert.True(scene.barricates[2].barricatesCurrentHp < 200);
    }

    [Fact]
    public void SlimeHitsAHeroAndCanStunIt()
    {
        Only(1);
        scene.stats[0].flee = 0;
        scene.StartBattle();
        // An idle hero does not attack, so the slime survives long enough to land a stun.
        scene.players[0].isidle = true;
        EnemyAI slime = scene.Spawn("Slime", new Vector2(520, scene.players[0].transform.position.y));
        slime.enemyCriticalRate = 0;
        bool stunned = false;
        // The lambda both tests and stores the stun effect's state, so stunned holds whatever the
        // last check read.
        Engine.Run(40f, () => stunned = scene.players[0].stunEff.activeSelf);
        Assert.True(stunned);
        Assert.True(scene.players[0].playerCurrentHealth < scene.players[0].playerTotalHealth);
    }

    [Fact]
    public void GolemAreaAttackHitsEveryoneAroundItsTarget()
    {
        Only(1, 2);
        scene.StartBattle();
        scene.players[0].isidle = true;
        scene.players[1].isidle = true;
        // Hero 2 stands 40 units above hero 1 and both are idle; damage to hero 2 can only come
        // from the golem's area attack on hero 1.
        scene.players[1].transform.position = scene.players[0].transform.position + new Vector3(0, 40);
        EnemyAI golem = scene.Spawn("Golem", (Vector2)scene.players[0].transform.position + new Vector2(130, 0));
        // Hit rate 500 so the golem's attacks do not miss.
        golem.enemyHitRate = 500;
        Engine.Run(20f, () => scene.players[1].playerCurrentHealth < scene.players[1].playerTotalHealth);
        Assert.True(scene.players[1].playerCurrentHealth < scene.players[1].playerTotalHealth);
        Assert.Equal("범위공격", golem.anim.state.tracks[0].animationName);
    }

    [Theory]
    [InlineData("Mage", typeof(MageAttack))]
    [InlineData("Spear", typeof(Spear))]
    [InlineData("Archer", typeof(MonsterArrow))]
    public void RangedMonstersShootTheirProjectilesAtHeroes(string kind, System.Type projectile)
    {
        Only(1);
        scene.StartBattle();
        scene.players[0].isidle = true;
        scene.Spawn(kind, (Vector2)scene.players[0].transform.position + new Vector2(450, 0));
        bool shot = false;
        // GetType() == projectile matches only the exact type, so a subclass of the projectile
        // class would not count.
        Engine.Run(20f, () => shot = Engine.All<MonoBehaviour>().Any(m => m.GetType() == projectile));
        Assert.True(shot);
        Engine.Run(10f);
        Assert.True(scene.players[0].playerCurrentHealth < scene.players[0].playerTotalHealth);
    }

    [Fact]
    public void CannonShellsTheCastleSide()
    {
        Only();
        EnemyAI cannon = scene.Spawn("Cannon", new Vector2(900, 300));
        bool shot = false;
        Engine.Run(30f, () => shot = Engine.All<CanonBall>().Length > 0);
        Assert.True(shot);
        // The cannon's target must carry the "Castle" tag and a Barricates component whose health
        // drops within five more seconds.
        Assert.Equal("Castle", cannon.target.tag);
        Engine.Run(5f);
        Assert.True(cannon.target.GetComponent<Barricates>().barricatesCurrentHp < cannon.target.GetComponent<Barricates>().barricatesTotalHp);
    }

    [Fact]
    public void BomberDropsABombThatBlastsTheCastleUnlessTappedFiveTimes()
    {
        Only();
        scene.Spawn("BombCat", new Vector2(700, 250));
        Engine.Run(15f, () => Engine.All<Bomb>().Length > 0);
        // The castle bar is still full when the bomb appears, and no EnemyAI is left, so the
        // bomber is gone once it has dropped the bomb.
        Assert.Equal(1f, scene.ui.castleHpBar.fillAmount);
        Bomb bomb = Engine.All<Bomb>().Single();
        Assert.Empty(Engine.All<EnemyAI>());
        // Four presses are one short of defusing, so the bomb must blast the castle and the bar
        // must show current over total health.
        Tap(bomb.transform.position, 4);
        Engine.Run(5f);
        Assert.True(scene.castle.castleCurrentHp < scene.castle.castleTotalHp);
        Assert.Equal(scene.castle.castleCurrentHp / scene.castle.castleTotalHp, scene.ui.castleHpBar.fillAmount);

        GameScene defused = GameScene.Build();
        // Same as Only() but on the second scene, which then checks that five presses remove the
        // bomb at once and the castle keeps full health.
        for (int i = 0; i < 6; i++) defused.players[i].gameObject.SetActive(false);
        defused.Spawn("BombCat", new Vector2(700, 250));
        Engine.Run(15f, () => Engine.All<Bomb>().Length > 0);
        Tap(Engine.All<Bomb>().Single().transform.position, 5);
        Assert.Empty(Engine.All<Bomb>());
        Engine.Run(5f);
        Assert.Equal(defused.castle.castleTotalHp, defused.castle.castleCurrentHp);
    }

    [Fact]
    public void HeroDamageFollowsFleeCritResistAndDefenceAndDeathRemovesTheHero()
    {
        Only(1);
        scene.StartBattle();
        PlayerAI hero = scene.players[0];
        hero.playerFleeRate = 0;
        hero.playerFireResist = 50;
        hero.playerEquipDef = 20;
        hero.playerVitDef = 10;
        // Potions are off so the health drops below are not partly refilled.
        hero.playerCurrentPotion = 0;
        hero.SendMessage("PlayerGetHit", new float[] { 100, 0, 100, 1 });
        // From 400 health, fire resist 50 and defences 20 + 10, an element-1 hit of 100 is
        // expected to take 30 and a critical hit of 100 to take 150, leaving 220, which the bar
        // shows as 220/400.
        Assert.Equal(400 - 30, hero.playerCurrentHealth);
        hero.SendMessage("PlayerGetHit", new float[] { 100, 100, 100, 0 });
        Assert.Equal(400 - 30 - 150, hero.playerCurrentHealth);
        Assert.Equal(220f / 400f, hero.playerHealthBar.fillAmount);
        hero.playerFleeRate = 500;
        hero.SendMessage("PlayerGetHit", new float[] { 100, 0, 100, 0 });
        Assert.Equal(220, hero.playerCurrentHealth);
        hero.playerFleeRate = 0;
        hero.SendMessage("PlayerGetHit", new float[] { 1000, 0, 100, 0 });
        Assert.True(hero.isDie);
        // Death must deactivate the object, drop it out of battle and switch off its collider.
        Assert.False(hero.gameObject.activeSelf || hero.isBattle || hero.GetComponent<BoxCollider2D>().enabled);
    }

    [Fact]
    public void HeroDrinksAHealthPotionAtThirtyPercentWhileStockLasts()
    {
        Only(1);
        scene.potions.healthPotionOneCount = 1;
        scene.StartBattle();
        PlayerAI hero = scene.players[0];
        hero.playerFleeRate = 0;
        hero.playerEquipDef = 0;
        hero.playerVitDef = 0;
        // 280 damage leaves 120, 30% of 400, which triggers the single potion: +100 to 220, stock
        // 1 to 0 and one in-battle use counted.
        hero.SendMessage("PlayerGetHit", new float[] { 280, 0, 100, 0 });
        Assert.Equal(400 - 280 + 100, hero.playerCurrentHealth);
        Assert.Equal(0, scene.potions.healthPotionOneCount);
        Assert.Equal(1, scene.potions.InBattleUsedHealthPotionOneCount);
        Assert.Equal(2, hero.playerCurrentPotion);
        // 110 more leaves 110, below 30%, but with no stock left no potion follows.
        hero.SendMessage("PlayerGetHit", new float[] { 110, 0, 100, 0 });
        Assert.Equal(110, hero.playerCurrentHealth);
    }

    [Fact]
    public void HeroDrinksAManaPotionAtThirtyPercentAndRegainsManaEveryFiveSeconds()
    {
        Only(5);
        scene.potions.manaPotionOneCount = 1;
        // Both skill slots cleared so no mana goes to skills and only regeneration and the potion
        // change it.
        scene.skills[4].slotOneSkillNo = scene.skills[4].slotTwoSkillNo = 0;
        EnemyAI golem = Still("Golem", 700);
        golem.enemyCurrentHealth = 100000;
        scene.StartBattle();
        PlayerAI hero = scene.players[4];
        hero.playerCurrentMana = 100;
        // 5.05 seconds spans one regeneration tick: 100 becomes 105.
        Engine.Run(5.05f);
        Assert.Equal(105, hero.playerCurrentMana);
        hero.playerCurrentMana = 40;
        Engine.Run(3f);
        // From 40 the hero must reach 90 within three seconds, a gain of 50 from the one mana
        // potion, which uses up the stock.
        Assert.Equal(90, hero.playerCurrentMana);
        Assert.Equal(0, scene.potions.manaPotionOneCount);
        Assert.Equal(1, scene.potions.InBattleUsedManaPotionOneCount);
        // Once the AI is stopped no regeneration tick may come in the next 5.1 seconds.
        hero.CharacterAiStop();
        Engine.Run(5.1f);
        Assert.Equal(90, hero.playerCurrentMana);
    }

    [Fact]
    public void StatusEffectsSlowBleedBurnStunAndKnockBackBothSides()
    {
        Only(1);
        scene.StartBattle();
        PlayerAI hero = scene.players[0];
        // Slow {50, 1} halves move speed from 150 to 75, and it is back at 150 after 1.1 seconds.
        hero.SendMessage("Slow", new float[] { 50, 1 });
        Assert.Equal(75, hero.playerMoveSpeed);
        Engine.Run(1.1f);
        Assert.Equal(150, hero.playerMoveSpeed);
        hero.SendMessage("Stun", 1f);
        Assert.True(hero.isidle && hero.stunEff.activeSelf);
        Engine.Run(1.1f);
        Assert.False(hero.isidle);
        float health = hero.playerCurrentHealth;
        hero.SendMessage("DotDamage", new float[] { 20, 0 });
        Engine.Run(3.5f);
        Assert.True(hero.playerCurrentHealth < health);
        float x = hero.transform.position.x;
        // Knockback pushes the hero toward lower x and, further down, a monster toward higher x.
        hero.GetKnockBack(4);
        Engine.Run(0.5f);
        Assert.True(hero.transform.position.x < x);

        EnemyAI slime = Still("Slime", 1100);
        // Tenacity 0 so the slow applies in full: animation speed 0.5, then 1 again after the slow
        // ends; a stun sets it to 0.
        slime.enemyTenacity = 0;
        slime.SendMessage("Slow", new float[] { 50, 1 });
        Assert.Equal(0.5f, slime.anim.timeScale);
        Engine.Run(1.1f);
        Assert.Equal(1f, slime.anim.timeScale);
        slime.SendMessage("Stun", 1f);
        Assert.True(slime.isidle && slime.stunEff.activeSelf && slime.anim.timeScale == 0f);
        health = slime.enemyCurrentHealth;
        slime.StartCoroutine(slime.Bleed(10, 0, 0));
        Engine.Run(4.5f);
        Assert.True(slime.enemyCurrentHealth < health);
        float before = slime.transform.position.x;
        slime.GetKnockBack(4);
        Engine.Run(0.5f);
        Assert.True(slime.transform.position.x > before);
        // Both sides at 1 health: damage over time must kill the slime and the hero within 1.6
        // seconds.
        slime.enemyCurrentHealth = 1;
        hero.playerCurrentHealth = 1;
        slime.SendMessage("DotDamage", new float[] { 20, 0 });
        hero.SendMessage("DotDamage", new float[] { 20, 0 });
        Engine.Run(1.6f);
        Assert.True(slime == null);
        Assert.True(hero.isDie);
    }

    [Fact]
    public void TapToMoveWalksTheHeroToThePointOnlyDuringBattle()
    {
        Only(1);
        PlayerAI hero = scene.players[0];
        Vector2 start = hero.transform.position;
        // Tapping a hero selects it; a tap on open ground before StartBattle must not move it.
        Tap(start);
        Assert.Equal(hero.gameObject, scene.cameraRayCast.clickedPlayer);
        Tap(new Vector2(200, 0));
        Engine.Run(2f);
        // Vector2 == compares within 1e-5 in the stub, so the hero must stand almost exactly at
        // its start and later at the tapped point.
        Assert.Equal(start, (Vector2)hero.transform.position);
        scene.StartBattle();
        Tap(new Vector2(300, 50));
        // During battle a tap spawns a "MovingPoint(Clone)" marker and the hero must reach (300,
        // 50) within four seconds.
        Assert.Contains(Engine.All<Transform>(), t => t.name == "MovingPoint(Clone)");
        Engine.Run(4f);
        Assert.Equal(new Vector2(300, 50), (Vector2)hero.transform.position);
        hero.StartCoroutine(hero.WaitOrderMove(new Vector2(600, 50)));
        Engine.Run(0.5f);
        // isBattle is off for half a second during a move order; a later order back to (300, 50)
        // must still bring the hero there.
        hero.isBattle = false;
        Engine.Run(0.5f);
        hero.isBattle = true;
        hero.StartCoroutine(hero.WaitOrderMove(new Vector2(300, 50)));
        Engine.Run(4f);
        Assert.Equal(new Vector2(300, 50), (Vector2)hero.transform.position);
    }

    [Fact]
    public void ReviveBringsADeadHeroBackAndBattleEndRestoreRefills()
    {
        Only(1);
        scene.StartBattle();
        PlayerAI hero = scene.players[0];
        hero.playerFleeRate = 0;
        hero.playerCurrentPotion = 0;
        hero.SendMessage("PlayerGetHit", new float[] { 5000, 0, 100, 0 });
        Assert.True(hero.isDie);
        // Death deactivated the object, so it is switched on again before Revive.
        hero.gameObject.SetActive(true);
        hero.Revive();
        Assert.False(hero.isDie);
        // Revive restores full health of 400 and the collider, and the hero must then damage a
        // slime within eight seconds.
        Assert.Equal(400, hero.playerCurrentHealth);
        Assert.True(hero.GetComponent<BoxCollider2D>().enabled);
        EnemyAI slime = Still("Slime", 700);
        slime.enemyFleeRate = 0;
        Engine.Run(8f);
        Assert.True(slime.enemyCurrentHealth < slime.enemyTotalHealth);

        hero.playerCurrentHealth = 10;
        hero.playerCurrentMana = 0;
        hero.bleedEff.SetActive(true);
        hero.isBattle = false;
        // With isBattle off, BattleEndRestore refills health to 400 and mana to 60 and hides the
        // bleed effect.
        hero.BattleEndRestore();
        Assert.Equal(400, hero.playerCurrentHealth);
        Assert.Equal(60, hero.playerCurrentMana);
        Assert.False(hero.bleedEff.activeSelf);
    }

    [Fact]
    public void SkillSlotsCastOnTheirCoolTimeSpendingManaAndGold()
    {
        Only(4);
        // A five-second cool time on slot two lets several casts fit in the twelve seconds.
        scene.skills[3].slotTwoSkillCoolTime = 5;
        EnemyAI golem = Still("Golem", 530, 400);
        golem.enemyCurrentHealth = 100000;
        HitRecorder hits = golem.gameObject.AddComponent<HitRecorder>();
        scene.StartBattle();
        PlayerAI merchant = scene.players[3];
        Engine.Run(12f);
        // A hit of 64 or more and isOverThrust show skills were cast; gold at most 5000 - 20 - 40
        // = 4940 assumes a start of 5000 with costs of 20 and 40 spent.
        Assert.Contains(hits.hits, h => h[0] >= 64);
        Assert.True(merchant.isOverThrust);
        Assert.True(scene.gameManager.gold <= 5000 - 20 - 40);
        Assert.True(merchant.playerCurrentMana < merchant.playerTotalMana);
    }

    [Fact]
    public void TheHealerAimsAtTheWeakestAlly()
    {
        Only(1, 5);
        EnemyAI golem = Still("Golem", 700, 300);
        golem.enemyCurrentHealth = 100000;
        scene.StartBattle();
        scene.players[0].isidle = true;
        // Hero 1 is idle at 100 health so its only change is healing; one heal must add exactly
        // 60.
        scene.players[0].playerCurrentHealth = 100;
        Engine.Run(10f, () => scene.players[0].playerCurrentHealth > 100);
        Assert.Equal(100 + 60, scene.players[0].playerCurrentHealth);
    }

    [Fact]
    public void TheSelectedHeroCastsOnlyByItsSlotButtons()
    {
        Only(1);
        EnemyAI golem = Still("Golem", 560, 250);
        golem.enemyCurrentHealth = 100000;
        golem.enemyFleeRate = 0;
        HitRecorder hits = golem.gameObject.AddComponent<HitRecorder>();
        // Tapping hero 1 before the battle selects it; while selected it must not cast by itself:
        // no hit of 64, mana stays 60, slot one's cool time bar stays full.
        Tap(scene.players[0].transform.position);
        scene.StartBattle();
        Engine.Run(10f);
        Assert.DoesNotContain(hits.hits, h => h[0] == 64);
        Assert.Equal(60, scene.players[0].playerCurrentMana);
        Assert.Equal(1f, scene.players[0].slotOneCoolTime.fillAmount);
        scene.players[0].UseSkillSlotOne();
        Engine.Run(1f);
        Assert.Contains(hits.hits, h => h[0] == 64);
        Assert.True(scene.players[0].playerCurrentMana < 60);
        // A second tap deselects the hero, after which it must cast a 64 hit again on its own
        // within 15 seconds.
        Tap(scene.players[0].transform.position);
        Assert.Null(scene.cameraRayCast.clickedPlayer);
        hits.hits.Clear();
        Engine.Run(15f, () => hits.hits.Any(h => h[0] == 64));
        Assert.Contains(hits.hits, h => h[0] == 64);
    }

    [Fact]
    public void GuardChargesComeFromTheFormationSlotAndMeleeMonstersClaimThem()
    {
        Only(1, 4);
        scene.skills[0].guardingLv = 2;
        scene.StartBattle();
        // With guardingLv 2, hero 1 is expected to have 5 guard charges and hero 4 only 1, a
        // figure that comes from its formation slot.
        Assert.Equal(5, scene.players[0].canGaurd);
        Assert.Equal(1, scene.players[3].canGaurd);
        scene.players[3].isidle = true;
        scene.players[0].isidle = true;
        EnemyAI slime = scene.Spawn("Slime", (Vector2)scene.players[3].transform.position + new Vector2(150, 0));
        Engine.Run(3f, () => slime.target != null);
        Assert.Equal(scene.players[3].gameObject, slime.target);
        Assert.Equal(1, scene.players[3].CurrentGaurd);
        // Hero 4's single charge is taken by the first slime, so the second slime must pick
        // another target.
        EnemyAI second = scene.Spawn("Slime", (Vector2)scene.players[3].transform.position + new Vector2(150, 10));
        Engine.Run(3f, () => second.target != null);
        Assert.NotEqual(scene.players[3].gameObject, second.target);

        EnemyAI spear = scene.Spawn("Spear", (Vector2)scene.players[0].transform.position + new Vector2(300, 0));
        Engine.Run(3f, () => spear.target != null);
        Assert.Equal(scene.players[0].gameObject, spear.target);
        // With the count set to 1 by hand, the spear leaving hero 1 must not change it, since only
        // melee monsters claim charges.
        scene.players[0].CurrentGaurd = 1;
        scene.players[0].transform.position += new Vector3(-900, 0);
        Engine.Run(1f, () => spear.target != scene.players[0].gameObject);
        Assert.NotEqual(scene.players[0].gameObject, spear.target);
        Assert.Equal(1, scene.players[0].CurrentGaurd);
    }

    [Fact]
    public void AMissStartsEfficientBattleOnlyForAHeroWithItsOwnLevel()
    {
        Only(1, 2);
        scene.skills[1].efficentBattleLv = 3;
        scene.StartBattle();
        foreach (PlayerAI hero in new[] { scene.players[0], scene.players[1] })
        {
            // Flee 500 and a hit value of 0 make both heroes miss; only hero 2, with its own
            // efficentBattleLv of 3, may enter efficient battle.
            hero.playerFleeRate = 500;
            hero.SendMessage("PlayerGetHit", new float[] { 100, 0, 0, 0 });
        }
        Assert.False(scene.players[0].isEfficientBattle);
        Assert.True(scene.players[1].isEfficientBattle);
    }
}
