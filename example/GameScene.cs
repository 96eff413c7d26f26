// A stand-in for the game's Unity scene, not the scene: the objects, names, tags, prefabs and
// inspector values that the scene and a saved game would hold, built in code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds in code every object the game code looks up in a scene: managers, heroes, monster
/// prefabs, UI panels and inventories. It keeps references to them in public fields so a host can
/// drive and read the battle.
/// </summary>
public class GameScene
{
    public SoundManager sound;
    public GameObject arrowKeep, enemyKeep;
    /// <summary>
    /// The three gate barricades made in BuildScene, ordered by their y positions 450, 350 and 250.
    /// </summary>
    public Barricates[] barricates = new Barricates[3];
    public GameObject combatTextPrefab, arrowPrefab;
    public UIManager ui;
    public InventoryManager inventoryManager;
    public GameManager gameManager;
    public PotionManager potions;
    public LoginManager login;
    public RefineManager refine;
    public ForgeManager forgeManager;
    public TownUIManager town;
    public BGMManager bgm;
    public CharSelectManager charSelect;
    public LanguageManager language;
    public Inventory usable, weapons, equipment, ect;
    /// <summary>
    /// One PlayerStat subclass per hero, indexed 0 to 5 in the order of the heroes table rows.
    /// </summary>
    public PlayerStat[] stats = new PlayerStat[6];
    /// <summary>
    /// Index i belongs to the charPanel named with Number(i); each panel gets one weapon slot and
    /// one equipment slot.
    /// </summary>
    public Slot[] panelWeaponSlots = new Slot[6], panelEquipmentSlots = new Slot[6];
    public Slot improvedPotionSlot;
    public ForTest forTest;
    public ItemManager itemManager;

    /// <summary>
    /// Each of the four bag inventories is made with exactly this many slots by MakeInventory.
    /// </summary>
    public const int SlotsPerInventory = 24;

    /// <summary>
    /// players[i] is the object named "Player" + (i + 1). StartBattle and Program read every entry
    /// directly, so BuildBattle sets all six.
    /// </summary>
    public PlayerAI[] players = new PlayerAI[6];
    public PlayerSkill[] skills = new PlayerSkill[6];
    public Castle castle;
    /// <summary>
    /// Four colliders tagged Castle, each carrying both a Castle and a Barricates component.
    /// </summary>
    public Castle[] castleColliders = new Castle[4];
    public CameraRayCast cameraRayCast;
    public CombatTextManager combatText;
    public AllSkill allSkill;
    public GameObject bombPrefab, spearPrefab, canonBallPrefab, mageAttackPrefab, monsterArrowPrefab;
    public SkillUIManager skillUI;
    public JobManager jobManager;
    /// <summary>
    /// Keyed by the names in the monsters table. Spawn indexes it directly, so a kind not in that
    /// table makes the dictionary throw KeyNotFoundException.
    /// </summary>
    public Dictionary<string, GameObject> monsterPrefabs = new Dictionary<string, GameObject>();

    // The saved skill slots one and two of each hero: skill number, level, cool time, mana cost.
    private static readonly int[,][] loadouts =
    {
        { new[] { 1, 3, 7, 8 }, new[] { 3, 2, 8, 7 } },
        { new[] { 21, 3, 12, 8 }, new[] { 22, 3, 9, 8 } },
        { new[] { 41, 3, 10, 10 }, new[] { 43, 2, 30, 12 } },
        { new[] { 61, 2, 6, 7 }, new[] { 62, 2, 30, 12 } },
        { new[] { 81, 3, 8, 13 }, new[] { 82, 3, 6, 8 } },
        { new[] { 101, 3, 5, 8 }, new[] { 106, 3, 9, 13 } },
    };

    // The saved level of each slotted skill is that skill's own level.
    private static readonly string[,] loadoutLevels =
    {
        { "bashLv", "vampLv" }, { "stealCoinLv", "bleedLv" }, { "doubleStrafingLv", "snipeLv" },
        { "mammoniteLv", "overThrustLv" }, { "healLv", "holyLightLv" }, { "fireBoltLv", "chainLightningLv" },
    };

    // The monster kinds: attack range, move speed, health, damage, magic damage, defence, attack interval.
    private static readonly (string name, float range, float speed, float health, float damage, float magic, float def, float interval)[] monsters =
    {
        ("BombCat", 50, 160, 80, 10, 40, 0, 1.5f),
        ("Slime", 100, 60, 320, 18, 0, 5, 1.5f),
        ("Golem", 140, 40, 600, 30, 0, 10, 2.5f),
        ("Mage", 400, 50, 200, 22, 22, 2, 2f),
        ("Spear", 500, 55, 220, 24, 0, 4, 2f),
        ("Archer", 590, 55, 200, 20, 0, 3, 1.8f),
        ("Cannon", 600, 35, 360, 36, 0, 8, 3f),
    };

    // The saved party: job, level, weapon type, damage, magic damage, defence, health, mana, attack range.
    private static readonly float[,] heroes =
    {
        { 1, 10, 1, 40, 5, 10, 400, 60, 100 },
        { 2, 10, 2, 35, 5, 6, 300, 60, 90 },
        { 3, 10, 4, 30, 5, 5, 260, 80, 500 },
        { 4, 10, 3, 32, 5, 8, 320, 70, 100 },
        { 5, 10, 5, 15, 30, 5, 240, 150, 450 },
        { 6, 10, 5, 12, 40, 4, 220, 180, 450 },
    };

    /// <summary>Empties the engine, builds the scene and starts it (Awake, OnEnable, then Start in a first frame).</summary>
    public static GameScene Build()
    {
        Engine.Reset();
        GameScene scene = new GameScene();
        scene.BuildScene();
        // Started only after BuildScene returns, so the start-up calls run on a scene whose
        // objects exist and whose references are already filled.
        Engine.Start();
        Engine.Step();
        return scene;
    }

    /// <summary>
    /// Builds the shared pieces first (sound, the two keep objects, the combat text and arrow
    /// prefabs, the barricades), then the three screens; later steps read what earlier ones made.
    /// </summary>
    private void BuildScene()
    {
        sound = Manager<SoundManager>("SoundManager");
        // Fill makes blanks only for game objects, images, texts, skeleton animations and a few
        // asset types, so an AudioSource has to be added and assigned by hand.
        sound.asource = sound.gameObject.AddComponent<AudioSource>();
        // AllSkill.Spawn finds "ArrowKeep" by name to parent skill effects, and Spawn below
        // parents every monster under EnemyKeep.
        arrowKeep = new GameObject("ArrowKeep");
        enemyKeep = new GameObject("EnemyKeep");

        // Assembled by hand with a Text, an Animator and a CombatText component and never passed
        // through Fill; BuildBattle hands it to CombatTextManager.
        combatTextPrefab = new GameObject("CombatText");
        combatTextPrefab.AddComponent<Text>();
        combatTextPrefab.AddComponent<Animator>();
        combatTextPrefab.AddComponent<CombatText>();
        Engine.Prefab(combatTextPrefab);
        // Made here, before BuildBattle, because every hero's arrowPrefab is set from this field.
        arrowPrefab = Projectile<Arrow>("Arrow");

        string[] names = { "BarricateOne", "BarricateTwo", "BarricateThree" };
        for (int i = 0; i < 3; i++)
        {
            // Barricades stand at x 360 with y 450, 350 and 250 for i = 0, 1 and 2. Each is a 60
            // by 60 box tagged Castle, so monster area skills can hit it and AllSkill.Repair can
            // pick it.
            GameObject go = Tagged(names[i], "Castle", new Vector2(360, 450 - 100 * i), 60);
            barricates[i] = go.AddComponent<Barricates>();
            // The level is set before Fill, which leaves numbers alone and fills only empty object
            // references.
            barricates[i].barricatesLv = 4;
            Fill(barricates[i]);
            // Runs after Fill, so both barricate and bari already hold blank objects when the
            // sprite is copied.
            barricates[i].barricate.sprite = barricates[i].bari;
        }

        // BuildLobby must run before BuildBattle. BuildBattle writes to gameManager and
        // charSelect, which BuildLobby creates, and would meet null references otherwise.
        BuildLobby();
        BuildBattle();
        BuildSkillTree();
    }

    /// <summary>The skill tree screen: trees of every job, the skill windows, the slots and their icons.</summary>
    private void BuildSkillTree()
    {
        jobManager = Manager<JobManager>("JobManager");
        jobManager.msgBox.SetActive(false);
        skillUI = Manager<SkillUIManager>("SkillUIManager");
        // Manager's Fill gave each public GameObject field of SkillUIManager a blank child. Slots
        // and buttons (names containing "Slot" or ending in "Btn") get an Image so their sprites
        // can be set; the rest start hidden.
        foreach (FieldInfo f in typeof(SkillUIManager).GetFields())
        {
            if (f.FieldType == typeof(GameObject))
            {
                GameObject go = (GameObject)f.GetValue(skillUI);
                if (f.Name.Contains("Slot") || f.Name.EndsWith("Btn")) go.AddComponent<Image>();
                else go.SetActive(false);
            }
        }
        // 기본 직업 트리 아래 액티브와 패시브 페이지, 그 아래 전직 직업의 트리
        string[] jobs = { "SwordMan", "Thief", "Archer", "Merchant", "Cleric", "Magician" };
        // Two advanced jobs per basic job, in the same order as jobs: advanced[2i] and
        // advanced[2i+1] belong to jobs[i], so Archer at index 2 pairs with Ranger and Minstrel.
        string[] advanced = { "Knight", "Defender", "Assassin", "Rogue", "Ranger", "Minstrel", "Blacksmith", "Alchemist", "Priest", "Templer", "Wizard", "Enchanter" };
        // Type.GetField returns null for a name with no public field, so a misspelt name ends in a
        // NullReferenceException rather than being skipped.
        Func<string, Transform> tree = name => ((GameObject)typeof(SkillUIManager).GetField(name).GetValue(skillUI)).transform;
        // The resulting hierarchy runs SkillTreeHolder, POneSkillTree, one tree per basic job,
        // that job's Active and Passive pages, and under each page the two advanced jobs' pages of
        // the same kind.
        tree("POneSkillTree").parent = tree("SkillTreeHolder");
        for (int i = 0; i < 6; i++)
        {
            tree("POne" + jobs[i] + "SkillTree").parent = tree("POneSkillTree");
            foreach (string page in new[] { "Active", "Passive" })
            {
                // Only the SwordMan passive page is looked up with "SKillTree"; every other page
                // ends in "SkillTree". For i = 1 and "Active" this yields
                // POneThiefActiveSkillTree, and AssassinActiveSkillTree and RogueActiveSkillTree
                // move under it.
                Transform basePage = tree("POne" + jobs[i] + page + (i == 0 && page == "Passive" ? "SKillTree" : "SkillTree"));
                basePage.parent = tree("POne" + jobs[i] + "SkillTree");
                tree(advanced[2 * i] + page + "SkillTree").parent = basePage;
                tree(advanced[2 * i + 1] + page + "SkillTree").parent = basePage;
            }
        }
        // Both Btn objects received their Image in the loop above, so GetComponent finds one here.
        skillUI.ActiveSkillTreeBtn.GetComponent<Image>().sprite = skillUI.nActiveBtn;
        skillUI.PassiveSkillTreeBtn.GetComponent<Image>().sprite = skillUI.nPassiveBtn;
        // These are exactly the skill numbers AllSkill.CheckSkillNo handles. Each gets a blank
        // sprite named "Skill" plus the number, such as "Skill106".
        foreach (int skillNo in new[] { 1, 2, 3, 4, 21, 22, 23, 24, 41, 42, 43, 61, 62, 81, 82, 83, 101, 102, 103, 104, 105, 106, 107, 108, 121, 122, 141, 142,
            161, 162, 181, 201, 221, 241, 242, 261, 262, 281, 282, 283, 301, 302, 303, 321, 322, 323, 324, 341, 342, 343, 344 })
        {
            skillUI.skillIcons[skillNo] = new Sprite { name = "Skill" + skillNo };
        }
    }

    /// <summary>The battle field: castle, its colliders, the six heroes, and the monster prefabs.</summary>
    private void BuildBattle()
    {
        cameraRayCast = new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<CameraRayCast>();
        cameraRayCast.gameObject.AddComponent<Camera>();
        allSkill = new GameObject("AllSkill").AddComponent<AllSkill>();
        // The effect prefabs AllSkill.Spawn copies for the four bolts, chain lightning, fire ball
        // and land slide.
        allSkill.magicArrowPrefab = Projectile<MagicArrow>("MagicArrow");
        allSkill.lightningBallPrefab = Projectile<LightningBall>("LightningBall");
        allSkill.darkBallPrefab = Projectile<DarkBall>("DarkBall");
        allSkill.seismicShovePrefab = Projectile<SeismicShove>("SeismicShove");
        // Uses the hand-built combat text from BuildScene; the text rises at speed 60 and fades
        // over one second.
        combatText = Manager<CombatTextManager>("CombatTextManager");
        combatText.textPrefab = combatTextPrefab;
        combatText.textCanvas = new GameObject("CombatTextCanvas").transform;
        combatText.speed = 60;
        combatText.direction = new Vector3(0, 1, 0);
        combatText.fadeTime = 1f;
        // gameManager comes from BuildLobby, which has already run.
        gameManager.isStage = true;
        gameManager.stageLevel = 2;
        castle = Manager<Castle>("Castle");
        castle.castleTotalHp = 2000;
        for (int i = 0; i < 4; i++)
        {
            // Four 70 by 70 colliders at x 250 with y 500, 430, 350 and 250, named
            // CastleColiderOne to CastleColiderFour through Number.
            GameObject go = Tagged("CastleColider" + Number(i), "Castle", new Vector2(250, new[] { 500, 430, 350, 250 }[i]), 70);
            castleColliders[i] = go.AddComponent<Castle>();
            // The Barricates at level 40 lets AllSkill.Repair pick these colliders. Their Castle
            // component makes AllSkill.Area count all of them together as a single castle hit.
            Barricates wall = go.AddComponent<Barricates>();
            wall.barricatesLv = 40;
            Fill(wall);
        }

        // Both staff attacks use the Arrow component under different names. All six heroes share
        // these two prefabs and one MovingPoint prefab.
        GameObject arrow = Projectile<Arrow>("StaffAttack");
        GameObject clericArrow = Projectile<Arrow>("ClericStaffAttack");
        GameObject movingPoint = Engine.Prefab(new GameObject("MovingPoint"));
        Type[] skillTypes = { typeof(PlayerOneSkill), typeof(PlayerTwoSkill), typeof(PlayerThreeSkill), typeof(PlayerFourSkill), typeof(PlayerFiveSkill), typeof(PlayerSixSkill) };
        for (int i = 0; i < 6; i++)
        {
            // AddComponent with a Type returns Component, hence the cast to the common PlayerSkill
            // base.
            skills[i] = (PlayerSkill)new GameObject(skillTypes[i].Name).AddComponent(skillTypes[i]);
            // Writes a loadout row into the slotOne or slotTwo fields by name. For hero 0, slot 0
            // this sets slotOneSkillNo 1, slotOneSkillLv 3, slotOneSkillCoolTime 7 and
            // slotOneSkillManaCost 8.
            for (int slot = 0; slot < 2; slot++)
            {
                string[] fields = { "No", "Lv", "CoolTime", "ManaCost" };
                for (int k = 0; k < fields.Length; k++)
                {
                    FieldInfo f = typeof(PlayerSkill).GetField("slot" + Number(slot) + "Skill" + fields[k]);
                    // Convert.ChangeType turns the table's int into whatever type the field has,
                    // so a float field takes 7 as 7f.
                    f.SetValue(skills[i], Convert.ChangeType(loadouts[i, slot][k], f.FieldType));
                }
                // The slot's level is also written to the skill's own level field named in
                // loadoutLevels, so for hero 0 bashLv becomes 3 and vampLv 2.
                typeof(PlayerSkill).GetField(loadoutLevels[i, slot]).SetValue(skills[i], loadouts[i, slot][1]);
            }
            typeof(CharSelectManager).GetField("player" + Number(i) + "AllocatedSlotNo").SetValue(charSelect, i + 1);
            // Heroes stand in three columns by i % 3 and rise 50 per index, so hero 4 (Player5) is
            // at x 480, y 450.
            GameObject hero = Tagged("Player" + (i + 1), "Player", new Vector2(440 + 40 * (i % 3), 250 + 50 * i), 60);
            players[i] = hero.AddComponent<PlayerAI>();
            players[i].arrowPrefab = arrowPrefab;
            players[i].staffAttackPrefab = arrow;
            players[i].clericStaffAttackPrefab = clericArrow;
            players[i].playerMovingPoint = movingPoint;
            // nearestEnemy stays empty for the AI to set while running.
            Fill(players[i], "nearestEnemy");
            // The status effect objects Fill has just made start hidden.
            foreach (GameObject effect in new[] { players[i].stunEff, players[i].bleedEff, players[i].burningEff, players[i].slowEff, players[i].knockbackEff })
            {
                effect.SetActive(false);
            }
        }

        bombPrefab = Projectile<Bomb>("Bomb");
        // Only the bomb prefab gets its own 60 by 60 collider.
        bombPrefab.AddComponent<BoxCollider2D>().size = new Vector2(60, 60);
        spearPrefab = Projectile<Spear>("Spear");
        canonBallPrefab = Projectile<CanonBall>("CanonBall");
        mageAttackPrefab = Projectile<MageAttack>("MageAttack");
        monsterArrowPrefab = Projectile<MonsterArrow>("MonsterArrow");
        foreach (var kind in monsters)
        {
            // One prefab per row of the monsters table, tagged Enemy, placed at the origin, with a
            // collider of side 60.
            GameObject go = Tagged(kind.name, "Enemy", Vector2.zero, 60);
            EnemyAI enemy = go.AddComponent<EnemyAI>();
            enemy.enemyAttackRange = kind.range;
            enemy.enemyMoveSpeed = kind.speed;
            enemy.baseEnemyTotalHealth = kind.health;
            enemy.baseEnemyDamage = kind.damage;
            enemy.baseEnemyMagicDamage = kind.magic;
            enemy.baseMonsterEquipDef = kind.def;
            // The single defence column feeds both defence fields.
            enemy.baseMonsterVitDef = kind.def;
            // Crit, flee, hit rate and experience are the same for every kind.
            enemy.baseEnemyCriticalRate = 5;
            enemy.baseEnemyFleeRate = 5;
            enemy.baseEnemyHitRate = 90;
            enemy.enemyAttackSpeed = kind.interval;
            enemy.enemyExp = 10;
            // Only Slime has range 100 in the table, so it alone gets status 1.
            enemy.whichStatus = kind.range == 100 ? 1 : 0;
            enemy.bombPrefab = bombPrefab;
            enemy.spearPrefab = spearPrefab;
            enemy.canonBallPrefab = canonBallPrefab;
            enemy.mageAttackPrefab = mageAttackPrefab;
            enemy.arrowPrefab = monsterArrowPrefab;
            // target and nearestPlayer are left empty for the AI to fill while running.
            Fill(enemy, "target", "nearestPlayer");
            foreach (GameObject effect in new[] { enemy.stunEff, enemy.bleedEff, enemy.slowEff, enemy.knockbackEff, enemy.burningEff })
            {
                effect.SetActive(false);
            }
            // Stored under the same name that StartBattle and Spawn look up.
            monsterPrefabs[kind.name] = Engine.Prefab(go);
        }
    }

    /// <summary>
    /// Sets the battle going as the stage code would: each hero's stats set up, isBattle, its AI
    /// started; the monsters placed from their prefabs, one wave of each kind given.
    /// </summary>
    public void StartBattle(params string[] wave)
    {
        // BattleUI was hidden at the end of BuildLobby.
        ui.BattleUI.SetActive(true);
        // Heroes whose object is inactive are left out of the battle.
        foreach (PlayerAI player in players.Where(p => p.gameObject.activeSelf))
        {
            player.PlayerStatSetup();
            player.isBattle = true;
            player.CharacterAIStart();
        }
        for (int i = 0; i < wave.Length; i++)
        {
            // Monsters line up to the right from x 1400, 120 apart, with y cycling every five
            // names. The eighth name (i = 7) lands at x 2240, y 370.
            Spawn(wave[i], new Vector2(1400 + 120 * i, 250 + 60 * (i % 5)));
        }
    }

    public EnemyAI Spawn(string kind, Vector2 position)
    {
        // The returned EnemyAI belongs to the new copy, not to the stored prefab.
        GameObject monster = UnityEngine.Object.Instantiate(monsterPrefabs[kind], position, Quaternion.identity);
        monster.transform.parent = enemyKeep.transform;
        return monster.GetComponent<EnemyAI>();
    }

    /// <summary>The managers, lobby and town panels, the inventories and the character panels.</summary>
    private void BuildLobby()
    {
        // Made without Manager because Fill has to skip the "Clicked" field.
        inventoryManager = new GameObject("InventoryManager").AddComponent<InventoryManager>();
        Fill(inventoryManager, "Clicked");
        // Set after Fill, so the registered prefab replaces whatever Fill put in this field.
        inventoryManager.itemObject = Engine.Prefab(new GameObject("ItemObject"));
        gameManager = Manager<GameManager>("GameManager");
        gameManager.gold = 5000;
        potions = Manager<PotionManager>("PotionManager");
        potions.healthPotionOneCount = 5;
        potions.manaPotionOneCount = 5;
        login = Manager<LoginManager>("LoginManager");
        refine = Manager<RefineManager>("RefineManager");
        // refineItemSlot is a blank game object from Fill; it needs an Image.
        refine.refineItemSlot.AddComponent<Image>();
        forgeManager = Manager<ForgeManager>("ForgeManager");
        forgeManager.needItemtype = "GENERICECT";
        forgeManager.needQuality = "COMMON";
        town = Manager<TownUIManager>("TownUIManager");
        bgm = Manager<BGMManager>("BGMManager");
        bgm.bgmSource = bgm.gameObject.AddComponent<AudioSource>();
        charSelect = Manager<CharSelectManager>("CharSelectManager");
        language = Manager<LanguageManager>("LanguageManager");
        forTest = Manager<ForTest>("ForTest");
        itemManager = Manager<ItemManager>("ItemManager");
        Type[] statTypes = { typeof(PlayerStatOne), typeof(PlayerStatTwo), typeof(PlayerStatThree), typeof(PlayerStatFour), typeof(PlayerStatFive), typeof(PlayerStatSix) };
        for (int i = 0; i < 6; i++)
        {
            stats[i] = (PlayerStat)new GameObject(statTypes[i].Name).AddComponent(statTypes[i]);
            // Fill runs before the numbers are written, because it touches only empty object
            // references.
            Fill(stats[i]);
            PlayerStat st = stats[i];
            // The table holds floats, so job, level and weapon type are cast to int. Row 2 gives
            // JobNo 3, weaponType 4 and attackRange 500.
            st.JobNo = (int)heroes[i, 0];
            st.level = (int)heroes[i, 1];
            st.weaponType = (int)heroes[i, 2];
            st.damage = heroes[i, 3];
            st.magicDamage = heroes[i, 4];
            st.equipDef = heroes[i, 5];
            st.vitalDef = heroes[i, 5];
            st.healthPoint = heroes[i, 6];
            st.manaPoint = heroes[i, 7];
            st.attackRange = heroes[i, 8];
            // Values from here on are the same for all six heroes.
            st.crit = 10;
            st.hit = 90;
            st.flee = 10;
            st.moveSpeed = 150;
            st.attackSpeed = 20;
            st.maxPotion = 3;
            st.potionhealth = 100;
            st.potionmana = 50;
            st.healthPotionType = 1;
            st.manaPotionType = 1;
            st.manaRegen = 5;
        }

        // Inside this method ui is the manager's game object and this.ui is the UIManager on it.
        // MakeInventory, a separate method, sees only the field.
        GameObject ui = new GameObject("UIManager");
        this.ui = ui.AddComponent<UIManager>();
        // Made and assigned before Fill(this.ui), so Fill keeps them and the four inventories can
        // share them.
        string[] buttons = { "InvenMoveBtnObject", "InvenUseSellRefineBtnObject", "InvenToolTipBtnObject", "InvenUsableBtnObject", "InvenWeaponBtnObject", "InvenEquipBtnObject", "InvenEctBtnObject" };
        foreach (string button in buttons)
        {
            GameObject go = new GameObject(button);
            go.AddComponent<Image>();
            go.transform.parent = ui.transform;
            typeof(UIManager).GetField(button).SetValue(this.ui, go);
        }
        // Must exist before MakeInventory, which parents each inventory under it.
        this.ui.Inventories = new GameObject("Inventories");
        this.ui.Inventories.transform.parent = ui.transform;
        // toolTip and visualText are blanks from the inventory manager's Fill.
        inventoryManager.toolTip.transform.parent = this.ui.Inventories.transform;
        inventoryManager.visualText.transform.parent = inventoryManager.toolTip.transform;
        usable = MakeInventory("UsableInventory", "UsableSlot", ItemType.GENERICUSABLE);
        weapons = MakeInventory("WeaponInventory", "WeaponSlot", ItemType.GENERICWEAPON);
        equipment = MakeInventory("EquipmentInventory", "EquipmentSlot", ItemType.GENERICEQUIPMENT);
        ect = MakeInventory("EctInventory", "EctSlot", ItemType.GENERICECT);
        improvedPotionSlot = MakeSlot("ImprovedPotionSlot", "Untagged", ItemType.GENERICUSABLE, ui.transform);
        this.ui.ImprovedPotionSlot = improvedPotionSlot.gameObject;
        // Runs after every hand-made reference is in place, since Fill skips fields that already
        // hold an object. The char panels and holders used below come from this call.
        Fill(this.ui);
        for (int i = 0; i < 6; i++)
        {
            // charPanelOne to charPanelSix move under charPanelHolder, and each charStats object
            // moves under charStatusHolder.
            Transform panel = ((GameObject)typeof(UIManager).GetField("charPanel" + Number(i)).GetValue(this.ui)).transform;
            panel.parent = this.ui.charPanelHolder.transform;
            panelWeaponSlots[i] = MakeSlot("WeaponSlot", "Untagged", ItemType.GENERICWEAPON, panel);
            panelEquipmentSlots[i] = MakeSlot("EquipmentSlot", "Untagged", ItemType.GENERICEQUIPMENT, panel);
            ((GameObject)typeof(UIManager).GetField("charStats" + Number(i)).GetValue(this.ui)).transform.parent = this.ui.charStatusHolder.transform;
        }
        // MakeInventory adds Inventory without Fill, so usable gets the UIManager sprites whose
        // names match its own fields. The null-conditional skips UIManager sprites that Inventory
        // has no field for.
        foreach (FieldInfo f in typeof(UIManager).GetFields())
        {
            if (f.FieldType == typeof(Sprite))
            {
                typeof(Inventory).GetField(f.Name)?.SetValue(usable, f.GetValue(this.ui));
            }
        }
        // The other three inventories copy each Sprite field of usable, so all four hold the same
        // sprite objects.
        foreach (Inventory inventory in new[] { weapons, equipment, ect })
        {
            foreach (FieldInfo f in typeof(Inventory).GetFields())
            {
                if (f.FieldType == typeof(Sprite)) f.SetValue(inventory, f.GetValue(usable));
            }
        }
        // All four inventories share the three button objects made above.
        foreach (Inventory inventory in new[] { usable, weapons, equipment, ect })
        {
            inventory.InvenMoveBtnObject = this.ui.InvenMoveBtnObject;
            inventory.InvenUseSellRefineBtnObject = this.ui.InvenUseSellRefineBtnObject;
            inventory.InvenToolTipBtnObject = this.ui.InvenToolTipBtnObject;
        }
        // StartBattle shows BattleUI again; the other panels stay hidden until the game code opens
        // them.
        foreach (GameObject panel in new[] { this.ui.BattleUI, this.ui.townUI, this.ui.dungeonUI, this.ui.weaponShop, this.ui.equipmentShop, this.ui.potionShop,
            this.ui.forge, this.ui.forge2, this.ui.refinery, this.ui.alchemyGuild, this.ui.GetImgItemUI, this.ui.charStatusHolder, this.ui.ImprovedPotionSlot,
            inventoryManager.toolTip, forgeManager.creationWindow, town.sellingHowManyWindow, town.sellingBox })
        {
            panel.SetActive(false);
        }
        this.ui.Inventories.SetActive(false);
    }

    private Inventory MakeInventory(string name, string slotTag, ItemType type)
    {
        GameObject go = new GameObject(name);
        // Uses the field ui, whose Inventories object BuildLobby sets first. The UIManager field
        // of the same name, such as UsableInventory, receives the new object.
        go.transform.parent = ui.Inventories.transform;
        typeof(UIManager).GetField(name).SetValue(ui, go);
        for (int i = 0; i < SlotsPerInventory; i++)
        {
            // Each slot's name and tag are both slotTag.
            MakeSlot(slotTag, slotTag, type, go.transform);
        }
        // Added without Fill; BuildLobby copies sprites and buttons into it afterwards.
        return go.AddComponent<Inventory>();
    }

    private static Slot MakeSlot(string name, string tag, ItemType type, Transform parent)
    {
        GameObject go = new GameObject(name);
        go.tag = tag;
        go.transform.parent = parent;
        go.AddComponent<Image>();
        Slot slot = go.AddComponent<Slot>();
        slot.canContain = type;
        Fill(slot);
        return slot;
    }

    /// <summary>
    /// Maps 0 to 5 to the words used in field and object names, so 2 gives charPanelThree. Any
    /// other index throws IndexOutOfRangeException.
    /// </summary>
    public static string Number(int index)
    {
        return new[] { "One", "Two", "Three", "Four", "Five", "Six" }[index];
    }

    /// <summary>A manager object carrying one component, its blank inspector references filled.</summary>
    public static T Manager<T>(string name) where T : MonoBehaviour
    {
        T component = new GameObject(name).AddComponent<T>();
        Fill(component);
        return component;
    }

    public static GameObject Tagged(string name, string tag, Vector2 position, float size)
    {
        GameObject go = new GameObject(name);
        go.tag = tag;
        go.transform.position = position;
        // The collider is a square box of side size.
        go.AddComponent<BoxCollider2D>().size = new Vector2(size, size);
        return go;
    }

    public static GameObject Projectile<T>(string name) where T : MonoBehaviour
    {
        GameObject go = new GameObject(name);
        // The component is filled before registration, so copies of the prefab start with the
        // blanks.
        Fill(go.AddComponent<T>());
        return Engine.Prefab(go);
    }

    /// <summary>
    /// Gives every empty inspector reference of the component (a game object, image, text, clip,
    /// sprite or animation) a blank object named after its field; the named run-time fields stay empty.
    /// </summary>
    public static void Fill(MonoBehaviour component, params string[] runtime)
    {
        // Public instance fields only, inherited ones included.
        foreach (FieldInfo f in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // Skipped when the field already holds a live Unity object (the second test is
            // UnityEngine.Object's bool conversion) or when its name is listed in runtime.
            if (f.GetValue(component) is UnityEngine.Object existing && existing || Array.IndexOf(runtime, f.Name) >= 0) continue;
            object blank = null;
            // A game object field gets a child named after the field. Image, Text and
            // SkeletonAnimation fields get that child with a component of the field's type.
            if (f.FieldType == typeof(GameObject)) blank = Child(component, f.Name);
            else if (f.FieldType == typeof(Image) || f.FieldType == typeof(Text) || f.FieldType == typeof(Spine.Unity.SkeletonAnimation))
                blank = Child(component, f.Name).AddComponent(f.FieldType);
            else if (f.FieldType == typeof(AudioClip) || f.FieldType == typeof(Sprite) || f.FieldType == typeof(AnimationClip) || f.FieldType == typeof(Font))
            {
                // Assets come from their parameterless constructor and are named after the field,
                // so a blank sprite in bari is named "bari".
                UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
                asset.name = f.Name;
                blank = asset;
            }
            // Fields of other types, such as numbers, arrays or other components, get nothing and
            // keep their value.
            if (blank != null) f.SetValue(component, blank);
        }
    }

    private static GameObject Child(MonoBehaviour parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.position = parent.transform.position;
        // Assigning transform.parent keeps the world position set just before, so the child sits
        // at its parent's position.
        go.transform.parent = parent.transform;
        return go;
    }
}
