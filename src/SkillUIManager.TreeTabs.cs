/*
 * Switches the skill tree panel between its active and passive tabs and closes it, picking which
 * GameObjects to show or hide from CurrentJobNo. Which tab is selected is stored only in the
 * button Image sprites: the chosen tab gets its s-prefixed sprite and the other is set back to its
 * n-prefixed one. Job numbers 1 to 6 and 11 to 22 each map to one of six first-job tree pairs, and
 * closing also hides the job's own active and passive trees for numbers 11 to 22. A page or close
 * sound plays only while isOpenSkillTree is 0.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;

public partial class SkillUIManager : MonoBehaviour {

	//액티브 스킬
	public void OnClickActiveSkillTreeBtn(){
		// The passive button is reset only when it currently shows its selected sprite, so tab
		// state is read by comparing sprite references rather than a separate flag.
		if (PassiveSkillTreeBtn.GetComponent<Image>().sprite==sPassiveBtn) {//패시브 스킬 버튼이 활성화되어 있을 때
			PassiveSkillTreeBtn.GetComponent<Image>().sprite=nPassiveBtn;
		}
		// Set unconditionally, so the active tab ends up selected even if it already was.
		ActiveSkillTreeBtn.GetComponent<Image>().sprite=sActiveBtn;//액티브 스킬 버튼을 활성화
		// Each case shows a first-job active tree and hides its passive partner. For example,
		// CurrentJobNo 17 shows POneMerchantActiveSkillTree and hides
		// POneMerchantPassiveSkillTree. There is no default branch, so 7 to 10, 0 or anything
		// above 22 changes no tree, though the sprites above have already been swapped.
		switch(CurrentJobNo){
		case 1:
			POneSwordManActiveSkillTree.SetActive(true);
			POneSwordManPassiveSKillTree.SetActive(false);
			break;
		case 2:
			POneThiefActiveSkillTree.SetActive(true);
			POneThiefPassiveSkillTree.SetActive(false);
			break;
		case 3:
			POneArcherActiveSkillTree.SetActive(true);
			POneArcherPassiveSkillTree.SetActive(false);
			break;
		case 4:
			POneMerchantActiveSkillTree.SetActive(true);
			POneMerchantPassiveSkillTree.SetActive(false);
			break;
		case 5:
			POneClericActiveSkillTree.SetActive(true);
			POneClericPassiveSkillTree.SetActive(false);
			break;
		case 6:
			POneMagicianActiveSkillTree.SetActive(true);
			POneMagicianPassiveSkillTree.SetActive(false);
			break;
		// Numbers 11 to 22 come in pairs that reuse the first-job trees: 11 and 12 the swordman
		// tree, 13 and 14 thief, 15 and 16 archer, 17 and 18 merchant, 19 and 20 cleric, 21 and 22
		// magician.
		case 11:
			POneSwordManActiveSkillTree.SetActive(true);
			POneSwordManPassiveSKillTree.SetActive(false);
			break;
		case 12:
			POneSwordManActiveSkillTree.SetActive(true);
			POneSwordManPassiveSKillTree.SetActive(false);
			break;
		case 13:
			POneThiefActiveSkillTree.SetActive(true);
			POneThiefPassiveSkillTree.SetActive(false);
			break;
		case 14:
			POneThiefActiveSkillTree.SetActive(true);
			POneThiefPassiveSkillTree.SetActive(false);
			break;
		case 15:
			POneArcherActiveSkillTree.SetActive(true);
			POneArcherPassiveSkillTree.SetActive(false);
			break;
		case 16:
			POneArcherActiveSkillTree.SetActive(true);
			POneArcherPassiveSkillTree.SetActive(false);
			break;
		case 17:
			POneMerchantActiveSkillTree.SetActive(true);
			POneMerchantPassiveSkillTree.SetActive(false);
			break;
		case 18:
			POneMerchantActiveSkillTree.SetActive(true);
			POneMerchantPassiveSkillTree.SetActive(false);
			break;
		case 19:
			POneClericActiveSkillTree.SetActive(true);
			POneClericPassiveSkillTree.SetActive(false);
			break;
		case 20:
			POneClericActiveSkillTree.SetActive(true);
			POneClericPassiveSkillTree.SetActive(false);
			break;
		case 21:
			POneMagicianActiveSkillTree.SetActive(true);
			POneMagicianPassiveSkillTree.SetActive(false);
			break;
		case 22:
			POneMagicianActiveSkillTree.SetActive(true);
			POneMagicianPassiveSkillTree.SetActive(false);
			break;
		}

                // The page sound plays only when isOpenSkillTree is exactly 0, and any other value
                // switches the tab silently. The check sits after the switch, so it applies for
                // every job number, including those with no case.
                if (isOpenSkillTree == 0) {
                    SoundManager.Instance.SkillPageSound();
                }
	}

	//패시브 스킬
	public void OnClickPassiveSkillTreeBtn(){
		// Mirror of the active handler: the active button is put back to its normal sprite only if
		// it is currently shown as selected.
		if (ActiveSkillTreeBtn.GetComponent<Image>().sprite==sActiveBtn) {//액티브 스킬 버튼이 활성화되어 있을 때
			ActiveSkillTreeBtn.GetComponent<Image>().sprite=nActiveBtn;
		}
		PassiveSkillTreeBtn.GetComponent<Image>().sprite=sPassiveBtn;//패시브 스킬 버튼을 활성화
		// Uses the same job-number mapping as OnClickActiveSkillTreeBtn, with the visibility pair
		// reversed so the passive tree is shown and the active tree hidden.
		switch(CurrentJobNo){
		case 1:
			POneSwordManActiveSkillTree.SetActive(false);
			POneSwordManPassiveSKillTree.SetActive(true);
			break;
		case 2:
			POneThiefActiveSkillTree.SetActive(false);
			POneThiefPassiveSkillTree.SetActive(true);
			break;
		case 3:
			POneArcherActiveSkillTree.SetActive(false);
			POneArcherPassiveSkillTree.SetActive(true);
			break;
		case 4:
			POneMerchantActiveSkillTree.SetActive(false);
			POneMerchantPassiveSkillTree.SetActive(true);
			break;
		case 5:
			POneClericActiveSkillTree.SetActive(false);
			POneClericPassiveSkillTree.SetActive(true);
			break;
		case 6:
			POneMagicianActiveSkillTree.SetActive(false);
			POneMagicianPassiveSkillTree.SetActive(true);
			break;
		case 11:
			POneSwordManActiveSkillTree.SetActive(false);
			POneSwordManPassiveSKillTree.SetActive(true);
			break;
		case 12:
			POneSwordManActiveSkillTree.SetActive(false);
			POneSwordManPassiveSKillTree.SetActive(true);
			break;
		case 13:
			POneThiefActiveSkillTree.SetActive(false);
			POneThiefPassiveSkillTree.SetActive(true);
			break;
		case 14:
			POneThiefActiveSkillTree.SetActive(false);
			POneThiefPassiveSkillTree.SetActive(true);
			break;
		case 15:
			POneArcherActiveSkillTree.SetActive(false);
			POneArcherPassiveSkillTree.SetActive(true);
			break;
		case 16:
			POneArcherActiveSkillTree.SetActive(false);
			POneArcherPassiveSkillTree.SetActive(true);
			break;
		case 17:
			POneMerchantActiveSkillTree.SetActive(false);
			POneMerchantPassiveSkillTree.SetActive(true);
			break;
		case 18:
			POneMerchantActiveSkillTree.SetActive(false);
			POneMerchantPassiveSkillTree.SetActive(true);
			break;
		case 19:
			POneClericActiveSkillTree.SetActive(false);
			POneClericPassiveSkillTree.SetActive(true);
			break;
		case 20:
			POneClericActiveSkillTree.SetActive(false);
			POneClericPassiveSkillTree.SetActive(true);
			break;
		case 21:
			POneMagicianActiveSkillTree.SetActive(false);
			POneMagicianPassiveSkillTree.SetActive(true);
			break;
		case 22:
			POneMagicianActiveSkillTree.SetActive(false);
			POneMagicianPassiveSkillTree.SetActive(true);
			break;
		}

                // Same rule as the active tab: a sound only while isOpenSkillTree is 0.
                if (isOpenSkillTree == 0) {
                    SoundManager.Instance.SkillPageSound();
                }
	}
	
	//스킬창 닫기
	public void OnClickSkillTreeCloseBtn(){
		// Every case hides SkillTreeHolder, POneSkillTree and the first-job group tree. The tab
		// button sprites are not touched here, so whichever tab was last selected keeps its
		// selected sprite.
		switch(CurrentJobNo){//현재 플레이어 직업에 맞게 스킬창 비활성화
		case 1://전사
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneSwordManSkillTree.SetActive(false);
			break;
		case 2://도적
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneThiefSkillTree.SetActive(false);
			break;
		case 3://궁수
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneArcherSkillTree.SetActive(false);
			break;
		case 4://상인
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneMerchantSkillTree.SetActive(false);
			break;
		case 5://성직자
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneClericSkillTree.SetActive(false);
			break;
		case 6://마법사
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneMagicianSkillTree.SetActive(false);
			break;
		// From here the cases also hide both trees belonging to the job itself. For example, job
		// 20 hides POneClericSkillTree plus TemplerActiveSkillTree and TemplerPassiveSkillTree, on
		// top of the two shared panels.
		case 11://기사
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneSwordManSkillTree.SetActive(false);
			KnightActiveSkillTree.SetActive(false);
			KnightPassiveSkillTree.SetActive(false);
			break;
		case 12://가디언
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneSwordManSkillTree.SetActive(false);
			DefenderActiveSkillTree.SetActive(false);
			DefenderPassiveSkillTree.SetActive(false);
			break;
		case 13://어쌔신
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneThiefSkillTree.SetActive(false);
			AssassinActiveSkillTree.SetActive(false);
			AssassinPassiveSkillTree.SetActive(false);
			break;
		case 14://건맨
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneThiefSkillTree.SetActive(false);
			RogueActiveSkillTree.SetActive(false);
			RoguePassiveSkillTree.SetActive(false);
			break;
		case 15://레인저
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneArcherSkillTree.SetActive(false);
			RangerActiveSkillTree.SetActive(false);
			RangerPassiveSkillTree.SetActive(false);
			break;
		case 16://민스트럴
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneArcherSkillTree.SetActive(false);
			MinstrelActiveSkillTree.SetActive(false);
			MinstrelPassiveSkillTree.SetActive(false);
			break;
		case 17://대장장이
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneMerchantSkillTree.SetActive(false);
			BlacksmithActiveSkillTree.SetActive(false);
			BlacksmithPassiveSkillTree.SetActive(false);
			break;
		case 18://연금술사
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneMerchantSkillTree.SetActive(false);
			AlchemistActiveSkillTree.SetActive(false);
			AlchemistPassiveSkillTree.SetActive(false);
			break;
		case 19://사제
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneClericSkillTree.SetActive(false);
			PriestActiveSkillTree.SetActive(false);
			PriestPassiveSkillTree.SetActive(false);
			break;
		case 20://성전사
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneClericSkillTree.SetActive(false);
			TemplerActiveSkillTree.SetActive(false);
			TemplerPassiveSkillTree.SetActive(false);
			break;
		case 21://마도사
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneMagicianSkillTree.SetActive(false);
			WizardActiveSkillTree.SetActive(false);
			WizardPassiveSkillTree.SetActive(false);
			break;
		case 22://인챈터
			SkillTreeHolder.SetActive(false);
			POneSkillTree.SetActive(false);
			POneMagicianSkillTree.SetActive(false);
			EnchanterActiveSkillTree.SetActive(false);
			EnchanterPassiveSkillTree.SetActive(false);
			break;
		}
		// Both window closers run after the switch for any job number, so an open skill detail
		// window is dismissed together with the tree.
		OnClickSkillWindowCloseBtn();		//액티브 스킬 창이 열려있다면 닫기
		OnClickPasssiveSkillWindowCloseBtn();//패시브 스킬 창이 열려있다면 닫기

                // Plays UICloseSound rather than the page sound, under the same isOpenSkillTree
                // condition as the tab handlers.
                if (isOpenSkillTree == 0) {
                    SoundManager.Instance.UICloseSound();
                }
	}
}
