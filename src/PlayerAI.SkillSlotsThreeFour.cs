/*
 * Decides whether the hero's third or fourth skill slot may fire, and sends each cast to
 * AllSkill.Instance.CheckSkillNo along with this hero's stats and a target. Both methods share one
 * gate: the hero is attacking, the slot holds a skill, its cooldown is over, an enemy is in range,
 * the hero has more mana than the skill costs, and the shared SkillDelay counter is above 2. Past
 * the gate, the skill number picks a path: a generic cast, a buff cast only while its flag is off,
 * a heal on the hero, an ally chosen by lowest health or mana ratio, or a potion throw that draws
 * on PotionManager stock. Every cast that goes through takes the mana, redraws the mana bar, and
 * zeroes the slot timer, SkillMotionDelay and SkillDelay.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class PlayerAI : MonoBehaviour {
    /// <summary>
    /// What the hero is doing: CheckPlayerState sets it and PlayerAction acts on it.
    /// </summary>
    public enum PlayerState {
        move,
        targeting,
        attack,
        Die,
        idle
    }

    /// <summary>
    /// Casts whatever skill sits in slot three. The first if/else chooses between the generic path
    /// and the buff path, and the blocks after it run on their own because they are separate ifs,
    /// not else branches. No skill number reaches more than one mana deduction in a call. A skill
    /// that fails every condition returns silently, spending nothing and keeping its cooldown
    /// ready.
    /// </summary>
    public void UseSkillSlotThree() {
        // Mana must be strictly greater than the cost, so with 20 mana a 20-cost skill is refused.
        // SkillDelay is shared with slot four, so a cast from either slot blocks both until it
        // climbs above 2 again. Skill number 0 marks an empty slot and never passes.
        if (isAttacking && slotThreeSkillNo != 0 && slotThreeSkillTimer >= slotThreeSkillCoolTime &&
            nearestEnemy != null && playerCurrentMana > slotThreeSkillManaCost && SkillDelay > 2) {
            // && binds tighter than ||, so this reads as (the number is in none of the excluded
            // cases and is not 61) OR (it is 61 and gold covers the cost). Skill 61 without enough
            // gold fails here and is not listed in the else-if either, so nothing happens. Skill 3
            // is not excluded, so it passes here and also reaches the heal block below.
            if ((slotThreeSkillNo != 142) && (slotThreeSkillNo != 281) && (slotThreeSkillNo != 301) &&
                (slotThreeSkillNo != 261) && (slotThreeSkillNo != 262) && (slotThreeSkillNo != 242) &&
                (slotThreeSkillNo != 81) && (slotThreeSkillNo != 4) && (slotThreeSkillNo != 24) &&
                (slotThreeSkillNo != 43) && (slotThreeSkillNo != 62) && (slotThreeSkillNo != 283) &&
                (slotThreeSkillNo != 341) && (slotThreeSkillNo != 342) && (slotThreeSkillNo != 343) &&
                (slotThreeSkillNo != 344) && (slotThreeSkillNo != 83)
                && slotThreeSkillNo != 61 ||
                (slotThreeSkillNo == 61) && GameManager.Instance.gold >= slotThreeSkillLv * playerLv) {
                //지불할 골드가 보유 골드보다 적다
                AllSkill.Instance.CheckSkillNo(slotThreeSkillNo, slotThreeSkillLv, playerDamage, playerMagicDamage,
                    playerHitRate, playerCriticalRate, playerElementType, nearestEnemy,
                    gameObject, playerWeaponType);
                // The gate guarantees mana exceeds the cost, so one deduction leaves it above
                // zero, for example 50 - 20 = 30. The bar then shows 30 / total.
                playerCurrentMana = playerCurrentMana - slotThreeSkillManaCost;
                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                // Skill 61 also costs gold equal to skill level times hero level. At skill level 3
                // and hero level 10 that is 30 gold, and the earlier check (gold >= 30) lets the
                // balance fall exactly to 0.
                if (slotThreeSkillNo == 61) {
                    GameManager.Instance.gold -= slotThreeSkillLv * playerLv;
                    GameManager.Instance.goldText.text = "" + GameManager.Instance.gold;
                    // The floating text is placed 110 units below the hero, as with every other
                    // combat text in these methods.
                    textPos = new Vector2(transform.position.x, transform.position.y - 110f);
                    CombatTextManager.Instance.CreateText(textPos, "-" + (slotThreeSkillLv * playerLv) + " Gold",
                        Color.yellow, true);
                }

                // This reset restarts the slot's cooldown and forces SkillDelay to count past 2
                // again before any slot can cast.
                slotThreeSkillTimer = 0f;
                SkillMotionDelay = 0;
                SkillDelay = 0;
            }
            else if ((slotThreeSkillNo == 4 && !isBerserk) || (slotThreeSkillNo == 24 && !isIncreaseFlee) ||
                     (slotThreeSkillNo == 43 && !isSnipe) ||
                     (slotThreeSkillNo == 62 && !isOverThrust &&
                      GameManager.Instance.gold >= slotThreeSkillLv * playerLv * 2) ||
                     (slotThreeSkillNo == 83 && !isHolyArmor) ||
                     (slotThreeSkillNo == 142 && !isDefending) ||
                     (slotThreeSkillNo == 283 && !isEnchantWeapon) ||
                     (slotThreeSkillNo == 341 && !isEnchantWeapon) ||
                     (slotThreeSkillNo == 342 && !isEnchantWeapon) ||
                     (slotThreeSkillNo == 343 && !isEnchantWeapon) ||
                     (slotThreeSkillNo == 344 && !isEnchantWeapon)) {
                //지나가야 할 변수들이 있으면: 버서크, 인크리즈플리, 스나이프, 오버스러스트, 홀리
                AllSkill.Instance.CheckSkillNo(slotThreeSkillNo, slotThreeSkillLv, playerDamage, playerMagicDamage,
                    playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, gameObject, playerWeaponType);
                // Reached only for the listed buff skills whose state flag is still false. Skills
                // 283 and 341 to 344 all check the same isEnchantWeapon flag, so one active
                // enchant blocks the others. If the flag is already set, neither branch runs, and
                // no mana or cooldown is spent.
                playerCurrentMana = playerCurrentMana - slotThreeSkillManaCost;
                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                // Skill 62 charges twice the skill-61 rate. At skill level 3 and hero level 10
                // that is 60 gold, and the else-if already required gold of at least 60.
                if (slotThreeSkillNo == 62) {
                    GameManager.Instance.gold -= slotThreeSkillLv * playerLv * 2;
                    GameManager.Instance.goldText.text = "" + GameManager.Instance.gold;
                    textPos = new Vector2(transform.position.x, transform.position.y - 110f);
                    CombatTextManager.Instance.CreateText(textPos,
                        "-" + (slotThreeSkillLv * playerLv * 2) + " Gold", Color.yellow, true);
                }

                // These resets happen only when the buff actually fired. A blocked buff keeps the
                // slot ready, so the next call tries it again.
                slotThreeSkillTimer = 0f;
                SkillMotionDelay = 0;
                SkillDelay = 0;
            }

            // Skill 3 adds a self-heal on top of its generic cast above. Mana and cooldown were
            // already handled there, so this block changes only health.
            if (slotThreeSkillNo == 3) {
                // Heal = floor((damage + (damage / 5) * level) / 4). With damage 100 and level 3:
                // 100 + 20 * 3 = 160, and 160 / 4 = 40 health.
                playerCurrentHealth += Mathf.Floor((playerDamage + ((playerDamage / 5) * slotThreeSkillLv)) / 4);
                // Clamping keeps health at or below the maximum. With 90 of 100 health, a 40 heal
                // ends at 100, yet the text below still shows 40.
                if (playerCurrentHealth > playerTotalHealth) {
                    playerCurrentHealth = playerTotalHealth;
                }

                // The health bar is redrawn only after the clamp, so its fill never goes past
                // full.
                playerHealthBar.fillAmount = playerCurrentHealth / playerTotalHealth;

                textPos = new Vector2(transform.position.x, transform.position.y - 110f);
                CombatTextManager.Instance.CreateText(textPos,
                    "" + Mathf.Floor((playerDamage + ((playerDamage / 5) * slotThreeSkillLv)) / 4), Color.green, false);
            }

            // Skills 81, 281 and 301 target an ally, not the enemy, and they are reached only here
            // because the first branch excludes them. The gate still needs nearestEnemy to be set
            // even though the enemy is not the target.
            if (slotThreeSkillNo == 81 || (slotThreeSkillNo == 281) || (slotThreeSkillNo == 301)) {
                // The search covers every object tagged "Player", including this hero if it
                // carries the tag, and each one is expected to hold a PlayerAI.
                GameObject[] Players = GameObject.FindGameObjectsWithTag("Player");
                // Starting at infinity means the first object with a finite ratio is taken, even
                // at full health.
                float hpPercentage = Mathf.Infinity;
                GameObject LowestHpPlayer = null;

                foreach (GameObject curPlayer in Players) {
                    // Health is compared as a ratio, so 30/100 (0.3) beats 50/200 (0.25)? No: 0.25
                    // is lower, so the 50/200 hero is chosen. A total of zero gives NaN or
                    // infinity, which fails the < test, so that object is skipped.
                    float curPlayerHpPercent = curPlayer.GetComponent<PlayerAI>().playerCurrentHealth /
                                               curPlayer.GetComponent<PlayerAI>().playerTotalHealth;

                    // The test is strictly less-than, so on a tie the object found earlier in the
                    // array keeps the target.
                    if (curPlayerHpPercent < hpPercentage) {
                        hpPercentage = curPlayerHpPercent;
                        LowestHpPlayer = curPlayer;
                    }
                }

                // The target stays null only when no tagged object gave a usable ratio. In that
                // case no mana, cooldown or delay is spent.
                if (LowestHpPlayer != null) {
                    // The chosen ally goes in the slot where nearestEnemy goes for other skills.
                    AllSkill.Instance.CheckSkillNo(slotThreeSkillNo, slotThreeSkillLv, playerDamage,
                        playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, LowestHpPlayer,
                        gameObject, playerWeaponType);
                    playerCurrentMana = playerCurrentMana - slotThreeSkillManaCost;
                    playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                    slotThreeSkillTimer = 0f;
                    SkillMotionDelay = 0;
                    SkillDelay = 0;
                }
            }

            // Skill 242 is excluded from the first branch and handled only here. It is aimed at
            // nearestEnemy with no extra condition.
            if (slotThreeSkillNo == 242) {
                AllSkill.Instance.CheckSkillNo(slotThreeSkillNo, slotThreeSkillLv, playerDamage,
                    playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, gameObject,
                    playerWeaponType);
                playerCurrentMana = playerCurrentMana - slotThreeSkillManaCost;
                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                slotThreeSkillTimer = 0f;
                SkillMotionDelay = 0;
                SkillDelay = 0;
            }

            //애니메이션 없이 Potion 관련이랑 rathines 행운의 던전 스킬은 적용하기로

            if (slotThreeSkillNo == 261 && playerCurrentPotion > 0 && playerHealthPotionType != 0) {
                // Skill 261 throws a health potion at the ally with the lowest health ratio. It
                // needs this hero's own potion allowance (playerCurrentPotion) and a chosen potion
                // type, and the same lowest-ratio search as above picks the target.
                GameObject[] Players = GameObject.FindGameObjectsWithTag("Player");
                float hpPercentage = Mathf.Infinity;
                GameObject LowestHpPlayer = null;

                foreach (GameObject curPlayer in Players) {
                    float curPlayerHpPercent = curPlayer.GetComponent<PlayerAI>().playerCurrentHealth /
                                               curPlayer.GetComponent<PlayerAI>().playerTotalHealth;

                    if (curPlayerHpPercent < hpPercentage) {
                        hpPercentage = curPlayerHpPercent;
                        LowestHpPlayer = curPlayer;
                    }
                }

                if (LowestHpPlayer != null) {
                    // 1 means no potion was taken and 2 means one was. Only 2 lets the cast go
                    // ahead.
                    int isUsePotion = 1;
                    // Each case matches the potion type only while PotionManager still has that
                    // grade in stock. A type outside 1 to 6, or an empty stock, matches no case,
                    // so the flag stays 1.
                    switch (playerHealthPotionType) {
                        case 1 when PotionManager.Instance.healthPotionOneCount > 0:
                            // This takes one from the shared stock and adds one to the in-battle
                            // usage count for the same grade, so the two numbers move together.
                            PotionManager.Instance.healthPotionOneCount--;
                            PotionManager.Instance.InBattleUsedHealthPotionOneCount++;
                            isUsePotion = 2;
                            break;
                        case 2 when PotionManager.Instance.healthPotionTwoCount > 0:
                            PotionManager.Instance.healthPotionTwoCount--;
                            PotionManager.Instance.InBattleUsedHealthPotionTwoCount++;
                            isUsePotion = 2;
                            break;
                        case 3 when PotionManager.Instance.healthPotionThreeCount > 0:
                            PotionManager.Instance.healthPotionThreeCount--;
                            PotionManager.Instance.InBattleUsedHealthPotionThreeCount++;
                            isUsePotion = 2;
                            break;
                        case 4 when PotionManager.Instance.healthPotionFourCount > 0:
                            PotionManager.Instance.healthPotionFourCount--;
                            PotionManager.Instance.InBattleUsedHealthPotionFourCount++;
                            isUsePotion = 2;
                            break;
                        case 5 when PotionManager.Instance.healthPotionFiveCount > 0:
                            PotionManager.Instance.healthPotionFiveCount--;
                            PotionManager.Instance.InBattleUsedHealthPotionFiveCount++;
                            isUsePotion = 2;
                            break;
                        case 6 when PotionManager.Instance.healthPotionSixCount > 0:
                            PotionManager.Instance.healthPotionSixCount--;
                            PotionManager.Instance.InBattleUsedHealthPotionSixCount++;
                            isUsePotion = 2;
                            break;
                    }

                    // With no potion taken, nothing is cast and the skill stays off cooldown,
                    // ready for the next call.
                    if (isUsePotion == 2) {
                        // The potion's restore amount takes the argument position that other casts
                        // fill with magic damage.
                        AllSkill.Instance.CheckSkillNo(slotThreeSkillNo, slotThreeSkillLv, playerDamage,
                            playerHealthPotionRestore,
                            playerHitRate, playerCriticalRate,
                            playerElementType, LowestHpPlayer, gameObject, playerWeaponType);
                        playerCurrentMana = playerCurrentMana - slotThreeSkillManaCost;
                        playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                        slotThreeSkillTimer = 0f;
                        SkillMotionDelay = 0;
                        SkillDelay = 0;
                        // This hero's own potion allowance drops by one, separately from the
                        // shared PotionManager stock.
                        playerCurrentPotion--;
                    }
                }
            }

            // Skill 262 mirrors 261, but it uses mana potions and picks the ally with the lowest
            // mana ratio.
            if (slotThreeSkillNo == 262 && playerCurrentPotion > 0 && playerManaPotionType != 0) {
                GameObject[] Players = GameObject.FindGameObjectsWithTag("Player");
                float manaPercentage = Mathf.Infinity;
                GameObject LowestManaPlayer = null;

                foreach (GameObject curPlayer in Players) {
                    // A mana ratio is found the same way as the health ratio. A total mana of zero
                    // makes it NaN or infinity, so that object is skipped.
                    float curPlayerManaPercent = curPlayer.GetComponent<PlayerAI>().playerCurrentMana /
                                                 curPlayer.GetComponent<PlayerAI>().playerTotalMana;

                    if (curPlayerManaPercent < manaPercentage) {
                        manaPercentage = curPlayerManaPercent;
                        LowestManaPlayer = curPlayer;
                    }
                }

                if (LowestManaPlayer != null) {
                    int isUsePotion = 1;
                    // The stock guards match the health switch, drawing from the mana potion
                    // counts of the chosen grade.
                    switch (playerManaPotionType) {
                        case 1 when PotionManager.Instance.manaPotionOneCount > 0:
                            PotionManager.Instance.manaPotionOneCount--;
                            PotionManager.Instance.InBattleUsedManaPotionOneCount++;
                            isUsePotion = 2;
                            break;
                        case 2 when PotionManager.Instance.manaPotionTwoCount > 0:
                            PotionManager.Instance.manaPotionTwoCount--;
                            PotionManager.Instance.InBattleUsedManaPotionTwoCount++;
                            isUsePotion = 2;
                            break;
                        case 3 when PotionManager.Instance.manaPotionThreeCount > 0:
                            PotionManager.Instance.manaPotionThreeCount--;
                            PotionManager.Instance.InBattleUsedManaPotionThreeCount++;
                            isUsePotion = 2;
                            break;
                        case 4 when PotionManager.Instance.manaPotionFourCount > 0:
                            PotionManager.Instance.manaPotionFourCount--;
                            PotionManager.Instance.InBattleUsedManaPotionFourCount++;
                            isUsePotion = 2;
                            break;
                        case 5 when PotionManager.Instance.manaPotionFiveCount > 0:
                            PotionManager.Instance.manaPotionFiveCount--;
                            PotionManager.Instance.InBattleUsedManaPotionFiveCount++;
                            isUsePotion = 2;
                            break;
                        case 6 when PotionManager.Instance.manaPotionSixCount > 0:
                            PotionManager.Instance.manaPotionSixCount--;
                            PotionManager.Instance.InBattleUsedManaPotionSixCount++;
                            isUsePotion = 2;
                            break;
                    }

                    if (isUsePotion == 2) {
                        // The mana potion's restore amount goes in the magic-damage argument
                        // position.
                        AllSkill.Instance.CheckSkillNo(slotThreeSkillNo, slotThreeSkillLv, playerDamage,
                            playerManaPotionRestore,
                            playerHitRate, playerCriticalRate,
                            playerElementType, LowestManaPlayer, gameObject, playerWeaponType);
                        playerCurrentMana = playerCurrentMana - slotThreeSkillManaCost;
                        playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                        slotThreeSkillTimer = 0f;
                        SkillMotionDelay = 0;
                        SkillDelay = 0;
                        // As with the health potion, this spends one use of this hero's potion
                        // allowance.
                        playerCurrentPotion--;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Casts whatever skill sits in slot four, following the same rules as slot three but with the
    /// slot-four number, level, timer, cooldown and mana cost. SkillMotionDelay and SkillDelay are
    /// the same fields slot three resets, so a cast here also holds back slot three.
    /// </summary>
    public void UseSkillSlotFour() {
        // A 30-cost skill needs at least 31 mana. A skill-three cast made moments earlier leaves
        // SkillDelay at 0 and fails this gate.
        if (isAttacking && slotFourSkillNo != 0 && slotFourSkillTimer >= slotFourSkillCoolTime &&
            nearestEnemy != null && playerCurrentMana > slotFourSkillManaCost && SkillDelay > 2) {
            // The exclusion list and the precedence match slot three, so skill 3 passes here and
            // skill 61 passes only with gold of at least skill level times hero level.
            if ((slotFourSkillNo != 142) && (slotFourSkillNo != 281) && (slotFourSkillNo != 301) &&
                (slotFourSkillNo != 261) && (slotFourSkillNo != 262) && (slotFourSkillNo != 242)
                && (slotFourSkillNo != 81) && (slotFourSkillNo != 4) && (slotFourSkillNo != 24) &&
                (slotFourSkillNo != 43) && (slotFourSkillNo != 62) && (slotFourSkillNo != 283) &&
                (slotFourSkillNo != 341) && (slotFourSkillNo != 342) && (slotFourSkillNo != 343) &&
                (slotFourSkillNo != 344) && (slotFourSkillNo != 83) && slotFourSkillNo != 61 ||
                (slotFourSkillNo == 61) && GameManager.Instance.gold >= slotFourSkillLv * playerLv) {
                AllSkill.Instance.CheckSkillNo(slotFourSkillNo, slotFourSkillLv, playerDamage, playerMagicDamage,
                    playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, gameObject, playerWeaponType);
                // There is at most one deduction per call, and the gate keeps mana above zero
                // afterward.
                playerCurrentMana = playerCurrentMana - slotFourSkillManaCost;
                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
                // At skill level 2 and hero level 15, skill 61 charges 30 gold and shows "-30
                // Gold".
                if (slotFourSkillNo == 61) {
                    GameManager.Instance.gold -= slotFourSkillLv * playerLv;
                    GameManager.Instance.goldText.text = "" + GameManager.Instance.gold;
                    textPos = new Vector2(transform.position.x, transform.position.y - 110f);
                    CombatTextManager.Instance.CreateText(textPos, "-" + (slotFourSkillLv * playerLv) + " Gold",
                        Color.yellow, true);
                }

                // This reset restarts slot four's cooldown and the delay shared by both slots.
                slotFourSkillTimer = 0f;
                SkillMotionDelay = 0;
                SkillDelay = 0;
            }
            else if ((slotFourSkillNo == 4 && !isBerserk) || (slotFourSkillNo == 24 && !isIncreaseFlee) ||
                     (slotFourSkillNo == 43 && !isSnipe) ||
                     (slotFourSkillNo == 62 && !isOverThrust &&
                      GameManager.Instance.gold >= slotFourSkillLv * playerLv * 2) ||
                     (slotFourSkillNo == 83 && !isHolyArmor) ||
                     (slotFourSkillNo == 142 && !isDefending) ||
                     (slotFourSkillNo == 283 && !isEnchantWeapon) ||
                     (slotFourSkillNo == 341 && !isEnchantWeapon) ||
                     (slotFourSkillNo == 342 && !isEnchantWeapon) ||
                     (slotFourSkillNo == 343 && !isEnchantWeapon) ||
                     (slotFourSkillNo == 344 && !isEnchantWeapon)) {
                // As in slot three, this is reached only by a listed buff whose flag is off. Skill
                // 62 additionally needs twice the skill-61 gold.
                AllSkill.Instance.CheckSkillNo(slotFourSkillNo, slotFourSkillLv, playerDamage, playerMagicDamage,
                    playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, gameObject, playerWeaponType);
                playerCurrentMana = playerCurrentMana - slotFourSkillManaCost;
                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
                // At skill level 2 and hero level 15, skill 62 takes 60 gold.
                if (slotFourSkillNo == 62) {
                    GameManager.Instance.gold -= slotFourSkillLv * playerLv * 2;
                    GameManager.Instance.goldText.text = "" + GameManager.Instance.gold;
                    textPos = new Vector2(transform.position.x, transform.position.y - 110f);
                    CombatTextManager.Instance.CreateText(textPos,
                        "-" + (slotFourSkillLv * playerLv * 2) + " Gold", Color.yellow, true);
                }

                // A buff that is already active leaves these values alone, so the slot stays
                // ready.
                slotFourSkillTimer = 0f;
                SkillMotionDelay = 0;
                SkillDelay = 0;
            }

            // The same formula as slot three: with damage 80 and level 5, 80 + 16 * 5 = 160, and
            // 160 / 4 = 40 health, clamped at the maximum.
            if (slotFourSkillNo == 3) {
                playerCurrentHealth += Mathf.Floor((playerDamage + ((playerDamage / 5) * slotFourSkillLv)) / 4);
                if (playerCurrentHealth > playerTotalHealth) {
                    playerCurrentHealth = playerTotalHealth;
                }

                playerHealthBar.fillAmount = playerCurrentHealth / playerTotalHealth;

                textPos = new Vector2(transform.position.x, transform.position.y - 110f);
                CombatTextManager.Instance.CreateText(textPos,
                    "" + Mathf.Floor((playerDamage + ((playerDamage / 5) * slotFourSkillLv)) / 4), Color.green, false);
            }

            // These are slot four's ally-targeted skills. The search and tie rule match slot
            // three, so the first tagged object with the lowest ratio wins.
            if (slotFourSkillNo == 81 || (slotFourSkillNo == 281) || (slotFourSkillNo == 301)) {
                GameObject[] Players = GameObject.FindGameObjectsWithTag("Player");
                float hpPercentage = Mathf.Infinity;
                GameObject LowestHpPlayer = null;

                foreach (GameObject curPlayer in Players) {
                    float curPlayerHpPercent = curPlayer.GetComponent<PlayerAI>().playerCurrentHealth /
                                               curPlayer.GetComponent<PlayerAI>().playerTotalHealth;

                    if (curPlayerHpPercent < hpPercentage) {
                        hpPercentage = curPlayerHpPercent;
                        LowestHpPlayer = curPlayer;
                    }
                }

                // When no tagged object yields a finite ratio, the cast is skipped and nothing is
                // spent.
                if (LowestHpPlayer != null) {
                    AllSkill.Instance.CheckSkillNo(slotFourSkillNo, slotFourSkillLv, playerDamage,
                        playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, LowestHpPlayer,
                        gameObject, playerWeaponType);
                    playerCurrentMana = playerCurrentMana - slotFourSkillManaCost;
                    playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                    slotFourSkillTimer = 0f;
                    SkillMotionDelay = 0;
                    SkillDelay = 0;
                }
            }

            // Skill 242 from slot four is cast at nearestEnemy here and nowhere else.
            if (slotFourSkillNo == 242) {
                AllSkill.Instance.CheckSkillNo(slotFourSkillNo, slotFourSkillLv, playerDamage,
                    playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, gameObject,
                    playerWeaponType);
                playerCurrentMana = playerCurrentMana - slotFourSkillManaCost;
                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                slotFourSkillTimer = 0f;
                SkillMotionDelay = 0;
                SkillDelay = 0;
            }

            //애니메이션 없이 Potion 관련이랑 rathines 행운의 던전 스킬은 적용하기로

            if (slotFourSkillNo == 261 && playerCurrentPotion > 0 && playerHealthPotionType != 0) {
                // This is slot four's health-potion throw, following the same allowance, type and
                // target rules as slot three.
                GameObject[] Players = GameObject.FindGameObjectsWithTag("Player");
                float hpPercentage = Mathf.Infinity;
                GameObject LowestHpPlayer = null;

                foreach (GameObject curPlayer in Players) {
                    float curPlayerHpPercent = curPlayer.GetComponent<PlayerAI>().playerCurrentHealth /
                                               curPlayer.GetComponent<PlayerAI>().playerTotalHealth;

                    if (curPlayerHpPercent < hpPercentage) {
                        hpPercentage = curPlayerHpPercent;
                        LowestHpPlayer = curPlayer;
                    }
                }

                // The flag stays 1 unless a guarded case takes a potion from PotionManager stock.
                if (LowestHpPlayer != null) {
                    int isUsePotion = 1;
                    switch (playerHealthPotionType) {
                        case 1 when PotionManager.Instance.healthPotionOneCount > 0:
                            PotionManager.Instance.healthPotionOneCount--;
                            PotionManager.Instance.InBattleUsedHealthPotionOneCount++;
                            isUsePotion = 2;
                            break;
                        case 2 when PotionManager.Instance.healthPotionTwoCount > 0:
                            PotionManager.Instance.healthPotionTwoCount--;
                            PotionManager.Instance.InBattleUsedHealthPotionTwoCount++;
                            isUsePotion = 2;
                            break;
                        case 3 when PotionManager.Instance.healthPotionThreeCount > 0:
                            PotionManager.Instance.healthPotionThreeCount--;
                            PotionManager.Instance.InBattleUsedHealthPotionThreeCount++;
                            isUsePotion = 2;
                            break;
                        case 4 when PotionManager.Instance.healthPotionFourCount > 0:
                            PotionManager.Instance.healthPotionFourCount--;
                            PotionManager.Instance.InBattleUsedHealthPotionFourCount++;
                            isUsePotion = 2;
                            break;
                        case 5 when PotionManager.Instance.healthPotionFiveCount > 0:
                            PotionManager.Instance.healthPotionFiveCount--;
                            PotionManager.Instance.InBattleUsedHealthPotionFiveCount++;
                            isUsePotion = 2;
                            break;
                        case 6 when PotionManager.Instance.healthPotionSixCount > 0:
                            PotionManager.Instance.healthPotionSixCount--;
                            PotionManager.Instance.InBattleUsedHealthPotionSixCount++;
                            isUsePotion = 2;
                            break;
                    }

                    // Mana, cooldown, delays and the hero's potion allowance are spent only after
                    // a potion was actually taken.
                    if (isUsePotion == 2) {
                        AllSkill.Instance.CheckSkillNo(slotFourSkillNo, slotFourSkillLv, playerDamage,
                            playerHealthPotionRestore, playerHitRate, playerCriticalRate,
                            playerElementType, LowestHpPlayer, gameObject, playerWeaponType);
                        playerCurrentMana = playerCurrentMana - slotFourSkillManaCost;
                        playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                        slotFourSkillTimer = 0f;
                        SkillMotionDelay = 0;
                        SkillDelay = 0;
                        playerCurrentPotion--;
                    }
                }
            }

            // This is slot four's mana-potion throw, aimed at the tagged object with the lowest
            // mana ratio.
            if (slotFourSkillNo == 262 && playerCurrentPotion > 0 && playerManaPotionType != 0) {
                GameObject[] Players = GameObject.FindGameObjectsWithTag("Player");
                float manaPercentage = Mathf.Infinity;
                GameObject LowestManaPlayer = null;

                foreach (GameObject curPlayer in Players) {
                    float curPlayerManaPercent = curPlayer.GetComponent<PlayerAI>().playerCurrentMana /
                                                 curPlayer.GetComponent<PlayerAI>().playerTotalMana;

                    if (curPlayerManaPercent < manaPercentage) {
                        manaPercentage = curPlayerManaPercent;
                        LowestManaPlayer = curPlayer;
                    }
                }

                // A potion type of 0 never gets here, and a type above 6 matches no case, so the
                // flag stays 1.
                if (LowestManaPlayer != null) {
                    int isUsePotion = 1;
                    switch (playerManaPotionType) {
                        case 1 when PotionManager.Instance.manaPotionOneCount > 0:
                            PotionManager.Instance.manaPotionOneCount--;
                            PotionManager.Instance.InBattleUsedManaPotionOneCount++;
                            isUsePotion = 2;
                            break;
                        case 2 when PotionManager.Instance.manaPotionTwoCount > 0:
                            PotionManager.Instance.manaPotionTwoCount--;
                            PotionManager.Instance.InBattleUsedManaPotionTwoCount++;
                            isUsePotion = 2;
                            break;
                        case 3 when PotionManager.Instance.manaPotionThreeCount > 0:
                            PotionManager.Instance.manaPotionThreeCount--;
                            PotionManager.Instance.InBattleUsedManaPotionThreeCount++;
                            isUsePotion = 2;
                            break;
                        case 4 when PotionManager.Instance.manaPotionFourCount > 0:
                            PotionManager.Instance.manaPotionFourCount--;
                            PotionManager.Instance.InBattleUsedManaPotionFourCount++;
                            isUsePotion = 2;
                            break;
                        case 5 when PotionManager.Instance.manaPotionFiveCount > 0:
                            PotionManager.Instance.manaPotionFiveCount--;
                            PotionManager.Instance.InBattleUsedManaPotionFiveCount++;
                            isUsePotion = 2;
                            break;
                        case 6 when PotionManager.Instance.manaPotionSixCount > 0:
                            PotionManager.Instance.manaPotionSixCount--;
                            PotionManager.Instance.InBattleUsedManaPotionSixCount++;
                            isUsePotion = 2;
                            break;
                    }

                    // The mana potion's restore amount is passed in the magic-damage argument
                    // position.
                    if (isUsePotion == 2) {
                        AllSkill.Instance.CheckSkillNo(slotFourSkillNo, slotFourSkillLv, playerDamage,
                            playerManaPotionRestore,
                            playerHitRate, playerCriticalRate,
                            playerElementType, LowestManaPlayer, gameObject, playerWeaponType);
                        playerCurrentMana = playerCurrentMana - slotFourSkillManaCost;
                        playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                        slotFourSkillTimer = 0f;
                        SkillMotionDelay = 0;
                        SkillDelay = 0;
                        // This uses one of this hero's potions, and the shared stock was already
                        // reduced in the switch above.
                        playerCurrentPotion--;
                    }
                }
            }
        }
    }
}
