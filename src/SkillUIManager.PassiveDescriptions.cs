/*
 * Builds the three pieces of text shown for the passive skill that is currently selected and
 * pushes them into the UI. One method does all the work in three steps, and they must run in this
 * order. First it reads the selected player's level for the chosen skill from one of six
 * per-player skill singletons and formats it as a "level/maximum" string. Then it picks the
 * skill's name and description for the active language. Finally it copies the three resulting
 * fields into their text components. The selection comes from the class fields playerNo and
 * CurrentSkillNo, which must be set before the call; nothing here changes them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SkillUIManager : MonoBehaviour
{
    /// <summary>
    /// Refreshes the passive panel from the current state only at the moment it runs, so it has to
    /// run again after the selected player, the selected skill, the language or a skill level
    /// changes. Results go into PassiveSkillLv, PassiveSkillName and passiveBaseDescription. Each
    /// is overwritten only when a matching case exists. With an unknown player number, an unknown
    /// skill code or a language that has no text, the earlier values stay and are written to the UI
    /// again. For example, moving from skill 11 to an unlisted code leaves the one-hand sword
    /// mastery name, text and level on screen.
    /// </summary>
    public void PassiveBaseDescripntTextUpdate()//패시브 설명 텍스트
    {
        // playerNo chooses which skill singleton supplies the level: 1 reads PlayerOneSkill, 2
        // reads PlayerTwoSkill, and so on up to 6 and PlayerSixSkill. Any other value, such as 0
        // or 7, matches no case. PassiveSkillLv then keeps the string from the previous call, so
        // the level shown can belong to another player or another skill while the name and
        // description below still update.
        switch (playerNo)
        {
            // Player one. Every case inside reads one level field from PlayerOneSkill.Instance, so
            // that singleton must exist whenever playerNo is 1. The six player blocks are copies
            // of each other that differ only in the singleton they read. A new passive therefore
            // needs the same case, field and maximum in all six blocks and a matching entry in the
            // description switch further down; otherwise one player keeps showing a stale level.
            case 1:
                // Skill codes come in blocks of twenty, one block per class group, starting at 11,
                // 31, 51 and so on up to 351. Each group's passives are numbered upward from the
                // start of its block, so 11 to 15 form the first group and 351 to 353 the last. A
                // code outside the listed cases assigns nothing here, and the level text from the
                // previous call survives.
                switch (CurrentSkillNo)
                {
                    //평균치스킬
                    case 11:
                        // The number after the slash is only literal text. The level is neither
                        // clamped nor checked against it. A oneHandSwordMasteryLv of 3 produces
                        // "3/10", an unlearned skill at 0 gives "0/10", and a value above ten
                        // would print as it is, for example "12/10".
                        PassiveSkillLv = PlayerOneSkill.Instance.oneHandSwordMasteryLv.ToString() + "/10";
                        break;
                    case 12:
                        // Two-hand sword mastery has its own level field with the same ten-level
                        // maximum. One player can hold different levels in the one-hand and
                        // two-hand masteries, and each code shows only its own.
                        PassiveSkillLv = PlayerOneSkill.Instance.twoHandSwordMasteryLv.ToString() + "/10";
                        break;
                    case 13:
                        PassiveSkillLv = PlayerOneSkill.Instance.stoneSkinLv.ToString() + "/10";
                        break;
                    case 14:
                        // This level field name begins with a capital letter, TenacityLv, unlike
                        // the fields around it. It must be spelled exactly that way in every
                        // player block, because each block names the field directly.
                        PassiveSkillLv = PlayerOneSkill.Instance.TenacityLv.ToString() + "/10";
                        break;
                    case 15:
                        PassiveSkillLv = PlayerOneSkill.Instance.naturalResistLv.ToString() + "/10";
                        break;
                    //검사스킬
                    case 31:                                      
                        // Code 31 opens the second group. Its six entries mix maximums of ten and
                        // five, so the maximum has to be copied skill by skill, not per group,
                        // when the table is edited.
                        PassiveSkillLv = PlayerOneSkill.Instance.daggerMasteryLv.ToString() + "/10";
                        break;
                    case 32:
                        PassiveSkillLv = PlayerOneSkill.Instance.stealCoinMasteryLv.ToString() + "/10";
                        break;
                    case 33:
                        // Bleed mastery is shown out of five. A bleedMasteryLv of 2 yields "2/5";
                        // at the top level the text reads "5/5".
                        PassiveSkillLv = PlayerOneSkill.Instance.bleedMasteryLv.ToString() + "/5";
                        break;
                    case 34:
                        PassiveSkillLv = PlayerOneSkill.Instance.agilityMasteryLv.ToString() + "/10";
                        break;
                    case 35:
                        // Both efficentBattleLv and the swiftAttackLv below are shown with a
                        // maximum of five. The field name keeps its spelling as written, and the
                        // copies in the other five player blocks use the same name.
                        PassiveSkillLv = PlayerOneSkill.Instance.efficentBattleLv.ToString() + "/5";
                        break;
                    case 36:
                        PassiveSkillLv = PlayerOneSkill.Instance.swiftAttackLv.ToString() + "/5";
                        break;
                    //궁수스킬
                    case 51:
                        // Code 51 opens the third group. Bow mastery and the next two entries are
                        // out of ten, while codes 54 and 55 drop to five, so the group does not
                        // share one cap.
                        PassiveSkillLv = PlayerOneSkill.Instance.bowMasteryLv.ToString() + "/10";
                        break;
                    case 52:
                        PassiveSkillLv = PlayerOneSkill.Instance.aimVitalPointLv.ToString() + "/10";
                        break;
                    case 53:
                        PassiveSkillLv = PlayerOneSkill.Instance.headShotLv.ToString() + "/10";
                        break;
                    case 54:
                        // Mana arrow is shown out of five, even though its description further
                        // down ties it to the head shot of code 53, which is shown out of ten. The
                        // two levels come from separate fields and are never compared here.
                        PassiveSkillLv = PlayerOneSkill.Instance.manaArrowLv.ToString() + "/5";
                        break;
                    case 55:
                        PassiveSkillLv = PlayerOneSkill.Instance.dodgeLv.ToString() + "/5";
                        break;
                    case 56:
                        PassiveSkillLv = PlayerOneSkill.Instance.reloadLv.ToString() + "/10";
                        break;
                    //상인스킬
                    case 71:
                        // Code 71 opens the fourth group. All five of its entries show a maximum
                        // of ten, from negotiationLv through frugalityLv.
                        PassiveSkillLv = PlayerOneSkill.Instance.negotiationLv.ToString() + "/10";
                        break;
                    case 72:
                        PassiveSkillLv = PlayerOneSkill.Instance.discountLv.ToString() + "/10";
                        break;
                    case 73:
                        PassiveSkillLv = PlayerOneSkill.Instance.weaponMasteryLv.ToString() + "/10";
                        break;
                    case 74:
                        // The field is spelled fourleafcloverLv, all lower case after the first
                        // letters. Code 74 maps to it in every player block.
                        PassiveSkillLv = PlayerOneSkill.Instance.fourleafcloverLv.ToString() + "/10";
                        break;
                    case 75:
                        PassiveSkillLv = PlayerOneSkill.Instance.frugalityLv.ToString() + "/10";
                        break;
                    //프리스트스킬
                    case 91:
                        // Codes 91 and 111 show the same staff mastery name and description text
                        // further down. Their levels still come from two different fields:
                        // clericStaffMasteryLv here and magicianStaffMasteryLv for code 111. The
                        // same displayed skill can therefore show different levels depending on
                        // which code is selected.
                        PassiveSkillLv = PlayerOneSkill.Instance.clericStaffMasteryLv.ToString() + "/10";
                        break;
                    case 92:
                        PassiveSkillLv = PlayerOneSkill.Instance.holyMasteryLv.ToString() + "/10";
                        break;
                    case 93:
                        // The six blessing codes, 93 to 98, each read their own stat-specific
                        // field and all show a maximum of five. A vitBlessingLv of 4 prints "4/5".
                        PassiveSkillLv = PlayerOneSkill.Instance.strBlessingLv.ToString() + "/5";
                        break;
                    case 94:
                        PassiveSkillLv = PlayerOneSkill.Instance.agiBlessingLv.ToString() + "/5";
                        break;
                    case 95:
                        PassiveSkillLv = PlayerOneSkill.Instance.vitBlessingLv.ToString() + "/5";
                        break;
                    case 96:
                        PassiveSkillLv = PlayerOneSkill.Instance.intBlessingLv.ToString() + "/5";
                        break;
                    case 97:
                        PassiveSkillLv = PlayerOneSkill.Instance.dexBlessingLv.ToString() + "/5";
                        break;
                    case 98:
                        PassiveSkillLv = PlayerOneSkill.Instance.lukBlessingLv.ToString() + "/5";
                        break;
                    case 99:
                        // Code 99 reads CAutoSpellLv, and code 116 reads MAutoSpellLv. Both show
                        // "Auto Spell" as their name, so only the code keeps their levels apart.
                        PassiveSkillLv = PlayerOneSkill.Instance.CAutoSpellLv.ToString() + "/10";
                        break;
                    //마법사스킬
                    case 111:
                        // Code 111 opens the magic group. Its staff mastery level is kept apart
                        // from the cleric one at code 91, although the displayed text is shared.
                        PassiveSkillLv = PlayerOneSkill.Instance.magicianStaffMasteryLv.ToString() + "/10";
                        break;
                    case 112:
                        PassiveSkillLv = PlayerOneSkill.Instance.fireMasteryLv.ToString() + "/10";
                        break;
                    case 113:
                        PassiveSkillLv = PlayerOneSkill.Instance.iceMasteryLv.ToString() + "/10";
                        break;
                    case 114:
                        PassiveSkillLv = PlayerOneSkill.Instance.lightningMasteryLv.ToString() + "/10";
                        break;
                    case 115:
                        PassiveSkillLv = PlayerOneSkill.Instance.earthMasteryLv.ToString() + "/10";
                        break;
                    case 116:
                        PassiveSkillLv = PlayerOneSkill.Instance.MAutoSpellLv.ToString() + "/10";
                        break;
                    //기사스킬
                    case 131:
                        // Code 131 opens a two-entry group. Both aurabladeLv and quicknessLv are
                        // shown out of ten.
                        PassiveSkillLv = PlayerOneSkill.Instance.aurabladeLv.ToString() + "/10";
                        break;
                    case 132:
                        PassiveSkillLv = PlayerOneSkill.Instance.quicknessLv.ToString() + "/10";
                        break;
                    //방패스킬
                    case 151:
                        PassiveSkillLv = PlayerOneSkill.Instance.shieldMasteryLv.ToString() + "/10";
                        break;
                    case 152:
                        PassiveSkillLv = PlayerOneSkill.Instance.blockingLv.ToString() + "/10";
                        break;
                    case 153:
                        // Guarding is the only entry in the table with a maximum of two. A
                        // guardingLv of 1 shows "1/2".
                        PassiveSkillLv = PlayerOneSkill.Instance.guardingLv.ToString() + "/2";
                        break;
                    case 154:
                        // Centrifugal force is shown out of five, while the other shield-group
                        // entries here are out of ten.
                        PassiveSkillLv = PlayerOneSkill.Instance.centrifugalforceLv.ToString() + "/5";
                        break;
                    //어쌔신스킬
                    case 171:
                        // Codes 171 and 172 form a two-entry group, each shown out of ten.
                        PassiveSkillLv = PlayerOneSkill.Instance.criticalMasteryLv.ToString() + "/10";
                        break;
                    case 172:
                        PassiveSkillLv = PlayerOneSkill.Instance.katarMasteryLv.ToString() + "/10";
                        break;
                    //아처스킬
                    case 191:
                        // Code 191 opens another two-entry group. Double attack and steal both
                        // read their own fields with a maximum of ten.
                        PassiveSkillLv = PlayerOneSkill.Instance.doubleattackLv.ToString() + "/10";
                        break;
                    case 192:
                        PassiveSkillLv = PlayerOneSkill.Instance.stealLv.ToString() + "/10";
                        break;
                    //헌터스킬
                    case 211:
                        // Codes 211 and 212 read nimblefingerLv and auraarrowLv, each shown out of
                        // ten.
                        PassiveSkillLv = PlayerOneSkill.Instance.nimblefingerLv.ToString() + "/10";
                        break;
                    case 212:
                        PassiveSkillLv = PlayerOneSkill.Instance.auraarrowLv.ToString() + "/10";
                        break;
                    //레인져스킬
                    case 231:
                        // The song group spans codes 231 to 238. The first three, damage, magic
                        // damage and attack speed, are out of ten, and codes 234 to 238 are out of
                        // five.
                        PassiveSkillLv = PlayerOneSkill.Instance.damagesongLv.ToString() + "/10";
                        break;
                    case 232:
                        PassiveSkillLv = PlayerOneSkill.Instance.mdamagesongLv.ToString() + "/10";
                        break;
                    case 233:
                        PassiveSkillLv = PlayerOneSkill.Instance.aspdsongLv.ToString() + "/10";
                        break;
                    case 234:
                        // From here to code 238, every song level is shown out of five. A
                        // cooltimesongLv of 5 gives "5/5".
                        PassiveSkillLv = PlayerOneSkill.Instance.cooltimesongLv.ToString() + "/5";
                        break;
                    case 235:
                        PassiveSkillLv = PlayerOneSkill.Instance.critsongLv.ToString() + "/5";
                        break;
                    case 236:
                        PassiveSkillLv = PlayerOneSkill.Instance.hitsongLv.ToString() + "/5";
                        break;
                    case 237:
                        PassiveSkillLv = PlayerOneSkill.Instance.fleesongLv.ToString() + "/5";
                        break;
                    case 238:
                        PassiveSkillLv = PlayerOneSkill.Instance.manaregensongLv.ToString() + "/5";
                        break;
                    //블랙스미스스킬
                    case 251:
                        // Codes 251 to 253 make up a three-entry group, all shown out of ten.
                        PassiveSkillLv = PlayerOneSkill.Instance.itemcreationLv.ToString() + "/10";
                        break;
                    case 252:
                        PassiveSkillLv = PlayerOneSkill.Instance.smithmasteryLv.ToString() + "/10";
                        break;
                    case 253:
                        PassiveSkillLv = PlayerOneSkill.Instance.auraweaponLv.ToString() + "/10";
                        break;
                    //엘리멘탈리스트 스킬
                    case 271:
                        // Codes 271 to 273 read potioncreationLv, enlargeweightlimitLv and
                        // potionstudyLv, each with a maximum of ten.
                        PassiveSkillLv = PlayerOneSkill.Instance.potioncreationLv.ToString() + "/10";
                        break;
                    case 272:
                        PassiveSkillLv = PlayerOneSkill.Instance.enlargeweightlimitLv.ToString() + "/10";
                        break;
                    case 273:
                        PassiveSkillLv = PlayerOneSkill.Instance.potionstudyLv.ToString() + "/10";
                        break;
                    //세이지스킬
                    case 291:
                        // Codes 291 and 292 form a two-entry group shown out of ten.
                        PassiveSkillLv = PlayerOneSkill.Instance.prophetLv.ToString() + "/10";
                        break;
                    case 292:
                        PassiveSkillLv = PlayerOneSkill.Instance.prayLv.ToString() + "/10";
                        break;
                    //팔라딘스킬
                    case 311:
                        // Code 311 reads tswordmasteryLv. Its displayed name matches code 11, but
                        // its level is separate from oneHandSwordMasteryLv, and its description
                        // further down differs.
                        PassiveSkillLv = PlayerOneSkill.Instance.tswordmasteryLv.ToString() + "/10";
                        break;
                    case 312:
                        PassiveSkillLv = PlayerOneSkill.Instance.holyshieldLv.ToString() + "/10";
                        break;
                    case 313:
                        PassiveSkillLv = PlayerOneSkill.Instance.holyweaponLv.ToString() + "/10";
                        break;
                    //모그스킬
                    case 331:
                        // Codes 331 and 351 show the same "Meditation" name and text. Their levels
                        // come from meditationLv here and from emeditationLv at code 351.
                        PassiveSkillLv = PlayerOneSkill.Instance.meditationLv.ToString() + "/10";
                        break;
                    case 332:
                        PassiveSkillLv = PlayerOneSkill.Instance.insightLv.ToString() + "/10";
                        break;
                    //인챈터스킬
                    case 351:
                        // Code 351 opens the last group. Its meditation level is the separate
                        // emeditationLv field, not the meditationLv read for code 331.
                        PassiveSkillLv = PlayerOneSkill.Instance.emeditationLv.ToString() + "/10";
                        break;
                    case 352:
                        PassiveSkillLv = PlayerOneSkill.Instance.hasteLv.ToString() + "/10";
                        break;
                    case 353:
                        PassiveSkillLv = PlayerOneSkill.Instance.enchantweaponLv.ToString() + "/10";
                        break;
                }
                // Leaves the player switch once player one's level is set. C# does not allow
                // falling through into case 2, so each player block must end with a break.
                break;

            // Player two. This block has the same codes, fields and maximums as the player one
            // block, but every read goes to PlayerTwoSkill.Instance, which must exist when
            // playerNo is 2.
            case 2:
                // Skill codes here must stay in step with the player one table and with the
                // description switch. A code missing only in this block leaves player two's level
                // text unchanged from the previous call.
                switch (CurrentSkillNo)
                {
                    //평균치스킬
                    case 11:
                        // Player two's one-hand sword mastery level, formatted the same way: a
                        // level of 7 gives "7/10".
                        PassiveSkillLv = PlayerTwoSkill.Instance.oneHandSwordMasteryLv.ToString() + "/10";
                        break;
                    case 12:
                        PassiveSkillLv = PlayerTwoSkill.Instance.twoHandSwordMasteryLv.ToString() + "/10";
                        break;
                    case 13:
                        PassiveSkillLv = PlayerTwoSkill.Instance.stoneSkinLv.ToString() + "/10";
                        break;
                    case 14:
                        PassiveSkillLv = PlayerTwoSkill.Instance.TenacityLv.ToString() + "/10";
                        break;
                    case 15:
                        PassiveSkillLv = PlayerTwoSkill.Instance.naturalResistLv.ToString() + "/10";
                        break;
                    //검사스킬
                    case 31:
                        PassiveSkillLv = PlayerTwoSkill.Instance.daggerMasteryLv.ToString() + "/10";
                        break;
                    case 32:
                        PassiveSkillLv = PlayerTwoSkill.Instance.stealCoinMasteryLv.ToString() + "/10";
                        break;
                    case 33:
                        // Player two's bleed mastery is out of five, matching the player one entry
                        // for code 33.
                        PassiveSkillLv = PlayerTwoSkill.Instance.bleedMasteryLv.ToString() + "/5";
                        break;
                    case 34:
                        PassiveSkillLv = PlayerTwoSkill.Instance.agilityMasteryLv.ToString() + "/10";
                        break;
                    case 35:
                        PassiveSkillLv = PlayerTwoSkill.Instance.efficentBattleLv.ToString() + "/5";
                        break;
                    case 36:
                        PassiveSkillLv = PlayerTwoSkill.Instance.swiftAttackLv.ToString() + "/5";
                        break;
                    //궁수스킬
                    case 51:
                        PassiveSkillLv = PlayerTwoSkill.Instance.bowMasteryLv.ToString() + "/10";
                        break;
                    case 52:
                        PassiveSkillLv = PlayerTwoSkill.Instance.aimVitalPointLv.ToString() + "/10";
                        break;
                    case 53:
                        PassiveSkillLv = PlayerTwoSkill.Instance.headShotLv.ToString() + "/10";
                        break;
                    case 54:
                        PassiveSkillLv = PlayerTwoSkill.Instance.manaArrowLv.ToString() + "/5";
                        break;
                    case 55:
                        PassiveSkillLv = PlayerTwoSkill.Instance.dodgeLv.ToString() + "/5";
                        break;
                    case 56:
                        PassiveSkillLv = PlayerTwoSkill.Instance.reloadLv.ToString() + "/10";
                        break;
                    //상인스킬
                    case 71:
                        PassiveSkillLv = PlayerTwoSkill.Instance.negotiationLv.ToString() + "/10";
                        break;
                    case 72:
                        PassiveSkillLv = PlayerTwoSkill.Instance.discountLv.ToString() + "/10";
                        break;
                    case 73:
                        PassiveSkillLv = PlayerTwoSkill.Instance.weaponMasteryLv.ToString() + "/10";
                        break;
                    case 74:
                        PassiveSkillLv = PlayerTwoSkill.Instance.fourleafcloverLv.ToString() + "/10";
                        break;
                    case 75:
                        PassiveSkillLv = PlayerTwoSkill.Instance.frugalityLv.ToString() + "/10";
                        break;
                    //프리스트스킬
                    case 91:
                        PassiveSkillLv = PlayerTwoSkill.Instance.clericStaffMasteryLv.ToString() + "/10";
                        break;
                    case 92:
                        PassiveSkillLv = PlayerTwoSkill.Instance.holyMasteryLv.ToString() + "/10";
                        break;
                    case 93:
                        PassiveSkillLv = PlayerTwoSkill.Instance.strBlessingLv.ToString() + "/5";
                        break;
                    case 94:
                        PassiveSkillLv = PlayerTwoSkill.Instance.agiBlessingLv.ToString() + "/5";
                        break;
                    case 95:
                        PassiveSkillLv = PlayerTwoSkill.Instance.vitBlessingLv.ToString() + "/5";
                        break;
                    case 96:
                        PassiveSkillLv = PlayerTwoSkill.Instance.intBlessingLv.ToString() + "/5";
                        break;
                    case 97:
                        PassiveSkillLv = PlayerTwoSkill.Instance.dexBlessingLv.ToString() + "/5";
                        break;
                    case 98:
                        PassiveSkillLv = PlayerTwoSkill.Instance.lukBlessingLv.ToString() + "/5";
                        break;
                    case 99:
                        // Player two's code 99 reads CAutoSpellLv, kept apart from MAutoSpellLv at
                        // code 116, as in the player one block.
                        PassiveSkillLv = PlayerTwoSkill.Instance.CAutoSpellLv.ToString() + "/10";
                        break;
                    //마법사스킬
                    case 111:
                        PassiveSkillLv = PlayerTwoSkill.Instance.magicianStaffMasteryLv.ToString() + "/10";
                        break;
                    case 112:
                        PassiveSkillLv = PlayerTwoSkill.Instance.fireMasteryLv.ToString() + "/10";
                        break;
                    case 113:
                        PassiveSkillLv = PlayerTwoSkill.Instance.iceMasteryLv.ToString() + "/10";
                        break;
                    case 114:
                        PassiveSkillLv = PlayerTwoSkill.Instance.lightningMasteryLv.ToString() + "/10";
                        break;
                    case 115:
                        PassiveSkillLv = PlayerTwoSkill.Instance.earthMasteryLv.ToString() + "/10";
                        break;
                    case 116:
                        PassiveSkillLv = PlayerTwoSkill.Instance.MAutoSpellLv.ToString() + "/10";
                        break;
                    //기사스킬
                    case 131:
                        PassiveSkillLv = PlayerTwoSkill.Instance.aurabladeLv.ToString() + "/10";
                        break;
                    case 132:
                        PassiveSkillLv = PlayerTwoSkill.Instance.quicknessLv.ToString() + "/10";
                        break;
                    //방패스킬
                    case 151:
                        PassiveSkillLv = PlayerTwoSkill.Instance.shieldMasteryLv.ToString() + "/10";
                        break;
                    case 152:
                        PassiveSkillLv = PlayerTwoSkill.Instance.blockingLv.ToString() + "/10";
                        break;
                    case 153:
                        // Player two's guarding keeps the maximum of two, matching the player one
                        // table.
                        PassiveSkillLv = PlayerTwoSkill.Instance.guardingLv.ToString() + "/2";
                        break;
                    case 154:
                        PassiveSkillLv = PlayerTwoSkill.Instance.centrifugalforceLv.ToString() + "/5";
                        break;
                    //어쌔신스킬
                    case 171:
                        PassiveSkillLv = PlayerTwoSkill.Instance.criticalMasteryLv.ToString() + "/10";
                        break;
                    case 172:
                        PassiveSkillLv = PlayerTwoSkill.Instance.katarMasteryLv.ToString() + "/10";
                        break;
                    //아처스킬
                    case 191:
                        PassiveSkillLv = PlayerTwoSkill.Instance.doubleattackLv.ToString() + "/10";
                        break;
                    case 192:
                        PassiveSkillLv = PlayerTwoSkill.Instance.stealLv.ToString() + "/10";
                        break;
                    //헌터스킬
                    case 211:
                        PassiveSkillLv = PlayerTwoSkill.Instance.nimblefingerLv.ToString() + "/10";
                        break;
                    case 212:
                        PassiveSkillLv = PlayerTwoSkill.Instance.auraarrowLv.ToString() + "/10";
                        break;
                    //레인져스킬
                    case 231:
                        PassiveSkillLv = PlayerTwoSkill.Instance.damagesongLv.ToString() + "/10";
                        break;
                    case 232:
                        PassiveSkillLv = PlayerTwoSkill.Instance.mdamagesongLv.ToString() + "/10";
                        break;
                    case 233:
                        PassiveSkillLv = PlayerTwoSkill.Instance.aspdsongLv.ToString() + "/10";
                        break;
                    case 234:
                        PassiveSkillLv = PlayerTwoSkill.Instance.cooltimesongLv.ToString() + "/5";
                        break;
                    case 235:
                        PassiveSkillLv = PlayerTwoSkill.Instance.critsongLv.ToString() + "/5";
                        break;
                    case 236:
                        PassiveSkillLv = PlayerTwoSkill.Instance.hitsongLv.ToString() + "/5";
                        break;
                    case 237:
                        PassiveSkillLv = PlayerTwoSkill.Instance.fleesongLv.ToString() + "/5";
                        break;
                    case 238:
                        PassiveSkillLv = PlayerTwoSkill.Instance.manaregensongLv.ToString() + "/5";
                        break;
                    //블랙스미스스킬
                    case 251:
                        PassiveSkillLv = PlayerTwoSkill.Instance.itemcreationLv.ToString() + "/10";
                        break;
                    case 252:
                        PassiveSkillLv = PlayerTwoSkill.Instance.smithmasteryLv.ToString() + "/10";
                        break;
                    case 253:
                        PassiveSkillLv = PlayerTwoSkill.Instance.auraweaponLv.ToString() + "/10";
                        break;
                    //엘리멘탈리스트 스킬
                    case 271:
                        PassiveSkillLv = PlayerTwoSkill.Instance.potioncreationLv.ToString() + "/10";
                        break;
                    case 272:
                        PassiveSkillLv = PlayerTwoSkill.Instance.enlargeweightlimitLv.ToString() + "/10";
                        break;
                    case 273:
                        PassiveSkillLv = PlayerTwoSkill.Instance.potionstudyLv.ToString() + "/10";
                        break;
                    //세이지스킬
                    case 291:
                        PassiveSkillLv = PlayerTwoSkill.Instance.prophetLv.ToString() + "/10";
                        break;
                    case 292:
                        PassiveSkillLv = PlayerTwoSkill.Instance.prayLv.ToString() + "/10";
                        break;
                    //팔라딘스킬
                    case 311:
                        PassiveSkillLv = PlayerTwoSkill.Instance.tswordmasteryLv.ToString() + "/10";
                        break;
                    case 312:
                        PassiveSkillLv = PlayerTwoSkill.Instance.holyshieldLv.ToString() + "/10";
                        break;
                    case 313:
                        PassiveSkillLv = PlayerTwoSkill.Instance.holyweaponLv.ToString() + "/10";
                        break;
                    //모그스킬
                    case 331:
                        PassiveSkillLv = PlayerTwoSkill.Instance.meditationLv.ToString() + "/10";
                        break;
                    case 332:
                        PassiveSkillLv = PlayerTwoSkill.Instance.insightLv.ToString() + "/10";
                        break;
                    //인챈터스킬
                    case 351:
                        PassiveSkillLv = PlayerTwoSkill.Instance.emeditationLv.ToString() + "/10";
                        break;
                    case 352:
                        PassiveSkillLv = PlayerTwoSkill.Instance.hasteLv.ToString() + "/10";
                        break;
                    case 353:
                        PassiveSkillLv = PlayerTwoSkill.Instance.enchantweaponLv.ToString() + "/10";
                        break;
                }
                // Ends player two's block; without the break the compiler rejects the switch.
                break;

            // Player three. This block repeats the same table and reads every level from
            // PlayerThreeSkill.Instance, which must exist when playerNo is 3.
            case 3:
                // Codes here mirror the other player blocks exactly. Editing a cap or a field in
                // one block without the others makes players show different maximums for the same
                // skill.
                switch (CurrentSkillNo)
                {
                    //평균치스킬
                    case 11:
                        // A PlayerThreeSkill one-hand sword mastery level of 0 shows "0/10", so an
                        // unlearned skill still gets a level string.
                        PassiveSkillLv = PlayerThreeSkill.Instance.oneHandSwordMasteryLv.ToString() + "/10";
                        break;
                    case 12:
                        PassiveSkillLv = PlayerThreeSkill.Instance.twoHandSwordMasteryLv.ToString() + "/10";
                        break;
                    case 13:
                        PassiveSkillLv = PlayerThreeSkill.Instance.stoneSkinLv.ToString() + "/10";
                        break;
                    case 14:
                        PassiveSkillLv = PlayerThreeSkill.Instance.TenacityLv.ToString() + "/10";
                        break;
                    case 15:
                        PassiveSkillLv = PlayerThreeSkill.Instance.naturalResistLv.ToString() + "/10";
                        break;
                    //검사스킬
                    case 31:
                        PassiveSkillLv = PlayerThreeSkill.Instance.daggerMasteryLv.ToString() + "/10";
                        break;
                    case 32:
                        PassiveSkillLv = PlayerThreeSkill.Instance.stealCoinMasteryLv.ToString() + "/10";
                        break;
                    case 33:
                        PassiveSkillLv = PlayerThreeSkill.Instance.bleedMasteryLv.ToString() + "/5";
                        break;
                    case 34:
                        PassiveSkillLv = PlayerThreeSkill.Instance.agilityMasteryLv.ToString() + "/10";
                        break;
                    case 35:
                        PassiveSkillLv = PlayerThreeSkill.Instance.efficentBattleLv.ToString() + "/5";
                        break;
                    case 36:
                        PassiveSkillLv = PlayerThreeSkill.Instance.swiftAttackLv.ToString() + "/5";
                        break;
                    //궁수스킬
                    case 51:
                        PassiveSkillLv = PlayerThreeSkill.Instance.bowMasteryLv.ToString() + "/10";
                        break;
                    case 52:
                        PassiveSkillLv = PlayerThreeSkill.Instance.aimVitalPointLv.ToString() + "/10";
                        break;
                    case 53:
                        PassiveSkillLv = PlayerThreeSkill.Instance.headShotLv.ToString() + "/10";
                        break;
                    case 54:
                        PassiveSkillLv = PlayerThreeSkill.Instance.manaArrowLv.ToString() + "/5";
                        break;
                    case 55:
                        PassiveSkillLv = PlayerThreeSkill.Instance.dodgeLv.ToString() + "/5";
                        break;
                    case 56:
                        PassiveSkillLv = PlayerThreeSkill.Instance.reloadLv.ToString() + "/10";
                        break;
                    //상인스킬
                    case 71:
                        PassiveSkillLv = PlayerThreeSkill.Instance.negotiationLv.ToString() + "/10";
                        break;
                    case 72:
                        PassiveSkillLv = PlayerThreeSkill.Instance.discountLv.ToString() + "/10";
                        break;
                    case 73:
                        PassiveSkillLv = PlayerThreeSkill.Instance.weaponMasteryLv.ToString() + "/10";
                        break;
                    case 74:
                        PassiveSkillLv = PlayerThreeSkill.Instance.fourleafcloverLv.ToString() + "/10";
                        break;
                    case 75:
                        PassiveSkillLv = PlayerThreeSkill.Instance.frugalityLv.ToString() + "/10";
                        break;
                    //프리스트스킬
                    case 91:
                        PassiveSkillLv = PlayerThreeSkill.Instance.clericStaffMasteryLv.ToString() + "/10";
                        break;
                    case 92:
                        PassiveSkillLv = PlayerThreeSkill.Instance.holyMasteryLv.ToString() + "/10";
                        break;
                    case 93:
                        // Player three's blessings, codes 93 to 98, are each shown out of five,
                        // the same as in the other blocks.
                        PassiveSkillLv = PlayerThreeSkill.Instance.strBlessingLv.ToString() + "/5";
                        break;
                    case 94:
                        PassiveSkillLv = PlayerThreeSkill.Instance.agiBlessingLv.ToString() + "/5";
                        break;
                    case 95:
                        PassiveSkillLv = PlayerThreeSkill.Instance.vitBlessingLv.ToString() + "/5";
                        break;
                    case 96:
                        PassiveSkillLv = PlayerThreeSkill.Instance.intBlessingLv.ToString() + "/5";
                        break;
                    case 97:
                        PassiveSkillLv = PlayerThreeSkill.Instance.dexBlessingLv.ToString() + "/5";
                        break;
                    case 98:
                        PassiveSkillLv = PlayerThreeSkill.Instance.lukBlessingLv.ToString() + "/5";
                        break;
                    case 99:
                        PassiveSkillLv = PlayerThreeSkill.Instance.CAutoSpellLv.ToString() + "/10";
                        break;
                    //마법사스킬
                    case 111:
                        PassiveSkillLv = PlayerThreeSkill.Instance.magicianStaffMasteryLv.ToString() + "/10";
                        break;
                    case 112:
                        PassiveSkillLv = PlayerThreeSkill.Instance.fireMasteryLv.ToString() + "/10";
                        break;
                    case 113:
                        PassiveSkillLv = PlayerThreeSkill.Instance.iceMasteryLv.ToString() + "/10";
                        break;
                    case 114:
                        PassiveSkillLv = PlayerThreeSkill.Instance.lightningMasteryLv.ToString() + "/10";
                        break;
                    case 115:
                        PassiveSkillLv = PlayerThreeSkill.Instance.earthMasteryLv.ToString() + "/10";
                        break;
                    case 116:
                        PassiveSkillLv = PlayerThreeSkill.Instance.MAutoSpellLv.ToString() + "/10";
                        break;
                    //기사스킬
                    case 131:
                        PassiveSkillLv = PlayerThreeSkill.Instance.aurabladeLv.ToString() + "/10";
                        break;
                    case 132:
                        PassiveSkillLv = PlayerThreeSkill.Instance.quicknessLv.ToString() + "/10";
                        break;
                    //방패스킬
                    case 151:
                        PassiveSkillLv = PlayerThreeSkill.Instance.shieldMasteryLv.ToString() + "/10";
                        break;
                    case 152:
                        PassiveSkillLv = PlayerThreeSkill.Instance.blockingLv.ToString() + "/10";
                        break;
                    case 153:
                        // Player three's guarding is again capped at two in the text, the only
                        // such entry.
                        PassiveSkillLv = PlayerThreeSkill.Instance.guardingLv.ToString() + "/2";
                        break;
                    case 154:
                        PassiveSkillLv = PlayerThreeSkill.Instance.centrifugalforceLv.ToString() + "/5";
                        break;
                    //어쌔신스킬
                    case 171:
                        PassiveSkillLv = PlayerThreeSkill.Instance.criticalMasteryLv.ToString() + "/10";
                        break;
                    case 172:
                        PassiveSkillLv = PlayerThreeSkill.Instance.katarMasteryLv.ToString() + "/10";
                        break;
                    //아처스킬
                    case 191:
                        PassiveSkillLv = PlayerThreeSkill.Instance.doubleattackLv.ToString() + "/10";
                        break;
                    case 192:
                        PassiveSkillLv = PlayerThreeSkill.Instance.stealLv.ToString() + "/10";
                        break;
                    //헌터스킬
                    case 211:
                        PassiveSkillLv = PlayerThreeSkill.Instance.nimblefingerLv.ToString() + "/10";
                        break;
                    case 212:
                        PassiveSkillLv = PlayerThreeSkill.Instance.auraarrowLv.ToString() + "/10";
                        break;
                    //레인져스킬
                    case 231:
                        PassiveSkillLv = PlayerThreeSkill.Instance.damagesongLv.ToString() + "/10";
                        break;
                    case 232:
                        PassiveSkillLv = PlayerThreeSkill.Instance.mdamagesongLv.ToString() + "/10";
                        break;
                    case 233:
                        PassiveSkillLv = PlayerThreeSkill.Instance.aspdsongLv.ToString() + "/10";
                        break;
                    case 234:
                        PassiveSkillLv = PlayerThreeSkill.Instance.cooltimesongLv.ToString() + "/5";
                        break;
                    case 235:
                        PassiveSkillLv = PlayerThreeSkill.Instance.critsongLv.ToString() + "/5";
                        break;
                    case 236:
                        PassiveSkillLv = PlayerThreeSkill.Instance.hitsongLv.ToString() + "/5";
                        break;
                    case 237:
                        PassiveSkillLv = PlayerThreeSkill.Instance.fleesongLv.ToString() + "/5";
                        break;
                    case 238:
                        PassiveSkillLv = PlayerThreeSkill.Instance.manaregensongLv.ToString() + "/5";
                        break;
                    //블랙스미스스킬
                    case 251:
                        PassiveSkillLv = PlayerThreeSkill.Instance.itemcreationLv.ToString() + "/10";
                        break;
                    case 252:
                        PassiveSkillLv = PlayerThreeSkill.Instance.smithmasteryLv.ToString() + "/10";
                        break;
                    case 253:
                        PassiveSkillLv = PlayerThreeSkill.Instance.auraweaponLv.ToString() + "/10";
                        break;
                    //엘리멘탈리스트 스킬
                    case 271:
                        PassiveSkillLv = PlayerThreeSkill.Instance.potioncreationLv.ToString() + "/10";
                        break;
                    case 272:
                        PassiveSkillLv = PlayerThreeSkill.Instance.enlargeweightlimitLv.ToString() + "/10";
                        break;
                    case 273:
                        PassiveSkillLv = PlayerThreeSkill.Instance.potionstudyLv.ToString() + "/10";
                        break;
                    //세이지스킬
                    case 291:
                        PassiveSkillLv = PlayerThreeSkill.Instance.prophetLv.ToString() + "/10";
                        break;
                    case 292:
                        PassiveSkillLv = PlayerThreeSkill.Instance.prayLv.ToString() + "/10";
                        break;
                    //팔라딘스킬
                    case 311:
                        PassiveSkillLv = PlayerThreeSkill.Instance.tswordmasteryLv.ToString() + "/10";
                        break;
                    case 312:
                        PassiveSkillLv = PlayerThreeSkill.Instance.holyshieldLv.ToString() + "/10";
                        break;
                    case 313:
                        PassiveSkillLv = PlayerThreeSkill.Instance.holyweaponLv.ToString() + "/10";
                        break;
                    //모그스킬
                    case 331:
                        PassiveSkillLv = PlayerThreeSkill.Instance.meditationLv.ToString() + "/10";
                        break;
                    case 332:
                        PassiveSkillLv = PlayerThreeSkill.Instance.insightLv.ToString() + "/10";
                        break;
                    //인챈터스킬
                    case 351:
                        PassiveSkillLv = PlayerThreeSkill.Instance.emeditationLv.ToString() + "/10";
                        break;
                    case 352:
                        PassiveSkillLv = PlayerThreeSkill.Instance.hasteLv.ToString() + "/10";
                        break;
                    case 353:
                        PassiveSkillLv = PlayerThreeSkill.Instance.enchantweaponLv.ToString() + "/10";
                        break;
                }
                // Ends player three's block.
                break;

            // Player four. This is the same table once more, reading from
            // PlayerFourSkill.Instance, which must exist when playerNo is 4.
            case 4:
                // Codes match the other player blocks and the description switch. A skill code
                // added to the description switch alone leaves player four's level text stale.
                switch (CurrentSkillNo)
                {
                    //평균치스킬
                    case 11:
                        // Player four's one-hand sword mastery: a level of 10 prints "10/10".
                        PassiveSkillLv = PlayerFourSkill.Instance.oneHandSwordMasteryLv.ToString() + "/10";
                        break;
                    case 12:
                        PassiveSkillLv = PlayerFourSkill.Instance.twoHandSwordMasteryLv.ToString() + "/10";
                        break;
                    case 13:
                        PassiveSkillLv = PlayerFourSkill.Instance.stoneSkinLv.ToString() + "/10";
                        break;
                    case 14:
                        PassiveSkillLv = PlayerFourSkill.Instance.TenacityLv.ToString() + "/10";
                        break;
                    case 15:
                        PassiveSkillLv = PlayerFourSkill.Instance.naturalResistLv.ToString() + "/10";
                        break;
                    //검사스킬
                    case 31:
                        PassiveSkillLv = PlayerFourSkill.Instance.daggerMasteryLv.ToString() + "/10";
                        break;
                    case 32:
                        PassiveSkillLv = PlayerFourSkill.Instance.stealCoinMasteryLv.ToString() + "/10";
                        break;
                    case 33:
                        PassiveSkillLv = PlayerFourSkill.Instance.bleedMasteryLv.ToString() + "/5";
                        break;
                    case 34:
                        PassiveSkillLv = PlayerFourSkill.Instance.agilityMasteryLv.ToString() + "/10";
                        break;
                    case 35:
                        PassiveSkillLv = PlayerFourSkill.Instance.efficentBattleLv.ToString() + "/5";
                        break;
                    case 36:
                        PassiveSkillLv = PlayerFourSkill.Instance.swiftAttackLv.ToString() + "/5";
                        break;
                    //궁수스킬
                    case 51:
                        PassiveSkillLv = PlayerFourSkill.Instance.bowMasteryLv.ToString() + "/10";
                        break;
                    case 52:
                        PassiveSkillLv = PlayerFourSkill.Instance.aimVitalPointLv.ToString() + "/10";
                        break;
                    case 53:
                        PassiveSkillLv = PlayerFourSkill.Instance.headShotLv.ToString() + "/10";
                        break;
                    case 54:
                        PassiveSkillLv = PlayerFourSkill.Instance.manaArrowLv.ToString() + "/5";
                        break;
                    case 55:
                        PassiveSkillLv = PlayerFourSkill.Instance.dodgeLv.ToString() + "/5";
                        break;
                    case 56:
                        PassiveSkillLv = PlayerFourSkill.Instance.reloadLv.ToString() + "/10";
                        break;
                    //상인스킬
                    case 71:
                        PassiveSkillLv = PlayerFourSkill.Instance.negotiationLv.ToString() + "/10";
                        break;
                    case 72:
                        PassiveSkillLv = PlayerFourSkill.Instance.discountLv.ToString() + "/10";
                        // Player four's discount level is out of ten, like the rest of the group
                        // that starts at code 71.
                        break;
                    case 73:
                        PassiveSkillLv = PlayerFourSkill.Instance.weaponMasteryLv.ToString() + "/10";
                        break;
                    case 74:
                        PassiveSkillLv = PlayerFourSkill.Instance.fourleafcloverLv.ToString() + "/10";
                        break;
                    case 75:
                        PassiveSkillLv = PlayerFourSkill.Instance.frugalityLv.ToString() + "/10";
                        break;
                    //프리스트스킬
                    case 91:
                        PassiveSkillLv = PlayerFourSkill.Instance.clericStaffMasteryLv.ToString() + "/10";
                        break;
                    case 92:
                        PassiveSkillLv = PlayerFourSkill.Instance.holyMasteryLv.ToString() + "/10";
                        break;
                    case 93:
                        PassiveSkillLv = PlayerFourSkill.Instance.strBlessingLv.ToString() + "/5";
                        break;
                    case 94:
                        PassiveSkillLv = PlayerFourSkill.Instance.agiBlessingLv.ToString() + "/5";
                        break;
                    case 95:
                        PassiveSkillLv = PlayerFourSkill.Instance.vitBlessingLv.ToString() + "/5";
                        break;
                    case 96:
                        PassiveSkillLv = PlayerFourSkill.Instance.intBlessingLv.ToString() + "/5";
                        break;
                    case 97:
                        PassiveSkillLv = PlayerFourSkill.Instance.dexBlessingLv.ToString() + "/5";
                        break;
                    case 98:
                        PassiveSkillLv = PlayerFourSkill.Instance.lukBlessingLv.ToString() + "/5";
                        break;
                    case 99:
                        PassiveSkillLv = PlayerFourSkill.Instance.CAutoSpellLv.ToString() + "/10";
                        break;
                    //마법사스킬
                    case 111:
                        PassiveSkillLv = PlayerFourSkill.Instance.magicianStaffMasteryLv.ToString() + "/10";
                        break;
                    case 112:
                        PassiveSkillLv = PlayerFourSkill.Instance.fireMasteryLv.ToString() + "/10";
                        break;
                    case 113:
                        PassiveSkillLv = PlayerFourSkill.Instance.iceMasteryLv.ToString() + "/10";
                        break;
                    case 114:
                        PassiveSkillLv = PlayerFourSkill.Instance.lightningMasteryLv.ToString() + "/10";
                        break;
                    case 115:
                        PassiveSkillLv = PlayerFourSkill.Instance.earthMasteryLv.ToString() + "/10";
                        break;
                    case 116:
                        PassiveSkillLv = PlayerFourSkill.Instance.MAutoSpellLv.ToString() + "/10";
                        break;
                    //기사스킬
                    case 131:
                        PassiveSkillLv = PlayerFourSkill.Instance.aurabladeLv.ToString() + "/10";
                        break;
                    case 132:
                        PassiveSkillLv = PlayerFourSkill.Instance.quicknessLv.ToString() + "/10";
                        break;
                    //방패스킬
                    case 151:
                        PassiveSkillLv = PlayerFourSkill.Instance.shieldMasteryLv.ToString() + "/10";
                        break;
                    case 152:
                        PassiveSkillLv = PlayerFourSkill.Instance.blockingLv.ToString() + "/10";
                        break;
                    case 153:
                        // Player four's guarding is shown out of two.
                        PassiveSkillLv = PlayerFourSkill.Instance.guardingLv.ToString() + "/2";
                        break;
                    case 154:
                        PassiveSkillLv = PlayerFourSkill.Instance.centrifugalforceLv.ToString() + "/5";
                        break;
                    //어쌔신스킬
                    case 171:
                        PassiveSkillLv = PlayerFourSkill.Instance.criticalMasteryLv.ToString() + "/10";
                        break;
                    case 172:
                        PassiveSkillLv = PlayerFourSkill.Instance.katarMasteryLv.ToString() + "/10";
                        break;
                    //아처스킬
                    case 191:
                        PassiveSkillLv = PlayerFourSkill.Instance.doubleattackLv.ToString() + "/10";
                        break;
                    case 192:
                        PassiveSkillLv = PlayerFourSkill.Instance.stealLv.ToString() + "/10";
                        break;
                    //헌터스킬
                    case 211:
                        PassiveSkillLv = PlayerFourSkill.Instance.nimblefingerLv.ToString() + "/10";
                        break;
                    case 212:
                        PassiveSkillLv = PlayerFourSkill.Instance.auraarrowLv.ToString() + "/10";
                        break;
                    //레인져스킬
                    case 231:
                        PassiveSkillLv = PlayerFourSkill.Instance.damagesongLv.ToString() + "/10";
                        break;
                    case 232:
                        PassiveSkillLv = PlayerFourSkill.Instance.mdamagesongLv.ToString() + "/10";
                        break;
                    case 233:
                        PassiveSkillLv = PlayerFourSkill.Instance.aspdsongLv.ToString() + "/10";
                        break;
                    case 234:
                        PassiveSkillLv = PlayerFourSkill.Instance.cooltimesongLv.ToString() + "/5";
                        break;
                    case 235:
                        PassiveSkillLv = PlayerFourSkill.Instance.critsongLv.ToString() + "/5";
                        break;
                    case 236:
                        PassiveSkillLv = PlayerFourSkill.Instance.hitsongLv.ToString() + "/5";
                        break;
                    case 237:
                        PassiveSkillLv = PlayerFourSkill.Instance.fleesongLv.ToString() + "/5";
                        break;
                    case 238:
                        PassiveSkillLv = PlayerFourSkill.Instance.manaregensongLv.ToString() + "/5";
                        break;
                    //블랙스미스스킬
                    case 251:
                        PassiveSkillLv = PlayerFourSkill.Instance.itemcreationLv.ToString() + "/10";
                        break;
                    case 252:
                        PassiveSkillLv = PlayerFourSkill.Instance.smithmasteryLv.ToString() + "/10";
                        break;
                    case 253:
                        PassiveSkillLv = PlayerFourSkill.Instance.auraweaponLv.ToString() + "/10";
                        break;
                    //엘리멘탈리스트 스킬
                    case 271:
                        PassiveSkillLv = PlayerFourSkill.Instance.potioncreationLv.ToString() + "/10";
                        break;
                    case 272:
                        PassiveSkillLv = PlayerFourSkill.Instance.enlargeweightlimitLv.ToString() + "/10";
                        break;
                    case 273:
                        PassiveSkillLv = PlayerFourSkill.Instance.potionstudyLv.ToString() + "/10";
                        break;
                    //세이지스킬
                    case 291:
                        PassiveSkillLv = PlayerFourSkill.Instance.prophetLv.ToString() + "/10";
                        break;
                    case 292:
                        PassiveSkillLv = PlayerFourSkill.Instance.prayLv.ToString() + "/10";
                        break;
                    //팔라딘스킬
                    case 311:
                        PassiveSkillLv = PlayerFourSkill.Instance.tswordmasteryLv.ToString() + "/10";
                        break;
                    case 312:
                        PassiveSkillLv = PlayerFourSkill.Instance.holyshieldLv.ToString() + "/10";
                        break;
                    case 313:
                        PassiveSkillLv = PlayerFourSkill.Instance.holyweaponLv.ToString() + "/10";
                        break;
                    //모그스킬
                    case 331:
                        PassiveSkillLv = PlayerFourSkill.Instance.meditationLv.ToString() + "/10";
                        break;
                    case 332:
                        PassiveSkillLv = PlayerFourSkill.Instance.insightLv.ToString() + "/10";
                        break;
                    //인챈터스킬
                    case 351:
                        PassiveSkillLv = PlayerFourSkill.Instance.emeditationLv.ToString() + "/10";
                        break;
                    case 352:
                        PassiveSkillLv = PlayerFourSkill.Instance.hasteLv.ToString() + "/10";
                        break;
                    case 353:
                        PassiveSkillLv = PlayerFourSkill.Instance.enchantweaponLv.ToString() + "/10";
                        break;
                }
                // Ends player four's block.
                break;

            // Player five. The table reads from PlayerFiveSkill.Instance, which must exist when
            // playerNo is 5.
            case 5:
                switch (CurrentSkillNo)
                {
                    //평균치스킬
                    case 11:
                        // Player five's one-hand sword mastery level becomes, for example, "4/10"
                        // at level 4.
                        PassiveSkillLv = PlayerFiveSkill.Instance.oneHandSwordMasteryLv.ToString() + "/10";
                        break;
                    case 12:
                        PassiveSkillLv = PlayerFiveSkill.Instance.twoHandSwordMasteryLv.ToString() + "/10";
                        break;
                    case 13:
                        PassiveSkillLv = PlayerFiveSkill.Instance.stoneSkinLv.ToString() + "/10";
                        break;
                    case 14:
                        PassiveSkillLv = PlayerFiveSkill.Instance.TenacityLv.ToString() + "/10";
                        break;
                    case 15:
                        PassiveSkillLv = PlayerFiveSkill.Instance.naturalResistLv.ToString() + "/10";
                        break;
                    //검사스킬
                    case 31:
                        PassiveSkillLv = PlayerFiveSkill.Instance.daggerMasteryLv.ToString() + "/10";
                        break;
                    case 32:
                        PassiveSkillLv = PlayerFiveSkill.Instance.stealCoinMasteryLv.ToString() + "/10";
                        break;
                    case 33:
                        PassiveSkillLv = PlayerFiveSkill.Instance.bleedMasteryLv.ToString() + "/5";
                        break;
                    case 34:
                        PassiveSkillLv = PlayerFiveSkill.Instance.agilityMasteryLv.ToString() + "/10";
                        break;
                    case 35:
                        PassiveSkillLv = PlayerFiveSkill.Instance.efficentBattleLv.ToString() + "/5";
                        break;
                    case 36:
                        PassiveSkillLv = PlayerFiveSkill.Instance.swiftAttackLv.ToString() + "/5";
                        break;
                    //궁수스킬
                    case 51:
                        PassiveSkillLv = PlayerFiveSkill.Instance.bowMasteryLv.ToString() + "/10";
                        break;
                    case 52:
                        PassiveSkillLv = PlayerFiveSkill.Instance.aimVitalPointLv.ToString() + "/10";
                        break;
                    case 53:
                        PassiveSkillLv = PlayerFiveSkill.Instance.headShotLv.ToString() + "/10";
                        break;
                    case 54:
                        PassiveSkillLv = PlayerFiveSkill.Instance.manaArrowLv.ToString() + "/5";
                        break;
                    case 55:
                        PassiveSkillLv = PlayerFiveSkill.Instance.dodgeLv.ToString() + "/5";
                        break;
                    case 56:
                        PassiveSkillLv = PlayerFiveSkill.Instance.reloadLv.ToString() + "/10";
                        break;
                    //상인스킬
                    case 71:
                        PassiveSkillLv = PlayerFiveSkill.Instance.negotiationLv.ToString() + "/10";
                        break;
                    case 72:
                        PassiveSkillLv = PlayerFiveSkill.Instance.discountLv.ToString() + "/10";
                        break;
                    case 73:
                        PassiveSkillLv = PlayerFiveSkill.Instance.weaponMasteryLv.ToString() + "/10";
                        break;
                    case 74:
                        PassiveSkillLv = PlayerFiveSkill.Instance.fourleafcloverLv.ToString() + "/10";
                        break;
                    case 75:
                        PassiveSkillLv = PlayerFiveSkill.Instance.frugalityLv.ToString() + "/10";
                        break;
                    //프리스트스킬
                    case 91:
                        PassiveSkillLv = PlayerFiveSkill.Instance.clericStaffMasteryLv.ToString() + "/10";
                        break;
                    case 92:
                        PassiveSkillLv = PlayerFiveSkill.Instance.holyMasteryLv.ToString() + "/10";
                        break;
                    case 93:
                        PassiveSkillLv = PlayerFiveSkill.Instance.strBlessingLv.ToString() + "/5";
                        break;
                    case 94:
                        PassiveSkillLv = PlayerFiveSkill.Instance.agiBlessingLv.ToString() + "/5";
                        break;
                    case 95:
                        PassiveSkillLv = PlayerFiveSkill.Instance.vitBlessingLv.ToString() + "/5";
                        break;
                    case 96:
                        PassiveSkillLv = PlayerFiveSkill.Instance.intBlessingLv.ToString() + "/5";
                        break;
                    case 97:
                        PassiveSkillLv = PlayerFiveSkill.Instance.dexBlessingLv.ToString() + "/5";
                        break;
                    case 98:
                        PassiveSkillLv = PlayerFiveSkill.Instance.lukBlessingLv.ToString() + "/5";
                        break;
                    case 99:
                        PassiveSkillLv = PlayerFiveSkill.Instance.CAutoSpellLv.ToString() + "/10";
                        break;
                    //마법사스킬
                    case 111:
                        PassiveSkillLv = PlayerFiveSkill.Instance.magicianStaffMasteryLv.ToString() + "/10";
                        break;
                    case 112:
                        PassiveSkillLv = PlayerFiveSkill.Instance.fireMasteryLv.ToString() + "/10";
                        break;
                    case 113:
                        PassiveSkillLv = PlayerFiveSkill.Instance.iceMasteryLv.ToString() + "/10";
                        break;
                    case 114:
                        PassiveSkillLv = PlayerFiveSkill.Instance.lightningMasteryLv.ToString() + "/10";
                        break;
                    case 115:
                        PassiveSkillLv = PlayerFiveSkill.Instance.earthMasteryLv.ToString() + "/10";
                        break;
                    case 116:
                        PassiveSkillLv = PlayerFiveSkill.Instance.MAutoSpellLv.ToString() + "/10";
                        break;
                    //기사스킬
                    case 131:
                        PassiveSkillLv = PlayerFiveSkill.Instance.aurabladeLv.ToString() + "/10";
                        break;
                    case 132:
                        PassiveSkillLv = PlayerFiveSkill.Instance.quicknessLv.ToString() + "/10";
                        break;
                    //방패스킬
                    case 151:
                        PassiveSkillLv = PlayerFiveSkill.Instance.shieldMasteryLv.ToString() + "/10";
                        break;
                    case 152:
                        PassiveSkillLv = PlayerFiveSkill.Instance.blockingLv.ToString() + "/10";
                        break;
                    case 153:
                        // Player five's guarding keeps the maximum of two.
                        PassiveSkillLv = PlayerFiveSkill.Instance.guardingLv.ToString() + "/2";
                        break;
                    case 154:
                        PassiveSkillLv = PlayerFiveSkill.Instance.centrifugalforceLv.ToString() + "/5";
                        break;
                    //어쌔신스킬
                    case 171:
                        PassiveSkillLv = PlayerFiveSkill.Instance.criticalMasteryLv.ToString() + "/10";
                        break;
                    case 172:
                        PassiveSkillLv = PlayerFiveSkill.Instance.katarMasteryLv.ToString() + "/10";
                        break;
                    //아처스킬
                    case 191:
                        PassiveSkillLv = PlayerFiveSkill.Instance.doubleattackLv.ToString() + "/10";
                        break;
                    case 192:
                        PassiveSkillLv = PlayerFiveSkill.Instance.stealLv.ToString() + "/10";
                        break;
                    //헌터스킬
                    case 211:
                        PassiveSkillLv = PlayerFiveSkill.Instance.nimblefingerLv.ToString() + "/10";
                        break;
                    case 212:
                        PassiveSkillLv = PlayerFiveSkill.Instance.auraarrowLv.ToString() + "/10";
                        break;
                    //레인져스킬
                    case 231:
                        PassiveSkillLv = PlayerFiveSkill.Instance.damagesongLv.ToString() + "/10";
                        break;
                    case 232:
                        PassiveSkillLv = PlayerFiveSkill.Instance.mdamagesongLv.ToString() + "/10";
                        break;
                    case 233:
                        PassiveSkillLv = PlayerFiveSkill.Instance.aspdsongLv.ToString() + "/10";
                        break;
                    case 234:
                        PassiveSkillLv = PlayerFiveSkill.Instance.cooltimesongLv.ToString() + "/5";
                        break;
                    case 235:
                        PassiveSkillLv = PlayerFiveSkill.Instance.critsongLv.ToString() + "/5";
                        break;
                    case 236:
                        PassiveSkillLv = PlayerFiveSkill.Instance.hitsongLv.ToString() + "/5";
                        break;
                    case 237:
                        PassiveSkillLv = PlayerFiveSkill.Instance.fleesongLv.ToString() + "/5";
                        break;
                    case 238:
                        PassiveSkillLv = PlayerFiveSkill.Instance.manaregensongLv.ToString() + "/5";
                        break;
                    //블랙스미스스킬
                    case 251:
                        PassiveSkillLv = PlayerFiveSkill.Instance.itemcreationLv.ToString() + "/10";
                        break;
                    case 252:
                        PassiveSkillLv = PlayerFiveSkill.Instance.smithmasteryLv.ToString() + "/10";
                        break;
                    case 253:
                        PassiveSkillLv = PlayerFiveSkill.Instance.auraweaponLv.ToString() + "/10";
                        break;
                    //엘리멘탈리스트 스킬
                    case 271:
                        PassiveSkillLv = PlayerFiveSkill.Instance.potioncreationLv.ToString() + "/10";
                        break;
                    case 272:
                        PassiveSkillLv = PlayerFiveSkill.Instance.enlargeweightlimitLv.ToString() + "/10";
                        break;
                    case 273:
                        PassiveSkillLv = PlayerFiveSkill.Instance.potionstudyLv.ToString() + "/10";
                        break;
                    //세이지스킬
                    case 291:
                        PassiveSkillLv = PlayerFiveSkill.Instance.prophetLv.ToString() + "/10";
                        break;
                    case 292:
                        PassiveSkillLv = PlayerFiveSkill.Instance.prayLv.ToString() + "/10";
                        break;
                    //팔라딘스킬
                    case 311:
                        PassiveSkillLv = PlayerFiveSkill.Instance.tswordmasteryLv.ToString() + "/10";
                        break;
                    case 312:
                        PassiveSkillLv = PlayerFiveSkill.Instance.holyshieldLv.ToString() + "/10";
                        break;
                    case 313:
                        PassiveSkillLv = PlayerFiveSkill.Instance.holyweaponLv.ToString() + "/10";
                        break;
                    //모그스킬
                    case 331:
                        PassiveSkillLv = PlayerFiveSkill.Instance.meditationLv.ToString() + "/10";
                        break;
                    case 332:
                        PassiveSkillLv = PlayerFiveSkill.Instance.insightLv.ToString() + "/10";
                        break;
                    //인챈터스킬
                    case 351:
                        PassiveSkillLv = PlayerFiveSkill.Instance.emeditationLv.ToString() + "/10";
                        break;
                    case 352:
                        PassiveSkillLv = PlayerFiveSkill.Instance.hasteLv.ToString() + "/10";
                        break;
                    case 353:
                        PassiveSkillLv = PlayerFiveSkill.Instance.enchantweaponLv.ToString() + "/10";
                        break;
                }
                // Ends player five's block.
                break;

            // Player six, the last accepted player number. The table reads from
            // PlayerSixSkill.Instance, which must exist when playerNo is 6. A playerNo above 6
            // falls past this block and sets nothing.
            case 6:
                switch (CurrentSkillNo)
                {
                    //평균치스킬
                    case 11:
                        // Player six's one-hand sword mastery level, formatted as level over ten.
                        PassiveSkillLv = PlayerSixSkill.Instance.oneHandSwordMasteryLv.ToString() + "/10";
                        break;
                    case 12:
                        PassiveSkillLv = PlayerSixSkill.Instance.twoHandSwordMasteryLv.ToString() + "/10";
                        break;
                    case 13:
                        PassiveSkillLv = PlayerSixSkill.Instance.stoneSkinLv.ToString() + "/10";
                        break;
                    case 14:
                        PassiveSkillLv = PlayerSixSkill.Instance.TenacityLv.ToString() + "/10";
                        break;
                    case 15:
                        PassiveSkillLv = PlayerSixSkill.Instance.naturalResistLv.ToString() + "/10";
                        break;
                    //검사스킬
                    case 31:
                        PassiveSkillLv = PlayerSixSkill.Instance.daggerMasteryLv.ToString() + "/10";
                        break;
                    case 32:
                        PassiveSkillLv = PlayerSixSkill.Instance.stealCoinMasteryLv.ToString() + "/10";
                        break;
                    case 33:
                        PassiveSkillLv = PlayerSixSkill.Instance.bleedMasteryLv.ToString() + "/5";
                        break;
                    case 34:
                        PassiveSkillLv = PlayerSixSkill.Instance.agilityMasteryLv.ToString() + "/10";
                        break;
                    case 35:
                        PassiveSkillLv = PlayerSixSkill.Instance.efficentBattleLv.ToString() + "/5";
                        break;
                    case 36:
                        PassiveSkillLv = PlayerSixSkill.Instance.swiftAttackLv.ToString() + "/5";
                        break;
                    //궁수스킬
                    case 51:
                        PassiveSkillLv = PlayerSixSkill.Instance.bowMasteryLv.ToString() + "/10";
                        break;
                    case 52:
                        PassiveSkillLv = PlayerSixSkill.Instance.aimVitalPointLv.ToString() + "/10";
                        break;
                    case 53:
                        PassiveSkillLv = PlayerSixSkill.Instance.headShotLv.ToString() + "/10";
                        break;
                    case 54:
                        PassiveSkillLv = PlayerSixSkill.Instance.manaArrowLv.ToString() + "/5";
                        break;
                    case 55:
                        PassiveSkillLv = PlayerSixSkill.Instance.dodgeLv.ToString() + "/5";
                        break;
                    case 56:
                        PassiveSkillLv = PlayerSixSkill.Instance.reloadLv.ToString() + "/10";
                        break;
                    //상인스킬
                    case 71:
                        PassiveSkillLv = PlayerSixSkill.Instance.negotiationLv.ToString() + "/10";
                        break;
                    case 72:
                        PassiveSkillLv = PlayerSixSkill.Instance.discountLv.ToString() + "/10";
                        break;
                    case 73:
                        PassiveSkillLv = PlayerSixSkill.Instance.weaponMasteryLv.ToString() + "/10";
                        break;
                    case 74:
                        PassiveSkillLv = PlayerSixSkill.Instance.fourleafcloverLv.ToString() + "/10";
                        break;
                    case 75:
                        PassiveSkillLv = PlayerSixSkill.Instance.frugalityLv.ToString() + "/10";
                        break;
                    //프리스트스킬
                    case 91:
                        PassiveSkillLv = PlayerSixSkill.Instance.clericStaffMasteryLv.ToString() + "/10";
                        break;
                    case 92:
                        PassiveSkillLv = PlayerSixSkill.Instance.holyMasteryLv.ToString() + "/10";
                        break;
                    case 93:
                        PassiveSkillLv = PlayerSixSkill.Instance.strBlessingLv.ToString() + "/5";
                        break;
                    case 94:
                        PassiveSkillLv = PlayerSixSkill.Instance.agiBlessingLv.ToString() + "/5";
                        break;
                    case 95:
                        PassiveSkillLv = PlayerSixSkill.Instance.vitBlessingLv.ToString() + "/5";
                        break;
                    case 96:
                        PassiveSkillLv = PlayerSixSkill.Instance.intBlessingLv.ToString() + "/5";
                        break;
                    case 97:
                        PassiveSkillLv = PlayerSixSkill.Instance.dexBlessingLv.ToString() + "/5";
                        break;
                    case 98:
                        PassiveSkillLv = PlayerSixSkill.Instance.lukBlessingLv.ToString() + "/5";
                        break;
                    case 99:
                        PassiveSkillLv = PlayerSixSkill.Instance.CAutoSpellLv.ToString() + "/10";
                        break;
                    //마법사스킬
                    case 111:
                        PassiveSkillLv = PlayerSixSkill.Instance.magicianStaffMasteryLv.ToString() + "/10";
                        break;
                    case 112:
                        PassiveSkillLv = PlayerSixSkill.Instance.fireMasteryLv.ToString() + "/10";
                        break;
                    case 113:
                        PassiveSkillLv = PlayerSixSkill.Instance.iceMasteryLv.ToString() + "/10";
                        break;
                    case 114:
                        PassiveSkillLv = PlayerSixSkill.Instance.lightningMasteryLv.ToString() + "/10";
                        break;
                    case 115:
                        PassiveSkillLv = PlayerSixSkill.Instance.earthMasteryLv.ToString() + "/10";
                        break;
                    case 116:
                        PassiveSkillLv = PlayerSixSkill.Instance.MAutoSpellLv.ToString() + "/10";
                        break;
                    //기사스킬
                    case 131:
                        PassiveSkillLv = PlayerSixSkill.Instance.aurabladeLv.ToString() + "/10";
                        break;
                    case 132:
                        PassiveSkillLv = PlayerSixSkill.Instance.quicknessLv.ToString() + "/10";
                        break;
                    //방패스킬
                    case 151:
                        PassiveSkillLv = PlayerSixSkill.Instance.shieldMasteryLv.ToString() + "/10";
                        break;
                    case 152:
                        PassiveSkillLv = PlayerSixSkill.Instance.blockingLv.ToString() + "/10";
                        break;
                    case 153:
                        // Player six's guarding is shown out of two, as in every other block.
                        PassiveSkillLv = PlayerSixSkill.Instance.guardingLv.ToString() + "/2";
                        break;
                    case 154:
                        PassiveSkillLv = PlayerSixSkill.Instance.centrifugalforceLv.ToString() + "/5";
                        break;
                    //어쌔신스킬
                    case 171:
                        PassiveSkillLv = PlayerSixSkill.Instance.criticalMasteryLv.ToString() + "/10";
                        break;
                    case 172:
                        PassiveSkillLv = PlayerSixSkill.Instance.katarMasteryLv.ToString() + "/10";
                        break;
                    //아처스킬
                    case 191:
                        PassiveSkillLv = PlayerSixSkill.Instance.doubleattackLv.ToString() + "/10";
                        break;
                    case 192:
                        PassiveSkillLv = PlayerSixSkill.Instance.stealLv.ToString() + "/10";
                        break;
                    //헌터스킬
                    case 211:
                        PassiveSkillLv = PlayerSixSkill.Instance.nimblefingerLv.ToString() + "/10";
                        break;
                    case 212:
                        PassiveSkillLv = PlayerSixSkill.Instance.auraarrowLv.ToString() + "/10";
                        break;
                    //레인져스킬
                    case 231:
                        PassiveSkillLv = PlayerSixSkill.Instance.damagesongLv.ToString() + "/10";
                        break;
                    case 232:
                        PassiveSkillLv = PlayerSixSkill.Instance.mdamagesongLv.ToString() + "/10";
                        break;
                    case 233:
                        PassiveSkillLv = PlayerSixSkill.Instance.aspdsongLv.ToString() + "/10";
                        break;
                    case 234:
                        PassiveSkillLv = PlayerSixSkill.Instance.cooltimesongLv.ToString() + "/5";
                        break;
                    case 235:
                        PassiveSkillLv = PlayerSixSkill.Instance.critsongLv.ToString() + "/5";
                        break;
                    case 236:
                        PassiveSkillLv = PlayerSixSkill.Instance.hitsongLv.ToString() + "/5";
                        break;
                    case 237:
                        PassiveSkillLv = PlayerSixSkill.Instance.fleesongLv.ToString() + "/5";
                        break;
                    case 238:
                        PassiveSkillLv = PlayerSixSkill.Instance.manaregensongLv.ToString() + "/5";
                        break;
                    //블랙스미스스킬
                    case 251:
                        PassiveSkillLv = PlayerSixSkill.Instance.itemcreationLv.ToString() + "/10";
                        break;
                    case 252:
                        PassiveSkillLv = PlayerSixSkill.Instance.smithmasteryLv.ToString() + "/10";
                        break;
                    case 253:
                        PassiveSkillLv = PlayerSixSkill.Instance.auraweaponLv.ToString() + "/10";
                        break;
                    //엘리멘탈리스트 스킬
                    case 271:
                        PassiveSkillLv = PlayerSixSkill.Instance.potioncreationLv.ToString() + "/10";
                        break;
                    case 272:
                        PassiveSkillLv = PlayerSixSkill.Instance.enlargeweightlimitLv.ToString() + "/10";
                        break;
                    case 273:
                        PassiveSkillLv = PlayerSixSkill.Instance.potionstudyLv.ToString() + "/10";
                        break;
                    //세이지스킬
                    case 291:
                        PassiveSkillLv = PlayerSixSkill.Instance.prophetLv.ToString() + "/10";
                        break;
                    case 292:
                        PassiveSkillLv = PlayerSixSkill.Instance.prayLv.ToString() + "/10";
                        break;
                    //팔라딘스킬
                    case 311:
                        PassiveSkillLv = PlayerSixSkill.Instance.tswordmasteryLv.ToString() + "/10";
                        break;
                    case 312:
                        PassiveSkillLv = PlayerSixSkill.Instance.holyshieldLv.ToString() + "/10";
                        break;
                    case 313:
                        PassiveSkillLv = PlayerSixSkill.Instance.holyweaponLv.ToString() + "/10";
                        break;
                    //모그스킬
                    case 331:
                        PassiveSkillLv = PlayerSixSkill.Instance.meditationLv.ToString() + "/10";
                        break;
                    case 332:
                        PassiveSkillLv = PlayerSixSkill.Instance.insightLv.ToString() + "/10";
                        break;
                    //인챈터스킬
                    case 351:
                        PassiveSkillLv = PlayerSixSkill.Instance.emeditationLv.ToString() + "/10";
                        break;
                    case 352:
                        PassiveSkillLv = PlayerSixSkill.Instance.hasteLv.ToString() + "/10";
                        break;
                    case 353:
                        // Player six's enchant weapon is the last level entry and is shown out of
                        // ten. It matches code 353 in the description switch below.
                        PassiveSkillLv = PlayerSixSkill.Instance.enchantweaponLv.ToString() + "/10";
                        break;
                }
                // Ends player six's block. The method then continues to the description step,
                // whichever player block ran or even if none did.
                break;
        }
        // Second step. The name and description depend only on the skill code and the language,
        // not on the player, so one table serves all six players. The codes listed here match the
        // level tables above; a code present in one and missing in the other leaves either the
        // level or the text from the previous call.
        switch (CurrentSkillNo)
        {
            //평균치스킬
            case 11:
                // currentLanguage is compared with LanguageType members cast to int. Only the
                // KOREAN and ENGLISH cases assign text. The JAPANESE and FRENCH cases break
                // without assigning, and any other value matches nothing. In those languages the
                // name and description keep what an earlier call left, while the level string
                // above is still refreshed, so the level can sit beside another skill's text.
                switch (LanguageManager.Instance.currentLanguage)
                {
                    // Each language branch sets the name and the description together. Setting
                    // only one of them would let the other lag behind from the previously shown
                    // skill.
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "한손검 마스터리";
                        // The \n splits the description into a first line stating the effect and a
                        // second line giving the per-level formula. Read at level 5, the formula
                        // in this text gives 4 × 5 = 20 extra attack.
                        passiveBaseDescription = "한손검 장착시 기본 공격력을 올려준다.\n공격력 4 x 스킬레벨만큼 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Onehand Sword Mastery";
                        // The English text gives the same formula as the Korean one: at level 10
                        // it reads as 40 extra damage.
                        passiveBaseDescription = "Increase damage when equipped onehand sword.\nIncrease Damage skillLv x 4.";
                        break;
                    // Empty branch: with this language selected, the name and description already
                    // on screen stay in place.
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The text for two-hand sword mastery uses seven per level. At level 10 the displayed
            // formula gives 70 extra attack, compared with 40 for the one-hand version at code 11.
            case 12:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "양손검 마스터리";
                        passiveBaseDescription = "양손검 장착시 기본 공격력을 올려준다.\n공격력 7 x 스킬레벨만큼 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Twohand Sword Mastery";
                        passiveBaseDescription = "Increase damage when equipped twohand sword.\nIncrease Damage skillLv x 7.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The stone skin text ties VitDef directly to the skill level. At level 4 it reads as
            // 4 more VitDef.
            case 13:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "스톤스킨";
                        passiveBaseDescription = "피부가 단단해져 적에게서 더 적은 피해를 받게된다.\nVitDef 스킬레벨만큼 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Stone Skin";
                        passiveBaseDescription = "Swordman's skin become like stone.\nIncrease VitDef SkillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The tenacity text scales maximum HP and status resistance by 2% per level. At level
            // 10 it describes a 20% increase to both.
            case 14:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "강인함";
                        passiveBaseDescription = "육체가 강해져 최대체력과 상태이상 저항력이 증가한다.\n체력과 상태이상 저항력 2% x 스킬레벨만큼 증가";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Tenacity";
                        passiveBaseDescription = "Swordman's body become stronger, Increase Max HP and Tenacity.\nIncrease Max HP and Tenacity SkillLv x 2%.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The natural resist text raises all element resistances by 2% per level. At level 3
            // that reads as 6%.
            case 15:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "네츄럴 레지스트";
                        passiveBaseDescription = "육체가 강해져 모든 속성 저항력이 증가한다.\n모든 속성 저항력 2% x 스킬레벨만큼 증가";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Natural Resist";
                        passiveBaseDescription = "Swordman's body become stronger, Increase all resist.\nIncrease all resist SkillLv x 2%.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            //검사스킬
            case 31:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "단검 마스터리";
                        passiveBaseDescription = "단검 장착시 기본 공격력과 공격속도를 올려준다.\n공격력 3 x 스킬레벨, 공격속도 0.5 x 스킬레벨만큼 증가";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Dagger Mastery";
                        passiveBaseDescription = "Increase damage when equipped dagger.\nIncrease Damage skillLv x 3, Attack Speed skillLv x 0.5.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The stealcoin mastery text adds 10% gold per level to the active stealcoin skill. At
            // level 10 it describes 100% extra, so twice the usual gold.
            case 32:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "스틸코인 마스터리";
                        passiveBaseDescription = "액티브 스킬 스틸코인 사용시 훔치는 골드량이 증가한다.\n10% x 스킬레벨만큼의 추가 골드를 훔친다";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Stealcoin Mastery";
                        passiveBaseDescription = "When using stealcoin, increase gold obtain from using stealcoin skill.\nSkillLv x 10% Extra gold when using stealcoin.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The bleed mastery text adds damage each second equal to 0.5% of the enemy's maximum
            // HP per level, cut to one fifth against bosses. At the level cap of 5 that reads as
            // 2.5% per second, or 0.5% against a boss.
            case 33:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "출혈 마스터리";
                        passiveBaseDescription = "액티브 스킬 출혈 사용시 적의 최대체력에 비례한 추가데미지가 들어간다.\n초당 적의 최대체력의 0.5% x 스킬레벨의 추가데미지(보스에게는 1/5효과)";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Bleed Mastery";
                        passiveBaseDescription = "When using Bleed, increase damage of bleed skill according to emeny Max HP.\nSkillLv x 0.5% of enmemy Max HP/Per Sec(1/5 for Boss Monster).";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The agility mastery text raises flee by 1% per level. At level 10 that reads as 10%
            // more flee.
            case 34:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "민첩 마스터리";
                        passiveBaseDescription = "몸이 민첩해져 회피율과 공격속도를 올려준다.\n회피율 1% x 스킬레벨, 공격속도 0.5 x 스킬레벨만큼 증가";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Agility Mastery";
                        passiveBaseDescription = "Theif moving faster, increase Flee and Attack Speed.\nIncrease Flee SkillLv x 1%, Attack Speed SkillLv x 1.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The efficient battle text grants 7 damage per level for two seconds after a dodge.
            // At its cap of 5 that reads as 35 damage.
            case 35:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "효율적인 전투";
                        passiveBaseDescription = "적의 공격을 회피하면 2초간 추가 공격력을 얻는다.\n적의 공격을 회피시 공격력 7 x 스킬레벨만큼 증가";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Efficient Battle";
                        passiveBaseDescription = "When avoid emeny's attack, damage increase for 2 Sec.\nWhen avoid emeny's attack, Increase Damage SkillLv x 7.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The swift attack text scales damage with agility: agility × 10% × level. With 50
            // agility at level 3 it works out to 50 × 0.3 = 15 damage.
            case 36:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "날렵한 공격";
                        passiveBaseDescription = "빠른움직임으로 좀더 강력하게 공격한다.\n민첩 x 10% x 스킬레벨만큼 공격력 증가";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Swift Attack";
                        passiveBaseDescription = "move faster for more powerful attack.\nIncrease damage by Agi x 10% x SkillLv .";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            //궁수스킬
            case 51:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "활 마스터리";
                        passiveBaseDescription = "활 장착시 기본공격력과 명중률을 올려준다.\n공격력 5 x 스킬레벨, 명중률 1% x 스킬레벨만큼 증가";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Bow Mastery";
                        passiveBaseDescription = "Increase damage when equipped bow.\nDamage increase skillLv x 5, Increase Hit skillLv x 1.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The aim vital point text adds 2% critical chance per level, which reads as 20% at
            // level 10.
            case 52:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "급소 조준";
                        passiveBaseDescription = "적의 급소를 조준해 치명상을 입힐 확률이 올라간다.\n크리티컬 확률 2% x 스킬레벨만큼 증가";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Aim Vital Point";
                        passiveBaseDescription = "By aim vital point of enemy, increase critical rate.\nCritical increase skillLv x 2%.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The head shot text applies to every fifth normal attack, dealing 100% plus 10% per
            // level. At level 10 that fifth hit reads as 200% damage.
            case 53:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "헤드샷";
                        passiveBaseDescription = "매 5번째 평타공격은 적의 머리를 정조준해 강한 데미지를 입힌다.\n5번째 평타는 공격력의 100% + 10% x 스킬레벨의 데미를 갖는다";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Head Shot";
                        passiveBaseDescription = "every fifth normal attack, aim enemy's head(critical can work at same time).\nEvery fifth normal attack dealing 100% + SkillLv 10% Damage.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The mana arrow text hangs off the head shot from code 53: each head shot restores 1
            // mana per level. At its cap of 5 that reads as 5 mana per head shot.
            case 54:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "마력의 화살";
                        passiveBaseDescription = "헤드샷 공격시 적의 마나를 소량 흡수한다.\n헤드샷 공격시 1 x 스킬레벨만큼 마나 회복";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Mana Arrow";
                        passiveBaseDescription = "When emeny get damage from headshot, Archer absorb Mana from enemy.\nWhen emeny get damage from headshot, absorb SkillLv x 1 Mana.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The dodge text raises flee by 2% per level. At its cap of 5 that reads as 10%.
            case 55:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "회피 확률";
                        passiveBaseDescription = "회피기술을 연마해 적의 공격을 피할 확률이 올라간다.\n회피율 2% x 스킬레벨만큼 증가";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Dodge";
                        passiveBaseDescription = "Increase chance to avoid emeny's normal attack.\nIncrease Flee SkillLv x 2%.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The reload text raises cooldown reduction by 1% per level. At level 10 that reads as
            // 10%.
            case 56:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "재장전";
                        passiveBaseDescription = "빠른 재장전 속도로 스킬을 조금 더 빨리 사용할수 있다.\n쿨타임 감소 1% x 스킬레벨만큼 증가";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Reload";
                        passiveBaseDescription = "More faster reload make Archer to use skill more quick.\nIncrease CoolTimeReduce SkillLv x 1%.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            //상인스킬
            case 71:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "협상";
                        passiveBaseDescription = "협상을 하여 클리어 보수를 더 받아낸다.\n스테이지 클리어 골드 획득량 2% x 스킬레벨만큼 증가";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Negotiation";
                        passiveBaseDescription = "Merchant can earn more gold by negotiation.\nExtra Gold SkillLv x 2%.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The discount text lowers NPC shop prices by 2% per level. At level 10 an item priced
            // 1000 would read as costing 800.
            case 72:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "디스카운트";
                        passiveBaseDescription = "NPC상점 이용시 할인을 받는다.\nNPC상점 할인율 2% x 스킬레벨만큼 증가";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Discount";
                        passiveBaseDescription = "When buy something from NPC, can discount price.\nNPC Shop Price -SkillLv x 2%.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The weapon mastery text gives 4 damage per level with any weapon. At level 10 that
            // reads as 40.
            case 73:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "웨폰 마스터리";
                        passiveBaseDescription = "상인은 어떤 무기든 평균치만큼은 사용할수있다.\n데미지 4 x 스킬레벨만큼 증가";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Weapon Mastery";
                        passiveBaseDescription = "Not Speciallist, but Merchant can use every weapon.\nIncrease Damage SkillLv x 4.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The four leaf clover description is a single line without \n. It adds 3 luck per
            // level, which reads as 30 at level 10.
            case 74:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "네잎 클로버";
                        passiveBaseDescription = "럭 3 x 스킬레벨만큼 상승";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Four Leaf Clover";
                        passiveBaseDescription = "Increase Luck by 3 x SkillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The frugality text cuts the gold spent by skills by 5% per level. At level 10 a
            // skill costing 200 gold reads as costing 100.
            case 75:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "절약";
                        passiveBaseDescription = "골드를 사용하는 스킬의 골드 소모량 5% x SkillLv만큼 감소.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "frugality";
                        passiveBaseDescription = "Decrease using of gold when using skill. Deacrease gold using by 5% x skillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            //프리스트스킬
            case 91:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "스태프 마스터리";
                        passiveBaseDescription = "스태프 장착시 공격력 3 x 스킬레벨만큼 증가, 마법 공격력 5 x 스킬레벨만큼 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Staff Mastery";
                        passiveBaseDescription = "Increase damage when equipped staff.\nIncrease Damage skillLv x 3, Magic Damage SkillLv x 5.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The holy mastery text boosts healing and holy skills by 2.5% per level. At level 10
            // that reads as 25%.
            case 92:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "홀리 마스터리";
                        passiveBaseDescription = "모든 회복스킬과 성속성 공격의 효과가 2.5% x 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Holy Mastery";
                        passiveBaseDescription = "Increase all effectiveness of heal type skill and holytype skill by skillLv x 2.5%.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The blessing texts, codes 93 to 98, raise one stat for every party member by the
            // skill level. They also state that party passives do not stack and that only the
            // highest-level blessing applies. At the cap of 5 the text reads as +5 to that stat.
            case 93:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "힘의 축복";
                        passiveBaseDescription = "모든 파티원의 힘이 스킬레벨만큼 증가한다(파티 패시브는 중첩되지 않습니다).";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Str Blessing";
                        passiveBaseDescription = "Increase every party members strength by SkillLv x 1(Do not Stack, Only Max SkillLv Blessing Works).";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The agility blessing works the same way as the strength one: +1 agility per level
            // for the party, so +5 at the cap.
            case 94:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "민첩의 축복";
                        passiveBaseDescription = "모든 파티원의 민첩이 스킬레벨만큼 증가한다(파티 패시브는 중첩되지 않습니다).";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Agi Blessing";
                        passiveBaseDescription = "Increase every party members agility by SkillLv x 1(Do not Stack, Only Max SkillLv Blessing Works).";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The vitality blessing follows the same pattern, giving +1 vitality per level to each
            // party member.
            case 95:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "생명력의 축복";
                        passiveBaseDescription = "모든 파티원의 생명력이 스킬레벨만큼 증가한다(파티 패시브는 중첩되지 않습니다).";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Vit Blessing";
                        passiveBaseDescription = "Increase every party members vital by SkillLv x 1(Do not Stack, Only Max SkillLv Blessing Works).";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The intellect blessing follows the same pattern, giving +1 per level.
            case 96:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "지능의 축복";
                        passiveBaseDescription = "모든 파티원의 지능이 스킬레벨만큼 증가한다(파티 패시브는 중첩되지 않습니다).";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Int Blessing";
                        passiveBaseDescription = "Increase every party members intellect by SkillLv x 1(Do not Stack, Only Max SkillLv Blessing Works).";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The dexterity blessing follows the same pattern, giving +1 per level to each party
            // member.
            case 97:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "재주의 축복";
                        passiveBaseDescription = "모든 파티원의 재주가 스킬레벨만큼 증가한다(파티 패시브는 중첩되지 않습니다).";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Dex Blessing";
                        passiveBaseDescription = "Increase every party members dexterit by SkillLv x 1(Do not Stack, Only Max SkillLv Blessing Works).";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The luck blessing is the last of the six. It gives +1 luck per level, so at level 5
            // every party member reads as having 5 more luck.
            case 98:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "행운의 축복";
                        passiveBaseDescription = "모든 파티원의 행운이 스킬레벨만큼 증가한다(파티 패시브는 중첩되지 않습니다).";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Luk Blessing";
                        passiveBaseDescription = "Increase every party members luck by SkillLv x 1(Do not Stack, Only Max SkillLv Blessing Works).";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The auto spell text for code 99 adds 1% critical chance per level, plus a chance of
            // level × 10% to cast the skill in slot 1 automatically, where the cast chance is 100
            // minus that skill's mana cost. At level 5, with a slot-1 skill costing 30 mana, that
            // reads as a 50% trigger chance and a cast chance of 70.
            case 99:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "오토 스펠";
                        passiveBaseDescription = "치명타확률 스킬레벨만큼 증가. 치명타 확률로 스킬레벨x10%의 확률로 1번슬롯의 스킬 자동시전(스킬 시전확률은 100-스킬 마나소모량입니다).";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Auto Spell";
                        passiveBaseDescription = "Increase critical rate by SkillLv. At critical rate, SkillLv x 10% chance to auto cast the skill in slot 1(Cast chance is 100 - skill's mana cost).";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            //마법사스킬
            case 111:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "스태프 마스터리";
                        passiveBaseDescription = "스태프 장착시 공격력 3 x 스레벨만큼 증가, 마법 공격력 5 x 스킬레벨만큼 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Staff Mastery";
                        passiveBaseDescription = "Increase damage when equipped staff.\nIncrease Damage skillLv x 3, Magic Damage SkillLv x 5.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The four element masteries, codes 112 to 115, each boost one element's magic by 2.5%
            // per level. At level 4 the fire text reads as 10%.
            case 112:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "파이어 마스터리";
                        passiveBaseDescription = "불 속성 마법의 공격력이 2.5% x 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Fire Mastery";
                        passiveBaseDescription = "Increase all effectiveness of firetype skill by skillLv x 2.5%.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The ice mastery text uses the same 2.5% per level as fire; at level 10 it reads as
            // 25%.
            case 113:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "아이스 마스터리";
                        passiveBaseDescription = "물 속성 마법의 공격력이 2.5% x 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Ice Mastery";
                        passiveBaseDescription = "Increase all effectiveness of icetype skill by skillLv x 2.5%.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The lightning mastery text also uses 2.5% per level; at level 6 it reads as 15%.
            case 114:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "라이트닝 마스터리";
                        passiveBaseDescription = "전기 속성 마법의 공격력이 2.5% x 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Lightning Mastery";
                        passiveBaseDescription = "Increase all effectiveness of lightningtype skill by skillLv x 2.5%.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The earth mastery text also uses 2.5% per level; at level 2 it reads as 5%.
            case 115:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "어스 마스터리";
                        passiveBaseDescription = "땅 속성 마법의 공격력이 2.5% x 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Earth Mastery";
                        passiveBaseDescription = "Increase all effectiveness of earthtype skill by skillLv x 2.5%.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // Code 116 shows the "Auto Spell" name again, with a Korean and English text close to
            // code 99's, while its level comes from MAutoSpellLv. With level 3 and a slot-1 skill
            // costing 40 mana, the text reads as a 30% trigger chance and a cast chance of 60.
            case 116:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "오토 스펠";
                        passiveBaseDescription = "치명타확률 스킬레벨만큼 증가. 치명타 발동시 스킬레벨x10%의 확률로 1번슬롯의 스킬 자동시전(스킬 시전확률은 100-스킬 마나소모량입니다).";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Auto Spell";
                        passiveBaseDescription = "Increase critical rate by SkillLv. When critical, SkillLv x 10% chance to auto cast the skill in slot 1(Cast chance is 100 - skill's mana cost).";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            //기사스킬
            case 131:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "오러 블레이드";
                        passiveBaseDescription = "한손검,양손검 장착시 기본 공격력 5 x 스킬레벨만큼 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Aura Blade";
                        passiveBaseDescription = "Increase Damage by 5 x SkillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The quickness text adds 1 attack speed per level; at level 7 it reads as 7.
            case 132:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "퀴크니스";
                        passiveBaseDescription = "공격속도가 1 x 스킬레벨만큼 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Quickness";
                        passiveBaseDescription = "Increase Attack Speed by 1 x SkillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            //방패스킬
            case 151:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "쉴드 마스터리";
                        passiveBaseDescription = "방패숙련도를 높여 방어력을 높인다. 방어력 스킬레벨/2만큼 증가, Vit 스킬레벨만큼 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Shield Mastery";
                        passiveBaseDescription = "Increase Vit and Def when equipped shield. Increase Def by skillLv/2, Vit by skillLv";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The blocking text raises flee by 2% per level. At level 10 that reads as 20%.
            case 152:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "블록킹";
                        passiveBaseDescription = "방패로 적의 공격을 흘려낸다. 회피율 2% x 스킬레벨만큼 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Blocking";
                        passiveBaseDescription = "Increase chance to block enemies attack by shield. Increase Flee by 2% x SkillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The guarding text raises the number of melee enemies that can be held by one per
            // level. With the level table capping the display at two, it reads as at most two
            // more.
            case 153:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "가딩";
                        passiveBaseDescription = "막아낼수있는 근접유닛의 수가 스킬레벨당 한마리씩 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Guarding";
                        passiveBaseDescription = "Defender can guard more mlee emeny. Max guard increase 1 x skillLv";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The centrifugal force text scales damage with vitality: vitality × 10% × level. With
            // 40 vitality at level 5 it works out to 40 × 0.5 = 20.
            case 154:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "원심력";
                        passiveBaseDescription = "체중을 실어 좀더 강력하게 공격한다. 생명력 스텟 x 10% x 스킬레벨만큼 공격력 증가";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Centrifugal Force";
                        passiveBaseDescription = "Use weight for more powerful attack. Increase Damage by Vit x 10% x SkillLv";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            //어쌔신스킬
            case 171:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "크리티컬 마스터리";
                        passiveBaseDescription = "어쎄신이 좀더 치명적인 공격을 하기위한 수련을 한다. 치명타 2% x 스킬레벨만큼 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Critical Mastery";
                        passiveBaseDescription = "Assassin practice for more critical attack. Increase critical by 2% x SkillLv";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The katar mastery text gives 5 damage and 1% critical chance per level with a katar.
            // At level 10 that reads as 50 damage and 10% critical.
            case 172:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "카타르 마스터리";
                        passiveBaseDescription = "카타르 장착시 공격력과 치명타가 증가한다. 데미지 5 x 스킬레벨만큼, 치명타 1% x 스킬레벨만큼 증가";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Katar Mastery";
                        passiveBaseDescription = "Increase damage and critical when equipped katar. Increase Damage by 5 x SkillLv, critical by 1% x SkillLv";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            //아처스킬
            case 191:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "더블 어택";
                        passiveBaseDescription = "공격시 5% x 스킬레벨의 확률로 적을 두번 공격한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Double Attack";
                        passiveBaseDescription = "5% x skillLv chance to Attack enemy two times.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The steal text gives a 5% chance per level of an extra item on stage clear. At level
            // 10 that reads as 50%.
            case 192:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "스틸";
                        passiveBaseDescription = "5% x 스킬레벨의 확률로 스테이지 클리어시 아이템을 추가 획득한다";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Steal";
                        passiveBaseDescription = "5% x SkillLv chance to get extra item when clear stage.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            //헌터스킬

            case 211:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "손놀림";
                        passiveBaseDescription = "1 x 스킬레벨만큼 공격속도가 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Nimble Finger";
                        passiveBaseDescription = "Increase Attack Speed by 1 x SKillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The aura arrow text adds 5 damage per level; at level 8 it reads as 40.
            case 212:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "오러 애로우";
                        passiveBaseDescription = "5 x 스킬레벨만큼 공격력이 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Aura Arrow";
                        passiveBaseDescription = "Increase Damage by 5 x SKillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;

            //레인져스킬
            case 231:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "데미지의 노래";
                        passiveBaseDescription = "모든 파티원의 데미지가 3 x 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Song of Damage";
                        passiveBaseDescription = "Increase every party members damage by SkillLv x 3.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The magic damage song adds 5 magic damage per level to each party member. At level
            // 10 that reads as 50.
            case 232:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "마법데미지의 노래";
                        passiveBaseDescription = "모든 파티원의 마법데미지가 5 x 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Song of Magic Damage";
                        passiveBaseDescription = "Increase every party members magic damage by SkillLv x 5.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The attack speed song adds 0.5 attack speed per level to the party. At level 10 that
            // reads as 5.
            case 233:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "공격속도의 노래";
                        passiveBaseDescription = "모든 파티원의 공격속도가 스킬레벨당 0.5만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Song of Attack Speed";
                        passiveBaseDescription = "Increase every party members Attack Speed by SkillLv x 0.5.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The cooltime song lowers party cooldowns by the skill level. At its cap of 5 that
            // reads as 5.
            case 234:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "쿨타임의 노래";
                        passiveBaseDescription = "모든 파티원의 쿨타임이 스킬레벨만큼 감소한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Song of Cooltime";
                        passiveBaseDescription = "Increase every party members cooltime reduce by SkillLv x 1.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The critical song adds the skill level to each party member's critical chance. At
            // level 3 that reads as 3.
            case 235:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "치명타의 노래";
                        passiveBaseDescription = "모든 파티원의 치명타가 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Song of Critical";
                        passiveBaseDescription = "Increase every party members critical by SkillLv x 1.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The hit song adds the skill level to party hit. At its cap of 5 that reads as 5.
            case 236:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "명중률의 노래";
                        passiveBaseDescription = "모든 파티원의 명중률이 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Song of Hit";
                        passiveBaseDescription = "Increase every party members hit by SkillLv x 1.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The flee song adds the skill level to party flee. At level 2 that reads as 2.
            case 237:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "회피율의 노래";
                        passiveBaseDescription = "모든 파티원의 회피율이 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Song of Flee";
                        passiveBaseDescription = "Increase every party members flee by SkillLv x 1.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The mana song restores mana equal to the skill level to each party member every five
            // seconds. At level 5 that reads as 5 mana per five seconds, or 60 per minute.
            case 238:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "마나회복의 노래";
                        passiveBaseDescription = "모든 파티원의 마나가 5초마다 스킬레벨만큼 회복된다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Song of Mana";
                        passiveBaseDescription = "Every 5sec, restore all party members mana by SkillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            //블랙스미스스킬
            case 251:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "아이템 제작";
                        passiveBaseDescription = "아이템을 제작할때 제작 성공률이 증가한다. 2% x 스킬레벨만큼 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Item Creation";
                        passiveBaseDescription = "When create item, increase success rate. Increase success rate by 2% x SkillLv";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The smith mastery text adds 2 per level to both strength and fire resistance. At
            // level 5 that reads as 10 of each.
            case 252:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "스미스 마스터리";
                        passiveBaseDescription = "힘과 화염저항력이 2 x 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Smith Mastery";
                        passiveBaseDescription = "Increase Strenth and Fire Resist by 2 x SkillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The aura weapon text adds 5 damage per level to every melee weapon. At level 10 that
            // reads as 50.
            case 253:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "오러 웨폰";
                        passiveBaseDescription = "모든 근접무기의 공격력을 5 x 스킬레벨만큼 올려준다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Aura Weapon";
                        passiveBaseDescription = "Increase every Mlee Weapon's damage by 5 x SkillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;

            //엘리멘탈리스트 스킬
            case 271:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "포션 제작";
                        passiveBaseDescription = "포션을 제작할시의 성공률이 2% x 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Potion Creation";
                        passiveBaseDescription = "When create potion, increase success rate. Increase success rate by 2% x SkillLv";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The enlarge weight limit text raises the number of potions carried into battle by 2
            // per level. At level 10 that reads as 20 more.
            case 272:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "소지량 증가";
                        passiveBaseDescription = "전투시 소지할수있는 포션 최대량이 2 x 스킬레벨만큼 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Enlarge Weight Limit";
                        passiveBaseDescription = "Increase max equip potion by 2 x SkillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The potion study text boosts pitcher-type skill effects by 3% per level. At level 10
            // that reads as 30%.
            case 273:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "포션 연구";
                        passiveBaseDescription = "포션 피쳐류 스킬의 회복량이 3% x 스킬레벨만큼 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Potion Study";
                        passiveBaseDescription = "Increase effect of pitcher skill by 3% x SkillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            //세이지스킬
            case 291:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "선지자";
                        passiveBaseDescription = "쿨타임이 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Prophet";
                        passiveBaseDescription = "Increase cooltime reduce by SkillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The pray text adds the skill level to mana regeneration; at level 4 it reads as 4.
            case 292:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "기도";
                        passiveBaseDescription = "마나리젠이 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Pray";
                        passiveBaseDescription = "Increase manaregen by SkillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            //팔라딘스킬
            case 311:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "한손검 마스터리";
                        passiveBaseDescription = "한손검 장착시 공격력이 스킬레벨x4, 마법공격력이 스킬레벨x5만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Onehand Sword Mastery";
                        passiveBaseDescription = "Increase damage by 4 x SkillLv, magic damage by 5 x SkillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The holy shield text gives half the level as defence, plus flee of 1% per level. At
            // level 8 that reads as 4 defence and 8% flee.
            case 312:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "홀리 쉴드";
                        passiveBaseDescription = "방어력이 스킬레벨/2만큼, 회피율이 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Holy Shield";
                        passiveBaseDescription = "Increase defence by SkillLv / 2, flee by 1% x SkillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The holy weapon English text adds holy damage on every third melee hit, equal to
            // (damage + magic damage) × level / 10. With 100 damage, 50 magic damage and level 4,
            // that works out to 150 × 0.4 = 60.
            case 313:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "홀리 웨폰";
                        passiveBaseDescription = "매 3번째 공격마다 물리데미지+마법데미지의 성속성 추데미지를 입힌다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Holy Weapon";
                        passiveBaseDescription = "Every third mlee attack, give enemy extra holy type damage. (damage + magic damage) x skillLv/10.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            //모그스킬
            case 331:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "명상";
                        passiveBaseDescription = "명상을 통해 마나를 회복한다. 스킬레벨만큼 마나리젠 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Meditation";
                        passiveBaseDescription = "Increase Mana Regen by SkillLv x 1.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The insight text raises cooldown reduction by 1% per level, which reads as 10% at
            // level 10.
            case 332:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "통찰력";
                        passiveBaseDescription = "쿨타임감소가 스킬레벨만큼 증가한다.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Insight";
                        passiveBaseDescription = "Increase CoolTimeReduce by 1% x skillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            //인챈터스킬
            case 351:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "명상";
                        passiveBaseDescription = "명상을 통해 마나를 회복한다. 스킬레벨만큼 마나리젠 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Meditation";
                        passiveBaseDescription = "Increase Mana Regen by SkillLv x 1.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The haste text adds the skill level to attack speed; at level 6 it reads as 6.
            case 352:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "헤이스트";
                        passiveBaseDescription = "자신에게 헤이스트 주문을 건다. 스킬레벨만큼 공격속도 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Haste";
                        passiveBaseDescription = "Increase Attack Speed by SkillLv x 1.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
            // The enchant weapon text adds damage equal to 5% of magic damage per level. With 200
            // magic damage at level 10 that works out to 200 × 0.5 = 100.
            case 353:
                switch (LanguageManager.Instance.currentLanguage)
                {
                    case (int)LanguageType.KOREAN:
                        PassiveSkillName = "인첸트 웨폰";
                        passiveBaseDescription = "자신의 무기에 마력을 담아 공격한다. 마법공격력의 5% x 스킬레벨만큼 공격력 증가.";

                        break;
                    case (int)LanguageType.ENGLISH:
                        PassiveSkillName = "Enchant Weapon";
                        passiveBaseDescription = "Use weapon with enchanter's magic power. Increase damage by magic damage's 5% x SkillLv.";
                        break;
                    case (int)LanguageType.JAPANESE:
                        break;
                    case (int)LanguageType.FRENCH:
                        break;
                }
                break;
        }
        // Third step. All three text components are assigned on every call, even when no case
        // above matched, so the UI mirrors the three fields exactly, including values left from an
        // earlier skill. The name, level and description components must be assigned for this to
        // run.
        PSkillNameText.text = PassiveSkillName;
        // The level line comes from the player switch at the top, not from the language switch. It
        // therefore updates even in a language whose branches assign no text.
        PSkillLvText.text = PassiveSkillLv;
        // The description may contain \n, which starts a new line in the displayed text. Most
        // entries use it to put the per-level formula on its own line.
        PDescriptionText.text = passiveBaseDescription;
    }
}
