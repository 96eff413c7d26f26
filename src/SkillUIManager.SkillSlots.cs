/*
 * Manages the four skill slots of the party member chosen by playerNo (1 to 6). It covers clearing
 * a slot, equipping the selected active skill, and redrawing a saved slot when the tree opens.
 * Each slot has a shared slot image and a per-member image that always get the same sprite, plus
 * fields on that member's PlayerSkill singleton. Equipping finds those fields by name through
 * reflection and takes cool time and mana cost from the skill's description text. After a clear or
 * an equip, CharSelectManager rebuilds every player's stats, and the click sound plays only while
 * isOpenSkillTree is 0.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SkillUIManager : MonoBehaviour
{
    /// <summary>
    /// Clears slot one for the member chosen by playerNo. Both the shared image and that member's
    /// own image go back to the empty sprite, and the slot-one skill number becomes 0, which
    /// EquipSlot later reads as "empty". A playerNo outside 1 to 6 matches no case, so nothing is
    /// cleared but the stats are still rebuilt.
    /// </summary>
    public void OnClickSkillSlotOneBtn()
    {
        switch (playerNo)
        {
            case 1:
                SkillSlotOne.GetComponent<Image>().sprite = emptyslotOne;
                POneCSlotOne.GetComponent<Image>().sprite = emptyslotOne;
                PlayerOneSkill.Instance.slotOneSkillNo = 0;                
                break;
            case 2:
                SkillSlotOne.GetComponent<Image>().sprite = emptyslotOne;
                PTwoCSlotOne.GetComponent<Image>().sprite = emptyslotOne;
                PlayerTwoSkill.Instance.slotOneSkillNo = 0;
                break;
            case 3:
                SkillSlotOne.GetComponent<Image>().sprite = emptyslotOne;
                PThreeCSlotOne.GetComponent<Image>().sprite = emptyslotOne;
                PlayerThreeSkill.Instance.slotOneSkillNo = 0;
                break;
            case 4:
                SkillSlotOne.GetComponent<Image>().sprite = emptyslotOne;
                PFourCSlotOne.GetComponent<Image>().sprite = emptyslotOne;
                PlayerFourSkill.Instance.slotOneSkillNo = 0;
                break;
            case 5:
                SkillSlotOne.GetComponent<Image>().sprite = emptyslotOne;
                PFiveCSlotOne.GetComponent<Image>().sprite = emptyslotOne;
                PlayerFiveSkill.Instance.slotOneSkillNo = 0;
                break;
            case 6:
                SkillSlotOne.GetComponent<Image>().sprite = emptyslotOne;
                PSixCSlotOne.GetComponent<Image>().sprite = emptyslotOne;
                PlayerSixSkill.Instance.slotOneSkillNo = 0;
                break;
        }

        // Runs after the slot number is zeroed, so the rebuild of all players' stats sees the
        // cleared slot.
        CharSelectManager.Instance.BattleBiginAllPlayerStatSetup();
        if(isOpenSkillTree == 0)
        {
            SoundManager.Instance.UIBtnClickSound();
        }
        
    }

    /// <summary>
    /// Same steps as slot one, using slot two's field, sprite and images.
    /// </summary>
    public void OnClickSkillSlotTwoBtn()
    {
        switch (playerNo)
        {
            case 1:
                SkillSlotTwo.GetComponent<Image>().sprite = emptyslotTwo;
                POneCSlotTwo.GetComponent<Image>().sprite = emptyslotTwo;
                PlayerOneSkill.Instance.slotTwoSkillNo = 0;
                break;
            case 2:
                SkillSlotTwo.GetComponent<Image>().sprite = emptyslotTwo;
                PTwoCSlotTwo.GetComponent<Image>().sprite = emptyslotTwo;
                PlayerTwoSkill.Instance.slotTwoSkillNo = 0;
                break;
            case 3:
                SkillSlotTwo.GetComponent<Image>().sprite = emptyslotTwo;
                PThreeCSlotTwo.GetComponent<Image>().sprite = emptyslotTwo;
                PlayerThreeSkill.Instance.slotTwoSkillNo = 0;
                break;
            case 4:
                SkillSlotTwo.GetComponent<Image>().sprite = emptyslotTwo;
                PFourCSlotTwo.GetComponent<Image>().sprite = emptyslotTwo;
                PlayerFourSkill.Instance.slotTwoSkillNo = 0;
                break;
            case 5:
                SkillSlotTwo.GetComponent<Image>().sprite = emptyslotTwo;
                PFiveCSlotTwo.GetComponent<Image>().sprite = emptyslotTwo;
                PlayerFiveSkill.Instance.slotTwoSkillNo = 0;
                break;
            case 6:
                SkillSlotTwo.GetComponent<Image>().sprite = emptyslotTwo;
                PSixCSlotTwo.GetComponent<Image>().sprite = emptyslotTwo;
                PlayerSixSkill.Instance.slotTwoSkillNo = 0;
                break;
        }

        CharSelectManager.Instance.BattleBiginAllPlayerStatSetup();
        if (isOpenSkillTree == 0)
        {
            SoundManager.Instance.UIBtnClickSound();
        }
    }

    /// <summary>
    /// Same steps as slot one, using slot three's field, sprite and images.
    /// </summary>
    public void OnClickSkillSlotThreeBtn()
    {
        switch (playerNo)
        {
            case 1:
                SkillSlotThree.GetComponent<Image>().sprite = emptyslotThree;
                POneCSlotThree.GetComponent<Image>().sprite = emptyslotThree;
                PlayerOneSkill.Instance.slotThreeSkillNo = 0;
                break;
            case 2:
                SkillSlotThree.GetComponent<Image>().sprite = emptyslotThree;
                PTwoCSlotThree.GetComponent<Image>().sprite = emptyslotThree;
                PlayerTwoSkill.Instance.slotThreeSkillNo = 0;
                break;
            case 3:
                SkillSlotThree.GetComponent<Image>().sprite = emptyslotThree;
                PThreeCSlotThree.GetComponent<Image>().sprite = emptyslotThree;
                PlayerThreeSkill.Instance.slotThreeSkillNo = 0;
                break;
            case 4:
                SkillSlotThree.GetComponent<Image>().sprite = emptyslotThree;
                PFourCSlotThree.GetComponent<Image>().sprite = emptyslotThree;
                PlayerFourSkill.Instance.slotThreeSkillNo = 0;
                break;
            case 5:
                SkillSlotThree.GetComponent<Image>().sprite = emptyslotThree;
                PFiveCSlotThree.GetComponent<Image>().sprite = emptyslotThree;
                PlayerFiveSkill.Instance.slotThreeSkillNo = 0;
                break;
            case 6:
                SkillSlotThree.GetComponent<Image>().sprite = emptyslotThree;
                PSixCSlotThree.GetComponent<Image>().sprite = emptyslotThree;
                PlayerSixSkill.Instance.slotThreeSkillNo = 0;
                break;
        }

        CharSelectManager.Instance.BattleBiginAllPlayerStatSetup();
        if (isOpenSkillTree == 0)
        {
            SoundManager.Instance.UIBtnClickSound();
        }
    }

    /// <summary>
    /// Same steps as slot one, using slot four's field, sprite and images.
    /// </summary>
    public void OnClickSkillSlotFourBtn()
    {
        switch (playerNo)
        {
            case 1:
                SkillSlotFour.GetComponent<Image>().sprite = emptyslotFour;
                POneCSlotFour.GetComponent<Image>().sprite = emptyslotFour;
                PlayerOneSkill.Instance.slotFourSkillNo = 0;
                break;
            case 2:
                SkillSlotFour.GetComponent<Image>().sprite = emptyslotFour;
                PTwoCSlotFour.GetComponent<Image>().sprite = emptyslotFour;
                PlayerTwoSkill.Instance.slotFourSkillNo = 0;
                break;
            case 3:
                SkillSlotFour.GetComponent<Image>().sprite = emptyslotFour;
                PThreeCSlotFour.GetComponent<Image>().sprite = emptyslotFour;
                PlayerThreeSkill.Instance.slotFourSkillNo = 0;
                break;
            case 4:
                SkillSlotFour.GetComponent<Image>().sprite = emptyslotFour;
                PFourCSlotFour.GetComponent<Image>().sprite = emptyslotFour;
                PlayerFourSkill.Instance.slotFourSkillNo = 0;
                break;
            case 5:
                SkillSlotFour.GetComponent<Image>().sprite = emptyslotFour;
                PFiveCSlotFour.GetComponent<Image>().sprite = emptyslotFour;
                PlayerFiveSkill.Instance.slotFourSkillNo = 0;
                break;
            case 6:
                SkillSlotFour.GetComponent<Image>().sprite = emptyslotFour;
                PSixCSlotFour.GetComponent<Image>().sprite = emptyslotFour;
                PlayerSixSkill.Instance.slotFourSkillNo = 0;
                break;
        }

        CharSelectManager.Instance.BattleBiginAllPlayerStatSetup();
        if (isOpenSkillTree == 0)
        {
            SoundManager.Instance.UIBtnClickSound();
        }
    }

    /// <summary>
    /// Shows the job manager's message box saying the required skill level is too low.
    /// </summary>
    private void cantLvUp()
    {
        JobManager.Instance.ActiveMsgBox("요구스킬레벨이 부족합니다");
    }

    /// <summary>
    /// Called with 1 while the tree opens, shows the member's saved slot one. Called from the skill
    /// window's equip button with any other value, puts the selected active skill into slot one:
    /// its number, level, cool time and mana cost as its description states, then the stats are
    /// rebuilt as OnClickSkillSlotOneBtn does.
    /// </summary>
    public void OnClickSKillOneSlotEquipBtn(int onOpen)
    {
        // Slot index 0 selects the slotOneSkill fields. The member image array is ordered by
        // player number, so EquipSlot indexes it with playerNo - 1.
        EquipSlot(0, onOpen, SkillSlotOne, emptyslotOne, new[] { POneCSlotOne, PTwoCSlotOne, PThreeCSlotOne, PFourCSlotOne, PFiveCSlotOne, PSixCSlotOne });
    }

    public void OnClickSKillTwoSlotEquipBtn(int onOpen)
    {
        // Index 1 selects the slotTwoSkill fields and slot two's images.
        EquipSlot(1, onOpen, SkillSlotTwo, emptyslotTwo, new[] { POneCSlotTwo, PTwoCSlotTwo, PThreeCSlotTwo, PFourCSlotTwo, PFiveCSlotTwo, PSixCSlotTwo });
    }

    public void OnClickSKillThreeSlotEquipBtn(int onOpen)
    {
        // Index 2 selects the slotThreeSkill fields and slot three's images.
        EquipSlot(2, onOpen, SkillSlotThree, emptyslotThree, new[] { POneCSlotThree, PTwoCSlotThree, PThreeCSlotThree, PFourCSlotThree, PFiveCSlotThree, PSixCSlotThree });
    }

    public void OnClickSKillFourSlotEquipBtn(int onOpen)
    {
        // Index 3 selects the slotFourSkill fields and slot four's images.
        EquipSlot(3, onOpen, SkillSlotFour, emptyslotFour, new[] { POneCSlotFour, PTwoCSlotFour, PThreeCSlotFour, PFourCSlotFour, PFiveCSlotFour, PSixCSlotFour });
    }

    /// <summary>
    /// Shared body of the four equip buttons. In equip mode it writes the slot fields, then redraws
    /// both images from the stored skill number. In open mode it only redraws.
    /// </summary>
    private void EquipSlot(int slot, int onOpen, GameObject skillSlot, Sprite emptySlot, GameObject[] memberSlots)
    {
        // playerNo indexes both the six-entry singleton array and memberSlots, so any other value
        // returns at once: no redraw, no stat rebuild and no sound.
        if (playerNo < 1 || playerNo > 6)
        {
            return;
        }
        // Picks the member's PlayerSkill by position. For example, playerNo 3 gives
        // PlayerThreeSkill.Instance.
        PlayerSkill skills = new PlayerSkill[] { PlayerOneSkill.Instance, PlayerTwoSkill.Instance, PlayerThreeSkill.Instance,
            PlayerFourSkill.Instance, PlayerFiveSkill.Instance, PlayerSixSkill.Instance }[playerNo - 1];
        // For example, slot 2 gives "slotThreeSkill". With the suffixes No, Lv, CoolTime and
        // ManaCost this names the public fields written below, so renaming any of them in
        // PlayerSkill breaks at run time, not at compile time.
        string slotName = "slot" + new[] { "One", "Two", "Three", "Four" }[slot] + "Skill";
        System.Reflection.FieldInfo skillNo = typeof(PlayerSkill).GetField(slotName + "No");

        // Any value other than 1 is the equip path. It needs the skill window open and a nonzero
        // selection whose remainder by 20 is at most 10. For example, 27 gives 7 and is equipped,
        // while 33 gives 13 and is ignored without any change.
        if (onOpen != 1)
        {
            // 액티브 스킬창이 열려있을때 액티브 스킬만 장착 (각 20번 단위의 11번부터는 패시브)
            if (!SkillManageWindow.activeSelf || CurrentSkillNo == 0 || CurrentSkillNo % 20 > 10)
            {
                return;
            }
            // Runs before ActiveSkillLv and baseDescription are read below.
            BaseDescriptionTextUpdate();
            // Takes the text before the slash as the level. For example, "3/10" gives 3.
            int skillLv = int.Parse(ActiveSkillLv.Split('/')[0]);
            // 설명의 "쿨타임 N초 [- 스킬레벨]", "마나소모 A+스킬레벨[xB]"
            System.Text.RegularExpressions.Match coolTime = System.Text.RegularExpressions.Regex.Match(baseDescription, "쿨타임 (\\d+) ?초( - 스킬레벨)?");
            // Group 1 is the base cost and group 3 the optional multiplier after "x".
            System.Text.RegularExpressions.Match manaCost = System.Text.RegularExpressions.Regex.Match(baseDescription, "마나소모 (\\d+)\\+스킬레벨(x(\\d+))?");
            // The number is stored here; the redraw below reads it back through the same field.
            skillNo.SetValue(skills, CurrentSkillNo);
            typeof(PlayerSkill).GetField(slotName + "Lv").SetValue(skills, skillLv);
            // Base seconds, minus the level only when the description has the " - 스킬레벨" suffix.
            // For example, "쿨타임 12초 - 스킬레벨" at level 3 gives 9; without the suffix it stays 12.
            typeof(PlayerSkill).GetField(slotName + "CoolTime").SetValue(skills, float.Parse(coolTime.Groups[1].Value) - (coolTime.Groups[2].Success ? skillLv : 0));
            // Base cost plus level times the multiplier, which defaults to 1. For example, "마나소모
            // 20+스킬레벨x5" at level 3 gives 35, and "마나소모 20+스킬레벨" gives 23.
            typeof(PlayerSkill).GetField(slotName + "ManaCost").SetValue(skills, float.Parse(manaCost.Groups[1].Value) + skillLv * (manaCost.Groups[3].Success ? int.Parse(manaCost.Groups[3].Value) : 1));
        }

        // This is the value just written in equip mode, or the member's saved value when the tree
        // opens.
        int equipped = (int)skillNo.GetValue(skills);
        // 0 shows the empty sprite. Any other number indexes skillIcons directly, so the array
        // needs an entry at every equippable skill number.
        Sprite icon = equipped == 0 ? emptySlot : skillIcons[equipped];
        skillSlot.GetComponent<Image>().sprite = icon;
        // The member's own copy of the slot gets the same sprite as the shared slot.
        memberSlots[playerNo - 1].GetComponent<Image>().sprite = icon;

        // Opening the tree only redraws, so the stat rebuild and the sound happen only in equip
        // mode.
        if (onOpen != 1)
        {
            CharSelectManager.Instance.BattleBiginAllPlayerStatSetup();
            if (isOpenSkillTree == 0)
            {
                SoundManager.Instance.UIBtnClickSound();
            }
        }
    }
}
