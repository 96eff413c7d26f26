/*
 * Refreshes the skill tree panel's level labels for one player slot and one job number, writing
 * each skill's level as text such as 3/10. The outer switch on playerNo picks which of six static
 * holders, PlayerOneSkill through PlayerSixSkill, supplies the levels. The inner switch on
 * CurrentJobNo picks which group of label fields gets written. Both values are members of this
 * class and must be set before the method runs. The eighteen job groups are written out the same
 * way under each player, so the six branches differ only in which Instance they read. Nothing is
 * returned, and labels outside the chosen group keep their old text.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SkillUIManager : MonoBehaviour
{
	/// <summary>
	/// Takes no arguments and returns nothing, so its whole effect is on label text. Control passes
	/// through two nested switches, outer on playerNo and inner on CurrentJobNo. Each matched inner
	/// case is a straight run of assignments with no loops or conditions. If no case matches, for
	/// example playerNo 7 or CurrentJobNo 8, control leaves both switches and no label changes. It
	/// has no access modifier, so it is private and can be called only from code in SkillUIManager,
	/// including its other partial parts.
	/// </summary>
	void OpenSkillTreeChangeCurrentSkillLv()
	{
		// playerNo decides only where the numbers come from. The label fields written are the same
		// whichever player is picked, so one call shows one player's levels on the shared panel.
		// Only values 1 to 6 have cases. Zero, a negative number or anything above six matches
		// nothing, and the method ends without an error and without writing anything.
		switch (playerNo)
		{
			// Player slot 1 reads every level from PlayerOneSkill.Instance. Instance is read again
			// for each label, with no local copy and no null check. If it is null, the first
			// assignment of the chosen job throws a NullReferenceException, and no label in that
			// group has changed yet.
			case 1:
				// Job switch for player 1. It handles job numbers 1 to 6 and 11 to 22. Numbers 7
				// to 10 and anything above 22 have no case, so the labels stay as they were. Each
				// higher number writes the labels of one lower number and then adds its own: 11
				// and 12 build on 1, 13 and 14 on 2, 15 and 16 on 3, 17 and 18 on 4, 19 and 20 on
				// 5, and 21 and 22 on 6.
				switch (CurrentJobNo)
				{
					// Job 1 writes nine labels, from bashText to naturalresistText, each as the
					// level followed by the literal /10. The number after the slash is fixed text
					// in this method, not read from the skill data. A level of 12 would therefore
					// show as 12/10, because nothing here clamps the value.
					case 1:
						// C# string concatenation turns the level into text and appends the
						// suffix. With bashLv at 3 the label becomes 3/10, and with bashLv at 0 it
						// becomes 0/10, so a zero level still produces visible text rather than an
						// empty label.
						bashText.text = PlayerOneSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerOneSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerOneSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerOneSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerOneSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerOneSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerOneSkill.Instance.stoneSkinLv + "/10";
						// The source member is TenacityLv with a capital T, unlike the members
						// around it. The name has to match exactly in each of the six player skill
						// classes for their branches to compile.
						tenacityText.text = PlayerOneSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerOneSkill.Instance.naturalResistLv + "/10";
						// Each inner case ends in break because C# does not allow control to fall
						// through into the next case label. This break leaves only the inner
						// switch. The outer case's own break then leaves the player switch and
						// ends the method.
						break;
					// Job 2 writes ten labels. Seven end in /10, while bleedmasteryText,
					// efficientbattleText and swiftattackText end in /5. For those three, a level
					// of 5 reads 5/5 and a level of 10 would read 10/5.
					case 2:
						stealcoinText.text = PlayerOneSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerOneSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerOneSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerOneSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerOneSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerOneSkill.Instance.stealCoinMasteryLv + "/10";
						// First of the three /5 labels in this group. The denominator is written
						// per line, so changing one skill's shown cap means editing its line here
						// and in every other case that writes the same label.
						bleedmasteryText.text = PlayerOneSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerOneSkill.Instance.agilityMasteryLv + "/10";
						// efficientbattleText reads efficentBattleLv. The label and the source
						// member are spelled differently, so a search for one name will not find
						// the other.
						efficientbattleText.text = PlayerOneSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerOneSkill.Instance.swiftAttackLv + "/5";
						break;
					// Job 3 writes nine labels. manaarrowText and dodgeText end in /5 and the
					// other seven in /10. reloadText comes after the two /5 entries, but the order
					// has no effect on the result, because each assignment touches a different
					// label and none reads another.
					case 3:
						doublestrafingText.text = PlayerOneSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerOneSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerOneSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerOneSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerOneSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerOneSkill.Instance.headShotLv + "/10";
						// One of only two /5 suffixes in the job 3 group. The same pair reappears
						// with the same suffixes at the top of jobs 15 and 16.
						manaarrowText.text = PlayerOneSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerOneSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerOneSkill.Instance.reloadLv + "/10";
						break;
					// Job 4 is the shortest group, with seven labels from mammoniteText to
					// frugalityText, all ending in /10.
					case 4:
						mammoniteText.text = PlayerOneSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerOneSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerOneSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerOneSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerOneSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerOneSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerOneSkill.Instance.frugalityLv + "/10";
						break;
					// Job 5 writes twelve labels. The first six end in /10. The six blessing
					// labels end in /5, one for each of the prefixes str, agi, vit, int, dex and
					// luk.
					case 5:
						healText.text = PlayerOneSkill.Instance.healLv + "/10";
						holylightText.text = PlayerOneSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerOneSkill.Instance.holyArmorLv + "/10";
						// staffmasteryText takes clericStaffMasteryLv. The separate
						// magicianstaffmasteryText, used by jobs 6, 21 and 22, takes
						// magicianStaffMasteryLv, so the two labels never show the same member.
						staffmasteryText.text = PlayerOneSkill.Instance.clericStaffMasteryLv + "/10";
						// CAutoSpellText and MAutoSpellText are separate labels, fed from
						// CAutoSpellLv here and from MAutoSpellLv in the job 6 family.
						CAutoSpellText.text = PlayerOneSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerOneSkill.Instance.holyMasteryLv + "/10";
						// The /5 blessing run starts here. All six blessing labels keep this
						// suffix wherever they appear, in jobs 5, 19 and 20 of each player.
						strblessingText.text = PlayerOneSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerOneSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerOneSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerOneSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerOneSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerOneSkill.Instance.lukBlessingLv + "/5";
						break;
					// Job 6 writes fourteen labels, all ending in /10. First come eight for the
					// bolt, ball, lightning and earth skills, then the staff mastery label,
					// MAutoSpellText and four element mastery labels.
					case 6:
						fireboltText.text = PlayerOneSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerOneSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerOneSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerOneSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerOneSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerOneSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerOneSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerOneSkill.Instance.landSlideLv + "/10";
						// magicianstaffmasteryText reads magicianStaffMasteryLv, a different
						// member from the clericStaffMasteryLv behind staffmasteryText.
						magicianstaffmasteryText.text = PlayerOneSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerOneSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerOneSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerOneSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerOneSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerOneSkill.Instance.earthMasteryLv + "/10";
						break;
					// Job 11 repeats job 1's nine assignments word for word, then writes four
					// more: bowlingbashText, counterattackText, aurabladeText and quicknessText.
					// That makes thirteen, all ending in /10. Since bashText and the other base
					// labels are shared fields, whatever an earlier job 1 call put there is simply
					// overwritten.
					case 11:
						bashText.text = PlayerOneSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerOneSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerOneSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerOneSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerOneSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerOneSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerOneSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerOneSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerOneSkill.Instance.naturalResistLv + "/10";
						// First of the four labels that only job 11 writes. No other job number
						// touches bowlingbashText, counterattackText, aurabladeText or
						// quicknessText.
						bowlingbashText.text = PlayerOneSkill.Instance.bowlingbashLv + "/10";
						counterattackText.text = PlayerOneSkill.Instance.counterattackLv + "/10";
						aurabladeText.text = PlayerOneSkill.Instance.aurabladeLv + "/10";
						quicknessText.text = PlayerOneSkill.Instance.quicknessLv + "/10";
						break;
					// Job 12 also starts from job 1's nine labels and then adds six: four ending
					// in /10, guardingText ending in /2 and centrifugalforceText ending in /5.
					// Jobs 11 and 12 share the nine base labels but none of their extras.
					case 12:
						bashText.text = PlayerOneSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerOneSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerOneSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerOneSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerOneSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerOneSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerOneSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerOneSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerOneSkill.Instance.naturalResistLv + "/10";
						provokeText.text = PlayerOneSkill.Instance.provokeLv + "/10";
						defendingText.text = PlayerOneSkill.Instance.defendingLv + "/10";
						shieldmasteryText.text = PlayerOneSkill.Instance.shieldMasteryLv + "/10";
						blockingText.text = PlayerOneSkill.Instance.blockingLv + "/10";
						// guardingText is the only label in the method with /2 as its suffix. A
						// guardingLv of 2 reads 2/2, and a value of 3 would read 3/2 since nothing
						// compares the level with the suffix.
						guardingText.text = PlayerOneSkill.Instance.guardingLv + "/2";
						// centrifugalforceText is the one /5 label in job 12. The other fourteen
						// in the group end in /10 or, for guardingText, /2.
						centrifugalforceText.text = PlayerOneSkill.Instance.centrifugalforceLv + "/5";
						break;
					// Job 13 takes job 2's ten labels, with their mix of /10 and /5 suffixes, and
					// adds backstepText, assassinationText, criticalmasteryText and
					// katarmasteryText at /10. That makes fourteen in all.
					case 13:
						stealcoinText.text = PlayerOneSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerOneSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerOneSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerOneSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerOneSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerOneSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerOneSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerOneSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerOneSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerOneSkill.Instance.swiftAttackLv + "/5";
						backstepText.text = PlayerOneSkill.Instance.backstepLv + "/10";
						assassinationText.text = PlayerOneSkill.Instance.assassinationLv + "/10";
						criticalmasteryText.text = PlayerOneSkill.Instance.criticalMasteryLv + "/10";
						katarmasteryText.text = PlayerOneSkill.Instance.katarMasteryLv + "/10";
						break;
					// Job 14 also builds on job 2's ten labels but adds a different three:
					// raidText, doubleattackText and stealText, for thirteen in all. stealText and
					// stealcoinText are separate labels, fed from stealLv and stealCoinLv.
					case 14:
						stealcoinText.text = PlayerOneSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerOneSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerOneSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerOneSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerOneSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerOneSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerOneSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerOneSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerOneSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerOneSkill.Instance.swiftAttackLv + "/5";
						raidText.text = PlayerOneSkill.Instance.raidLv + "/10";
						doubleattackText.text = PlayerOneSkill.Instance.doubleattackLv + "/10";
						stealText.text = PlayerOneSkill.Instance.stealLv + "/10";
						break;
					// Job 15 writes job 3's nine labels plus arrowshowerText, nimblefingerText and
					// auraarrowText, twelve in all. The three additions end in /10.
					case 15:
						doublestrafingText.text = PlayerOneSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerOneSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerOneSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerOneSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerOneSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerOneSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerOneSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerOneSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerOneSkill.Instance.reloadLv + "/10";
						arrowshowerText.text = PlayerOneSkill.Instance.arrowshowerLv + "/10";
						nimblefingerText.text = PlayerOneSkill.Instance.nimblefingerLv + "/10";
						auraarrowText.text = PlayerOneSkill.Instance.auraarrowLv + "/10";
						break;
					// Job 16 writes eighteen labels. It begins with job 3's nine, then discordText
					// and three song labels at /10, then five labels at /5. Together with
					// manaarrowText and dodgeText, that gives seven /5 labels, more than any other
					// case.
					case 16:
						doublestrafingText.text = PlayerOneSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerOneSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerOneSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerOneSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerOneSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerOneSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerOneSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerOneSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerOneSkill.Instance.reloadLv + "/10";
						discordText.text = PlayerOneSkill.Instance.discordLv + "/10";
						damagesongText.text = PlayerOneSkill.Instance.damagesongLv + "/10";
						mdamagesongText.text = PlayerOneSkill.Instance.mdamagesongLv + "/10";
						aspdsongText.text = PlayerOneSkill.Instance.aspdsongLv + "/10";
						// The /5 run starts here and continues to the end of the case:
						// cooltimesongText, critsongText, hitsongText, fleesongText and
						// manaregenText.
						cooltimesongText.text = PlayerOneSkill.Instance.cooltimesongLv + "/5";
						critsongText.text = PlayerOneSkill.Instance.critsongLv + "/5";
						hitsongText.text = PlayerOneSkill.Instance.hitsongLv + "/5";
						fleesongText.text = PlayerOneSkill.Instance.fleesongLv + "/5";
						// manaregenText reads manaregensongLv. The label's name lacks the song
						// part that the source member has.
						manaregenText.text = PlayerOneSkill.Instance.manaregensongLv + "/5";
						break;
					// Job 17 writes job 4's seven labels plus five more: armorbreak, repair,
					// itemcreation, smithmastery and auraweapon. That makes twelve, all ending in
					// /10.
					case 17:
						mammoniteText.text = PlayerOneSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerOneSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerOneSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerOneSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerOneSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerOneSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerOneSkill.Instance.frugalityLv + "/10";
						armorbreakText.text = PlayerOneSkill.Instance.armorbreakLv + "/10";
						repairText.text = PlayerOneSkill.Instance.repairLv + "/10";
						itemcreationText.text = PlayerOneSkill.Instance.itemcreationLv + "/10";
						smithmasteryText.text = PlayerOneSkill.Instance.smithmasteryLv + "/10";
						auraweaponText.text = PlayerOneSkill.Instance.auraweaponLv + "/10";
						break;
					// Job 18 shares job 4's seven labels with job 17 but adds a different five:
					// the two pitcher labels, potioncreation, enlargeweightlimit and potionstudy.
					// That also makes twelve, all ending in /10.
					case 18:
						mammoniteText.text = PlayerOneSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerOneSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerOneSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerOneSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerOneSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerOneSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerOneSkill.Instance.frugalityLv + "/10";
						healthpotionpitcherText.text = PlayerOneSkill.Instance.healthpotionpitcherLv + "/10";
						manapotionpitcherText.text = PlayerOneSkill.Instance.manapotionpitcherLv + "/10";
						potioncreationText.text = PlayerOneSkill.Instance.potioncreationLv + "/10";
						enlargeweightlimitText.text = PlayerOneSkill.Instance.enlargeweightlimitLv + "/10";
						potionstudyText.text = PlayerOneSkill.Instance.potionstudyLv + "/10";
						break;
					// Job 19 writes job 5's twelve labels, with the blessings still at /5, plus
					// highheal, sanctuary, enchantholy, prophet and pray at /10. That makes
					// seventeen in total.
					case 19:
						healText.text = PlayerOneSkill.Instance.healLv + "/10";
						holylightText.text = PlayerOneSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerOneSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerOneSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerOneSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerOneSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerOneSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerOneSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerOneSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerOneSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerOneSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerOneSkill.Instance.lukBlessingLv + "/5";
						highhealText.text = PlayerOneSkill.Instance.highhealLv + "/10";
						sanctuaryText.text = PlayerOneSkill.Instance.sanctuaryLv + "/10";
						enchantholyText.text = PlayerOneSkill.Instance.enchantholyLv + "/10";
						prophetText.text = PlayerOneSkill.Instance.prophetLv + "/10";
						prayText.text = PlayerOneSkill.Instance.prayLv + "/10";
						break;
					// Job 20 starts from the same twelve labels as job 5 and adds six at /10:
					// cure, holycross, grandcross, tswordmastery, holyshield and holyweapon. That
					// makes eighteen in total.
					case 20:
						healText.text = PlayerOneSkill.Instance.healLv + "/10";
						holylightText.text = PlayerOneSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerOneSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerOneSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerOneSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerOneSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerOneSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerOneSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerOneSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerOneSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerOneSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerOneSkill.Instance.lukBlessingLv + "/5";
						cureText.text = PlayerOneSkill.Instance.cureLv + "/10";
						holycrossText.text = PlayerOneSkill.Instance.holycrossLv + "/10";
						grandcrossText.text = PlayerOneSkill.Instance.grandcrossLv + "/10";
						// tswordmasteryText is a separate label from ohsmasteryText and
						// thsmasteryText and has its own source member, tswordmasteryLv.
						tswordmasteryText.text = PlayerOneSkill.Instance.tswordmasteryLv + "/10";
						holyshieldText.text = PlayerOneSkill.Instance.holyshieldLv + "/10";
						holyweaponText.text = PlayerOneSkill.Instance.holyweaponLv + "/10";
						break;
					// Job 21 copies job 6's fourteen labels and appends meteor, blizzard,
					// thunderstorm, earthquake, meditation and insight. That makes twenty labels,
					// all ending in /10.
					case 21:
						fireboltText.text = PlayerOneSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerOneSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerOneSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerOneSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerOneSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerOneSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerOneSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerOneSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerOneSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerOneSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerOneSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerOneSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerOneSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerOneSkill.Instance.earthMasteryLv + "/10";
						meteorText.text = PlayerOneSkill.Instance.meteorLv + "/10";
						blizzardText.text = PlayerOneSkill.Instance.blizzardLv + "/10";
						thunderstormText.text = PlayerOneSkill.Instance.thunderstormLv + "/10";
						earthquakeText.text = PlayerOneSkill.Instance.earthquakeLv + "/10";
						// meditationText here and emeditationText in job 22 are separate labels,
						// reading meditationLv and emeditationLv.
						meditationText.text = PlayerOneSkill.Instance.meditationLv + "/10";
						insightText.text = PlayerOneSkill.Instance.insightLv + "/10";
						break;
					// Job 22 writes the most labels of any case, twenty-one. These are job 6's
					// fourteen plus four element enchant labels, emeditation, haste and
					// enchantweapon, each ending in /10.
					case 22:
						fireboltText.text = PlayerOneSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerOneSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerOneSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerOneSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerOneSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerOneSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerOneSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerOneSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerOneSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerOneSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerOneSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerOneSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerOneSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerOneSkill.Instance.earthMasteryLv + "/10";
						enchantfireText.text = PlayerOneSkill.Instance.enchantfireLv + "/10";
						enchanticeText.text = PlayerOneSkill.Instance.enchanticeLv + "/10";
						enchantlightningText.text = PlayerOneSkill.Instance.enchantlightningLv + "/10";
						enchantearthText.text = PlayerOneSkill.Instance.enchantearthLv + "/10";
						emeditationText.text = PlayerOneSkill.Instance.emeditationLv + "/10";
						hasteText.text = PlayerOneSkill.Instance.hasteLv + "/10";
						enchantweaponText.text = PlayerOneSkill.Instance.enchantweaponLv + "/10";
						break;
				}
				// Leaves the outer switch after player 1's job switch. A CurrentJobNo with no
				// inner case also arrives here without writing anything.
				break;

			// Player slot 2 matches slot 1 line for line but reads PlayerTwoSkill.Instance. After
			// this branch runs, the shared label fields show player 2's levels, and any text an
			// earlier call wrote for another player is replaced. PlayerTwoSkill must expose
			// members with exactly the same names as PlayerOneSkill for this block to compile.
			case 2:
				// Same job numbers as player 1: 1 to 6 and 11 to 22. A job added to one player's
				// switch has to be added to all six player switches, or the panel will not refresh
				// for slots where it is absent.
				switch (CurrentJobNo)
				{
					// Job 1 for player 2 makes nine PlayerTwoSkill reads. If knockBackLv on that
					// instance is 4, knockbackText shows 4/10 whatever player 1 has for the same
					// skill.
					case 1:
						bashText.text = PlayerTwoSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerTwoSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerTwoSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerTwoSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerTwoSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerTwoSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerTwoSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerTwoSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerTwoSkill.Instance.naturalResistLv + "/10";
						break;
					// Job 2 for player 2 writes the same ten labels as player 1's job 2. A
					// bleedMasteryLv of 2 gives bleedmasteryText the text 2/5.
					case 2:
						stealcoinText.text = PlayerTwoSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerTwoSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerTwoSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerTwoSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerTwoSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerTwoSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerTwoSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerTwoSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerTwoSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerTwoSkill.Instance.swiftAttackLv + "/5";
						break;
					// Job 3 for player 2 writes nine labels. A dodgeLv of 5 gives 5/5 and a
					// reloadLv of 5 gives 5/10, because the two differ only in their literal
					// suffix.
					case 3:
						doublestrafingText.text = PlayerTwoSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerTwoSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerTwoSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerTwoSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerTwoSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerTwoSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerTwoSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerTwoSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerTwoSkill.Instance.reloadLv + "/10";
						break;
					// Job 4 for player 2 writes the seven /10 labels. A discountLv of 7 gives
					// discountText the text 7/10.
					case 4:
						mammoniteText.text = PlayerTwoSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerTwoSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerTwoSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerTwoSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerTwoSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerTwoSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerTwoSkill.Instance.frugalityLv + "/10";
						break;
					// Job 5 for player 2 writes twelve labels. If intBlessingLv were 6, the label
					// would read 6/5, because the suffix is appended without comparing it to the
					// level.
					case 5:
						healText.text = PlayerTwoSkill.Instance.healLv + "/10";
						holylightText.text = PlayerTwoSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerTwoSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerTwoSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerTwoSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerTwoSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerTwoSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerTwoSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerTwoSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerTwoSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerTwoSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerTwoSkill.Instance.lukBlessingLv + "/5";
						break;
					// Job 6 for player 2 writes fourteen /10 labels from PlayerTwoSkill, starting
					// with the bolt and ball pairs for fire and ice.
					case 6:
						fireboltText.text = PlayerTwoSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerTwoSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerTwoSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerTwoSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerTwoSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerTwoSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerTwoSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerTwoSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerTwoSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerTwoSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerTwoSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerTwoSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerTwoSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerTwoSkill.Instance.earthMasteryLv + "/10";
						break;
					// Job 11 for player 2 writes the nine job 1 labels and then four more. These
					// thirteen assignments can throw only if PlayerTwoSkill.Instance or one of the
					// label fields is null.
					case 11:
						bashText.text = PlayerTwoSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerTwoSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerTwoSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerTwoSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerTwoSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerTwoSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerTwoSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerTwoSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerTwoSkill.Instance.naturalResistLv + "/10";
						bowlingbashText.text = PlayerTwoSkill.Instance.bowlingbashLv + "/10";
						counterattackText.text = PlayerTwoSkill.Instance.counterattackLv + "/10";
						aurabladeText.text = PlayerTwoSkill.Instance.aurabladeLv + "/10";
						quicknessText.text = PlayerTwoSkill.Instance.quicknessLv + "/10";
						break;
					// Job 12 for player 2 writes fifteen labels. A guardingLv of 1 reads 1/2 and a
					// centrifugalforceLv of 1 reads 1/5.
					case 12:
						bashText.text = PlayerTwoSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerTwoSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerTwoSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerTwoSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerTwoSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerTwoSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerTwoSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerTwoSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerTwoSkill.Instance.naturalResistLv + "/10";
						provokeText.text = PlayerTwoSkill.Instance.provokeLv + "/10";
						defendingText.text = PlayerTwoSkill.Instance.defendingLv + "/10";
						shieldmasteryText.text = PlayerTwoSkill.Instance.shieldMasteryLv + "/10";
						blockingText.text = PlayerTwoSkill.Instance.blockingLv + "/10";
						// Same /2 suffix as player 1's guardingText line. If the two branches ever
						// disagreed, the label would change format depending on the selected slot.
						guardingText.text = PlayerTwoSkill.Instance.guardingLv + "/2";
						centrifugalforceText.text = PlayerTwoSkill.Instance.centrifugalforceLv + "/5";
						break;
					// Job 13 for player 2 writes job 2's ten labels plus four. A backstepLv of 0
					// reads 0/10, so a zero level still produces text rather than clearing the
					// label.
					case 13:
						stealcoinText.text = PlayerTwoSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerTwoSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerTwoSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerTwoSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerTwoSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerTwoSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerTwoSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerTwoSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerTwoSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerTwoSkill.Instance.swiftAttackLv + "/5";
						backstepText.text = PlayerTwoSkill.Instance.backstepLv + "/10";
						assassinationText.text = PlayerTwoSkill.Instance.assassinationLv + "/10";
						criticalmasteryText.text = PlayerTwoSkill.Instance.criticalMasteryLv + "/10";
						katarmasteryText.text = PlayerTwoSkill.Instance.katarMasteryLv + "/10";
						break;
					// Job 14 for player 2 writes thirteen labels: job 2's ten plus raid,
					// doubleattack and steal.
					case 14:
						stealcoinText.text = PlayerTwoSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerTwoSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerTwoSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerTwoSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerTwoSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerTwoSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerTwoSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerTwoSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerTwoSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerTwoSkill.Instance.swiftAttackLv + "/5";
						raidText.text = PlayerTwoSkill.Instance.raidLv + "/10";
						doubleattackText.text = PlayerTwoSkill.Instance.doubleattackLv + "/10";
						stealText.text = PlayerTwoSkill.Instance.stealLv + "/10";
						break;
					// Job 15 for player 2 writes twelve labels. The last three, arrowshower,
					// nimblefinger and auraarrow, are written by job 15 cases alone.
					case 15:
						doublestrafingText.text = PlayerTwoSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerTwoSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerTwoSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerTwoSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerTwoSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerTwoSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerTwoSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerTwoSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerTwoSkill.Instance.reloadLv + "/10";
						arrowshowerText.text = PlayerTwoSkill.Instance.arrowshowerLv + "/10";
						nimblefingerText.text = PlayerTwoSkill.Instance.nimblefingerLv + "/10";
						auraarrowText.text = PlayerTwoSkill.Instance.auraarrowLv + "/10";
						break;
					// Job 16 for player 2 writes eighteen assignments, seven of them ending in /5.
					// Two of those come from job 3 and five are its own.
					case 16:
						doublestrafingText.text = PlayerTwoSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerTwoSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerTwoSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerTwoSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerTwoSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerTwoSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerTwoSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerTwoSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerTwoSkill.Instance.reloadLv + "/10";
						discordText.text = PlayerTwoSkill.Instance.discordLv + "/10";
						damagesongText.text = PlayerTwoSkill.Instance.damagesongLv + "/10";
						mdamagesongText.text = PlayerTwoSkill.Instance.mdamagesongLv + "/10";
						aspdsongText.text = PlayerTwoSkill.Instance.aspdsongLv + "/10";
						cooltimesongText.text = PlayerTwoSkill.Instance.cooltimesongLv + "/5";
						critsongText.text = PlayerTwoSkill.Instance.critsongLv + "/5";
						hitsongText.text = PlayerTwoSkill.Instance.hitsongLv + "/5";
						fleesongText.text = PlayerTwoSkill.Instance.fleesongLv + "/5";
						manaregenText.text = PlayerTwoSkill.Instance.manaregensongLv + "/5";
						break;
					// Job 17 for player 2 writes job 4's seven labels plus armorbreak through
					// auraweapon, twelve /10 assignments in all.
					case 17:
						mammoniteText.text = PlayerTwoSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerTwoSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerTwoSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerTwoSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerTwoSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerTwoSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerTwoSkill.Instance.frugalityLv + "/10";
						armorbreakText.text = PlayerTwoSkill.Instance.armorbreakLv + "/10";
						repairText.text = PlayerTwoSkill.Instance.repairLv + "/10";
						itemcreationText.text = PlayerTwoSkill.Instance.itemcreationLv + "/10";
						smithmasteryText.text = PlayerTwoSkill.Instance.smithmasteryLv + "/10";
						auraweaponText.text = PlayerTwoSkill.Instance.auraweaponLv + "/10";
						break;
					// Job 18 for player 2 writes twelve /10 labels. Its five extras are different
					// from job 17's, although the first seven are shared.
					case 18:
						mammoniteText.text = PlayerTwoSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerTwoSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerTwoSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerTwoSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerTwoSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerTwoSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerTwoSkill.Instance.frugalityLv + "/10";
						healthpotionpitcherText.text = PlayerTwoSkill.Instance.healthpotionpitcherLv + "/10";
						manapotionpitcherText.text = PlayerTwoSkill.Instance.manapotionpitcherLv + "/10";
						potioncreationText.text = PlayerTwoSkill.Instance.potioncreationLv + "/10";
						enlargeweightlimitText.text = PlayerTwoSkill.Instance.enlargeweightlimitLv + "/10";
						potionstudyText.text = PlayerTwoSkill.Instance.potionstudyLv + "/10";
						break;
					// Job 19 for player 2 writes seventeen labels. The blessing entries keep their
					// /5 suffix exactly as in job 5.
					case 19:
						healText.text = PlayerTwoSkill.Instance.healLv + "/10";
						holylightText.text = PlayerTwoSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerTwoSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerTwoSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerTwoSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerTwoSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerTwoSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerTwoSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerTwoSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerTwoSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerTwoSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerTwoSkill.Instance.lukBlessingLv + "/5";
						highhealText.text = PlayerTwoSkill.Instance.highhealLv + "/10";
						sanctuaryText.text = PlayerTwoSkill.Instance.sanctuaryLv + "/10";
						enchantholyText.text = PlayerTwoSkill.Instance.enchantholyLv + "/10";
						prophetText.text = PlayerTwoSkill.Instance.prophetLv + "/10";
						prayText.text = PlayerTwoSkill.Instance.prayLv + "/10";
						break;
					// Job 20 for player 2 writes eighteen labels. Twelve are shared with jobs 5
					// and 19, and six, from cureText to holyweaponText, are written only by job 20
					// cases.
					case 20:
						healText.text = PlayerTwoSkill.Instance.healLv + "/10";
						holylightText.text = PlayerTwoSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerTwoSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerTwoSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerTwoSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerTwoSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerTwoSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerTwoSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerTwoSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerTwoSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerTwoSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerTwoSkill.Instance.lukBlessingLv + "/5";
						cureText.text = PlayerTwoSkill.Instance.cureLv + "/10";
						holycrossText.text = PlayerTwoSkill.Instance.holycrossLv + "/10";
						grandcrossText.text = PlayerTwoSkill.Instance.grandcrossLv + "/10";
						tswordmasteryText.text = PlayerTwoSkill.Instance.tswordmasteryLv + "/10";
						holyshieldText.text = PlayerTwoSkill.Instance.holyshieldLv + "/10";
						holyweaponText.text = PlayerTwoSkill.Instance.holyweaponLv + "/10";
						break;
					// Job 21 for player 2 writes twenty labels. The six after earthmasteryText are
					// written by no other job number.
					case 21:
						fireboltText.text = PlayerTwoSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerTwoSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerTwoSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerTwoSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerTwoSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerTwoSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerTwoSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerTwoSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerTwoSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerTwoSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerTwoSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerTwoSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerTwoSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerTwoSkill.Instance.earthMasteryLv + "/10";
						meteorText.text = PlayerTwoSkill.Instance.meteorLv + "/10";
						blizzardText.text = PlayerTwoSkill.Instance.blizzardLv + "/10";
						thunderstormText.text = PlayerTwoSkill.Instance.thunderstormLv + "/10";
						earthquakeText.text = PlayerTwoSkill.Instance.earthquakeLv + "/10";
						meditationText.text = PlayerTwoSkill.Instance.meditationLv + "/10";
						insightText.text = PlayerTwoSkill.Instance.insightLv + "/10";
						break;
					// Job 22 for player 2 writes twenty-one labels. Its seven extras are shared
					// with no other job, while the fourteen before them match jobs 6 and 21.
					case 22:
						fireboltText.text = PlayerTwoSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerTwoSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerTwoSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerTwoSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerTwoSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerTwoSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerTwoSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerTwoSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerTwoSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerTwoSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerTwoSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerTwoSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerTwoSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerTwoSkill.Instance.earthMasteryLv + "/10";
						enchantfireText.text = PlayerTwoSkill.Instance.enchantfireLv + "/10";
						enchanticeText.text = PlayerTwoSkill.Instance.enchanticeLv + "/10";
						enchantlightningText.text = PlayerTwoSkill.Instance.enchantlightningLv + "/10";
						enchantearthText.text = PlayerTwoSkill.Instance.enchantearthLv + "/10";
						emeditationText.text = PlayerTwoSkill.Instance.emeditationLv + "/10";
						hasteText.text = PlayerTwoSkill.Instance.hasteLv + "/10";
						enchantweaponText.text = PlayerTwoSkill.Instance.enchantweaponLv + "/10";
						break;
				}
				// Leaves the outer switch after player 2's branch. Control then reaches the end of
				// the method, with no further refresh or layout step in this code.
				break;

			// Player slot 3 reads PlayerThreeSkill.Instance. As in the other slots, only the
			// labels for CurrentJobNo are written. Every other label keeps whatever text an
			// earlier call left, which may belong to a different player or job.
			case 3:
				// Job switch for player 3, with the same case list as players 1 and 2.
				switch (CurrentJobNo)
				{
					// Job 1 for player 3 updates only the nine base labels. bowlingbashText and
					// the other job 11 extras are not written by this case and keep older text.
					case 1:
						bashText.text = PlayerThreeSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerThreeSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerThreeSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerThreeSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerThreeSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerThreeSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerThreeSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerThreeSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerThreeSkill.Instance.naturalResistLv + "/10";
						break;
					// Job 2 for player 3 writes ten labels. If an earlier call used job 13 and
					// this call uses job 2, backstepText and the other job 13 extras keep what
					// that earlier call wrote.
					case 2:
						stealcoinText.text = PlayerThreeSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerThreeSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerThreeSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerThreeSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerThreeSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerThreeSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerThreeSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerThreeSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerThreeSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerThreeSkill.Instance.swiftAttackLv + "/5";
						break;
					// Job 3 for player 3 writes nine labels. The song labels of job 16 and the
					// three extras of job 15 are not written here.
					case 3:
						doublestrafingText.text = PlayerThreeSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerThreeSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerThreeSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerThreeSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerThreeSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerThreeSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerThreeSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerThreeSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerThreeSkill.Instance.reloadLv + "/10";
						break;
					// Job 4 for player 3 writes seven labels, none of which overlaps the extras of
					// jobs 17 and 18.
					case 4:
						mammoniteText.text = PlayerThreeSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerThreeSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerThreeSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerThreeSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerThreeSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerThreeSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerThreeSkill.Instance.frugalityLv + "/10";
						break;
					// Job 5 for player 3 writes twelve labels: six at /10 followed by six
					// blessings at /5.
					case 5:
						healText.text = PlayerThreeSkill.Instance.healLv + "/10";
						holylightText.text = PlayerThreeSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerThreeSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerThreeSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerThreeSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerThreeSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerThreeSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerThreeSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerThreeSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerThreeSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerThreeSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerThreeSkill.Instance.lukBlessingLv + "/5";
						break;
					// Job 6 for player 3 writes fourteen labels. The extra labels of jobs 21 and
					// 22, such as meteorText and hasteText, keep earlier text.
					case 6:
						fireboltText.text = PlayerThreeSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerThreeSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerThreeSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerThreeSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerThreeSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerThreeSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerThreeSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerThreeSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerThreeSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerThreeSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerThreeSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerThreeSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerThreeSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerThreeSkill.Instance.earthMasteryLv + "/10";
						break;
					// Job 11 for player 3 writes thirteen labels, nine of which are also written
					// by jobs 1 and 12. Whichever of those three jobs ran last decides the base
					// labels' text.
					case 11:
						bashText.text = PlayerThreeSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerThreeSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerThreeSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerThreeSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerThreeSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerThreeSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerThreeSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerThreeSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerThreeSkill.Instance.naturalResistLv + "/10";
						bowlingbashText.text = PlayerThreeSkill.Instance.bowlingbashLv + "/10";
						counterattackText.text = PlayerThreeSkill.Instance.counterattackLv + "/10";
						aurabladeText.text = PlayerThreeSkill.Instance.aurabladeLv + "/10";
						quicknessText.text = PlayerThreeSkill.Instance.quicknessLv + "/10";
						break;
					// Job 12 for player 3 writes fifteen labels: the nine shared base labels
					// followed by provoke through centrifugalforce.
					case 12:
						bashText.text = PlayerThreeSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerThreeSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerThreeSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerThreeSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerThreeSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerThreeSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerThreeSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerThreeSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerThreeSkill.Instance.naturalResistLv + "/10";
						provokeText.text = PlayerThreeSkill.Instance.provokeLv + "/10";
						defendingText.text = PlayerThreeSkill.Instance.defendingLv + "/10";
						shieldmasteryText.text = PlayerThreeSkill.Instance.shieldMasteryLv + "/10";
						blockingText.text = PlayerThreeSkill.Instance.blockingLv + "/10";
						guardingText.text = PlayerThreeSkill.Instance.guardingLv + "/2";
						centrifugalforceText.text = PlayerThreeSkill.Instance.centrifugalforceLv + "/5";
						break;
					// Job 13 for player 3 writes fourteen labels. After a job 14 call, the raid,
					// doubleattack and steal labels are left as that call set them.
					case 13:
						stealcoinText.text = PlayerThreeSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerThreeSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerThreeSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerThreeSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerThreeSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerThreeSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerThreeSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerThreeSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerThreeSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerThreeSkill.Instance.swiftAttackLv + "/5";
						backstepText.text = PlayerThreeSkill.Instance.backstepLv + "/10";
						assassinationText.text = PlayerThreeSkill.Instance.assassinationLv + "/10";
						criticalmasteryText.text = PlayerThreeSkill.Instance.criticalMasteryLv + "/10";
						katarmasteryText.text = PlayerThreeSkill.Instance.katarMasteryLv + "/10";
						break;
					// Job 14 for player 3 writes thirteen labels. Backstep, assassination,
					// criticalmastery and katarmastery are not written here.
					case 14:
						stealcoinText.text = PlayerThreeSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerThreeSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerThreeSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerThreeSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerThreeSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerThreeSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerThreeSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerThreeSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerThreeSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerThreeSkill.Instance.swiftAttackLv + "/5";
						raidText.text = PlayerThreeSkill.Instance.raidLv + "/10";
						doubleattackText.text = PlayerThreeSkill.Instance.doubleattackLv + "/10";
						stealText.text = PlayerThreeSkill.Instance.stealLv + "/10";
						break;
					// Job 15 for player 3 writes twelve labels: job 3's nine plus three of its
					// own. Discord and the song labels from job 16 are left alone.
					case 15:
						doublestrafingText.text = PlayerThreeSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerThreeSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerThreeSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerThreeSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerThreeSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerThreeSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerThreeSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerThreeSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerThreeSkill.Instance.reloadLv + "/10";
						arrowshowerText.text = PlayerThreeSkill.Instance.arrowshowerLv + "/10";
						nimblefingerText.text = PlayerThreeSkill.Instance.nimblefingerLv + "/10";
						auraarrowText.text = PlayerThreeSkill.Instance.auraarrowLv + "/10";
						break;
					// Job 16 for player 3 writes eighteen labels: job 3's nine, then discordText
					// and eight labels whose source members end in songLv. Arrowshower,
					// nimblefinger and auraarrow are not written.
					case 16:
						doublestrafingText.text = PlayerThreeSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerThreeSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerThreeSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerThreeSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerThreeSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerThreeSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerThreeSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerThreeSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerThreeSkill.Instance.reloadLv + "/10";
						discordText.text = PlayerThreeSkill.Instance.discordLv + "/10";
						damagesongText.text = PlayerThreeSkill.Instance.damagesongLv + "/10";
						mdamagesongText.text = PlayerThreeSkill.Instance.mdamagesongLv + "/10";
						aspdsongText.text = PlayerThreeSkill.Instance.aspdsongLv + "/10";
						cooltimesongText.text = PlayerThreeSkill.Instance.cooltimesongLv + "/5";
						critsongText.text = PlayerThreeSkill.Instance.critsongLv + "/5";
						hitsongText.text = PlayerThreeSkill.Instance.hitsongLv + "/5";
						fleesongText.text = PlayerThreeSkill.Instance.fleesongLv + "/5";
						manaregenText.text = PlayerThreeSkill.Instance.manaregensongLv + "/5";
						break;
					// Job 17 for player 3 writes twelve labels. The potion and pitcher labels from
					// job 18 are untouched.
					case 17:
						mammoniteText.text = PlayerThreeSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerThreeSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerThreeSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerThreeSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerThreeSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerThreeSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerThreeSkill.Instance.frugalityLv + "/10";
						armorbreakText.text = PlayerThreeSkill.Instance.armorbreakLv + "/10";
						repairText.text = PlayerThreeSkill.Instance.repairLv + "/10";
						itemcreationText.text = PlayerThreeSkill.Instance.itemcreationLv + "/10";
						smithmasteryText.text = PlayerThreeSkill.Instance.smithmasteryLv + "/10";
						auraweaponText.text = PlayerThreeSkill.Instance.auraweaponLv + "/10";
						break;
					// Job 18 for player 3 writes twelve labels. Armorbreak, repair and the other
					// job 17 extras are untouched.
					case 18:
						mammoniteText.text = PlayerThreeSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerThreeSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerThreeSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerThreeSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerThreeSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerThreeSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerThreeSkill.Instance.frugalityLv + "/10";
						healthpotionpitcherText.text = PlayerThreeSkill.Instance.healthpotionpitcherLv + "/10";
						manapotionpitcherText.text = PlayerThreeSkill.Instance.manapotionpitcherLv + "/10";
						potioncreationText.text = PlayerThreeSkill.Instance.potioncreationLv + "/10";
						enlargeweightlimitText.text = PlayerThreeSkill.Instance.enlargeweightlimitLv + "/10";
						potionstudyText.text = PlayerThreeSkill.Instance.potionstudyLv + "/10";
						break;
					// Job 19 for player 3 writes seventeen labels. Cure, the two cross labels and
					// the other job 20 extras are not written.
					case 19:
						healText.text = PlayerThreeSkill.Instance.healLv + "/10";
						holylightText.text = PlayerThreeSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerThreeSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerThreeSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerThreeSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerThreeSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerThreeSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerThreeSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerThreeSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerThreeSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerThreeSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerThreeSkill.Instance.lukBlessingLv + "/5";
						highhealText.text = PlayerThreeSkill.Instance.highhealLv + "/10";
						sanctuaryText.text = PlayerThreeSkill.Instance.sanctuaryLv + "/10";
						enchantholyText.text = PlayerThreeSkill.Instance.enchantholyLv + "/10";
						prophetText.text = PlayerThreeSkill.Instance.prophetLv + "/10";
						prayText.text = PlayerThreeSkill.Instance.prayLv + "/10";
						break;
					// Job 20 for player 3 writes eighteen labels. Highheal, sanctuary,
					// enchantholy, prophet and pray keep previous text.
					case 20:
						healText.text = PlayerThreeSkill.Instance.healLv + "/10";
						holylightText.text = PlayerThreeSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerThreeSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerThreeSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerThreeSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerThreeSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerThreeSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerThreeSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerThreeSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerThreeSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerThreeSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerThreeSkill.Instance.lukBlessingLv + "/5";
						cureText.text = PlayerThreeSkill.Instance.cureLv + "/10";
						holycrossText.text = PlayerThreeSkill.Instance.holycrossLv + "/10";
						grandcrossText.text = PlayerThreeSkill.Instance.grandcrossLv + "/10";
						tswordmasteryText.text = PlayerThreeSkill.Instance.tswordmasteryLv + "/10";
						holyshieldText.text = PlayerThreeSkill.Instance.holyshieldLv + "/10";
						holyweaponText.text = PlayerThreeSkill.Instance.holyweaponLv + "/10";
						break;
					// Job 21 for player 3 writes twenty labels. The four element enchant labels,
					// emeditation, haste and enchantweapon from job 22 are skipped.
					case 21:
						fireboltText.text = PlayerThreeSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerThreeSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerThreeSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerThreeSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerThreeSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerThreeSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerThreeSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerThreeSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerThreeSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerThreeSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerThreeSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerThreeSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerThreeSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerThreeSkill.Instance.earthMasteryLv + "/10";
						meteorText.text = PlayerThreeSkill.Instance.meteorLv + "/10";
						blizzardText.text = PlayerThreeSkill.Instance.blizzardLv + "/10";
						thunderstormText.text = PlayerThreeSkill.Instance.thunderstormLv + "/10";
						earthquakeText.text = PlayerThreeSkill.Instance.earthquakeLv + "/10";
						meditationText.text = PlayerThreeSkill.Instance.meditationLv + "/10";
						insightText.text = PlayerThreeSkill.Instance.insightLv + "/10";
						break;
					// Job 22 for player 3 writes twenty-one labels. Meteor, blizzard,
					// thunderstorm, earthquake, meditation and insight keep previous text.
					case 22:
						fireboltText.text = PlayerThreeSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerThreeSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerThreeSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerThreeSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerThreeSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerThreeSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerThreeSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerThreeSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerThreeSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerThreeSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerThreeSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerThreeSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerThreeSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerThreeSkill.Instance.earthMasteryLv + "/10";
						enchantfireText.text = PlayerThreeSkill.Instance.enchantfireLv + "/10";
						enchanticeText.text = PlayerThreeSkill.Instance.enchanticeLv + "/10";
						enchantlightningText.text = PlayerThreeSkill.Instance.enchantlightningLv + "/10";
						enchantearthText.text = PlayerThreeSkill.Instance.enchantearthLv + "/10";
						emeditationText.text = PlayerThreeSkill.Instance.emeditationLv + "/10";
						hasteText.text = PlayerThreeSkill.Instance.hasteLv + "/10";
						enchantweaponText.text = PlayerThreeSkill.Instance.enchantweaponLv + "/10";
						break;
				}
				// Leaves the outer switch after player 3's branch. C# would reject the outer case
				// without this break, because it would otherwise run on into case 4.
				break;

			// Player slot 4 reads PlayerFourSkill.Instance. A change to a suffix, such as giving a
			// skill a /5 cap, has to be repeated in all six player branches. Otherwise the same
			// label shows a different denominator depending on which slot is selected.
			case 4:
				// Job switch for player 4. Its case list has to stay the same as the other five
				// slots for each job to refresh under every player.
				switch (CurrentJobNo)
				{
					// Job 1 for player 4. Adding a label to this base group means adding the same
					// line to jobs 11 and 12, which repeat these nine lines, and doing so in each
					// of the six player branches.
					case 1:
						bashText.text = PlayerFourSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerFourSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerFourSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerFourSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerFourSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerFourSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerFourSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerFourSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerFourSkill.Instance.naturalResistLv + "/10";
						break;
					// Job 2 for player 4 writes ten labels. Its three /5 suffixes reappear in jobs
					// 13 and 14 and need to stay the same there.
					case 2:
						stealcoinText.text = PlayerFourSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerFourSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerFourSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerFourSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerFourSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerFourSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerFourSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerFourSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerFourSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerFourSkill.Instance.swiftAttackLv + "/5";
						break;
					// Job 3 for player 4 writes nine labels. The same nine lines open jobs 15 and
					// 16.
					case 3:
						doublestrafingText.text = PlayerFourSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerFourSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerFourSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerFourSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerFourSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerFourSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerFourSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerFourSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerFourSkill.Instance.reloadLv + "/10";
						break;
					// Job 4 for player 4 writes seven labels. The same seven lines open jobs 17
					// and 18.
					case 4:
						mammoniteText.text = PlayerFourSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerFourSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerFourSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerFourSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerFourSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerFourSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerFourSkill.Instance.frugalityLv + "/10";
						break;
					// Job 5 for player 4 writes twelve labels. The same twelve lines open jobs 19
					// and 20.
					case 5:
						healText.text = PlayerFourSkill.Instance.healLv + "/10";
						holylightText.text = PlayerFourSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerFourSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerFourSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerFourSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerFourSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerFourSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerFourSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerFourSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerFourSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerFourSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerFourSkill.Instance.lukBlessingLv + "/5";
						break;
					// Job 6 for player 4 writes fourteen labels. The same fourteen lines open jobs
					// 21 and 22.
					case 6:
						fireboltText.text = PlayerFourSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerFourSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerFourSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerFourSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerFourSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerFourSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerFourSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerFourSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerFourSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerFourSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerFourSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerFourSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerFourSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerFourSkill.Instance.earthMasteryLv + "/10";
						break;
					// Job 11 for player 4 writes thirteen labels. A new label here needs a label
					// field in this class and a matching Lv member on each of the six player skill
					// classes.
					case 11:
						bashText.text = PlayerFourSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerFourSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerFourSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerFourSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerFourSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerFourSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerFourSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerFourSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerFourSkill.Instance.naturalResistLv + "/10";
						bowlingbashText.text = PlayerFourSkill.Instance.bowlingbashLv + "/10";
						counterattackText.text = PlayerFourSkill.Instance.counterattackLv + "/10";
						aurabladeText.text = PlayerFourSkill.Instance.aurabladeLv + "/10";
						quicknessText.text = PlayerFourSkill.Instance.quicknessLv + "/10";
						break;
					// Job 12 for player 4 writes fifteen labels. guardingText's /2 suffix appears
					// only in job 12 cases, one per player branch.
					case 12:
						bashText.text = PlayerFourSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerFourSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerFourSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerFourSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerFourSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerFourSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerFourSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerFourSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerFourSkill.Instance.naturalResistLv + "/10";
						provokeText.text = PlayerFourSkill.Instance.provokeLv + "/10";
						defendingText.text = PlayerFourSkill.Instance.defendingLv + "/10";
						shieldmasteryText.text = PlayerFourSkill.Instance.shieldMasteryLv + "/10";
						blockingText.text = PlayerFourSkill.Instance.blockingLv + "/10";
						guardingText.text = PlayerFourSkill.Instance.guardingLv + "/2";
						centrifugalforceText.text = PlayerFourSkill.Instance.centrifugalforceLv + "/5";
						break;
					// Job 13 for player 4 writes fourteen labels from PlayerFourSkill.
					// katarMasteryLv and criticalMasteryLv are read only in job 13 cases.
					case 13:
						stealcoinText.text = PlayerFourSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerFourSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerFourSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerFourSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerFourSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerFourSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerFourSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerFourSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerFourSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerFourSkill.Instance.swiftAttackLv + "/5";
						backstepText.text = PlayerFourSkill.Instance.backstepLv + "/10";
						assassinationText.text = PlayerFourSkill.Instance.assassinationLv + "/10";
						criticalmasteryText.text = PlayerFourSkill.Instance.criticalMasteryLv + "/10";
						katarmasteryText.text = PlayerFourSkill.Instance.katarMasteryLv + "/10";
						break;
					// Job 14 for player 4 writes thirteen labels. raidLv, doubleattackLv and
					// stealLv are read only in job 14 cases.
					case 14:
						stealcoinText.text = PlayerFourSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerFourSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerFourSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerFourSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerFourSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerFourSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerFourSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerFourSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerFourSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerFourSkill.Instance.swiftAttackLv + "/5";
						raidText.text = PlayerFourSkill.Instance.raidLv + "/10";
						doubleattackText.text = PlayerFourSkill.Instance.doubleattackLv + "/10";
						stealText.text = PlayerFourSkill.Instance.stealLv + "/10";
						break;
					// Job 15 for player 4 writes twelve labels. Renaming arrowshowerLv,
					// nimblefingerLv or auraarrowLv means editing six places, one per player
					// branch.
					case 15:
						doublestrafingText.text = PlayerFourSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerFourSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerFourSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerFourSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerFourSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerFourSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerFourSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerFourSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerFourSkill.Instance.reloadLv + "/10";
						arrowshowerText.text = PlayerFourSkill.Instance.arrowshowerLv + "/10";
						nimblefingerText.text = PlayerFourSkill.Instance.nimblefingerLv + "/10";
						auraarrowText.text = PlayerFourSkill.Instance.auraarrowLv + "/10";
						break;
					// Job 16 for player 4 writes eighteen labels and ends with five /5 suffixes in
					// a row, the longest such run in the method.
					case 16:
						doublestrafingText.text = PlayerFourSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerFourSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerFourSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerFourSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerFourSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerFourSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerFourSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerFourSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerFourSkill.Instance.reloadLv + "/10";
						discordText.text = PlayerFourSkill.Instance.discordLv + "/10";
						damagesongText.text = PlayerFourSkill.Instance.damagesongLv + "/10";
						mdamagesongText.text = PlayerFourSkill.Instance.mdamagesongLv + "/10";
						aspdsongText.text = PlayerFourSkill.Instance.aspdsongLv + "/10";
						cooltimesongText.text = PlayerFourSkill.Instance.cooltimesongLv + "/5";
						critsongText.text = PlayerFourSkill.Instance.critsongLv + "/5";
						hitsongText.text = PlayerFourSkill.Instance.hitsongLv + "/5";
						fleesongText.text = PlayerFourSkill.Instance.fleesongLv + "/5";
						manaregenText.text = PlayerFourSkill.Instance.manaregensongLv + "/5";
						break;
					// Job 17 for player 4 writes twelve labels. Removing a skill from this job
					// means deleting its line from all six job 17 cases.
					case 17:
						mammoniteText.text = PlayerFourSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerFourSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerFourSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerFourSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerFourSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerFourSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerFourSkill.Instance.frugalityLv + "/10";
						armorbreakText.text = PlayerFourSkill.Instance.armorbreakLv + "/10";
						repairText.text = PlayerFourSkill.Instance.repairLv + "/10";
						itemcreationText.text = PlayerFourSkill.Instance.itemcreationLv + "/10";
						smithmasteryText.text = PlayerFourSkill.Instance.smithmasteryLv + "/10";
						auraweaponText.text = PlayerFourSkill.Instance.auraweaponLv + "/10";
						break;
					// Job 18 for player 4 writes twelve labels. healthpotionpitcherLv and
					// manapotionpitcherLv are read only here and in the other five job 18 cases.
					case 18:
						mammoniteText.text = PlayerFourSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerFourSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerFourSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerFourSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerFourSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerFourSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerFourSkill.Instance.frugalityLv + "/10";
						healthpotionpitcherText.text = PlayerFourSkill.Instance.healthpotionpitcherLv + "/10";
						manapotionpitcherText.text = PlayerFourSkill.Instance.manapotionpitcherLv + "/10";
						potioncreationText.text = PlayerFourSkill.Instance.potioncreationLv + "/10";
						enlargeweightlimitText.text = PlayerFourSkill.Instance.enlargeweightlimitLv + "/10";
						potionstudyText.text = PlayerFourSkill.Instance.potionstudyLv + "/10";
						break;
					// Job 19 for player 4 writes seventeen labels. The last five read members that
					// no other job number reads.
					case 19:
						healText.text = PlayerFourSkill.Instance.healLv + "/10";
						holylightText.text = PlayerFourSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerFourSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerFourSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerFourSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerFourSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerFourSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerFourSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerFourSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerFourSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerFourSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerFourSkill.Instance.lukBlessingLv + "/5";
						highhealText.text = PlayerFourSkill.Instance.highhealLv + "/10";
						sanctuaryText.text = PlayerFourSkill.Instance.sanctuaryLv + "/10";
						enchantholyText.text = PlayerFourSkill.Instance.enchantholyLv + "/10";
						prophetText.text = PlayerFourSkill.Instance.prophetLv + "/10";
						prayText.text = PlayerFourSkill.Instance.prayLv + "/10";
						break;
					// Job 20 for player 4 writes eighteen labels. The six extras, cure through
					// holyweapon, each have a label field that only job 20 writes.
					case 20:
						healText.text = PlayerFourSkill.Instance.healLv + "/10";
						holylightText.text = PlayerFourSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerFourSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerFourSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerFourSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerFourSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerFourSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerFourSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerFourSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerFourSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerFourSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerFourSkill.Instance.lukBlessingLv + "/5";
						cureText.text = PlayerFourSkill.Instance.cureLv + "/10";
						holycrossText.text = PlayerFourSkill.Instance.holycrossLv + "/10";
						grandcrossText.text = PlayerFourSkill.Instance.grandcrossLv + "/10";
						tswordmasteryText.text = PlayerFourSkill.Instance.tswordmasteryLv + "/10";
						holyshieldText.text = PlayerFourSkill.Instance.holyshieldLv + "/10";
						holyweaponText.text = PlayerFourSkill.Instance.holyweaponLv + "/10";
						break;
					// Job 21 for player 4 writes twenty labels, all ending in /10.
					case 21:
						fireboltText.text = PlayerFourSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerFourSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerFourSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerFourSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerFourSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerFourSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerFourSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerFourSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerFourSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerFourSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerFourSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerFourSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerFourSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerFourSkill.Instance.earthMasteryLv + "/10";
						meteorText.text = PlayerFourSkill.Instance.meteorLv + "/10";
						blizzardText.text = PlayerFourSkill.Instance.blizzardLv + "/10";
						thunderstormText.text = PlayerFourSkill.Instance.thunderstormLv + "/10";
						earthquakeText.text = PlayerFourSkill.Instance.earthquakeLv + "/10";
						meditationText.text = PlayerFourSkill.Instance.meditationLv + "/10";
						insightText.text = PlayerFourSkill.Instance.insightLv + "/10";
						break;
					// Job 22 for player 4 writes twenty-one labels, the largest group, all ending
					// in /10.
					case 22:
						fireboltText.text = PlayerFourSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerFourSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerFourSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerFourSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerFourSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerFourSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerFourSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerFourSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerFourSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerFourSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerFourSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerFourSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerFourSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerFourSkill.Instance.earthMasteryLv + "/10";
						enchantfireText.text = PlayerFourSkill.Instance.enchantfireLv + "/10";
						enchanticeText.text = PlayerFourSkill.Instance.enchanticeLv + "/10";
						enchantlightningText.text = PlayerFourSkill.Instance.enchantlightningLv + "/10";
						enchantearthText.text = PlayerFourSkill.Instance.enchantearthLv + "/10";
						emeditationText.text = PlayerFourSkill.Instance.emeditationLv + "/10";
						hasteText.text = PlayerFourSkill.Instance.hasteLv + "/10";
						enchantweaponText.text = PlayerFourSkill.Instance.enchantweaponLv + "/10";
						break;
				}
				// Leaves the outer switch after player 4's branch, ending the method.
				break;

			// Player slot 5 reads PlayerFiveSkill.Instance. If that Instance is null, the first
			// assignment of the chosen job throws and no label changes. If a label field is null
			// partway through, the labels before it in that case are already updated and the ones
			// after it are not.
			case 5:
				// Job switch for player 5. A CurrentJobNo of 0 or below matches no case, the same
				// as in the other slots.
				switch (CurrentJobNo)
				{
					// Job 1 for player 5 makes nine assignments with no dependency between them,
					// so reordering them would leave the final labels the same.
					case 1:
						bashText.text = PlayerFiveSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerFiveSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerFiveSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerFiveSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerFiveSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerFiveSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerFiveSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerFiveSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerFiveSkill.Instance.naturalResistLv + "/10";
						break;
					// Job 2 for player 5 writes ten labels. A bleedMasteryLv of 10 would show
					// 10/5, since nothing here clamps the value to the suffix.
					case 2:
						stealcoinText.text = PlayerFiveSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerFiveSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerFiveSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerFiveSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerFiveSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerFiveSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerFiveSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerFiveSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerFiveSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerFiveSkill.Instance.swiftAttackLv + "/5";
						break;
					// Job 3 for player 5 writes nine labels. A negative level keeps its sign in
					// the text, so manaArrowLv at -1 would show -1/5.
					case 3:
						doublestrafingText.text = PlayerFiveSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerFiveSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerFiveSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerFiveSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerFiveSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerFiveSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerFiveSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerFiveSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerFiveSkill.Instance.reloadLv + "/10";
						break;
					// Job 4 for player 5 writes seven labels. A fourleafcloverLv of 10 gives
					// 10/10.
					case 4:
						mammoniteText.text = PlayerFiveSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerFiveSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerFiveSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerFiveSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerFiveSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerFiveSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerFiveSkill.Instance.frugalityLv + "/10";
						break;
					// Job 5 for player 5 writes twelve labels. A lukBlessingLv of 3 gives 3/5, and
					// 5 gives 5/5.
					case 5:
						healText.text = PlayerFiveSkill.Instance.healLv + "/10";
						holylightText.text = PlayerFiveSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerFiveSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerFiveSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerFiveSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerFiveSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerFiveSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerFiveSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerFiveSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerFiveSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerFiveSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerFiveSkill.Instance.lukBlessingLv + "/5";
						break;
					// Job 6 for player 5 writes fourteen labels. An earthMasteryLv of 1 gives
					// 1/10.
					case 6:
						fireboltText.text = PlayerFiveSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerFiveSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerFiveSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerFiveSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerFiveSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerFiveSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerFiveSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerFiveSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerFiveSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerFiveSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerFiveSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerFiveSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerFiveSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerFiveSkill.Instance.earthMasteryLv + "/10";
						break;
					// Job 11 for player 5 writes thirteen labels. A quicknessLv of 10 gives 10/10.
					case 11:
						bashText.text = PlayerFiveSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerFiveSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerFiveSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerFiveSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerFiveSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerFiveSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerFiveSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerFiveSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerFiveSkill.Instance.naturalResistLv + "/10";
						bowlingbashText.text = PlayerFiveSkill.Instance.bowlingbashLv + "/10";
						counterattackText.text = PlayerFiveSkill.Instance.counterattackLv + "/10";
						aurabladeText.text = PlayerFiveSkill.Instance.aurabladeLv + "/10";
						quicknessText.text = PlayerFiveSkill.Instance.quicknessLv + "/10";
						break;
					// Job 12 for player 5 writes fifteen labels. A shieldMasteryLv of 6 gives
					// 6/10, and a guardingLv of 0 gives 0/2.
					case 12:
						bashText.text = PlayerFiveSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerFiveSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerFiveSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerFiveSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerFiveSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerFiveSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerFiveSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerFiveSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerFiveSkill.Instance.naturalResistLv + "/10";
						provokeText.text = PlayerFiveSkill.Instance.provokeLv + "/10";
						defendingText.text = PlayerFiveSkill.Instance.defendingLv + "/10";
						shieldmasteryText.text = PlayerFiveSkill.Instance.shieldMasteryLv + "/10";
						blockingText.text = PlayerFiveSkill.Instance.blockingLv + "/10";
						guardingText.text = PlayerFiveSkill.Instance.guardingLv + "/2";
						centrifugalforceText.text = PlayerFiveSkill.Instance.centrifugalforceLv + "/5";
						break;
					// Job 13 for player 5 writes fourteen labels. A swiftAttackLv of 4 gives 4/5
					// on swiftattackText.
					case 13:
						stealcoinText.text = PlayerFiveSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerFiveSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerFiveSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerFiveSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerFiveSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerFiveSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerFiveSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerFiveSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerFiveSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerFiveSkill.Instance.swiftAttackLv + "/5";
						backstepText.text = PlayerFiveSkill.Instance.backstepLv + "/10";
						assassinationText.text = PlayerFiveSkill.Instance.assassinationLv + "/10";
						criticalmasteryText.text = PlayerFiveSkill.Instance.criticalMasteryLv + "/10";
						katarmasteryText.text = PlayerFiveSkill.Instance.katarMasteryLv + "/10";
						break;
					// Job 14 for player 5 writes thirteen labels. An efficentBattleLv of 5 puts
					// 5/5 on efficientbattleText.
					case 14:
						stealcoinText.text = PlayerFiveSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerFiveSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerFiveSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerFiveSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerFiveSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerFiveSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerFiveSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerFiveSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerFiveSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerFiveSkill.Instance.swiftAttackLv + "/5";
						raidText.text = PlayerFiveSkill.Instance.raidLv + "/10";
						doubleattackText.text = PlayerFiveSkill.Instance.doubleattackLv + "/10";
						stealText.text = PlayerFiveSkill.Instance.stealLv + "/10";
						break;
					// Job 15 for player 5 writes twelve labels. An auraarrowLv of 2 gives 2/10.
					case 15:
						doublestrafingText.text = PlayerFiveSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerFiveSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerFiveSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerFiveSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerFiveSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerFiveSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerFiveSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerFiveSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerFiveSkill.Instance.reloadLv + "/10";
						arrowshowerText.text = PlayerFiveSkill.Instance.arrowshowerLv + "/10";
						nimblefingerText.text = PlayerFiveSkill.Instance.nimblefingerLv + "/10";
						auraarrowText.text = PlayerFiveSkill.Instance.auraarrowLv + "/10";
						break;
					// Job 16 for player 5 writes eighteen labels. A fleesongLv of 5 gives 5/5,
					// while an aspdsongLv of 5 gives 5/10, because the two song groups use
					// different suffixes.
					case 16:
						doublestrafingText.text = PlayerFiveSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerFiveSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerFiveSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerFiveSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerFiveSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerFiveSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerFiveSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerFiveSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerFiveSkill.Instance.reloadLv + "/10";
						discordText.text = PlayerFiveSkill.Instance.discordLv + "/10";
						damagesongText.text = PlayerFiveSkill.Instance.damagesongLv + "/10";
						mdamagesongText.text = PlayerFiveSkill.Instance.mdamagesongLv + "/10";
						aspdsongText.text = PlayerFiveSkill.Instance.aspdsongLv + "/10";
						cooltimesongText.text = PlayerFiveSkill.Instance.cooltimesongLv + "/5";
						critsongText.text = PlayerFiveSkill.Instance.critsongLv + "/5";
						hitsongText.text = PlayerFiveSkill.Instance.hitsongLv + "/5";
						fleesongText.text = PlayerFiveSkill.Instance.fleesongLv + "/5";
						manaregenText.text = PlayerFiveSkill.Instance.manaregensongLv + "/5";
						break;
					// Job 17 for player 5 writes twelve labels. A smithmasteryLv of 8 gives 8/10.
					case 17:
						mammoniteText.text = PlayerFiveSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerFiveSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerFiveSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerFiveSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerFiveSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerFiveSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerFiveSkill.Instance.frugalityLv + "/10";
						armorbreakText.text = PlayerFiveSkill.Instance.armorbreakLv + "/10";
						repairText.text = PlayerFiveSkill.Instance.repairLv + "/10";
						itemcreationText.text = PlayerFiveSkill.Instance.itemcreationLv + "/10";
						smithmasteryText.text = PlayerFiveSkill.Instance.smithmasteryLv + "/10";
						auraweaponText.text = PlayerFiveSkill.Instance.auraweaponLv + "/10";
						break;
					// Job 18 for player 5 writes twelve labels. A potionstudyLv of 0 gives 0/10.
					case 18:
						mammoniteText.text = PlayerFiveSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerFiveSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerFiveSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerFiveSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerFiveSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerFiveSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerFiveSkill.Instance.frugalityLv + "/10";
						healthpotionpitcherText.text = PlayerFiveSkill.Instance.healthpotionpitcherLv + "/10";
						manapotionpitcherText.text = PlayerFiveSkill.Instance.manapotionpitcherLv + "/10";
						potioncreationText.text = PlayerFiveSkill.Instance.potioncreationLv + "/10";
						enlargeweightlimitText.text = PlayerFiveSkill.Instance.enlargeweightlimitLv + "/10";
						potionstudyText.text = PlayerFiveSkill.Instance.potionstudyLv + "/10";
						break;
					// Job 19 for player 5 writes seventeen labels. A prayLv of 9 gives 9/10.
					case 19:
						healText.text = PlayerFiveSkill.Instance.healLv + "/10";
						holylightText.text = PlayerFiveSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerFiveSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerFiveSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerFiveSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerFiveSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerFiveSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerFiveSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerFiveSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerFiveSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerFiveSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerFiveSkill.Instance.lukBlessingLv + "/5";
						highhealText.text = PlayerFiveSkill.Instance.highhealLv + "/10";
						sanctuaryText.text = PlayerFiveSkill.Instance.sanctuaryLv + "/10";
						enchantholyText.text = PlayerFiveSkill.Instance.enchantholyLv + "/10";
						prophetText.text = PlayerFiveSkill.Instance.prophetLv + "/10";
						prayText.text = PlayerFiveSkill.Instance.prayLv + "/10";
						break;
					// Job 20 for player 5 writes eighteen labels. A holyshieldLv of 3 gives 3/10.
					case 20:
						healText.text = PlayerFiveSkill.Instance.healLv + "/10";
						holylightText.text = PlayerFiveSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerFiveSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerFiveSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerFiveSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerFiveSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerFiveSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerFiveSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerFiveSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerFiveSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerFiveSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerFiveSkill.Instance.lukBlessingLv + "/5";
						cureText.text = PlayerFiveSkill.Instance.cureLv + "/10";
						holycrossText.text = PlayerFiveSkill.Instance.holycrossLv + "/10";
						grandcrossText.text = PlayerFiveSkill.Instance.grandcrossLv + "/10";
						tswordmasteryText.text = PlayerFiveSkill.Instance.tswordmasteryLv + "/10";
						holyshieldText.text = PlayerFiveSkill.Instance.holyshieldLv + "/10";
						holyweaponText.text = PlayerFiveSkill.Instance.holyweaponLv + "/10";
						break;
					// Job 21 for player 5 writes twenty labels. An insightLv of 10 gives 10/10.
					case 21:
						fireboltText.text = PlayerFiveSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerFiveSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerFiveSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerFiveSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerFiveSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerFiveSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerFiveSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerFiveSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerFiveSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerFiveSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerFiveSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerFiveSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerFiveSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerFiveSkill.Instance.earthMasteryLv + "/10";
						meteorText.text = PlayerFiveSkill.Instance.meteorLv + "/10";
						blizzardText.text = PlayerFiveSkill.Instance.blizzardLv + "/10";
						thunderstormText.text = PlayerFiveSkill.Instance.thunderstormLv + "/10";
						earthquakeText.text = PlayerFiveSkill.Instance.earthquakeLv + "/10";
						meditationText.text = PlayerFiveSkill.Instance.meditationLv + "/10";
						insightText.text = PlayerFiveSkill.Instance.insightLv + "/10";
						break;
					// Job 22 for player 5 writes twenty-one labels. A hasteLv of 4 gives 4/10 and
					// an enchantweaponLv of 0 gives 0/10.
					case 22:
						fireboltText.text = PlayerFiveSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerFiveSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerFiveSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerFiveSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerFiveSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerFiveSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerFiveSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerFiveSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerFiveSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerFiveSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerFiveSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerFiveSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerFiveSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerFiveSkill.Instance.earthMasteryLv + "/10";
						enchantfireText.text = PlayerFiveSkill.Instance.enchantfireLv + "/10";
						enchanticeText.text = PlayerFiveSkill.Instance.enchanticeLv + "/10";
						enchantlightningText.text = PlayerFiveSkill.Instance.enchantlightningLv + "/10";
						enchantearthText.text = PlayerFiveSkill.Instance.enchantearthLv + "/10";
						emeditationText.text = PlayerFiveSkill.Instance.emeditationLv + "/10";
						hasteText.text = PlayerFiveSkill.Instance.hasteLv + "/10";
						enchantweaponText.text = PlayerFiveSkill.Instance.enchantweaponLv + "/10";
						break;
				}
				// Leaves the outer switch after player 5's branch.
				break;

			// Player slot 6 is the last value handled, so a playerNo of 7 or more skips the whole
			// body. Every level here is read from PlayerSixSkill.Instance.
			case 6:
				// Job switch for player 6, with the same eighteen job numbers as each earlier
				// slot.
				switch (CurrentJobNo)
				{
					// Job 1 for player 6 writes nine /10 labels. They are the same as every other
					// slot's job 1 apart from the source class.
					case 1:
						bashText.text = PlayerSixSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerSixSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerSixSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerSixSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerSixSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerSixSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerSixSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerSixSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerSixSkill.Instance.naturalResistLv + "/10";
						break;
					// Job 2 for player 6 writes seven /10 labels and three /5 labels.
					case 2:
						stealcoinText.text = PlayerSixSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerSixSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerSixSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerSixSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerSixSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerSixSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerSixSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerSixSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerSixSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerSixSkill.Instance.swiftAttackLv + "/5";
						break;
					// Job 3 for player 6 writes seven /10 labels and two /5 labels.
					case 3:
						doublestrafingText.text = PlayerSixSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerSixSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerSixSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerSixSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerSixSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerSixSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerSixSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerSixSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerSixSkill.Instance.reloadLv + "/10";
						break;
					// Job 4 for player 6 writes seven /10 labels and no other suffix.
					case 4:
						mammoniteText.text = PlayerSixSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerSixSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerSixSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerSixSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerSixSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerSixSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerSixSkill.Instance.frugalityLv + "/10";
						break;
					// Job 5 for player 6 writes six /10 labels and six /5 blessing labels.
					case 5:
						healText.text = PlayerSixSkill.Instance.healLv + "/10";
						holylightText.text = PlayerSixSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerSixSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerSixSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerSixSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerSixSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerSixSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerSixSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerSixSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerSixSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerSixSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerSixSkill.Instance.lukBlessingLv + "/5";
						break;
					// Job 6 for player 6 writes fourteen /10 labels.
					case 6:
						fireboltText.text = PlayerSixSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerSixSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerSixSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerSixSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerSixSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerSixSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerSixSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerSixSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerSixSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerSixSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerSixSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerSixSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerSixSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerSixSkill.Instance.earthMasteryLv + "/10";
						break;
					// Job 11 for player 6 writes thirteen /10 labels.
					case 11:
						bashText.text = PlayerSixSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerSixSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerSixSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerSixSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerSixSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerSixSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerSixSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerSixSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerSixSkill.Instance.naturalResistLv + "/10";
						bowlingbashText.text = PlayerSixSkill.Instance.bowlingbashLv + "/10";
						counterattackText.text = PlayerSixSkill.Instance.counterattackLv + "/10";
						aurabladeText.text = PlayerSixSkill.Instance.aurabladeLv + "/10";
						quicknessText.text = PlayerSixSkill.Instance.quicknessLv + "/10";
						break;
					// Job 12 for player 6 writes thirteen /10 labels, one /5 label and one /2
					// label. It is the only job that mixes three different suffixes.
					case 12:
						bashText.text = PlayerSixSkill.Instance.bashLv + "/10";
						knockbackText.text = PlayerSixSkill.Instance.knockBackLv + "/10";
						vampText.text = PlayerSixSkill.Instance.vampLv + "/10";
						berserkText.text = PlayerSixSkill.Instance.berserkLv + "/10";
						ohsmasteryText.text = PlayerSixSkill.Instance.oneHandSwordMasteryLv + "/10";
						thsmasteryText.text = PlayerSixSkill.Instance.twoHandSwordMasteryLv + "/10";
						stoneskinText.text = PlayerSixSkill.Instance.stoneSkinLv + "/10";
						tenacityText.text = PlayerSixSkill.Instance.TenacityLv + "/10";
						naturalresistText.text = PlayerSixSkill.Instance.naturalResistLv + "/10";
						provokeText.text = PlayerSixSkill.Instance.provokeLv + "/10";
						defendingText.text = PlayerSixSkill.Instance.defendingLv + "/10";
						shieldmasteryText.text = PlayerSixSkill.Instance.shieldMasteryLv + "/10";
						blockingText.text = PlayerSixSkill.Instance.blockingLv + "/10";
						guardingText.text = PlayerSixSkill.Instance.guardingLv + "/2";
						centrifugalforceText.text = PlayerSixSkill.Instance.centrifugalforceLv + "/5";
						break;
					// Job 13 for player 6 writes eleven /10 labels and three /5 labels.
					case 13:
						stealcoinText.text = PlayerSixSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerSixSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerSixSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerSixSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerSixSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerSixSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerSixSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerSixSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerSixSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerSixSkill.Instance.swiftAttackLv + "/5";
						backstepText.text = PlayerSixSkill.Instance.backstepLv + "/10";
						assassinationText.text = PlayerSixSkill.Instance.assassinationLv + "/10";
						criticalmasteryText.text = PlayerSixSkill.Instance.criticalMasteryLv + "/10";
						katarmasteryText.text = PlayerSixSkill.Instance.katarMasteryLv + "/10";
						break;
					// Job 14 for player 6 writes ten /10 labels and three /5 labels.
					case 14:
						stealcoinText.text = PlayerSixSkill.Instance.stealCoinLv + "/10";
						bleedText.text = PlayerSixSkill.Instance.bleedLv + "/10";
						tripplestepText.text = PlayerSixSkill.Instance.trippleStepLv + "/10";
						increasefleeText.text = PlayerSixSkill.Instance.increaseFleeLv + "/10";
						daggermasteryText.text = PlayerSixSkill.Instance.daggerMasteryLv + "/10";
						stealcoinmasteryText.text = PlayerSixSkill.Instance.stealCoinMasteryLv + "/10";
						bleedmasteryText.text = PlayerSixSkill.Instance.bleedMasteryLv + "/5";
						agilitymasteryText.text = PlayerSixSkill.Instance.agilityMasteryLv + "/10";
						efficientbattleText.text = PlayerSixSkill.Instance.efficentBattleLv + "/5";
						swiftattackText.text = PlayerSixSkill.Instance.swiftAttackLv + "/5";
						raidText.text = PlayerSixSkill.Instance.raidLv + "/10";
						doubleattackText.text = PlayerSixSkill.Instance.doubleattackLv + "/10";
						stealText.text = PlayerSixSkill.Instance.stealLv + "/10";
						break;
					// Job 15 for player 6 writes ten /10 labels and two /5 labels.
					case 15:
						doublestrafingText.text = PlayerSixSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerSixSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerSixSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerSixSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerSixSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerSixSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerSixSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerSixSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerSixSkill.Instance.reloadLv + "/10";
						arrowshowerText.text = PlayerSixSkill.Instance.arrowshowerLv + "/10";
						nimblefingerText.text = PlayerSixSkill.Instance.nimblefingerLv + "/10";
						auraarrowText.text = PlayerSixSkill.Instance.auraarrowLv + "/10";
						break;
					// Job 16 for player 6 writes eleven /10 labels and seven /5 labels.
					case 16:
						doublestrafingText.text = PlayerSixSkill.Instance.doubleStrafingLv + "/10";
						chargearrowText.text = PlayerSixSkill.Instance.chargeArrowLv + "/10";
						snipeText.text = PlayerSixSkill.Instance.snipeLv + "/10";
						bowmasteryText.text = PlayerSixSkill.Instance.bowMasteryLv + "/10";
						aimvitalpointText.text = PlayerSixSkill.Instance.aimVitalPointLv + "/10";
						headshotText.text = PlayerSixSkill.Instance.headShotLv + "/10";
						manaarrowText.text = PlayerSixSkill.Instance.manaArrowLv + "/5";
						dodgeText.text = PlayerSixSkill.Instance.dodgeLv + "/5";
						reloadText.text = PlayerSixSkill.Instance.reloadLv + "/10";
						discordText.text = PlayerSixSkill.Instance.discordLv + "/10";
						damagesongText.text = PlayerSixSkill.Instance.damagesongLv + "/10";
						mdamagesongText.text = PlayerSixSkill.Instance.mdamagesongLv + "/10";
						aspdsongText.text = PlayerSixSkill.Instance.aspdsongLv + "/10";
						cooltimesongText.text = PlayerSixSkill.Instance.cooltimesongLv + "/5";
						critsongText.text = PlayerSixSkill.Instance.critsongLv + "/5";
						hitsongText.text = PlayerSixSkill.Instance.hitsongLv + "/5";
						fleesongText.text = PlayerSixSkill.Instance.fleesongLv + "/5";
						manaregenText.text = PlayerSixSkill.Instance.manaregensongLv + "/5";
						break;
					// Job 17 for player 6 writes twelve /10 labels.
					case 17:
						mammoniteText.text = PlayerSixSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerSixSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerSixSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerSixSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerSixSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerSixSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerSixSkill.Instance.frugalityLv + "/10";
						armorbreakText.text = PlayerSixSkill.Instance.armorbreakLv + "/10";
						repairText.text = PlayerSixSkill.Instance.repairLv + "/10";
						itemcreationText.text = PlayerSixSkill.Instance.itemcreationLv + "/10";
						smithmasteryText.text = PlayerSixSkill.Instance.smithmasteryLv + "/10";
						auraweaponText.text = PlayerSixSkill.Instance.auraweaponLv + "/10";
						break;
					// Job 18 for player 6 writes twelve /10 labels.
					case 18:
						mammoniteText.text = PlayerSixSkill.Instance.mammoniteLv + "/10";
						overthrustText.text = PlayerSixSkill.Instance.overThrustLv + "/10";
						negotiationText.text = PlayerSixSkill.Instance.negotiationLv + "/10";
						discountText.text = PlayerSixSkill.Instance.discountLv + "/10";
						weaponmasteryText.text = PlayerSixSkill.Instance.weaponMasteryLv + "/10";
						fourleafcloverText.text = PlayerSixSkill.Instance.fourleafcloverLv + "/10";
						frugalityText.text = PlayerSixSkill.Instance.frugalityLv + "/10";
						healthpotionpitcherText.text = PlayerSixSkill.Instance.healthpotionpitcherLv + "/10";
						manapotionpitcherText.text = PlayerSixSkill.Instance.manapotionpitcherLv + "/10";
						potioncreationText.text = PlayerSixSkill.Instance.potioncreationLv + "/10";
						enlargeweightlimitText.text = PlayerSixSkill.Instance.enlargeweightlimitLv + "/10";
						potionstudyText.text = PlayerSixSkill.Instance.potionstudyLv + "/10";
						break;
					// Job 19 for player 6 writes eleven /10 labels and six /5 labels.
					case 19:
						healText.text = PlayerSixSkill.Instance.healLv + "/10";
						holylightText.text = PlayerSixSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerSixSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerSixSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerSixSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerSixSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerSixSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerSixSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerSixSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerSixSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerSixSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerSixSkill.Instance.lukBlessingLv + "/5";
						highhealText.text = PlayerSixSkill.Instance.highhealLv + "/10";
						sanctuaryText.text = PlayerSixSkill.Instance.sanctuaryLv + "/10";
						enchantholyText.text = PlayerSixSkill.Instance.enchantholyLv + "/10";
						prophetText.text = PlayerSixSkill.Instance.prophetLv + "/10";
						prayText.text = PlayerSixSkill.Instance.prayLv + "/10";
						break;
					// Job 20 for player 6 writes twelve /10 labels and six /5 labels.
					case 20:
						healText.text = PlayerSixSkill.Instance.healLv + "/10";
						holylightText.text = PlayerSixSkill.Instance.holyLightLv + "/10";
						holyarmorText.text = PlayerSixSkill.Instance.holyArmorLv + "/10";
						staffmasteryText.text = PlayerSixSkill.Instance.clericStaffMasteryLv + "/10";
						CAutoSpellText.text = PlayerSixSkill.Instance.CAutoSpellLv + "/10";
						holymasteryText.text = PlayerSixSkill.Instance.holyMasteryLv + "/10";
						strblessingText.text = PlayerSixSkill.Instance.strBlessingLv + "/5";
						agiblessingText.text = PlayerSixSkill.Instance.agiBlessingLv + "/5";
						vitblessingText.text = PlayerSixSkill.Instance.vitBlessingLv + "/5";
						intblessingText.text = PlayerSixSkill.Instance.intBlessingLv + "/5";
						dexblessingText.text = PlayerSixSkill.Instance.dexBlessingLv + "/5";
						lukblessingText.text = PlayerSixSkill.Instance.lukBlessingLv + "/5";
						cureText.text = PlayerSixSkill.Instance.cureLv + "/10";
						holycrossText.text = PlayerSixSkill.Instance.holycrossLv + "/10";
						grandcrossText.text = PlayerSixSkill.Instance.grandcrossLv + "/10";
						tswordmasteryText.text = PlayerSixSkill.Instance.tswordmasteryLv + "/10";
						holyshieldText.text = PlayerSixSkill.Instance.holyshieldLv + "/10";
						holyweaponText.text = PlayerSixSkill.Instance.holyweaponLv + "/10";
						break;
					// Job 21 for player 6 writes twenty /10 labels.
					case 21:
						fireboltText.text = PlayerSixSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerSixSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerSixSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerSixSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerSixSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerSixSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerSixSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerSixSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerSixSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerSixSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerSixSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerSixSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerSixSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerSixSkill.Instance.earthMasteryLv + "/10";
						meteorText.text = PlayerSixSkill.Instance.meteorLv + "/10";
						blizzardText.text = PlayerSixSkill.Instance.blizzardLv + "/10";
						thunderstormText.text = PlayerSixSkill.Instance.thunderstormLv + "/10";
						earthquakeText.text = PlayerSixSkill.Instance.earthquakeLv + "/10";
						meditationText.text = PlayerSixSkill.Instance.meditationLv + "/10";
						insightText.text = PlayerSixSkill.Instance.insightLv + "/10";
						break;
					// Job 22 for player 6 writes twenty-one /10 labels.
					case 22:
						fireboltText.text = PlayerSixSkill.Instance.fireBoltLv + "/10";
						fireballText.text = PlayerSixSkill.Instance.fireBallLv + "/10";
						iceboltText.text = PlayerSixSkill.Instance.iceBoltLv + "/10";
						iceballText.text = PlayerSixSkill.Instance.iceBallLv + "/10";
						lightningboltText.text = PlayerSixSkill.Instance.lightningBoltLv + "/10";
						chainlightningText.text = PlayerSixSkill.Instance.chainLightningLv + "/10";
						earthspikeText.text = PlayerSixSkill.Instance.earthSpikeLv + "/10";
						landslideText.text = PlayerSixSkill.Instance.landSlideLv + "/10";
						magicianstaffmasteryText.text = PlayerSixSkill.Instance.magicianStaffMasteryLv + "/10";
						MAutoSpellText.text = PlayerSixSkill.Instance.MAutoSpellLv + "/10";
						firemasteryText.text = PlayerSixSkill.Instance.fireMasteryLv + "/10";
						icemasteryText.text = PlayerSixSkill.Instance.iceMasteryLv + "/10";
						lightningmasteryText.text = PlayerSixSkill.Instance.lightningMasteryLv + "/10";
						earthmasteryText.text = PlayerSixSkill.Instance.earthMasteryLv + "/10";
						enchantfireText.text = PlayerSixSkill.Instance.enchantfireLv + "/10";
						enchanticeText.text = PlayerSixSkill.Instance.enchanticeLv + "/10";
						enchantlightningText.text = PlayerSixSkill.Instance.enchantlightningLv + "/10";
						enchantearthText.text = PlayerSixSkill.Instance.enchantearthLv + "/10";
						emeditationText.text = PlayerSixSkill.Instance.emeditationLv + "/10";
						hasteText.text = PlayerSixSkill.Instance.hasteLv + "/10";
						enchantweaponText.text = PlayerSixSkill.Instance.enchantweaponLv + "/10";
						break;
				}
				// Leaves the outer switch after the last player branch. The method then returns
				// with only the chosen job's labels updated.
				break;

		}
	}
}
