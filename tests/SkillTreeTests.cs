/*
 * Tests that drive the skill-tree UI manager through a freshly built game scene. They cover
 * opening a hero's tree, switching between the active and passive tabs, selecting skills by their
 * Korean names, equipping skills into slots and using the close buttons. Each test changes the
 * hero's skill and stat records, then calls the manager's click handlers in the order a player
 * would. It then checks which objects are active, the label texts, the slot sprites, the played
 * sounds and the values copied onto the hero. Records are indexed from 0, while
 * PlayerSkillTreeOpen takes a hero number from 1, so hero 1 uses skills[0] and stats[0].
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SkillTreeTests
{
    /// <summary>
    /// xUnit creates a new instance of the class for each fact, so every test starts from its own
    /// scene and nothing carries over between tests.
    /// </summary>
    private readonly GameScene scene = GameScene.Build();

    private SkillUIManager ui { get { return scene.skillUI; } }

    /// <summary>
    /// Reads the sprite of the Image on a slot object, which is how the tests tell an equipped icon
    /// from an empty-slot sprite.
    /// </summary>
    private static Sprite Sprite(GameObject go) { return go.GetComponent<Image>().sprite; }

    [Fact]
    public void OpeningAHerosTreeShowsItsJobLevelsPointsAndSavedSlots()
    {
        // All of these values are set before the tree opens, because the tree fills its labels
        // when it opens.
        scene.skills[0].guardingLv = 1;
        scene.skills[0].blockingLv = 7;
        scene.skills[0].skillPoint = 4;
        scene.stats[0].JobNo = 12;
        scene.ui.charStatusHolder.SetActive(true);
        ui.PlayerSkillTreeOpen(1);
        Assert.False(scene.ui.charStatusHolder.activeSelf || scene.charSelect.CharacterSelectionUI.activeSelf);
        Assert.True(ui.SkillTreeHolder.activeSelf && ui.POneSkillTree.activeSelf && ui.POneSwordManSkillTree.activeSelf);
        Assert.True(ui.DefenderActiveSkillTree.activeSelf && ui.DefenderPassiveSkillTree.activeSelf);
        // Both Defender trees are enabled, but only the passive page shows, so the tree opens on
        // the passive tab.
        Assert.True(ui.DefenderPassiveSkillTree.activeInHierarchy && !ui.DefenderActiveSkillTree.activeInHierarchy);
        Assert.False(ui.POneThiefSkillTree.activeSelf);
        Assert.Equal("디펜더", ui.JobText.text);
        Assert.Equal("4", ui.SkillPointText.text);
        // This test never sets the bash level, so the 3 comes from the scene's starting record;
        // equipping bash below copies that same 3 into slot one.
        Assert.Equal("3/10", ui.bashText.text);
        Assert.Equal("1/2", ui.guardingText.text);
        Assert.Equal(ui.skillIcons[1], Sprite(ui.SkillSlotOne));
        Assert.Equal(ui.skillIcons[3], Sprite(ui.POneCSlotTwo));
        Assert.Equal(ui.emptyslotThree, Sprite(ui.SkillSlotThree));
        Assert.Equal(ui.sPassiveBtn, Sprite(ui.PassiveSkillTreeBtn));
        Assert.Equal(12, ui.CurrentJobNo);
        ui.OnClickSkillBtn("배쉬");
        ui.OnClickSKillOneSlotEquipBtn(0);
        Assert.Equal(3, scene.skills[0].slotOneSkillLv);
    }

    [Fact]
    public void AnAdvancedJobShowsItsOwnTreesAndItsNameInEnglish()
    {
        // The language is switched before the tree opens, so the job label is written in English
        // from the start.
        scene.language.currentLanguage = (int)LanguageType.ENGLISH;
        scene.stats[3].JobNo = 17;
        ui.PlayerSkillTreeOpen(4);
        Assert.Equal("BlackSmith", ui.JobText.text);
        Assert.True(ui.POneMerchantSkillTree.activeSelf && ui.BlacksmithActiveSkillTree.activeSelf && ui.BlacksmithPassiveSkillTree.activeSelf);
        Assert.Equal(ui.skillIcons[61], Sprite(ui.PFourCSlotOne));
    }

    [Fact]
    public void TabsSwitchBetweenTheActiveAndPassivePages()
    {
        // Hero 1 is left on the active tab and then closed; opening hero 2 still shows the passive
        // page, so each opening resets the tab.
        ui.PlayerSkillTreeOpen(1);
        ui.OnClickActiveSkillTreeBtn();
        ui.OnClickSkillTreeCloseBtn();
        ui.PlayerSkillTreeOpen(2);
        Assert.True(ui.POneThiefPassiveSkillTree.activeInHierarchy && !ui.POneThiefActiveSkillTree.activeInHierarchy);
        Assert.False(ui.POneSwordManActiveSkillTree.activeInHierarchy || ui.POneSwordManPassiveSKillTree.activeInHierarchy);
        ui.OnClickActiveSkillTreeBtn();
        Assert.Equal(ui.sActiveBtn, Sprite(ui.ActiveSkillTreeBtn));
        Assert.Equal(ui.nPassiveBtn, Sprite(ui.PassiveSkillTreeBtn));
        Assert.True(ui.POneThiefActiveSkillTree.activeSelf && !ui.POneThiefPassiveSkillTree.activeSelf);
        ui.OnClickPassiveSkillTreeBtn();
        Assert.Equal(ui.sPassiveBtn, Sprite(ui.PassiveSkillTreeBtn));
        Assert.True(ui.POneThiefPassiveSkillTree.activeSelf && !ui.POneThiefActiveSkillTree.activeSelf);
        Assert.Equal(scene.sound.skillPageSound, scene.sound.asource.played.Last());
        ui.OnClickSkillTreeCloseBtn();
        Assert.False(ui.POneThiefPassiveSkillTree.activeInHierarchy);
    }

    [Fact]
    public void SelectingASkillOpensItsWindowWithNameLevelAndDescription()
    {
        scene.skills[5].chainLightningLv = 4;
        ui.PlayerSkillTreeOpen(6);
        ui.OnClickSkillBtn("체인 라이트닝");
        Assert.True(ui.SkillManageWindow.activeSelf);
        Assert.Equal(106, ui.CurrentSkillNo);
        Assert.Equal("체인 라이트닝", ui.SSkillNameText.text);
        Assert.Equal("4/10", ui.SSkillLvText.text);
        Assert.StartsWith("중범위의 번개를", ui.SDescriptionText.text);

        scene.skills[0].oneHandSwordMasteryLv = 2;
        ui.PlayerSkillTreeOpen(1);
        ui.OnClickSkillBtn("한손검 마스터리");
        Assert.True(ui.PassiveSkillManageWindow.activeSelf);
        Assert.Equal("한손검 마스터리", ui.PSkillNameText.text);
        Assert.Equal("2/10", ui.PSkillLvText.text);
        scene.language.currentLanguage = (int)LanguageType.ENGLISH;
        ui.OnClickSkillBtn("한손검 마스터리");
        Assert.Equal("Onehand Sword Mastery", ui.PSkillNameText.text);
        Assert.StartsWith("Increase damage", ui.PDescriptionText.text);
        // An unknown name leaves the selection as it was, so the number stays 11, the one-hand
        // sword mastery chosen just before.
        ui.OnClickSkillBtn("없는 스킬");
        Assert.Equal(11, ui.CurrentSkillNo);
        // The C and M prefixed names are two separate entries that show the same English name.
        ui.OnClickSkillBtn("C오토 스펠");
        Assert.Equal("Auto Spell", ui.PSkillNameText.text);
        Assert.StartsWith("Increase critical", ui.PDescriptionText.text);
        ui.OnClickSkillBtn("한손검 마스터리");
        ui.OnClickSkillBtn("M오토 스펠");
        Assert.Equal("Auto Spell", ui.PSkillNameText.text);

        scene.stats[4].JobNo = 19;
        ui.PlayerSkillTreeOpen(5);
        ui.OnClickSkillBtn("스태프 마스터리");
        Assert.Equal(91, ui.CurrentSkillNo);
    }

    [Fact]
    public void EquippingTheSelectedSkillFillsTheSlotAndTheHeroCastsIt()
    {
        scene.skills[0].knockBackLv = 4;
        ui.PlayerSkillTreeOpen(1);
        ui.OnClickSkillBtn("넉 백");
        ui.OnClickSKillThreeSlotEquipBtn(0);
        PlayerSkill skills = scene.skills[0];
        // Knock back at level 4: cool time 15 - 4 = 11 and mana cost 3 + 4 = 7, both stored with
        // skill number 2.
        Assert.Equal(2, skills.slotThreeSkillNo);
        Assert.Equal(4, skills.slotThreeSkillLv);
        Assert.Equal(15 - 4, skills.slotThreeSkillCoolTime);
        Assert.Equal(3 + 4, skills.slotThreeSkillManaCost);
        Assert.Equal(ui.skillIcons[2], Sprite(ui.SkillSlotThree));
        Assert.Equal(ui.skillIcons[2], Sprite(ui.POneCSlotThree));
        // The hero's own component gets the same slot values, which lets the battle below use
        // them.
        Assert.Equal(2, scene.players[0].slotThreeSkillNo);
        Assert.Equal(11, scene.players[0].slotThreeSkillCoolTime);
        Assert.Equal(scene.sound.uiBtnClickSound, scene.sound.asource.played.Last());

        scene.skills[5].meteorLv = 2;
        ui.PlayerSkillTreeOpen(6);
        ui.OnClickSkillBtn("메테오");
        ui.OnClickSKillFourSlotEquipBtn(0);
        // Meteor at level 2 keeps a cool time of 15, while its mana cost grows by 3 per level: 30
        // + 2 * 3 = 36.
        Assert.Equal(15, scene.skills[5].slotFourSkillCoolTime);
        Assert.Equal(30 + 2 * 3, scene.skills[5].slotFourSkillManaCost);

        ui.PlayerSkillTreeOpen(1);
        // Clicking a filled slot clears it on the hero and puts the empty sprite back on the
        // character slot.
        ui.OnClickSkillSlotOneBtn();
        Assert.Equal(0, scene.players[0].slotOneSkillNo);
        Assert.Equal(ui.emptyslotOne, Sprite(ui.POneCSlotOne));

        // Only hero 1 stays in the fight, and its knock-back cool time is cut to 1 so that it
        // casts within the 6 seconds.
        for (int i = 1; i < 6; i++) scene.players[i].gameObject.SetActive(false);
        skills.slotThreeSkillCoolTime = 1;
        scene.stats[0].hit = 200;
        // The golem cannot move and has enough health to survive, so any move to the right can
        // only come from knock back.
        EnemyAI golem = scene.Spawn("Golem", new Vector2(540, 250));
        golem.enemyMoveSpeed = 0;
        golem.enemyCurrentHealth = 100000;
        float x = golem.transform.position.x;
        HitRecorder hits = golem.gameObject.AddComponent<HitRecorder>();
        scene.StartBattle();
        Engine.Run(6f);
        // The recorder must hold a hit whose first value is 56.
        Assert.Contains(hits.hits, h => h[0] == 56);
        Assert.True(golem.transform.position.x > x);
    }

    [Fact]
    public void EquipTakesOnlyAnActiveSkillFromAnOpenActiveSkillWindow()
    {
        ui.PlayerSkillTreeOpen(1);
        ui.OnClickSkillBtn("한손검 마스터리");
        ui.OnClickSKillThreeSlotEquipBtn(0);
        Assert.Equal(0, scene.skills[0].slotThreeSkillNo);
        ui.OnClickSkillBtn("넉 백");
        // Choosing a passive after an active skill replaces the selection, so the equip call again
        // leaves slot three empty.
        ui.OnClickSkillBtn("한손검 마스터리");
        ui.OnClickSKillThreeSlotEquipBtn(0);
        Assert.Equal(0, scene.skills[0].slotThreeSkillNo);
    }

    [Fact]
    public void CloseButtonsCloseWhatTheyName()
    {
        ui.PlayerSkillTreeOpen(3);
        ui.OnClickSkillBtn("저격");
        ui.OnClickSkillWindowCloseBtn();
        Assert.False(ui.SkillManageWindow.activeSelf);
        // Closing the skill window also clears the selection back to 0.
        Assert.Equal(0, ui.CurrentSkillNo);
        ui.OnClickSkillBtn("보우 마스터리");
        Assert.True(ui.PassiveSkillManageWindow.activeSelf);
        ui.OnClickPasssiveSkillWindowCloseBtn();
        Assert.False(ui.PassiveSkillManageWindow.activeSelf);
        ui.OnClickSkillBtn("저격");
        ui.OnClickSkillTreeCloseBtn();
        // Closing the tree also hides a skill window that is still open.
        Assert.False(ui.SkillTreeHolder.activeSelf || ui.POneArcherSkillTree.activeSelf || ui.SkillManageWindow.activeSelf);
        Assert.Equal(scene.sound.uiCloseSound, scene.sound.asource.played.Last());
    }
}
