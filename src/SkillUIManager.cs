/*
 * Opens the skill-tree screen for one of six party members and fills in its header from that
 * member's job and skill points. PlayerSkillTreeOpen first hides the status and
 * character-selection panels and shows the tree holder. It then reads the chosen member's JobNo
 * from its PlayerStat singleton and switches on the base-class tree, plus the advanced active and
 * passive trees for job numbers 11 to 22. The job title is written only in Korean or English. Next
 * it calls the four slot-equip handlers with 1 and records the job and skill-point count. Finally
 * it runs the passive-tree and skill-level refresh, and isOpenSkillTree stays at 1 while all of
 * these calls run.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SkillUIManager : MonoBehaviour
{
    // 선택한 캐릭터, 직업, 스킬
    public int playerNo;
    /// <summary>
    /// Copied from the selected member's JobNo near the end of PlayerSkillTreeOpen, after the four
    /// slot-equip calls. Those calls therefore still see the value left by the previous opening, or
    /// 0 on first use because that is the int default. When playerNo is outside 1 to 6, no case
    /// assigns it, so it keeps its old value.
    /// </summary>
    public int CurrentJobNo;
    /// <summary>
    /// Used as a 0/1 flag. PlayerSkillTreeOpen sets it to 1 on entry and back to 0 as its last
    /// statement, so it reads 1 only while the slot-equip, passive-tree and skill-level calls made
    /// from inside an opening are running. If any of those calls throws, the last statement is
    /// never reached and the flag stays at 1.
    /// </summary>
    public int isOpenSkillTree;
    /// <summary>
    /// PlayerSkillTreeOpen never writes this value, so opening a tree leaves the last stored skill
    /// number in place.
    /// </summary>
    public int CurrentSkillNo;

    // 스킬창에 보여줄 이름, 레벨, 설명
    public string ActiveSkillLv;
    /// <summary>
    /// None of the name, level or description strings here are reset by PlayerSkillTreeOpen. After
    /// an opening they still hold whatever skill was shown last, possibly one belonging to a
    /// different member or job.
    /// </summary>
    public string ActiveSkillName;
    public string baseDescription;
    public string PassiveSkillLv;
    public string PassiveSkillName;
    public string passiveBaseDescription;

    // 스킬 트리, 창, 슬롯
    public GameObject PassiveSkillTreeBtn;
    public GameObject ActiveSkillTreeBtn;
    /// <summary>
    /// The twelve POne…ActiveSkillTree and POne…PassiveSkillTree objects declared from here on are
    /// never activated by PlayerSkillTreeOpen. That method only switches on the six base-class
    /// holders (POneSwordManSkillTree and its siblings) and the advanced-job trees from
    /// KnightActiveSkillTree onward.
    /// </summary>
    public GameObject POneSwordManActiveSkillTree;
    public GameObject POneSwordManPassiveSKillTree;
    public GameObject POneThiefActiveSkillTree;
    public GameObject POneThiefPassiveSkillTree;
    public GameObject POneArcherActiveSkillTree;
    public GameObject POneArcherPassiveSkillTree;
    public GameObject POneMerchantActiveSkillTree;
    public GameObject POneMerchantPassiveSkillTree;
    public GameObject POneClericActiveSkillTree;
    public GameObject POneClericPassiveSkillTree;
    public GameObject POneMagicianActiveSkillTree;
    public GameObject POneMagicianPassiveSkillTree;
    /// <summary>
    /// Outer container that PlayerSkillTreeOpen activates on every call. This happens before the
    /// job is examined, so it becomes visible even when playerNo or JobNo matches no case.
    /// </summary>
    public GameObject SkillTreeHolder;
    /// <summary>
    /// Activated for every player number from 1 to 6, and for out-of-range numbers too. What
    /// differs between members is only which job trees are switched on and which singletons supply
    /// the job and skill points.
    /// </summary>
    public GameObject POneSkillTree;
    /// <summary>
    /// Base-class tree for job 1, also activated for its two advanced jobs 11 and 12. The other
    /// five base holders follow the same pairing: Thief with 2, 13 and 14; Archer with 3, 15 and
    /// 16; Merchant with 4, 17 and 18; Cleric with 5, 19 and 20; Magician with 6, 21 and 22.
    /// </summary>
    public GameObject POneSwordManSkillTree;
    public GameObject POneThiefSkillTree;
    public GameObject POneArcherSkillTree;
    public GameObject POneMerchantSkillTree;
    public GameObject POneClericSkillTree;
    public GameObject POneMagicianSkillTree;
    /// <summary>
    /// Each advanced job owns an active and a passive tree, and PlayerSkillTreeOpen always turns
    /// both on together with the matching base holder. For example, JobNo 11 activates
    /// POneSwordManSkillTree, KnightActiveSkillTree and KnightPassiveSkillTree, three objects in
    /// all.
    /// </summary>
    public GameObject KnightActiveSkillTree;
    public GameObject KnightPassiveSkillTree;
    public GameObject DefenderActiveSkillTree;
    public GameObject DefenderPassiveSkillTree;
    public GameObject AssassinActiveSkillTree;
    public GameObject AssassinPassiveSkillTree;
    public GameObject RogueActiveSkillTree;
    public GameObject RoguePassiveSkillTree;
    public GameObject RangerActiveSkillTree;
    public GameObject RangerPassiveSkillTree;
    public GameObject MinstrelActiveSkillTree;
    public GameObject MinstrelPassiveSkillTree;
    public GameObject BlacksmithActiveSkillTree;
    public GameObject BlacksmithPassiveSkillTree;
    public GameObject AlchemistActiveSkillTree;
    public GameObject AlchemistPassiveSkillTree;
    public GameObject PriestActiveSkillTree;
    public GameObject PriestPassiveSkillTree;
    public GameObject TemplerActiveSkillTree;
    public GameObject TemplerPassiveSkillTree;
    public GameObject WizardActiveSkillTree;
    public GameObject WizardPassiveSkillTree;
    public GameObject EnchanterActiveSkillTree;
    public GameObject EnchanterPassiveSkillTree;
    public GameObject SkillManageWindow;
    public GameObject PassiveSkillManageWindow;
    public GameObject SkillSlotOne;
    public GameObject POneCSlotOne;
    public GameObject PTwoCSlotOne;
    public GameObject PThreeCSlotOne;
    public GameObject PFourCSlotOne;
    public GameObject PFiveCSlotOne;
    public GameObject PSixCSlotOne;
    public GameObject SkillSlotTwo;
    public GameObject POneCSlotTwo;
    public GameObject PTwoCSlotTwo;
    public GameObject PThreeCSlotTwo;
    public GameObject PFourCSlotTwo;
    public GameObject PFiveCSlotTwo;
    public GameObject PSixCSlotTwo;
    public GameObject SkillSlotThree;
    public GameObject POneCSlotThree;
    public GameObject PTwoCSlotThree;
    public GameObject PThreeCSlotThree;
    public GameObject PFourCSlotThree;
    public GameObject PFiveCSlotThree;
    public GameObject PSixCSlotThree;
    public GameObject SkillSlotFour;
    public GameObject POneCSlotFour;
    public GameObject PTwoCSlotFour;
    public GameObject PThreeCSlotFour;
    public GameObject PFourCSlotFour;
    public GameObject PFiveCSlotFour;
    public GameObject PSixCSlotFour;

    // 버튼, 빈 슬롯 이미지
    public Sprite sPassiveBtn;
    public Sprite nPassiveBtn;
    public Sprite sActiveBtn;
    public Sprite nActiveBtn;
    public Sprite emptyslotOne;
    public Sprite emptyslotTwo;
    public Sprite emptyslotThree;
    public Sprite emptyslotFour;
    /// <summary>
    /// The initializer allocates 345 entries, indices 0 to 344. Because the field is public and
    /// serialized, Unity replaces this array with the copy stored on the component when it loads,
    /// so the real length is whatever the scene or prefab holds. Reading an index at or past that
    /// length throws IndexOutOfRangeException.
    /// </summary>
    public Sprite[] skillIcons = new Sprite[345];   // 스킬번호별 아이콘

    // 스킬 레벨, 직업, 스킬포인트, 스킬창 텍스트
    public Text bashText;
    public Text knockbackText;
    public Text vampText;
    public Text berserkText;
    public Text ohsmasteryText;
    public Text thsmasteryText;
    public Text stoneskinText;
    public Text tenacityText;
    public Text naturalresistText;
    public Text stealcoinText;
    public Text bleedText;
    public Text tripplestepText;
    public Text increasefleeText;
    public Text daggermasteryText;
    public Text stealcoinmasteryText;
    public Text bleedmasteryText;
    public Text agilitymasteryText;
    public Text efficientbattleText;
    public Text swiftattackText;
    public Text doublestrafingText;
    public Text chargearrowText;
    public Text snipeText;
    public Text bowmasteryText;
    public Text aimvitalpointText;
    public Text headshotText;
    public Text manaarrowText;
    public Text dodgeText;
    public Text reloadText;
    public Text mammoniteText;
    public Text overthrustText;
    public Text negotiationText;
    public Text discountText;
    public Text weaponmasteryText;
    public Text fourleafcloverText;
    public Text frugalityText;
    public Text healText;
    public Text holylightText;
    public Text holyarmorText;
    public Text staffmasteryText;
    public Text CAutoSpellText;
    public Text holymasteryText;
    public Text strblessingText;
    public Text agiblessingText;
    public Text vitblessingText;
    public Text intblessingText;
    public Text dexblessingText;
    public Text lukblessingText;
    public Text fireboltText;
    public Text fireballText;
    public Text iceboltText;
    public Text iceballText;
    public Text lightningboltText;
    public Text chainlightningText;
    public Text earthspikeText;
    public Text landslideText;
    public Text magicianstaffmasteryText;
    public Text MAutoSpellText;
    public Text firemasteryText;
    public Text icemasteryText;
    public Text lightningmasteryText;
    public Text earthmasteryText;
    public Text bowlingbashText;
    public Text counterattackText;
    public Text aurabladeText;
    public Text quicknessText;
    public Text provokeText;
    public Text defendingText;
    public Text shieldmasteryText;
    public Text blockingText;
    public Text guardingText;
    public Text centrifugalforceText;
    public Text backstepText;
    public Text assassinationText;
    public Text criticalmasteryText;
    public Text katarmasteryText;
    public Text raidText;
    public Text doubleattackText;
    public Text stealText;
    public Text arrowshowerText;
    public Text nimblefingerText;
    public Text auraarrowText;
    public Text discordText;
    public Text damagesongText;
    public Text mdamagesongText;
    public Text aspdsongText;
    public Text cooltimesongText;
    public Text critsongText;
    public Text hitsongText;
    public Text fleesongText;
    public Text manaregenText;
    public Text armorbreakText;
    public Text repairText;
    public Text itemcreationText;
    public Text smithmasteryText;
    public Text auraweaponText;
    public Text healthpotionpitcherText;
    public Text manapotionpitcherText;
    public Text potioncreationText;
    public Text enlargeweightlimitText;
    public Text potionstudyText;
    public Text highhealText;
    public Text sanctuaryText;
    public Text enchantholyText;
    public Text prophetText;
    public Text prayText;
    public Text cureText;
    public Text holycrossText;
    public Text grandcrossText;
    public Text tswordmasteryText;
    public Text holyshieldText;
    public Text holyweaponText;
    public Text meteorText;
    public Text blizzardText;
    public Text thunderstormText;
    public Text earthquakeText;
    public Text meditationText;
    public Text insightText;
    public Text enchantfireText;
    public Text enchanticeText;
    public Text enchantlightningText;
    public Text enchantearthText;
    public Text emeditationText;
    public Text hasteText;
    public Text enchantweaponText;
    public Text SSkillNameText;
    public Text SSkillLvText;
    public Text SDescriptionText;
    public Text PSkillNameText;
    public Text PSkillLvText;
    public Text PDescriptionText;
    /// <summary>
    /// Assigned only when JobNo matches a case and the current language is Korean or English. For
    /// Japanese, French, any other language value, or an unmatched job number, it keeps its
    /// previous text, for example the title of the member whose tree was opened before.
    /// </summary>
    public Text JobText;
    /// <summary>
    /// Receives the selected member's skillPoint rendered by int.ToString, so 3 becomes "3" and a
    /// negative count would show with its minus sign. An out-of-range playerNo skips every
    /// assignment, leaving the last member's count on screen.
    /// </summary>
    public Text SkillPointText;

	/// <summary>
	/// Opens the tree for playernumber, which is expected to be 1 to 6. The order is fixed: flag
	/// and sound, panel swap, tree holder, job-specific trees and title, slot setup with 1,
	/// CurrentJobNo and skill points, then the passive-tree call and level refresh. Only
	/// SetActive(true) is ever called here, so which trees are visible afterwards also depends on
	/// which were active before the call.
	/// </summary>
	public void PlayerSkillTreeOpen(int playernumber)
	{
		// Raised first so that every call made further down runs with the flag at 1. This covers
		// the four slot-equip handlers, OnClickPassiveSkillTreeBtn and
		// OpenSkillTreeChangeCurrentSkillLv.
		isOpenSkillTree = 1;
		// Plays the click sound before any argument is examined, so it sounds even when
		// playernumber matches none of the six cases.
		SoundManager.Instance.UIBtnClickSound();
		// Both the status holder and the character-selection UI are reached through their Instance
		// singletons. If either singleton or its panel reference is null, the call throws here,
		// before playerNo is stored or the tree is shown, while isOpenSkillTree is already 1.
		UIManager.Instance.charStatusHolder.SetActive(false);
		CharSelectManager.Instance.CharacterSelectionUI.SetActive(false);

		// Stored before the switch, so the slot-equip and refresh calls made later all run after
		// this assignment and any of them reading playerNo sees the new member. CurrentJobNo, by
		// contrast, is not refreshed until after the slot calls.
		playerNo = playernumber;
		// The holder and POneSkillTree are switched on before the job is known, so they become
		// visible for every playernumber and every JobNo, including values that select no job
		// tree.
		SkillTreeHolder.SetActive(true);
		POneSkillTree.SetActive(true);

		// Each of the six cases reads its own pair of singletons: PlayerStatOne with
		// PlayerOneSkill for 1, through PlayerStatSix with PlayerSixSkill for 6. Apart from that,
		// the six cases run the same code. There is no default branch, so any other number skips
		// the job trees, slot setup, CurrentJobNo and SkillPointText, but the passive-tree call
		// and the level refresh after the switch still run.
		switch(playerNo)
		{
			// Member 1 takes its job from PlayerStatOne and its skill points from PlayerOneSkill.
			case 1:
				// Job numbers fall into two bands: 1 to 6 are base classes that show one tree, and
				// 11 to 22 are advanced classes that show their base tree plus two more. Values 7
				// to 10, 0, negatives, or anything above 22 hit no case. That leaves every job
				// tree and JobText untouched, while the slot calls and assignments after this
				// switch still run.
				switch (PlayerStatOne.Instance.JobNo)
				{
					// Base job 1 only activates the swordman base holder. No advanced tree is
					// switched on, and any advanced tree left active by an earlier opening stays
					// as it was.
					case 1:
						POneSwordManSkillTree.SetActive(true);
				        // Chooses the title from LanguageManager.Instance.currentLanguage, an int
				        // compared against casts of LanguageType members. Only the KOREAN and
				        // ENGLISH branches assign text. A language value matching none of the four
				        // listed cases falls through without touching JobText.
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "검사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Swordman";
								break;
				        	// The JAPANESE and FRENCH branches only break, so under those
				        	// languages the label keeps its previous content. Every job case in
				        	// all six member blocks behaves the same way.
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Base job 2 activates the thief base holder alone; the same tree is reused by
					// advanced jobs 13 and 14.
					case 2:
						POneThiefSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "도적";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Thief";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Base job 3 activates only the archer base holder, which advanced jobs 15 and
					// 16 also switch on. In English with JobNo 3, JobText ends as "Archer" and
					// exactly one job tree is newly activated.
					case 3:
						POneArcherSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "궁수";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Archer";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Base job 4 activates the merchant base holder alone; jobs 17 and 18 reuse it
					// alongside their own trees.
					case 4:
						POneMerchantSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "상인";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Merchant";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Base job 5 activates only the cleric base holder, shared with advanced jobs
					// 19 and 20.
					case 5:
						POneClericSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "성직자";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Cleric";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Base job 6 is the last base class. Job numbers 7 to 10 have no case, so a
					// member holding one of them gets no job tree and no title from this switch.
					case 6:
						POneMagicianSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "마법사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Magician";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;

					// Advanced job 11 re-activates the swordman base holder itself rather than
					// relying on an earlier job-1 opening, then adds both knight trees. A member
					// set straight to 11 therefore still sees the base tree, and in English
					// JobText becomes "Knight".
					case 11:
						POneSwordManSkillTree.SetActive(true);
						KnightActiveSkillTree.SetActive(true);
						KnightPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "기사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Knight";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Job 12 shares the swordman base holder with job 11 but adds the defender
					// pair instead of the knight pair. If both pairs were activated in earlier
					// openings, nothing here hides the knight trees.
					case 12:
						POneSwordManSkillTree.SetActive(true);
						DefenderActiveSkillTree.SetActive(true);
						DefenderPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "디펜더";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Defender";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Job 13 pairs the thief base holder with both assassin trees; its Korean
					// title is "어쎄신".
					case 13:
						POneThiefSkillTree.SetActive(true);
						AssassinActiveSkillTree.SetActive(true);
						AssassinPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "어쎄신";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Assassin";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Job 14 also uses the thief base holder, adding the rogue active and passive
					// trees.
					case 14:
						POneThiefSkillTree.SetActive(true);
						RogueActiveSkillTree.SetActive(true);
						RoguePassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "로그";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Rogue";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Job 15 combines the archer base holder with the ranger pair. All three
					// SetActive(true) calls run before the language switch, so the trees appear
					// even when no title is written.
					case 15:
						POneArcherSkillTree.SetActive(true);
						RangerActiveSkillTree.SetActive(true);
						RangerPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "레인저";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Ranger";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Job 16 uses the archer base holder with the minstrel pair; the Korean title
					// is "음유시인".
					case 16:
						POneArcherSkillTree.SetActive(true);
						MinstrelActiveSkillTree.SetActive(true);
						MinstrelPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "음유시인";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Minstrel";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Job 17 adds the blacksmith pair to the merchant base holder. The English
					// title is written as "BlackSmith" with a capital S, unlike the field names.
					case 17:
						POneMerchantSkillTree.SetActive(true);
						BlacksmithActiveSkillTree.SetActive(true);
						BlacksmithPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "블랙스미스";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "BlackSmith";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Job 18 adds the alchemist pair to the merchant base holder.
					case 18:
						POneMerchantSkillTree.SetActive(true);
						AlchemistActiveSkillTree.SetActive(true);
						AlchemistPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "알케미스트";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Alchemist";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Job 19 adds the priest pair to the cleric base holder.
					case 19:
						POneClericSkillTree.SetActive(true);
						PriestActiveSkillTree.SetActive(true);
						PriestPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "프리스트";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Priest";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Job 20 adds the templer pair to the cleric base holder. The English title
					// uses the same spelling as the Templer field names.
					case 20:
						POneClericSkillTree.SetActive(true);
						TemplerActiveSkillTree.SetActive(true);
						TemplerPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "템플러";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Templer";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Job 21 adds the wizard pair to the magician base holder.
					case 21:
						POneMagicianSkillTree.SetActive(true);
						WizardActiveSkillTree.SetActive(true);
						WizardPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "위자드";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Wizard";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// Job 22 is the highest job number handled. Anything above it falls through
					// with no tree activated and JobText unchanged.
					case 22:
						POneMagicianSkillTree.SetActive(true);
						EnchanterActiveSkillTree.SetActive(true);
						EnchanterPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "인첸터";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Enchanter";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
				}

				// The four slot handlers are called with the same argument 1, in the order one to
				// four. They run after the job trees are set up and while isOpenSkillTree is 1,
				// but before CurrentJobNo is refreshed. Moving the CurrentJobNo assignment above
				// these calls would change the value they can observe.
				OnClickSKillOneSlotEquipBtn(1);
				OnClickSKillTwoSlotEquipBtn(1);
				OnClickSKillThreeSlotEquipBtn(1);
				OnClickSKillFourSlotEquipBtn(1);
				// Reads JobNo again rather than reusing the value switched on above. If the slot
				// calls changed it, CurrentJobNo would take the new number while the activated
				// trees reflect the old one.
				CurrentJobNo = PlayerStatOne.Instance.JobNo;
				// The skill-point label is filled from PlayerOneSkill, a singleton separate from
				// PlayerStatOne, which supplied the job. Both must be present for member 1 to open
				// without an exception.
				SkillPointText.text = PlayerOneSkill.Instance.skillPoint.ToString();
				break;

			// Member 2 repeats member 1's job table line for line, with PlayerStatTwo for the job
			// and PlayerTwoSkill for skill points. Any change to the job-to-tree mapping or the
			// titles has to be made in all six member blocks to keep them in step.
			case 2:
				// Worked case: if PlayerStatTwo.Instance.JobNo is 15, control lands on case 15
				// below and activates POneArcherSkillTree, RangerActiveSkillTree and
				// RangerPassiveSkillTree. In Korean the label then reads "레인저".
				switch (PlayerStatTwo.Instance.JobNo)
				{
					case 1:
						POneSwordManSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "검사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Swordman";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 2:
						POneThiefSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "도적";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Thief";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 3:
						POneArcherSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "궁수";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Archer";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 4:
						POneMerchantSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "상인";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Merchant";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 5:
						POneClericSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "성직자";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Cleric";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 6:
						POneMagicianSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "마법사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Magician";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;

					// As in every member block, the advanced cases start at 11. Numbers 7 to 10
					// are skipped by the table.
					case 11:
						POneSwordManSkillTree.SetActive(true);
						KnightActiveSkillTree.SetActive(true);
						KnightPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "기사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Knight";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 12:
						POneSwordManSkillTree.SetActive(true);
						DefenderActiveSkillTree.SetActive(true);
						DefenderPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "디펜더";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Defender";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 13:
						POneThiefSkillTree.SetActive(true);
						AssassinActiveSkillTree.SetActive(true);
						AssassinPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "어쎄신";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Assassin";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 14:
						POneThiefSkillTree.SetActive(true);
						RogueActiveSkillTree.SetActive(true);
						RoguePassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "로그";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Rogue";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 15:
						POneArcherSkillTree.SetActive(true);
						RangerActiveSkillTree.SetActive(true);
						RangerPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "레인저";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Ranger";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 16:
						POneArcherSkillTree.SetActive(true);
						MinstrelActiveSkillTree.SetActive(true);
						MinstrelPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "음유시인";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Minstrel";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 17:
						POneMerchantSkillTree.SetActive(true);
						BlacksmithActiveSkillTree.SetActive(true);
						BlacksmithPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "블랙스미스";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "BlackSmith";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 18:
						POneMerchantSkillTree.SetActive(true);
						AlchemistActiveSkillTree.SetActive(true);
						AlchemistPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "알케미스트";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Alchemist";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 19:
						POneClericSkillTree.SetActive(true);
						PriestActiveSkillTree.SetActive(true);
						PriestPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "프리스트";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Priest";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 20:
						POneClericSkillTree.SetActive(true);
						TemplerActiveSkillTree.SetActive(true);
						TemplerPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "템플러";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Templer";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 21:
						POneMagicianSkillTree.SetActive(true);
						WizardActiveSkillTree.SetActive(true);
						WizardPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "위자드";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Wizard";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 22:
						POneMagicianSkillTree.SetActive(true);
						EnchanterActiveSkillTree.SetActive(true);
						EnchanterPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "인첸터";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Enchanter";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
				}

				// The slot handlers receive the same argument 1 here as for every other member.
				// Anything that depends on the member must come from playerNo, already 2 at this
				// point.
				OnClickSKillOneSlotEquipBtn(1);
				OnClickSKillTwoSlotEquipBtn(1);
				OnClickSKillThreeSlotEquipBtn(1);
				OnClickSKillFourSlotEquipBtn(1);
				// For a member 2 who is a base merchant, CurrentJobNo becomes 4; for an alchemist
				// it becomes 18.
				CurrentJobNo = PlayerStatTwo.Instance.JobNo;
				// Reads PlayerTwoSkill, so member 2's count replaces whatever count an earlier
				// opening left on SkillPointText.
				SkillPointText.text = PlayerTwoSkill.Instance.skillPoint.ToString();
				break;

			// Member 3 draws on PlayerStatThree and PlayerThreeSkill; everything else matches the
			// other five blocks.
			case 3:
				// Worked case: a JobNo of 0, the int default, matches nothing in this table. No
				// job tree is activated and JobText is not written, but the slot calls,
				// CurrentJobNo = 0 and the skill-point label still run afterwards.
				switch (PlayerStatThree.Instance.JobNo)
				{
					case 1:
						POneSwordManSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "검사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Swordman";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 2:
						POneThiefSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "도적";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Thief";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 3:
						POneArcherSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "궁수";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Archer";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 4:
						POneMerchantSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "상인";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Merchant";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 5:
						POneClericSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "성직자";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Cleric";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 6:
						POneMagicianSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "마법사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Magician";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;

					case 11:
						POneSwordManSkillTree.SetActive(true);
						KnightActiveSkillTree.SetActive(true);
						KnightPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "기사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Knight";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 12:
						POneSwordManSkillTree.SetActive(true);
						DefenderActiveSkillTree.SetActive(true);
						DefenderPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "디펜더";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Defender";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					// For member 3 with JobNo 13 under the FRENCH language value, the thief base
					// holder and both assassin trees are activated, but the empty language branch
					// leaves JobText unchanged.
					case 13:
						POneThiefSkillTree.SetActive(true);
						AssassinActiveSkillTree.SetActive(true);
						AssassinPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "어쎄신";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Assassin";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 14:
						POneThiefSkillTree.SetActive(true);
						RogueActiveSkillTree.SetActive(true);
						RoguePassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "로그";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Rogue";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 15:
						POneArcherSkillTree.SetActive(true);
						RangerActiveSkillTree.SetActive(true);
						RangerPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "레인저";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Ranger";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 16:
						POneArcherSkillTree.SetActive(true);
						MinstrelActiveSkillTree.SetActive(true);
						MinstrelPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "음유시인";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Minstrel";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 17:
						POneMerchantSkillTree.SetActive(true);
						BlacksmithActiveSkillTree.SetActive(true);
						BlacksmithPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "블랙스미스";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "BlackSmith";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 18:
						POneMerchantSkillTree.SetActive(true);
						AlchemistActiveSkillTree.SetActive(true);
						AlchemistPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "알케미스트";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Alchemist";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 19:
						POneClericSkillTree.SetActive(true);
						PriestActiveSkillTree.SetActive(true);
						PriestPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "프리스트";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Priest";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 20:
						POneClericSkillTree.SetActive(true);
						TemplerActiveSkillTree.SetActive(true);
						TemplerPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "템플러";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Templer";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 21:
						POneMagicianSkillTree.SetActive(true);
						WizardActiveSkillTree.SetActive(true);
						WizardPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "위자드";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Wizard";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 22:
						POneMagicianSkillTree.SetActive(true);
						EnchanterActiveSkillTree.SetActive(true);
						EnchanterPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "인첸터";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Enchanter";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
				}

				// Same fixed one-to-four order with argument 1. These calls still run when member
				// 3's job matched no case above.
				OnClickSKillOneSlotEquipBtn(1);
				OnClickSKillTwoSlotEquipBtn(1);
				OnClickSKillThreeSlotEquipBtn(1);
				OnClickSKillFourSlotEquipBtn(1);
				// CurrentJobNo takes PlayerStatThree's JobNo even when it fell outside the table,
				// so values such as 8 are recorded here although no tree was shown for them.
				CurrentJobNo = PlayerStatThree.Instance.JobNo;
				// The skill-point count for member 3 comes from PlayerThreeSkill.
				SkillPointText.text = PlayerThreeSkill.Instance.skillPoint.ToString();
				break;

			// Member 4's block reads PlayerStatFour for the job and PlayerFourSkill for skill
			// points.
			case 4:
				// Worked case: JobNo 22 with the KOREAN language value activates
				// POneMagicianSkillTree and both enchanter trees, and JobText ends as "인첸터".
				switch (PlayerStatFour.Instance.JobNo)
				{
					case 1:
						POneSwordManSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "검사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Swordman";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 2:
						POneThiefSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "도적";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Thief";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 3:
						POneArcherSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "궁수";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Archer";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 4:
						POneMerchantSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "상인";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Merchant";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 5:
						POneClericSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "성직자";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Cleric";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 6:
						POneMagicianSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "마법사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Magician";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;

					case 11:
						POneSwordManSkillTree.SetActive(true);
						KnightActiveSkillTree.SetActive(true);
						KnightPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "기사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Knight";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 12:
						POneSwordManSkillTree.SetActive(true);
						DefenderActiveSkillTree.SetActive(true);
						DefenderPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "디펜더";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Defender";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 13:
						POneThiefSkillTree.SetActive(true);
						AssassinActiveSkillTree.SetActive(true);
						AssassinPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "어쎄신";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Assassin";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 14:
						POneThiefSkillTree.SetActive(true);
						RogueActiveSkillTree.SetActive(true);
						RoguePassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "로그";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Rogue";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 15:
						POneArcherSkillTree.SetActive(true);
						RangerActiveSkillTree.SetActive(true);
						RangerPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "레인저";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Ranger";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 16:
						POneArcherSkillTree.SetActive(true);
						MinstrelActiveSkillTree.SetActive(true);
						MinstrelPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "음유시인";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Minstrel";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 17:
						POneMerchantSkillTree.SetActive(true);
						BlacksmithActiveSkillTree.SetActive(true);
						BlacksmithPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "블랙스미스";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "BlackSmith";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 18:
						POneMerchantSkillTree.SetActive(true);
						AlchemistActiveSkillTree.SetActive(true);
						AlchemistPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "알케미스트";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Alchemist";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 19:
						POneClericSkillTree.SetActive(true);
						PriestActiveSkillTree.SetActive(true);
						PriestPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "프리스트";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Priest";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 20:
						POneClericSkillTree.SetActive(true);
						TemplerActiveSkillTree.SetActive(true);
						TemplerPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "템플러";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Templer";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 21:
						POneMagicianSkillTree.SetActive(true);
						WizardActiveSkillTree.SetActive(true);
						WizardPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "위자드";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Wizard";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 22:
						POneMagicianSkillTree.SetActive(true);
						EnchanterActiveSkillTree.SetActive(true);
						EnchanterPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "인첸터";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Enchanter";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
				}

				// The slot setup for member 4 runs only after the tree switch has finished, so by
				// this point any job tree it needs is already active.
				OnClickSKillOneSlotEquipBtn(1);
				OnClickSKillTwoSlotEquipBtn(1);
				OnClickSKillThreeSlotEquipBtn(1);
				OnClickSKillFourSlotEquipBtn(1);
				// Records member 4's job for use by code outside this method once the open
				// finishes.
				CurrentJobNo = PlayerStatFour.Instance.JobNo;
				// The count shown comes from PlayerFourSkill.
				SkillPointText.text = PlayerFourSkill.Instance.skillPoint.ToString();
				break;

			// Member 5 uses PlayerStatFive for the job and PlayerFiveSkill for skill points.
			case 5:
				// Worked case: JobNo 20 activates the cleric base holder and both templer trees,
				// and the title is written only in Korean or English.
				switch (PlayerStatFive.Instance.JobNo)
				{
					case 1:
						POneSwordManSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "검사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Swordman";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 2:
						POneThiefSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "도적";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Thief";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 3:
						POneArcherSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "궁수";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Archer";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 4:
						POneMerchantSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "상인";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Merchant";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 5:
						POneClericSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "성직자";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Cleric";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 6:
						POneMagicianSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "마법사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Magician";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;

					case 11:
						POneSwordManSkillTree.SetActive(true);
						KnightActiveSkillTree.SetActive(true);
						KnightPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "기사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Knight";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 12:
						POneSwordManSkillTree.SetActive(true);
						DefenderActiveSkillTree.SetActive(true);
						DefenderPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "디펜더";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Defender";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 13:
						POneThiefSkillTree.SetActive(true);
						AssassinActiveSkillTree.SetActive(true);
						AssassinPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "어쎄신";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Assassin";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 14:
						POneThiefSkillTree.SetActive(true);
						RogueActiveSkillTree.SetActive(true);
						RoguePassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "로그";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Rogue";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 15:
						POneArcherSkillTree.SetActive(true);
						RangerActiveSkillTree.SetActive(true);
						RangerPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "레인저";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Ranger";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 16:
						POneArcherSkillTree.SetActive(true);
						MinstrelActiveSkillTree.SetActive(true);
						MinstrelPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "음유시인";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Minstrel";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 17:
						POneMerchantSkillTree.SetActive(true);
						BlacksmithActiveSkillTree.SetActive(true);
						BlacksmithPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "블랙스미스";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "BlackSmith";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 18:
						POneMerchantSkillTree.SetActive(true);
						AlchemistActiveSkillTree.SetActive(true);
						AlchemistPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "알케미스트";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Alchemist";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 19:
						POneClericSkillTree.SetActive(true);
						PriestActiveSkillTree.SetActive(true);
						PriestPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "프리스트";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Priest";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 20:
						POneClericSkillTree.SetActive(true);
						TemplerActiveSkillTree.SetActive(true);
						TemplerPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "템플러";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Templer";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 21:
						POneMagicianSkillTree.SetActive(true);
						WizardActiveSkillTree.SetActive(true);
						WizardPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "위자드";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Wizard";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 22:
						POneMagicianSkillTree.SetActive(true);
						EnchanterActiveSkillTree.SetActive(true);
						EnchanterPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "인첸터";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Enchanter";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
				}

				// Slot setup for member 5 matches the other members and uses the same argument 1.
				OnClickSKillOneSlotEquipBtn(1);
				OnClickSKillTwoSlotEquipBtn(1);
				OnClickSKillThreeSlotEquipBtn(1);
				OnClickSKillFourSlotEquipBtn(1);
				// CurrentJobNo holds member 5's job from here until the next call to
				// PlayerSkillTreeOpen.
				CurrentJobNo = PlayerStatFive.Instance.JobNo;
				// The count shown comes from PlayerFiveSkill.
				SkillPointText.text = PlayerFiveSkill.Instance.skillPoint.ToString();
				break;

			// Member 6 is the highest number handled. Its block reads PlayerStatSix and
			// PlayerSixSkill, and any playernumber above 6 skips the whole switch.
			case 6:
				// Worked case: JobNo 5 activates only POneClericSkillTree, and the English title
				// becomes "Cleric". Any advanced cleric trees activated by an earlier opening for
				// another member remain active because nothing here hides them.
				switch (PlayerStatSix.Instance.JobNo)
				{
					case 1:
						POneSwordManSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "검사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Swordman";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 2:
						POneThiefSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "도적";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Thief";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 3:
						POneArcherSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "궁수";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Archer";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 4:
						POneMerchantSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "상인";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Merchant";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 5:
						POneClericSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "성직자";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Cleric";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 6:
						POneMagicianSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "마법사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Magician";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;

					case 11:
						POneSwordManSkillTree.SetActive(true);
						KnightActiveSkillTree.SetActive(true);
						KnightPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "기사";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Knight";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 12:
						POneSwordManSkillTree.SetActive(true);
						DefenderActiveSkillTree.SetActive(true);
						DefenderPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "디펜더";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Defender";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 13:
						POneThiefSkillTree.SetActive(true);
						AssassinActiveSkillTree.SetActive(true);
						AssassinPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "어쎄신";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Assassin";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 14:
						POneThiefSkillTree.SetActive(true);
						RogueActiveSkillTree.SetActive(true);
						RoguePassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "로그";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Rogue";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 15:
						POneArcherSkillTree.SetActive(true);
						RangerActiveSkillTree.SetActive(true);
						RangerPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "레인저";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Ranger";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 16:
						POneArcherSkillTree.SetActive(true);
						MinstrelActiveSkillTree.SetActive(true);
						MinstrelPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "음유시인";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Minstrel";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 17:
						POneMerchantSkillTree.SetActive(true);
						BlacksmithActiveSkillTree.SetActive(true);
						BlacksmithPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "블랙스미스";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "BlackSmith";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 18:
						POneMerchantSkillTree.SetActive(true);
						AlchemistActiveSkillTree.SetActive(true);
						AlchemistPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "알케미스트";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Alchemist";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 19:
						POneClericSkillTree.SetActive(true);
						PriestActiveSkillTree.SetActive(true);
						PriestPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "프리스트";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Priest";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 20:
						POneClericSkillTree.SetActive(true);
						TemplerActiveSkillTree.SetActive(true);
						TemplerPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "템플러";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Templer";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 21:
						POneMagicianSkillTree.SetActive(true);
						WizardActiveSkillTree.SetActive(true);
						WizardPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "위자드";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Wizard";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
					case 22:
						POneMagicianSkillTree.SetActive(true);
						EnchanterActiveSkillTree.SetActive(true);
						EnchanterPassiveSkillTree.SetActive(true);
				        switch(LanguageManager.Instance.currentLanguage)
				        {
				        	case (int)LanguageType.KOREAN:
				        		JobText.text = "인첸터";
				        		break;
				        	case (int)LanguageType.ENGLISH:
								JobText.text = "Enchanter";
								break;
				        	case (int)LanguageType.JAPANESE:
								break;
				        	case (int)LanguageType.FRENCH:
				        		break;
				        }
						break;
				}

				// Final slot setup in the table, identical in order and argument to the other five
				// members.
				OnClickSKillOneSlotEquipBtn(1);
				OnClickSKillTwoSlotEquipBtn(1);
				OnClickSKillThreeSlotEquipBtn(1);
				OnClickSKillFourSlotEquipBtn(1);
				// CurrentJobNo takes member 6's job, whether or not the table above recognised it.
				CurrentJobNo = PlayerStatSix.Instance.JobNo;
				// The skill-point count for member 6 comes from PlayerSixSkill.
				SkillPointText.text = PlayerSixSkill.Instance.skillPoint.ToString();
				break;
		}

		// Runs for every playernumber, including ones no case matched, after the job trees and
		// slots are in place and with isOpenSkillTree still at 1. It comes before the level
		// refresh, so anything it sets up is already in place when that refresh runs.
		OnClickPassiveSkillTreeBtn();
		// Last call while the flag is still 1. It sees the final playerNo, CurrentJobNo, active
		// trees and skill-point text produced above. For an out-of-range playernumber,
		// CurrentJobNo still belongs to the previous opening.
		OpenSkillTreeChangeCurrentSkillLv();
		// Lowering the flag last means only code reached from inside this method sees 1. Clicks
		// and other calls handled after the open returns see 0.
		isOpenSkillTree = 0;
	}
}
