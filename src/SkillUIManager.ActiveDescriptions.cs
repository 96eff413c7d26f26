/*
 * Builds the detail panel for one active skill: a level readout, a display name and a description,
 * which are then pushed into three text elements. The level comes from one of six per-player skill
 * singletons chosen by playerNo, with the field picked by CurrentSkillNo. The name and description
 * depend on CurrentSkillNo alone, so every player sees the same wording. Both inputs must be set
 * before BaseDescriptionTextUpdate runs. The three intermediate values are not locals and are
 * never reset here, so an input with no matching case leaves the panel showing what an earlier
 * call produced.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SkillUIManager : MonoBehaviour {
	 
	/// <summary>
	/// Works in two independent passes over CurrentSkillNo. The first pass sits inside the playerNo
	/// switch and formats the level text; the second fills the name and description. The three
	/// labels are written only after both passes, at the very end. Neither switch has a default, so
	/// an unknown code does not throw; it just leaves earlier values in place. Skill codes come in
	/// bands starting at 1, 21, 41 and so on up to 341, with one to eight codes per band.
	/// </summary>
	public void BaseDescriptionTextUpdate()            //선택한 스킬의 설명이 변경되면 호출된다.
	{
			// Chooses which of the six per-player singletons supplies the level. Only playerNo 1
			// through 6 is handled. Any other value skips this whole block and leaves
			// ActiveSkillLv as it was, while the name and description below still change. The
			// panel can then pair a new skill's text with an older level.
			switch (playerNo) {
			// The Instance of PlayerOneSkill is read only when a listed skill code matches. If it
			// is null at that moment, the field access throws before any label is touched.
			case 1:
				// Maps the skill code to the matching level field. This table lists the same 51
				// codes as the description switch further down, and each of the six player blocks
				// repeats that same list.
				switch (CurrentSkillNo)      
				{
				case 1:
					// The level is converted to text and given a literal "/10" suffix, so a bashLv
					// of 3 reads "3/10". The denominator is not taken from the skill object, so a
					// level above 10 would still print as written, for example "12/10".
					ActiveSkillLv = PlayerOneSkill.Instance.bashLv.ToString() + "/10";
					break;
				case 2:
					ActiveSkillLv = PlayerOneSkill.Instance.knockBackLv.ToString() + "/10";
					break;
				case 3:
					ActiveSkillLv = PlayerOneSkill.Instance.vampLv.ToString() + "/10";
					break;
				case 4:
					ActiveSkillLv = PlayerOneSkill.Instance.berserkLv.ToString() + "/10";
					break;
				// Code 21 opens the second band. The jump from 4 to 21 does not matter here,
				// because switch cases match exact values and nothing relies on the codes being
				// contiguous.
				case 21:
					ActiveSkillLv = PlayerOneSkill.Instance.stealCoinLv.ToString() + "/10";
					break;
				case 22:
					ActiveSkillLv = PlayerOneSkill.Instance.bleedLv.ToString() + "/10";
					break;
				case 23:
					ActiveSkillLv = PlayerOneSkill.Instance.trippleStepLv.ToString() + "/10";
					break;
				case 24:
					ActiveSkillLv = PlayerOneSkill.Instance.increaseFleeLv.ToString() + "/10";
					break;
				case 41:
					ActiveSkillLv = PlayerOneSkill.Instance.doubleStrafingLv.ToString() + "/10";
					break;
				case 42:
					ActiveSkillLv = PlayerOneSkill.Instance.chargeArrowLv.ToString() + "/10";
					break;
				case 43:
					ActiveSkillLv = PlayerOneSkill.Instance.snipeLv.ToString() + "/10";
					break;
				case 61:
					ActiveSkillLv = PlayerOneSkill.Instance.mammoniteLv.ToString() + "/10";
					break;
				case 62:
					ActiveSkillLv = PlayerOneSkill.Instance.overThrustLv.ToString() + "/10";
					break;
				case 81:
					ActiveSkillLv = PlayerOneSkill.Instance.healLv.ToString() + "/10";
					break;
				case 82:
					ActiveSkillLv = PlayerOneSkill.Instance.holyLightLv.ToString() + "/10";
					break;
				case 83:
					ActiveSkillLv = PlayerOneSkill.Instance.holyArmorLv.ToString() + "/10";
					break;
				// Codes 101 to 108 are the largest band: eight consecutive codes, each mapped to
				// its own level field.
				case 101:
					ActiveSkillLv = PlayerOneSkill.Instance.fireBoltLv.ToString() + "/10";
					break;
				case 102:
					ActiveSkillLv = PlayerOneSkill.Instance.fireBallLv.ToString() + "/10";
					break;
				case 103:
					ActiveSkillLv = PlayerOneSkill.Instance.iceBoltLv.ToString() + "/10";
					break;
				case 104:
					ActiveSkillLv = PlayerOneSkill.Instance.iceBallLv.ToString() + "/10";
					break;
				case 105:
					ActiveSkillLv = PlayerOneSkill.Instance.lightningBoltLv.ToString() + "/10";
					break;
				case 106:
					ActiveSkillLv = PlayerOneSkill.Instance.chainLightningLv.ToString() + "/10";
					break;
				case 107:
					ActiveSkillLv = PlayerOneSkill.Instance.earthSpikeLv.ToString() + "/10";
					break;
				case 108:
					ActiveSkillLv = PlayerOneSkill.Instance.landSlideLv.ToString() + "/10";
					break;
				// Codes 121 and 122 begin the two-code bands. From here up to 262, most bands hold
				// one or two skills.
				case 121:
					ActiveSkillLv = PlayerOneSkill.Instance.bowlingbashLv.ToString() + "/10";
					break;
				case 122:
					ActiveSkillLv = PlayerOneSkill.Instance.counterattackLv.ToString() + "/10";
					break;
				case 141:
					ActiveSkillLv = PlayerOneSkill.Instance.provokeLv.ToString() + "/10";
					break;
				case 142:
					ActiveSkillLv = PlayerOneSkill.Instance.defendingLv.ToString() + "/10";
					break;
				case 161:
					ActiveSkillLv = PlayerOneSkill.Instance.backstepLv.ToString() + "/10";
					break;
				case 162:
					ActiveSkillLv = PlayerOneSkill.Instance.assassinationLv.ToString() + "/10";
					break;
				case 181:
					ActiveSkillLv = PlayerOneSkill.Instance.raidLv.ToString() + "/10";
					break;
				case 201:
					ActiveSkillLv = PlayerOneSkill.Instance.arrowshowerLv.ToString() + "/10";
					break;
				case 221:
					ActiveSkillLv = PlayerOneSkill.Instance.discordLv.ToString() + "/10";
					break;
				case 241:
					ActiveSkillLv = PlayerOneSkill.Instance.armorbreakLv.ToString() + "/10";
					break;
				case 242:
					ActiveSkillLv = PlayerOneSkill.Instance.repairLv.ToString() + "/10";
					break;
				case 261:
					ActiveSkillLv = PlayerOneSkill.Instance.healthpotionpitcherLv.ToString() + "/10";
					break;
				case 262:
					ActiveSkillLv = PlayerOneSkill.Instance.manapotionpitcherLv.ToString() + "/10";
					break;
					// The deeper indentation of this label has no effect; case 281 is matched like
					// every other case.
					case 281:
					ActiveSkillLv = PlayerOneSkill.Instance.highhealLv.ToString() + "/10";
					break;
				case 282:
					ActiveSkillLv = PlayerOneSkill.Instance.sanctuaryLv.ToString() + "/10";
					break;
				case 283:
					ActiveSkillLv = PlayerOneSkill.Instance.enchantholyLv.ToString() + "/10";
					break;
				case 301:
					ActiveSkillLv = PlayerOneSkill.Instance.cureLv.ToString() + "/10";
					break;
				case 302:
					ActiveSkillLv = PlayerOneSkill.Instance.holycrossLv.ToString() + "/10";
					break;
				case 303:
					ActiveSkillLv = PlayerOneSkill.Instance.grandcrossLv.ToString() + "/10";
					break;
				case 321:
					// The 321 to 324 and 341 to 344 bands each hold four codes, matching the
					// four-way groups in the description switch.
					ActiveSkillLv = PlayerOneSkill.Instance.meteorLv.ToString() + "/10";
					break;
				case 322:
					ActiveSkillLv = PlayerOneSkill.Instance.blizzardLv.ToString() + "/10";
					break;
				case 323:
					ActiveSkillLv = PlayerOneSkill.Instance.thunderstormLv.ToString() + "/10";
					break;
				case 324:
					ActiveSkillLv = PlayerOneSkill.Instance.earthquakeLv.ToString() + "/10";
					break;
				case 341:
					ActiveSkillLv = PlayerOneSkill.Instance.enchantfireLv.ToString() + "/10";
					break;
				case 342:
					ActiveSkillLv = PlayerOneSkill.Instance.enchanticeLv.ToString() + "/10";
					break;
				case 343:
					ActiveSkillLv = PlayerOneSkill.Instance.enchantlightningLv.ToString() + "/10";
					break;
				case 344:
					ActiveSkillLv = PlayerOneSkill.Instance.enchantearthLv.ToString() + "/10";
					break;

				}
				// C# does not allow one non-empty case section to run into the next, so this break
				// is required to leave the player 1 block.
				break;
			// Player 2 repeats the player 1 table against PlayerTwoSkill. Adding a skill means
			// adding its case to all six player blocks and to the description switch. If one block
			// is missed, that player's level text stays stale for that skill.
			case 2:
				switch (CurrentSkillNo)      
				{
				case 1:
					// Same format as player 1. A level of 7 here reads "7/10".
					ActiveSkillLv = PlayerTwoSkill.Instance.bashLv.ToString() + "/10";
					break;
				case 2:
					ActiveSkillLv = PlayerTwoSkill.Instance.knockBackLv.ToString() + "/10";
					break;
				case 3:
					ActiveSkillLv = PlayerTwoSkill.Instance.vampLv.ToString() + "/10";
					break;
				case 4:
					ActiveSkillLv = PlayerTwoSkill.Instance.berserkLv.ToString() + "/10";
					break;
				case 21:
					ActiveSkillLv = PlayerTwoSkill.Instance.stealCoinLv.ToString() + "/10";
					break;
				case 22:
					ActiveSkillLv = PlayerTwoSkill.Instance.bleedLv.ToString() + "/10";
					break;
				case 23:
					ActiveSkillLv = PlayerTwoSkill.Instance.trippleStepLv.ToString() + "/10";
					break;
				case 24:
					ActiveSkillLv = PlayerTwoSkill.Instance.increaseFleeLv.ToString() + "/10";
					break;
				case 41:
					ActiveSkillLv = PlayerTwoSkill.Instance.doubleStrafingLv.ToString() + "/10";
					break;
				case 42:
					ActiveSkillLv = PlayerTwoSkill.Instance.chargeArrowLv.ToString() + "/10";
					break;
				case 43:
					ActiveSkillLv = PlayerTwoSkill.Instance.snipeLv.ToString() + "/10";
					break;
				case 61:
					ActiveSkillLv = PlayerTwoSkill.Instance.mammoniteLv.ToString() + "/10";
					break;
				case 62:
					ActiveSkillLv = PlayerTwoSkill.Instance.overThrustLv.ToString() + "/10";
					break;
				case 81:
					ActiveSkillLv = PlayerTwoSkill.Instance.healLv.ToString() + "/10";
					break;
				case 82:
					ActiveSkillLv = PlayerTwoSkill.Instance.holyLightLv.ToString() + "/10";
					break;
				case 83:
					ActiveSkillLv = PlayerTwoSkill.Instance.holyArmorLv.ToString() + "/10";
					break;
				case 101:
					ActiveSkillLv = PlayerTwoSkill.Instance.fireBoltLv.ToString() + "/10";
					break;
				case 102:
					ActiveSkillLv = PlayerTwoSkill.Instance.fireBallLv.ToString() + "/10";
					break;
				case 103:
					ActiveSkillLv = PlayerTwoSkill.Instance.iceBoltLv.ToString() + "/10";
					break;
				case 104:
					ActiveSkillLv = PlayerTwoSkill.Instance.iceBallLv.ToString() + "/10";
					break;
				case 105:
					ActiveSkillLv = PlayerTwoSkill.Instance.lightningBoltLv.ToString() + "/10";
					break;
				case 106:
					ActiveSkillLv = PlayerTwoSkill.Instance.chainLightningLv.ToString() + "/10";
					break;
				case 107:
					ActiveSkillLv = PlayerTwoSkill.Instance.earthSpikeLv.ToString() + "/10";
					break;
				case 108:
					ActiveSkillLv = PlayerTwoSkill.Instance.landSlideLv.ToString() + "/10";
					break;
				case 121:
					ActiveSkillLv = PlayerTwoSkill.Instance.bowlingbashLv.ToString() + "/10";
					break;
				case 122:
					ActiveSkillLv = PlayerTwoSkill.Instance.counterattackLv.ToString() + "/10";
					break;
				case 141:
					ActiveSkillLv = PlayerTwoSkill.Instance.provokeLv.ToString() + "/10";
					break;
				case 142:
					ActiveSkillLv = PlayerTwoSkill.Instance.defendingLv.ToString() + "/10";
					break;
				case 161:
					ActiveSkillLv = PlayerTwoSkill.Instance.backstepLv.ToString() + "/10";
					break;
				case 162:
					ActiveSkillLv = PlayerTwoSkill.Instance.assassinationLv.ToString() + "/10";
					break;
				case 181:
					ActiveSkillLv = PlayerTwoSkill.Instance.raidLv.ToString() + "/10";
					break;
				case 201:
					ActiveSkillLv = PlayerTwoSkill.Instance.arrowshowerLv.ToString() + "/10";
					break;
				case 221:
					ActiveSkillLv = PlayerTwoSkill.Instance.discordLv.ToString() + "/10";
					break;
				case 241:
					ActiveSkillLv = PlayerTwoSkill.Instance.armorbreakLv.ToString() + "/10";
					break;
				case 242:
					ActiveSkillLv = PlayerTwoSkill.Instance.repairLv.ToString() + "/10";
					break;
				case 261:
					ActiveSkillLv = PlayerTwoSkill.Instance.healthpotionpitcherLv.ToString() + "/10";
					break;
				case 262:
					ActiveSkillLv = PlayerTwoSkill.Instance.manapotionpitcherLv.ToString() + "/10";
					break;
					case 281:
					ActiveSkillLv = PlayerTwoSkill.Instance.highhealLv.ToString() + "/10";
					break;
				case 282:
					ActiveSkillLv = PlayerTwoSkill.Instance.sanctuaryLv.ToString() + "/10";
					break;
				case 283:
					ActiveSkillLv = PlayerTwoSkill.Instance.enchantholyLv.ToString() + "/10";
					break;
				case 301:
					ActiveSkillLv = PlayerTwoSkill.Instance.cureLv.ToString() + "/10";
					break;
				case 302:
					ActiveSkillLv = PlayerTwoSkill.Instance.holycrossLv.ToString() + "/10";
					break;
				case 303:
					ActiveSkillLv = PlayerTwoSkill.Instance.grandcrossLv.ToString() + "/10";
					break;
				case 321:
					ActiveSkillLv = PlayerTwoSkill.Instance.meteorLv.ToString() + "/10";
					break;
				case 322:
					ActiveSkillLv = PlayerTwoSkill.Instance.blizzardLv.ToString() + "/10";
					break;
				case 323:
					ActiveSkillLv = PlayerTwoSkill.Instance.thunderstormLv.ToString() + "/10";
					break;
				case 324:
					ActiveSkillLv = PlayerTwoSkill.Instance.earthquakeLv.ToString() + "/10";
					break;
				case 341:
					ActiveSkillLv = PlayerTwoSkill.Instance.enchantfireLv.ToString() + "/10";
					break;
				case 342:
					ActiveSkillLv = PlayerTwoSkill.Instance.enchanticeLv.ToString() + "/10";
					break;
				case 343:
					ActiveSkillLv = PlayerTwoSkill.Instance.enchantlightningLv.ToString() + "/10";
					break;
				case 344:
					ActiveSkillLv = PlayerTwoSkill.Instance.enchantearthLv.ToString() + "/10";
					break;

				}
				break;
			// Player 3 reads PlayerThreeSkill. As with player 1, its Instance is touched only when
			// a listed code matches.
			case 3:
				switch (CurrentSkillNo)      
				{
				case 1:
					// Each block names the level fields directly, so every player class must
					// expose the same field names. If a field is renamed in one class, only that
					// block stops compiling.
					ActiveSkillLv = PlayerThreeSkill.Instance.bashLv.ToString() + "/10";
					break;
				case 2:
					ActiveSkillLv = PlayerThreeSkill.Instance.knockBackLv.ToString() + "/10";
					break;
				case 3:
					ActiveSkillLv = PlayerThreeSkill.Instance.vampLv.ToString() + "/10";
					break;
				case 4:
					ActiveSkillLv = PlayerThreeSkill.Instance.berserkLv.ToString() + "/10";
					break;
				case 21:
					ActiveSkillLv = PlayerThreeSkill.Instance.stealCoinLv.ToString() + "/10";
					break;
				case 22:
					ActiveSkillLv = PlayerThreeSkill.Instance.bleedLv.ToString() + "/10";
					break;
				case 23:
					ActiveSkillLv = PlayerThreeSkill.Instance.trippleStepLv.ToString() + "/10";
					break;
				case 24:
					ActiveSkillLv = PlayerThreeSkill.Instance.increaseFleeLv.ToString() + "/10";
					break;
				case 41:
					ActiveSkillLv = PlayerThreeSkill.Instance.doubleStrafingLv.ToString() + "/10";
					break;
				case 42:
					ActiveSkillLv = PlayerThreeSkill.Instance.chargeArrowLv.ToString() + "/10";
					break;
				case 43:
					ActiveSkillLv = PlayerThreeSkill.Instance.snipeLv.ToString() + "/10";
					break;
				case 61:
					ActiveSkillLv = PlayerThreeSkill.Instance.mammoniteLv.ToString() + "/10";
					break;
				case 62:
					ActiveSkillLv = PlayerThreeSkill.Instance.overThrustLv.ToString() + "/10";
					break;
				case 81:
					ActiveSkillLv = PlayerThreeSkill.Instance.healLv.ToString() + "/10";
					break;
				case 82:
					ActiveSkillLv = PlayerThreeSkill.Instance.holyLightLv.ToString() + "/10";
					break;
				case 83:
					ActiveSkillLv = PlayerThreeSkill.Instance.holyArmorLv.ToString() + "/10";
					break;
				case 101:
					ActiveSkillLv = PlayerThreeSkill.Instance.fireBoltLv.ToString() + "/10";
					break;
				case 102:
					ActiveSkillLv = PlayerThreeSkill.Instance.fireBallLv.ToString() + "/10";
					break;
				case 103:
					ActiveSkillLv = PlayerThreeSkill.Instance.iceBoltLv.ToString() + "/10";
					break;
				case 104:
					ActiveSkillLv = PlayerThreeSkill.Instance.iceBallLv.ToString() + "/10";
					break;
				case 105:
					ActiveSkillLv = PlayerThreeSkill.Instance.lightningBoltLv.ToString() + "/10";
					break;
				case 106:
					ActiveSkillLv = PlayerThreeSkill.Instance.chainLightningLv.ToString() + "/10";
					break;
				case 107:
					ActiveSkillLv = PlayerThreeSkill.Instance.earthSpikeLv.ToString() + "/10";
					break;
				case 108:
					ActiveSkillLv = PlayerThreeSkill.Instance.landSlideLv.ToString() + "/10";
					break;
				case 121:
					ActiveSkillLv = PlayerThreeSkill.Instance.bowlingbashLv.ToString() + "/10";
					break;
				case 122:
					ActiveSkillLv = PlayerThreeSkill.Instance.counterattackLv.ToString() + "/10";
					break;
				case 141:
					ActiveSkillLv = PlayerThreeSkill.Instance.provokeLv.ToString() + "/10";
					break;
				case 142:
					ActiveSkillLv = PlayerThreeSkill.Instance.defendingLv.ToString() + "/10";
					break;
				case 161:
					ActiveSkillLv = PlayerThreeSkill.Instance.backstepLv.ToString() + "/10";
					break;
				case 162:
					ActiveSkillLv = PlayerThreeSkill.Instance.assassinationLv.ToString() + "/10";
					break;
				case 181:
					ActiveSkillLv = PlayerThreeSkill.Instance.raidLv.ToString() + "/10";
					break;
				case 201:
					ActiveSkillLv = PlayerThreeSkill.Instance.arrowshowerLv.ToString() + "/10";
					break;
				case 221:
					ActiveSkillLv = PlayerThreeSkill.Instance.discordLv.ToString() + "/10";
					break;
				case 241:
					ActiveSkillLv = PlayerThreeSkill.Instance.armorbreakLv.ToString() + "/10";
					break;
				case 242:
					ActiveSkillLv = PlayerThreeSkill.Instance.repairLv.ToString() + "/10";
					break;
				case 261:
					ActiveSkillLv = PlayerThreeSkill.Instance.healthpotionpitcherLv.ToString() + "/10";
					break;
				case 262:
					ActiveSkillLv = PlayerThreeSkill.Instance.manapotionpitcherLv.ToString() + "/10";
					break;
					case 281:
					ActiveSkillLv = PlayerThreeSkill.Instance.highhealLv.ToString() + "/10";
					break;
				case 282:
					ActiveSkillLv = PlayerThreeSkill.Instance.sanctuaryLv.ToString() + "/10";
					break;
				case 283:
					ActiveSkillLv = PlayerThreeSkill.Instance.enchantholyLv.ToString() + "/10";
					break;
				case 301:
					ActiveSkillLv = PlayerThreeSkill.Instance.cureLv.ToString() + "/10";
					break;
				case 302:
					ActiveSkillLv = PlayerThreeSkill.Instance.holycrossLv.ToString() + "/10";
					break;
				case 303:
					ActiveSkillLv = PlayerThreeSkill.Instance.grandcrossLv.ToString() + "/10";
					break;
				case 321:
					ActiveSkillLv = PlayerThreeSkill.Instance.meteorLv.ToString() + "/10";
					break;
				case 322:
					ActiveSkillLv = PlayerThreeSkill.Instance.blizzardLv.ToString() + "/10";
					break;
				case 323:
					ActiveSkillLv = PlayerThreeSkill.Instance.thunderstormLv.ToString() + "/10";
					break;
				case 324:
					ActiveSkillLv = PlayerThreeSkill.Instance.earthquakeLv.ToString() + "/10";
					break;
				case 341:
					ActiveSkillLv = PlayerThreeSkill.Instance.enchantfireLv.ToString() + "/10";
					break;
				case 342:
					ActiveSkillLv = PlayerThreeSkill.Instance.enchanticeLv.ToString() + "/10";
					break;
				case 343:
					ActiveSkillLv = PlayerThreeSkill.Instance.enchantlightningLv.ToString() + "/10";
					break;
				case 344:
					ActiveSkillLv = PlayerThreeSkill.Instance.enchantearthLv.ToString() + "/10";
					break;

				}
				break;
			// Player 4 mirrors the other blocks against PlayerFourSkill.
			case 4:
				switch (CurrentSkillNo)      
				{
				case 1:
					ActiveSkillLv = PlayerFourSkill.Instance.bashLv.ToString() + "/10";
					break;
				case 2:
					ActiveSkillLv = PlayerFourSkill.Instance.knockBackLv.ToString() + "/10";
					break;
				case 3:
					ActiveSkillLv = PlayerFourSkill.Instance.vampLv.ToString() + "/10";
					break;
				case 4:
					ActiveSkillLv = PlayerFourSkill.Instance.berserkLv.ToString() + "/10";
					break;
				case 21:
					ActiveSkillLv = PlayerFourSkill.Instance.stealCoinLv.ToString() + "/10";
					break;
				case 22:
					ActiveSkillLv = PlayerFourSkill.Instance.bleedLv.ToString() + "/10";
					break;
				case 23:
					ActiveSkillLv = PlayerFourSkill.Instance.trippleStepLv.ToString() + "/10";
					break;
				case 24:
					ActiveSkillLv = PlayerFourSkill.Instance.increaseFleeLv.ToString() + "/10";
					break;
				case 41:
					ActiveSkillLv = PlayerFourSkill.Instance.doubleStrafingLv.ToString() + "/10";
					break;
				case 42:
					ActiveSkillLv = PlayerFourSkill.Instance.chargeArrowLv.ToString() + "/10";
					break;
				case 43:
					ActiveSkillLv = PlayerFourSkill.Instance.snipeLv.ToString() + "/10";
					break;
				case 61:
					ActiveSkillLv = PlayerFourSkill.Instance.mammoniteLv.ToString() + "/10";
					break;
				case 62:
					ActiveSkillLv = PlayerFourSkill.Instance.overThrustLv.ToString() + "/10";
					break;
				case 81:
					ActiveSkillLv = PlayerFourSkill.Instance.healLv.ToString() + "/10";
					break;
				case 82:
					ActiveSkillLv = PlayerFourSkill.Instance.holyLightLv.ToString() + "/10";
					break;
				case 83:
					ActiveSkillLv = PlayerFourSkill.Instance.holyArmorLv.ToString() + "/10";
					break;
				case 101:
					ActiveSkillLv = PlayerFourSkill.Instance.fireBoltLv.ToString() + "/10";
					break;
				case 102:
					ActiveSkillLv = PlayerFourSkill.Instance.fireBallLv.ToString() + "/10";
					break;
				case 103:
					ActiveSkillLv = PlayerFourSkill.Instance.iceBoltLv.ToString() + "/10";
					break;
				case 104:
					ActiveSkillLv = PlayerFourSkill.Instance.iceBallLv.ToString() + "/10";
					break;
				case 105:
					ActiveSkillLv = PlayerFourSkill.Instance.lightningBoltLv.ToString() + "/10";
					break;
				case 106:
					ActiveSkillLv = PlayerFourSkill.Instance.chainLightningLv.ToString() + "/10";
					break;
				case 107:
					ActiveSkillLv = PlayerFourSkill.Instance.earthSpikeLv.ToString() + "/10";
					break;
				case 108:
					ActiveSkillLv = PlayerFourSkill.Instance.landSlideLv.ToString() + "/10";
					break;
				case 121:
					ActiveSkillLv = PlayerFourSkill.Instance.bowlingbashLv.ToString() + "/10";
					break;
				case 122:
					ActiveSkillLv = PlayerFourSkill.Instance.counterattackLv.ToString() + "/10";
					break;
				case 141:
					ActiveSkillLv = PlayerFourSkill.Instance.provokeLv.ToString() + "/10";
					break;
				case 142:
					ActiveSkillLv = PlayerFourSkill.Instance.defendingLv.ToString() + "/10";
					break;
				case 161:
					ActiveSkillLv = PlayerFourSkill.Instance.backstepLv.ToString() + "/10";
					break;
				case 162:
					ActiveSkillLv = PlayerFourSkill.Instance.assassinationLv.ToString() + "/10";
					break;
				case 181:
					ActiveSkillLv = PlayerFourSkill.Instance.raidLv.ToString() + "/10";
					break;
				case 201:
					ActiveSkillLv = PlayerFourSkill.Instance.arrowshowerLv.ToString() + "/10";
					break;
				case 221:
					ActiveSkillLv = PlayerFourSkill.Instance.discordLv.ToString() + "/10";
					break;
				case 241:
					ActiveSkillLv = PlayerFourSkill.Instance.armorbreakLv.ToString() + "/10";
					break;
				case 242:
					ActiveSkillLv = PlayerFourSkill.Instance.repairLv.ToString() + "/10";
					break;
				case 261:
					ActiveSkillLv = PlayerFourSkill.Instance.healthpotionpitcherLv.ToString() + "/10";
					break;
				case 262:
					ActiveSkillLv = PlayerFourSkill.Instance.manapotionpitcherLv.ToString() + "/10";
					break;
					case 281:
					ActiveSkillLv = PlayerFourSkill.Instance.highhealLv.ToString() + "/10";
					break;
				case 282:
					ActiveSkillLv = PlayerFourSkill.Instance.sanctuaryLv.ToString() + "/10";
					break;
				case 283:
					ActiveSkillLv = PlayerFourSkill.Instance.enchantholyLv.ToString() + "/10";
					break;
				case 301:
					ActiveSkillLv = PlayerFourSkill.Instance.cureLv.ToString() + "/10";
					break;
				case 302:
					ActiveSkillLv = PlayerFourSkill.Instance.holycrossLv.ToString() + "/10";
					break;
				case 303:
					ActiveSkillLv = PlayerFourSkill.Instance.grandcrossLv.ToString() + "/10";
					break;
				case 321:
					ActiveSkillLv = PlayerFourSkill.Instance.meteorLv.ToString() + "/10";
					break;
				case 322:
					ActiveSkillLv = PlayerFourSkill.Instance.blizzardLv.ToString() + "/10";
					break;
				case 323:
					ActiveSkillLv = PlayerFourSkill.Instance.thunderstormLv.ToString() + "/10";
					break;
				case 324:
					ActiveSkillLv = PlayerFourSkill.Instance.earthquakeLv.ToString() + "/10";
					break;
				case 341:
					ActiveSkillLv = PlayerFourSkill.Instance.enchantfireLv.ToString() + "/10";
					break;
				case 342:
					ActiveSkillLv = PlayerFourSkill.Instance.enchanticeLv.ToString() + "/10";
					break;
				case 343:
					ActiveSkillLv = PlayerFourSkill.Instance.enchantlightningLv.ToString() + "/10";
					break;
				case 344:
					ActiveSkillLv = PlayerFourSkill.Instance.enchantearthLv.ToString() + "/10";
					break;

				}
				break;
			// Player 5 mirrors the other blocks against PlayerFiveSkill.
			case 5:
				switch (CurrentSkillNo)      
				{
				case 1:
					ActiveSkillLv = PlayerFiveSkill.Instance.bashLv.ToString() + "/10";
					break;
				case 2:
					ActiveSkillLv = PlayerFiveSkill.Instance.knockBackLv.ToString() + "/10";
					break;
				case 3:
					ActiveSkillLv = PlayerFiveSkill.Instance.vampLv.ToString() + "/10";
					break;
				case 4:
					ActiveSkillLv = PlayerFiveSkill.Instance.berserkLv.ToString() + "/10";
					break;
				case 21:
					ActiveSkillLv = PlayerFiveSkill.Instance.stealCoinLv.ToString() + "/10";
					break;
				case 22:
					ActiveSkillLv = PlayerFiveSkill.Instance.bleedLv.ToString() + "/10";
					break;
				case 23:
					ActiveSkillLv = PlayerFiveSkill.Instance.trippleStepLv.ToString() + "/10";
					break;
				case 24:
					ActiveSkillLv = PlayerFiveSkill.Instance.increaseFleeLv.ToString() + "/10";
					break;
				case 41:
					ActiveSkillLv = PlayerFiveSkill.Instance.doubleStrafingLv.ToString() + "/10";
					break;
				case 42:
					ActiveSkillLv = PlayerFiveSkill.Instance.chargeArrowLv.ToString() + "/10";
					break;
				case 43:
					ActiveSkillLv = PlayerFiveSkill.Instance.snipeLv.ToString() + "/10";
					break;
				case 61:
					ActiveSkillLv = PlayerFiveSkill.Instance.mammoniteLv.ToString() + "/10";
					break;
				case 62:
					ActiveSkillLv = PlayerFiveSkill.Instance.overThrustLv.ToString() + "/10";
					break;
				case 81:
					ActiveSkillLv = PlayerFiveSkill.Instance.healLv.ToString() + "/10";
					break;
				case 82:
					ActiveSkillLv = PlayerFiveSkill.Instance.holyLightLv.ToString() + "/10";
					break;
				case 83:
					ActiveSkillLv = PlayerFiveSkill.Instance.holyArmorLv.ToString() + "/10";
					break;
				case 101:
					ActiveSkillLv = PlayerFiveSkill.Instance.fireBoltLv.ToString() + "/10";
					break;
				case 102:
					ActiveSkillLv = PlayerFiveSkill.Instance.fireBallLv.ToString() + "/10";
					break;
				case 103:
					ActiveSkillLv = PlayerFiveSkill.Instance.iceBoltLv.ToString() + "/10";
					break;
				case 104:
					ActiveSkillLv = PlayerFiveSkill.Instance.iceBallLv.ToString() + "/10";
					break;
				case 105:
					ActiveSkillLv = PlayerFiveSkill.Instance.lightningBoltLv.ToString() + "/10";
					break;
				case 106:
					ActiveSkillLv = PlayerFiveSkill.Instance.chainLightningLv.ToString() + "/10";
					break;
				case 107:
					ActiveSkillLv = PlayerFiveSkill.Instance.earthSpikeLv.ToString() + "/10";
					break;
				case 108:
					ActiveSkillLv = PlayerFiveSkill.Instance.landSlideLv.ToString() + "/10";
					break;
				case 121:
					ActiveSkillLv = PlayerFiveSkill.Instance.bowlingbashLv.ToString() + "/10";
					break;
				case 122:
					ActiveSkillLv = PlayerFiveSkill.Instance.counterattackLv.ToString() + "/10";
					break;
				case 141:
					ActiveSkillLv = PlayerFiveSkill.Instance.provokeLv.ToString() + "/10";
					break;
				case 142:
					ActiveSkillLv = PlayerFiveSkill.Instance.defendingLv.ToString() + "/10";
					break;
				case 161:
					ActiveSkillLv = PlayerFiveSkill.Instance.backstepLv.ToString() + "/10";
					break;
				case 162:
					ActiveSkillLv = PlayerFiveSkill.Instance.assassinationLv.ToString() + "/10";
					break;
				case 181:
					ActiveSkillLv = PlayerFiveSkill.Instance.raidLv.ToString() + "/10";
					break;
				case 201:
					ActiveSkillLv = PlayerFiveSkill.Instance.arrowshowerLv.ToString() + "/10";
					break;
				case 221:
					ActiveSkillLv = PlayerFiveSkill.Instance.discordLv.ToString() + "/10";
					break;
				case 241:
					ActiveSkillLv = PlayerFiveSkill.Instance.armorbreakLv.ToString() + "/10";
					break;
				case 242:
					ActiveSkillLv = PlayerFiveSkill.Instance.repairLv.ToString() + "/10";
					break;
				case 261:
					ActiveSkillLv = PlayerFiveSkill.Instance.healthpotionpitcherLv.ToString() + "/10";
					break;
				case 262:
					ActiveSkillLv = PlayerFiveSkill.Instance.manapotionpitcherLv.ToString() + "/10";
					break;
					case 281:
					ActiveSkillLv = PlayerFiveSkill.Instance.highhealLv.ToString() + "/10";
					break;
				case 282:
					ActiveSkillLv = PlayerFiveSkill.Instance.sanctuaryLv.ToString() + "/10";
					break;
				case 283:
					ActiveSkillLv = PlayerFiveSkill.Instance.enchantholyLv.ToString() + "/10";
					break;
				case 301:
					ActiveSkillLv = PlayerFiveSkill.Instance.cureLv.ToString() + "/10";
					break;
				case 302:
					ActiveSkillLv = PlayerFiveSkill.Instance.holycrossLv.ToString() + "/10";
					break;
				case 303:
					ActiveSkillLv = PlayerFiveSkill.Instance.grandcrossLv.ToString() + "/10";
					break;
				case 321:
					ActiveSkillLv = PlayerFiveSkill.Instance.meteorLv.ToString() + "/10";
					break;
				case 322:
					ActiveSkillLv = PlayerFiveSkill.Instance.blizzardLv.ToString() + "/10";
					break;
				case 323:
					ActiveSkillLv = PlayerFiveSkill.Instance.thunderstormLv.ToString() + "/10";
					break;
				case 324:
					ActiveSkillLv = PlayerFiveSkill.Instance.earthquakeLv.ToString() + "/10";
					break;
				case 341:
					ActiveSkillLv = PlayerFiveSkill.Instance.enchantfireLv.ToString() + "/10";
					break;
				case 342:
					ActiveSkillLv = PlayerFiveSkill.Instance.enchanticeLv.ToString() + "/10";
					break;
				case 343:
					ActiveSkillLv = PlayerFiveSkill.Instance.enchantlightningLv.ToString() + "/10";
					break;
				case 344:
					ActiveSkillLv = PlayerFiveSkill.Instance.enchantearthLv.ToString() + "/10";
					break;

				}
				break;
			// Player 6 is the last handled value. Anything higher falls out of the outer switch
			// without touching ActiveSkillLv.
			case 6:
				switch (CurrentSkillNo)      
				{
				case 1:
					ActiveSkillLv = PlayerSixSkill.Instance.bashLv.ToString() + "/10";
					break;
				case 2:
					ActiveSkillLv = PlayerSixSkill.Instance.knockBackLv.ToString() + "/10";
					break;
				case 3:
					ActiveSkillLv = PlayerSixSkill.Instance.vampLv.ToString() + "/10";
					break;
				case 4:
					ActiveSkillLv = PlayerSixSkill.Instance.berserkLv.ToString() + "/10";
					break;
				case 21:
					ActiveSkillLv = PlayerSixSkill.Instance.stealCoinLv.ToString() + "/10";
					break;
				case 22:
					ActiveSkillLv = PlayerSixSkill.Instance.bleedLv.ToString() + "/10";
					break;
				case 23:
					ActiveSkillLv = PlayerSixSkill.Instance.trippleStepLv.ToString() + "/10";
					break;
				case 24:
					ActiveSkillLv = PlayerSixSkill.Instance.increaseFleeLv.ToString() + "/10";
					break;
				case 41:
					ActiveSkillLv = PlayerSixSkill.Instance.doubleStrafingLv.ToString() + "/10";
					break;
				case 42:
					ActiveSkillLv = PlayerSixSkill.Instance.chargeArrowLv.ToString() + "/10";
					break;
				case 43:
					ActiveSkillLv = PlayerSixSkill.Instance.snipeLv.ToString() + "/10";
					break;
				case 61:
					ActiveSkillLv = PlayerSixSkill.Instance.mammoniteLv.ToString() + "/10";
					break;
				case 62:
					ActiveSkillLv = PlayerSixSkill.Instance.overThrustLv.ToString() + "/10";
					break;
				case 81:
					ActiveSkillLv = PlayerSixSkill.Instance.healLv.ToString() + "/10";
					break;
				case 82:
					ActiveSkillLv = PlayerSixSkill.Instance.holyLightLv.ToString() + "/10";
					break;
				case 83:
					ActiveSkillLv = PlayerSixSkill.Instance.holyArmorLv.ToString() + "/10";
					break;
				case 101:
					ActiveSkillLv = PlayerSixSkill.Instance.fireBoltLv.ToString() + "/10";
					break;
				case 102:
					ActiveSkillLv = PlayerSixSkill.Instance.fireBallLv.ToString() + "/10";
					break;
				case 103:
					ActiveSkillLv = PlayerSixSkill.Instance.iceBoltLv.ToString() + "/10";
					break;
				case 104:
					ActiveSkillLv = PlayerSixSkill.Instance.iceBallLv.ToString() + "/10";
					break;
				case 105:
					ActiveSkillLv = PlayerSixSkill.Instance.lightningBoltLv.ToString() + "/10";
					break;
				case 106:
					ActiveSkillLv = PlayerSixSkill.Instance.chainLightningLv.ToString() + "/10";
					break;
				case 107:
					ActiveSkillLv = PlayerSixSkill.Instance.earthSpikeLv.ToString() + "/10";
					break;
				case 108:
					ActiveSkillLv = PlayerSixSkill.Instance.landSlideLv.ToString() + "/10";
					break;
				case 121:
					ActiveSkillLv = PlayerSixSkill.Instance.bowlingbashLv.ToString() + "/10";
					break;
				case 122:
					ActiveSkillLv = PlayerSixSkill.Instance.counterattackLv.ToString() + "/10";
					break;
				case 141:
					ActiveSkillLv = PlayerSixSkill.Instance.provokeLv.ToString() + "/10";
					break;
				case 142:
					ActiveSkillLv = PlayerSixSkill.Instance.defendingLv.ToString() + "/10";
					break;
				case 161:
					ActiveSkillLv = PlayerSixSkill.Instance.backstepLv.ToString() + "/10";
					break;
				case 162:
					ActiveSkillLv = PlayerSixSkill.Instance.assassinationLv.ToString() + "/10";
					break;
				case 181:
					ActiveSkillLv = PlayerSixSkill.Instance.raidLv.ToString() + "/10";
					break;
				case 201:
					ActiveSkillLv = PlayerSixSkill.Instance.arrowshowerLv.ToString() + "/10";
					break;
				case 221:
					ActiveSkillLv = PlayerSixSkill.Instance.discordLv.ToString() + "/10";
					break;
				case 241:
					ActiveSkillLv = PlayerSixSkill.Instance.armorbreakLv.ToString() + "/10";
					break;
				case 242:
					ActiveSkillLv = PlayerSixSkill.Instance.repairLv.ToString() + "/10";
					break;
				case 261:
					ActiveSkillLv = PlayerSixSkill.Instance.healthpotionpitcherLv.ToString() + "/10";
					break;
				case 262:
					ActiveSkillLv = PlayerSixSkill.Instance.manapotionpitcherLv.ToString() + "/10";
					break;
					case 281:
					ActiveSkillLv = PlayerSixSkill.Instance.highhealLv.ToString() + "/10";
					break;
				case 282:
					ActiveSkillLv = PlayerSixSkill.Instance.sanctuaryLv.ToString() + "/10";
					break;
				case 283:
					ActiveSkillLv = PlayerSixSkill.Instance.enchantholyLv.ToString() + "/10";
					break;
				case 301:
					ActiveSkillLv = PlayerSixSkill.Instance.cureLv.ToString() + "/10";
					break;
				case 302:
					ActiveSkillLv = PlayerSixSkill.Instance.holycrossLv.ToString() + "/10";
					break;
				case 303:
					ActiveSkillLv = PlayerSixSkill.Instance.grandcrossLv.ToString() + "/10";
					break;
				case 321:
					ActiveSkillLv = PlayerSixSkill.Instance.meteorLv.ToString() + "/10";
					break;
				case 322:
					ActiveSkillLv = PlayerSixSkill.Instance.blizzardLv.ToString() + "/10";
					break;
				case 323:
					ActiveSkillLv = PlayerSixSkill.Instance.thunderstormLv.ToString() + "/10";
					break;
				case 324:
					ActiveSkillLv = PlayerSixSkill.Instance.earthquakeLv.ToString() + "/10";
					break;
				case 341:
					ActiveSkillLv = PlayerSixSkill.Instance.enchantfireLv.ToString() + "/10";
					break;
				case 342:
					ActiveSkillLv = PlayerSixSkill.Instance.enchanticeLv.ToString() + "/10";
					break;
				case 343:
					ActiveSkillLv = PlayerSixSkill.Instance.enchantlightningLv.ToString() + "/10";
					break;
				case 344:
					ActiveSkillLv = PlayerSixSkill.Instance.enchantearthLv.ToString() + "/10";
					break;

				}
				// The break ends the outer switch. Control then always continues to the
				// description switch, whether or not a level was set.
				break;
			}





		// Runs for every playerNo, including values that matched nothing above, so the name and
		// description are the same for every player.
		switch (CurrentSkillNo)      
		{
		case 1:
			ActiveSkillName = "배쉬";
			
			// The formula is literal text: 스킬레벨 (skill level) is never replaced with the actual
			// level. The description is therefore the same at every level, and only the level
			// readout changes. Because the left operand is already a string, 100 and 7 are
			// appended as digits, giving "공격력 100% + 20% x 스킬레벨". Read at level 3, the stated
			// damage works out to 100 + 60 = 160%.
			baseDescription = "하나의 적에게 강력한 일격을 가한다.\n공격력 " + 100+"% + 20% x 스킬레벨"
				+"\n" + "10% x 스킬레벨의 확률로 적을 2초간 기절시킨다" + "\n"+" 쿨타임 " + 7+"초. 마나소모 " + "5+스킬레벨";
			break;
		case 2:
			ActiveSkillName = "넉백";
			// The cooldown is written as 15 seconds minus the skill level, which reads out to 5
			// seconds at level 10. Nothing here computes that value.
			baseDescription = "하나의 적을 밀치는 일격을 가한다." + "\n공격력 " + 100+"% + 10% x 스킬레벨"
				+"\n" + "쿨타임 " + "15초 - 스킬레벨. 마나소모 " + "3+스킬레벨";
			break;
		case 3:
			ActiveSkillName = "흡혈";
			// The text states that 25% of the damage dealt is returned as health. At level 4 the
			// stated hit is 140%, so a 200-damage hit would return 50.
			baseDescription = "하나의 적에게 일격을 가한후 피해량의 25%를 체력으로 회복한다." + "\n공격력 " + 100+"% + 10% x 스킬레벨"
				+"\n" + "쿨타임 " + "8초. 마나소모 " + "5+스킬레벨";
			break;
		case 4:
			ActiveSkillName = "버서크";
			// Attack gain and defence loss are both 2.5% per level, written once with "x" and once
			// with "*". At level 10 both read 25%. The duration is 20 seconds and the cooldown 30
			// seconds.
			baseDescription = "일정시간동안 광폭화하여 추가 공격력을 얻지만 방어력이 감소한다." + "\n공격력 증가 " + "2.5%" + " x 스킬레벨. "+ "방어력 감소 " + "2.5% * 스킬레벨."
				+"\n" + "지속시간 " + "20"+"초. 쿨타임 " + "30초. 마나소모 " + "10+스킬레벨";
			break;
		case 21:
			ActiveSkillName = "스틸코인";
			// Gold taken is 10% of the monster's gold per level, so the stated share reaches 100%
			// at level 10.
			baseDescription = "하나의 적에게 일격을 가하며 몬스터가 소지한 골드를 훔친다." + "\n공격력 " + 100+"% + 10% x 스킬레벨"+ ". 몬스터가 가진 골드의 "+"10% x 스킬레벨만큼 골드획득."
				+"\n" + "쿨타임 " + "12초. 마나소모 " + "5+스킬레벨";
			break;
		case 22:
			ActiveSkillName = "출혈";
			// A 100% hit is followed by 4 seconds of bleeding at 10% of attack per level per
			// second. At level 5 that reads 50% per second, or 200% over the whole bleed.
			baseDescription = "하나의 적의 급소에 일격을 가하여 출혈상태에 빠트린다." + "\n공격력 " + 100+"%의 기본 공격 후 "+ "4초간 초당 "+"공격력의 "+"10% x 스킬레벨의 출혈데미지를 준다."
				+"\n" + "쿨타임 " + "9초. 마나소모 " + "5+스킬레벨";
			break;
		case 23:
			ActiveSkillName = "트리플 스탭";
			// Three hits at 50% plus 5% per level each. At level 10 that states 100% per hit and
			// 300% in total.
			baseDescription = "하나의 적에게 빠르게 3연타의 공격을 가한다." + "\n공격력의 " + "50%"+ " + 5% x 스킬레벨의 데미지로 3연타."
				+"\n" + "쿨타임 " + "6초. 마나소모 " + "3+스킬레벨";
			break;
		case 24:
			ActiveSkillName = "회피율 증가";
			// Evasion rises by 2% per level, reading 20% at level 10, for 20 seconds.
			baseDescription = "일정시간동안 정신을 집중해 빠르게 움직여 적의 공격을 회피한다." + "\n회피율 " + "2%"+ " x 스킬레벨만큼 증가."
				+"\n" + "지속시간 " + "20초. 쿨타임 " + "30초. 마나소모 " + "10+스킬레벨";
			break;
		case 41:
			ActiveSkillName = "더블 애로우";
			// Two arrows, each at 100% plus 10% per level. At level 5 that is 150% per arrow.
			baseDescription = "하나의 적에게 강력한 두발의 화살을 연달아 발사한다." + "\n공격력의 " + 100+"%"+ " + 10% x 스킬레벨의 데미지의 화살을 두발 쏜다."
				+"\n" + "쿨타임 " + "10초. 마나소모 " + "7+스킬레벨";
			break;
		case 42:
			ActiveSkillName = "차지 애로우";
			// The cooldown is 17 seconds minus 1 second per level, reading 7 seconds at level 10.
			baseDescription = "하나의 적에게 특수한 화살을 발사해 대상을 뒤로 밀어낸다." + "\n공격력의 " + 100+"%"+ " + 10% x 스킬레벨만큼 데미지증가."
				+"\n" + "쿨타임 " + "17초 - 스킬레벨 x 1초. 마나소모 " + "5+스킬레벨";
			break;
		case 43:
			ActiveSkillName = "저격";
			// Damage rises by 2.5% per level while evasion falls by 1% per level. At level 10 that
			// reads +25% and -10%.
			baseDescription = "일정시간동안 대상을 정조준하는 저격모드로 공격한다." + "\n공격력의 " + "2.5%"+ " x 스킬레벨만큼 데미지증가, 회피율" +"1% x 스킬레벨만큼 감소."
				+"\n" + "지속시간 " + "20초. 쿨타임 " + "30초. 마나소모 " + "10+스킬레벨";
			break;
		case 61:
			ActiveSkillName = "매머나이트";
			// The gold cost is written as character level times skill level; a level 20 character
			// using skill level 5 would pay 100. The damage of 100% plus 50% per level reads 600%
			// at level 10.
			baseDescription = "하나의 적에게 골드를 사용해 강력한 일격을 가한다." + "\n공격력의 " + 100+"%"+ " + 50% x 스킬레벨만큼 데미지증가, 레벨 x 스킬레벨만큼의 골드 소모."
				+"\n" + "쿨타임 " + "6초. 마나소모 " + "5+스킬레벨";
			break;
		case 62:
			ActiveSkillName = "오버 트러스트";
			// The gold cost is character level times skill level times 2, which is 200 for level
			// 20 at skill level 5.
			baseDescription = "일정시간동안 골드를 사용해 무기의 한계능력치를 끌어낸다." + "\n공격력의 " + "2.5%"+ " x 스킬레벨만큼 데미지증가, 레벨 x 스킬레벨 x 2만큼의 골드 소모."
				+"\n" + "지속시간 " + "20초. 쿨타임 " + "30초. 마나소모 " + "10+스킬레벨";
			break;
		case 81:
			ActiveSkillName = "치유";
			// Healing is 50% of magic attack plus 50% per level, so level 1 already states 100%.
			baseDescription = "신성력으로 아군 한명의 체력을 회복시킨다." + "\n마법 공격력의 " + 50+"%"+ " + 50% x 스킬레벨만큼 회복량증가."
				+"\n" + "쿨타임 " + "8초. 마나소모 " + "10+스킬레벨";
			break;
		case 82:
			ActiveSkillName = "홀리 라이트";
			// Holy-element magic hit at 100% plus 20% per level, reading 300% at level 10.
			baseDescription = "신성한 십자가로 적군 한명을 공격한다." + "\n마법 공격력의 " + 100+"%"+ " + 20% x 스킬레벨만큼 마법 데미지증가, 성속성 공격."
				+"\n" + "쿨타임 " + "6초. 마나소모 " + "5+스킬레벨";
			break;
		case 83:
			ActiveSkillName = "홀리 아머";
			// All resistances for every party member rise by 1% per level, reading 10% at level
			// 10, for 20 seconds.
			baseDescription = "모든 파티원의 갑옷에 성스러운 힘을 부여해 모든 저항력을 높여준다." + "\n모든 파티원의 모든 저항력 " + "1%"+ " x 스킬레벨만큼 증가."
				+"\n" + "지속시간 " + "20초.쿨타임 " + "30 초. 마나소모 " + "10+스킬레벨";
			break;
		case 101:
			ActiveSkillName = "파이어 볼트";
			// The burn chance is 7.5% per level, which reads 75% at level 10. The burn deals 2.5%
			// of magic attack per level each second for 3 seconds: 25% per second, 75% in total at
			// level 10.
			baseDescription = "불 속성의 마법 화살을 적에게 발사한다." + "\n마법 공격력의 " + 100+"%"+ " + 20% x 스킬레벨만큼 마법 데미지증가. "+ "7.5% x 스킬레벨"+"의 확률로 3초간 적에게 초당 "+"마법공격력의 "+"2.5% x 스킬레벨"+"의 화상 데미지를 준다."
				+"\n" + "쿨타임 " + "5초. 마나소모 " + "5+스킬레벨";
			break;
		case 102:
			ActiveSkillName = "파이어볼";
			// The area version starts from a 50% base instead of 100%, and its burn chance grows
			// at 5% per level instead of 7.5%.
			baseDescription = "불 속성의 화염 구체를 소환하여 적에게 발사한다. 적중시 폭팔하며 범위내의 모든 적에게 데미지를 입힌다." + "\n마법 공격력의 " + 50+"%"+ " + 20% x 스킬레벨만큼 마법데미지 증가, "+ "5%"+" x 스킬레벨"+"의 확률로 3초간 적에게 초당 "+"마법공격력의 "+"2.5% x 스킬레벨"+"의 화상 데미지를 준다."
				+"\n" + "쿨타임 " + "9초. 마나소모 " + "10+스킬레벨";
			break;
		case 103:
			ActiveSkillName = "아이스 볼트";
			// The slow chance is 10% per level, so the text states a certain 50% slow for 3
			// seconds at level 10.
			baseDescription = "물 속성의 마법 화살을 적에게 발사한다." 
				+"\n마법 공격력의 " + 100+"%"+ " + 20% x 스킬레벨만큼 마법 데미지증가. "+ "10%"+" x 스킬레벨"+"의 확률로 3초간 적의 이동속도가 50% 감소한다."
				+"\n" + "쿨타임 " + "5초. 마나소모 " + "5+스킬레벨";
			break;
		case 104:
			ActiveSkillName = "아이스볼";
			// Unlike the neighbouring cases, the damage line is joined with a space instead of
			// "\n", so it continues the first sentence on the same line.
			baseDescription = "물 속성의 얼음 구체를 소환하여 적에게 발사한다. 적중시 폭팔하며 범위내의 모든 적에게 데미지를 입힌다."
				+ " 마법 공격력의 " + 50+"%"+ " + 20% x 스킬레벨만큼 마법데미지 증가, "+ "7.5%"+" x 스킬레벨"+"의 확률로 3초간 적의 이동속도가 50% 감소한다."
				+"\n" + "쿨타임 " + "9초. 마나소모 " + "10+스킬레벨";
			break;
		case 105:
			ActiveSkillName = "라이트닝 볼트";
			// The cooldown and mana text follow the damage text here with no line break before 쿨타임
			// (cooldown), so this description has one line fewer.
			baseDescription = "전기 속성의 마법 화살을 적에게 발사한다." 
				+"\n마법 공격력의 " + 100+"%"+ " + 20% x 스킬레벨만큼 마법 데미지증가. "+ "7.5%"+" x 스킬레벨"+"의 확률로 2초간 적을 기절시킨다. 쿨타임 "+"5초. 마나소모 " + "5+스킬레벨";
			break;
		case 106:
			ActiveSkillName = "체인 라이트닝";
			// The stun chance is 5% per level for 2 seconds, reading 50% at level 10, on a 50%
			// base damage.
			baseDescription = "중범위의 번개를 적에게 발사한다."
				+"\n마법 공격력의 " + 50+"%"+ " + 20% x 스킬레벨만큼 마법데미지가 증가하며, "+ "5%"+" x 스킬레벨"+"의 확률로 2초간 적을 기절시킨다."
				+"\n" + "쿨타임 " + "9초. 마나소모 " + "10+스킬레벨";
			break;
		case 107:
			ActiveSkillName = "어쓰 스파이크";
			// The knockback chance is 7.5% per level, reading 75% at level 10.
			baseDescription = "땅속성의 돌을 소환하여 적에게 발사한다."
				+"\n마법 공격력의 " + 100+"%"+ " + 20% x 스킬레벨만큼 마법 데미지증가. "+ "7.5%"+" x 스킬레벨"+"의 확률로 적을 넉백시킨다."
				+"\n" + "쿨타임 " + "5초. 마나소모 " + "5+스킬레벨";
			break;
		case 108:
			ActiveSkillName = "랜드 슬라이드";
			// The area variant of the earth spell uses a 50% base and a 5% per level knockback
			// chance.
			baseDescription = "산사태를 일으켜 돌무더기로 적을 공격한다."
				+"\n마법 공격력의 " + 50+"%"+ " + 20% x 스킬레벨만큼 마법데미지가 증가하며, "+ "5%"+" x 스킬레벨"+"의 확률로 적을 넉백시킨다."
				+"\n" + "쿨타임 " + "9초. 마나소모 " + "10+스킬레벨";
			break;
		case 121:
			ActiveSkillName = "볼링 배쉬";
			// A 1-second stun at 10% per level is possible, on damage of 50% plus 20% per level
			// (250% at level 10).
			baseDescription = "일정 범위에 연쇄적 배쉬공격을 가한다."
				+"\n" + "공격력 " + 50+"% + 20% x 스킬레벨" + "\n"+"10% x 스킬레벨"+"의 확률로 적을 1초간 기절시킨다"
				+"\n"+" 쿨타임 " + "12초. 마나소모 " + "10+스킬레벨";
			break;
		case 122:
			ActiveSkillName = "카운터 어택";
			// The counter hit is 100% plus 20% per level, and the mana cost is 7 plus the level.
			baseDescription = "자신을 공격하는 모든 근접유닛에게 반격을 가한다."
				+"\n" + "공격력 " + 100+"% + 20% x 스킬레벨" +
				"\n" + " 쿨타임 " + "9초. 마나소모 " + "7+스킬레벨";
			break;
		case 141:
			ActiveSkillName = "프로보크";
			// The defence cut on ranged enemies is a flat 2 per level, not a percentage, so it
			// reads 20 at level 10.
			baseDescription = "원거리유닛이 자신을 공격하게 만들고, 원거리 유닛의 방어력을 낮춘다."
				+"\n" + "적 원거리 유닛의 방어가 "+ "2 x 스킬레벨" +"만큼 감소."+
				"\n" + " 쿨타임 " + "8초. 마나소모 " + "5+스킬레벨";
			break;
		case 142:
			ActiveSkillName = "디펜딩";
			// Attack drops by the skill level in percent and defence rises by the skill level as a
			// flat amount. At level 6 that reads -6% and +6.
			baseDescription = "디펜더가 방어에 집중해, 공격력이 낮아지지만 방어력이 증가한다."
				+"\n" + "공격력 " + "스킬레벨%" +"만큼 감소, 방어 " + "스킬레벨만큼 증가"+
				"\n" + " 쿨타임 " + "20초. 마나소모 " + "5+스킬레벨";
			break;
		case 161:
			ActiveSkillName = "백스탭";
			// The text says critical hits apply, at 100% plus 20% per level.
			baseDescription = "적의 원거리 유닛중 가장 가까운 적의 뒤로 이동해 공격한다. 이 스킬에는 크리티컬이 적용된다."
				+"\n" + "공격력 " + "100% + 20% x 스킬레벨"+
				"\n" + " 쿨타임 " + "8초. 마나소모 " + "10+스킬레벨";
			break;
		case 162:
			ActiveSkillName = "암살";
			// Uses the steepest physical scaling in this switch, 40% per level, so it reads 500%
			// at level 10.
			baseDescription = "적 하나에게 치명적인 일격을 가한다. 이 스킬에는 크리티컬이 적용된다."
				+"\n" + "공격력 " + "100% + 40% x 스킬레벨"+
				"\n" + " 쿨타임 " + "10초. 마나소모 " + "10+스킬레벨";
			break;
		case 181:
			ActiveSkillName = "기습";
			// A mid-range area hit at 100% plus 20% per level.
			baseDescription = "중범위의 적에게 기습을 가한다."
				+"\n" + "공격력 " + "100% + 20% x 스킬레벨"+
				"\n" + " 쿨타임 " + "12초. 마나소모 " + "10+스킬레벨";
			break;
		case 201:
			ActiveSkillName = "애로우 샤워";
			// Five hits at 10% plus 5% per level each. At level 10 that is 60% per hit and 300% in
			// total.
			baseDescription = "중범위의 적에게 화살의 비로 공격을 가한다."
				+"\n" + "공격력 " + "10% + 5% x 스킬레벨" + ", 5연타"+
				"\n" + " 쿨타임 " + "14초. 마나소모 " + "10+스킬레벨";
			break;
		case 221:
			ActiveSkillName = "불협 화음";
			// The 10 is appended as digits, giving "스턴 성공확률 10% x 스킬레벨", so the stated stun chance
			// reaches 100% at level 10.
			baseDescription = "음유시인이 불협화음으로 맵전체 적을 1초간 기절시킨다."
				+"\n" + "스턴 성공확률 " + 10 + "% x 스킬레벨." +
				"\n" + " 쿨타임 " + "14초. 마나소모 " + "5+스킬레벨";
			break;
		case 241:
			ActiveSkillName = "아머 브레이크";
			// Defence falls by a flat amount equal to the skill level, alongside damage of 100%
			// plus 20% per level.
			baseDescription = "중범위의 적에게 피해를 입히고, 방어력을 스킬레벨만큼 감소시킨다."
				+"\n" + "공격력 " + 100 + "% + 20%" +" x 스킬레벨" + ", 방어력 스킬레벨만큼 감소"+"." +
				"\n" + " 쿨타임 " + "14초. 마나소모 " + "10+스킬레벨";
			break;
		case 242:
			ActiveSkillName = "수리";
			// Repair applies only at or below 50% health and restores 5% per level, reading 50% at
			// level 10.
			baseDescription = "성문이나 바리케이트의 체력이 50%이하일시 수리한다."
				+"\n" + "5% x 스킬레벨만큼 수리"+"." +
				"\n" + " 쿨타임 " + "20초. 마나소모 " + "10+스킬레벨";
			break;
		case 261:
			ActiveSkillName = "체력포션 피쳐";
			// Healing is 10% of the potion's own strength per level and, per the text, scales with
			// the caster's Vit.
			baseDescription = "아군 한명에게 체력포션을 던져 회복시킨다."
				+"\n" + "회복량은 알케미스트의 Vit에 영향을 받는다."
				+"\n" + "원래 포션성능의 " + "10% x 스킬레벨" +"만큼 회복."+
				"\n" + " 쿨타임 " + "10초. 마나소모 " + "10+스킬레벨";
			break;
		case 262:
			ActiveSkillName = "마나포션 피쳐";
			// Same pattern as the health potion, but the text ties the amount to Int.
			baseDescription = "아군 한명에게 마나포션을 던져 회복시킨다."
				+"\n" + "회복량은 알케미스트의 Int에 영향을 받는다."
				+"\n" + "원래 포션성능의 " + "10% x 스킬레벨" +"만큼 회복."+
				"\n" + " 쿨타임 " + "10초. 마나소모 " + "10+스킬레벨";
			break;
		case 281:
			ActiveSkillName = "하이 힐";
			// From this band on, mana costs grow with a multiplier. 20 plus twice the level reads
			// 40 at level 10.
			baseDescription = "모든 파티원의 체력을 회복시킨다."
				+"\n마법 공격력의 " + 50 + "% + 10% x 스킬레벨" +"만큼 회복량증가."+
				"\n" + "쿨타임 " + "12초. 마나소모 " + "20+스킬레벨x2" ;
			break;
		case 282:
			ActiveSkillName = "생츄어리";
			// The mana cost is 30 plus three times the level, which is 60 at level 10.
			baseDescription = "순간적으로 넓은 성역을 만들어 적에게 성속성 피해를 준다."
				+"\n마법 공격력의 " + 100 + "% + 20% x 스킬레벨" +"만큼 마법데미지를 입힌다."+
				"\n" + "쿨타임 " + "15초. 마나소모 " + "30+스킬레벨x3" ;
			break;
		case 283:
			ActiveSkillName = "인첸트 홀리";
			// The duration is twice the level in seconds (20 at level 10), and the cost is 50 plus
			// three times the level (80 at level 10).
			baseDescription = "모든 파티원의 무기에 성속성을 부여한다."
				+"\n지속시간 " + "스킬레벨x2초" +", 쿨타임 30초. 마나소모 50+스킬레벨x3" ;
			break;
		case 301:
			ActiveSkillName = "큐어";
			// This heal scales on physical plus magic attack combined, at 50% plus 20% per level.
			baseDescription = "신성력으로 아군 한명의 체력을 회복시킨다."
				+"\n물리공격력+마법 공격력의 " + 50 + "% + 20% x 스킬레벨" +"만큼 회복량증가."+
				"\n" + "쿨타임 " + "12초. 마나소모 " + "15+스킬레벨x2" ;
			break;
		case 302:
			ActiveSkillName = "홀리 크로스";
			// The holy damage uses the same combined physical and magic base, at 100% plus 20% per
			// level.
			baseDescription = "적 하나에 성속성의 십자 공격을 가한다."
				+"\n물리공격력+마법 공격력의 " + 100 + "% + 20% x 스킬레벨" +"만큼 마법데미지를 입힌다." +
				"\n" + " 쿨타임 " + "7초. 마나소모 " + "10+스킬레벨" ;
			break;
		case 303:
			ActiveSkillName = "그랜드 크로스";
			// The area version of the cross uses a 50% base and costs 30 plus twice the level in
			// mana.
			baseDescription = "자신을 기준으로 십자모양의 신성한 기운을 만들어 성속성 공격을 가한다."
				+"\n물리공격력+마법 공격력의 " + 50 + "% + 20% x 스킬레벨" +"만큼 마법데미지를 입힌다." +
				"\n" + " 쿨타임 " + "13초. 마나소모 " + "30+스킬레벨x2" ;
			break;
		case 321:
			ActiveSkillName = "메테오";
			// 150% plus 20% per level reads 350% at level 10. Codes 322 to 324 repeat this wording
			// and numbers, changing only the element.
			baseDescription = "운석을 소환해 넓은 범위의 적에게 화염속성 피해를 준다."
				+"\n마법 공격력의 " + 150 + "% + 20% x 스킬레벨" +"만큼 마법데미지를 입힌다." +
				"\n" + "쿨타임 " + "15초. 마나소모 " + "30+스킬레벨x3" ;
			break;
		case 322:
			ActiveSkillName = "블리자드";
			// Same figures as code 321, with the ice element.
			baseDescription = "얼음 폭풍을 일으켜 넓은 범위의 적에게 얼음속성 피해를 준다."
				+"\n마법 공격력의 " + 150 + "% + 20% x 스킬레벨" +"만큼 마법데미지를 입힌다." +
				"\n" + "쿨타임 " + "15초. 마나소모 " + "30+스킬레벨x3" ;
			break;
		case 323:
			ActiveSkillName = "썬더스톰";
			baseDescription = "전기 폭풍을 일으켜 넓은 범위의 적에게 전기속성 피해를 준다."
				+"\n마법 공격력의 " + 150 + "% + 20% x 스킬레벨" +"만큼 마법데미지를 입힌다." +
				"\n" + "쿨타임 " + "15초. 마나소모 " + "30+스킬레벨x3" ;
			break;
		case 324:
			ActiveSkillName = "어스퀘이크";
			baseDescription = "지진을 일으켜 넓은 범위의 적에게 대지속성 피해를 준다."
				+"\n마법 공격력의 " + 150 + "% + 20% x 스킬레벨" +"만큼 마법데미지를 입힌다." +
				"\n" + "쿨타임 " + "15초. 마나소모 " + "30+스킬레벨x3" ;
			break;
		case 341:
			ActiveSkillName = "인첸트 파이어";
			// Codes 341 to 344 match code 283 word for word except for the element named, so their
			// durations and costs read the same.
			baseDescription = "모든 파티원의 무기에 화염속성을 부여한다."
				+"\n지속시간 " + "스킬레벨x2초" +", 쿨타임 30초. 마나소모 50+스킬레벨x3" ;
			break;
		case 342:
			ActiveSkillName = "인첸트 아이스";
			baseDescription = "모든 파티원의 무기에 얼음속성을 부여한다."
				+"\n지속시간 " + "스킬레벨x2초" +", 쿨타임 30초. 마나소모 50+스킬레벨x3" ;
			break;
		case 343:
			ActiveSkillName = "인첸트 라이트닝";
			baseDescription = "모든 파티원의 무기에 전기속성을 부여한다."
				+"\n지속시간 " + "스킬레벨x2초" +", 쿨타임 30초. 마나소모 50+스킬레벨x3" ;
			break;
		case 344:
			ActiveSkillName = "인첸트 어스";
			baseDescription = "모든 파티원의 무기에 대지속성을 부여한다."
				+"\n지속시간 " + "스킬레벨x2초" +", 쿨타임 30초. 마나소모 50+스킬레벨x3" ;
			// This is the last case. With no default, any unlisted code keeps the previous name
			// and description.
			break;

		}

		// The three writes run every time, so after an unmatched code the labels are rewritten
		// with earlier values rather than cleared.
		SSkillNameText.text = ActiveSkillName;
		SSkillLvText.text = ActiveSkillLv;
		// Assigning .text replaces the label's whole string, including the "\n" line breaks built
		// into baseDescription above.
		SDescriptionText.text = baseDescription;

	}
}
