using UnityEngine;
using UnityEngine.UI;

public partial class SkillUIManager : MonoBehaviour
{
    /// <summary>
    /// Clears equipped slot one for the local player. Both the slot button and that player's
    /// matching cooldown icon get the same empty sprite, so the two stay in step.
    /// </summary>
    public void OnClickSkillSlotOneBtn()
    {
        // Only values 1 to 6 are handled. Any other playerNo changes no sprite or skill, but the
        // stat setup and click sound below still run.
        switch (playerNo)
        {
            case 1:
                SkillSlotOne.GetComponent<Image>().sprite = emptyslotOne;
                POneCSlotOne.GetComponent<Image>().sprite = emptyslotOne;
                // A skill number of 0 marks the slot as empty. Only this player's skill singleton
                // changes, so other players' slot one is untouched.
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

        // This runs after the skill number is cleared, so the rebuilt battle stats leave out the
        // removed skill. Calling it before the reset would keep the old skill's effect. It
        // rebuilds stats for all players, not just this one.
        CharSelectManager.Instance.BattleBiginAllPlayerStatSetup();
        // The click sound plays only when isOpenSkillTree is 0. Any other value clears the slot
        // silently, while all other effects still apply.
        if(isOpenSkillTree == 0)
        {
            SoundManager.Instance.UIBtnClickSound();
        }
        
    }

    /// <summary>
    /// Same steps as slot one, but for slot two: it uses the emptyslotTwo sprite, the C-slot-two
    /// icons and slotTwoSkillNo.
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

        // Keep this after the switch so the stats are rebuilt without the skill that was just
        // unset.
        CharSelectManager.Instance.BattleBiginAllPlayerStatSetup();
        if (isOpenSkillTree == 0)
        {
            SoundManager.Instance.UIBtnClickSound();
        }
    }

    /// <summary>
    /// Same steps as slot one, but for slot three: it uses the emptyslotThree sprite, the
    /// C-slot-three icons and slotThreeSkillNo.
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

        // Keep this after the switch so the stats are rebuilt without the skill that was just
        // unset.
        CharSelectManager.Instance.BattleBiginAllPlayerStatSetup();
        if (isOpenSkillTree == 0)
        {
            SoundManager.Instance.UIBtnClickSound();
        }
    }

    /// <summary>
    /// Same steps as slot one, but for slot four: it uses the emptyslotFour sprite, the C-slot-four
    /// icons and slotFourSkillNo.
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

        // Keep this after the switch so the stats are rebuilt without the skill that was just
        // unset.
        CharSelectManager.Instance.BattleBiginAllPlayerStatSetup();
        if (isOpenSkillTree == 0)
        {
            SoundManager.Instance.UIBtnClickSound();
        }
    }

    /// <summary>
    /// Shows the job manager's message box with the fixed notice text. It changes no skill or slot
    /// state.
    /// </summary>
    private void cantLvUp()
    {
        JobManager.Instance.ActiveMsgBox("요구스킬레벨이 부족합니다");
    }
}
