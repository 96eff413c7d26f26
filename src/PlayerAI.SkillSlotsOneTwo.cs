/*
 * Runs the two equipped skill slots of a player unit. UseSkillSlotOne and UseSkillSlotTwo first
 * check the same gate: the unit is attacking, the slot holds a skill, the cooldown has run out, a
 * nearest enemy exists, mana exceeds the cost, and the shared SkillDelay is above 2. They then
 * route the skill number to a branch that chooses the target and any extra gold or potion cost.
 * Each branch hands the effect to AllSkill.Instance.CheckSkillNo, charges mana, refreshes the bar
 * and zeroes the timers. Both slots share SkillDelay and SkillMotionDelay, so a cast from either
 * slot holds back the other.
 */
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;


public partial class PlayerAI : MonoBehaviour
{
    /// <summary>
    /// Casts the skill in slot one if the gate passes. It reads this unit's stats and the slot-one
    /// number, level, cost and timer. It may also change GameManager gold, PotionManager stock and
    /// other units found by tag. Nothing is charged or reset unless one of the branches below
    /// actually fires.
    /// </summary>
    public void UseSkillSlotOne()
    {
        // A cast needs every condition here at once. Mana must be strictly greater than the cost,
        // so 25 mana with a cost of 25 fails. SkillDelay must pass 0.5f * 4 = 2, and the timer
        // must have reached the cooldown. A slot number of 0 means an empty slot, and a missing
        // nearestEnemy blocks even the ally and castle skills below.
        if (isAttacking && slotOneSkillNo != 0 && slotOneSkillTimer >= slotOneSkillCoolTime
            && nearestEnemy != null && playerCurrentMana > slotOneSkillManaCost && SkillDelay > 0.5f * 4)
        {

            // The && chain binds tighter than ||, so this reads as "not any listed number" OR "61
            // with enough gold". Skill 61 therefore fires here only when gold >= level * player
            // level. With too little gold, 61 also fails the else-if and nothing is cast. Skill 3
            // is not listed, so it fires here and then also gets the self-heal block further down.
            if (slotOneSkillNo != 142 && slotOneSkillNo != 281 && slotOneSkillNo != 301 && slotOneSkillNo != 261 && slotOneSkillNo != 262 && slotOneSkillNo != 242 &&
                slotOneSkillNo != 81 && slotOneSkillNo != 4 && slotOneSkillNo != 24 && slotOneSkillNo != 43 && slotOneSkillNo != 62 && slotOneSkillNo != 283 &&
                slotOneSkillNo != 341 && slotOneSkillNo != 342 && slotOneSkillNo != 343 && slotOneSkillNo != 344 && slotOneSkillNo != 83 && slotOneSkillNo != 61 || (slotOneSkillNo == 61 && GameManager.Instance.gold >= slotOneSkillLv * playerLv))
            {
                
                // Plain skills are aimed at nearestEnemy and use the caster's current stats; the
                // effect itself is decided inside CheckSkillNo.
                AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, playerDamage, playerMagicDamage, playerHitRate,
                    playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);

                // Mana is charged only after the cast call, and the bar shows the remaining share,
                // e.g. 30 of 120 gives 0.25.
                playerCurrentMana -= slotOneSkillManaCost;
                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                // Skill 61 costs gold equal to slot level times player level, e.g. level 2 at
                // player level 10 costs 20 gold and shows "-20 Gold". The gold check in the branch
                // condition keeps gold from going below zero here.
                if(slotOneSkillNo == 61)
                {
                    GameManager.Instance.gold -= slotOneSkillLv * playerLv;
                    GameManager.Instance.goldText.text = GameManager.Instance.gold.ToString();
                    // Floating text is placed 110 units below the unit's position, the same offset
                    // the heal and gold texts use.
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110);
                    CombatTextManager.Instance.CreateText(textPos, "-" + (slotOneSkillLv * playerLv).ToString() + " Gold",
                        Color.yellow, true);
                }
                // Zeroing these three makes the gate above fail until the slot timer reaches its
                // cooldown again and SkillDelay climbs past 2. SkillDelay is shared with slot two,
                // so slot two is blocked too.
                slotOneSkillTimer = 0;
                SkillMotionDelay = 0;
                SkillDelay = 0;
            }
            else if (slotOneSkillNo == 4 && isBerserk == false || (slotOneSkillNo == 24 && isIncreaseFlee == false)
                || (slotOneSkillNo == 43 && isSnipe == false) || (slotOneSkillNo == 62 && isOverThrust == false
                && GameManager.Instance.gold >= slotOneSkillLv * playerLv * 2)
                || (slotOneSkillNo == 83 && isHolyArmor == false) || (slotOneSkillNo == 142 && isDefending == false)
                || (slotOneSkillNo == 283 && isEnchantWeapon == false) || (slotOneSkillNo == 341 && isEnchantWeapon == false) ||
                (slotOneSkillNo == 342 && isEnchantWeapon == false) || (slotOneSkillNo == 343 && isEnchantWeapon == false) ||
                (slotOneSkillNo == 344 && isEnchantWeapon == false))
            {
                
                // Reached only by the self-buff numbers 4, 24, 43, 62, 83, 142, 283 and 341 to
                // 344. Each fires only while its matching flag is false, so using it again while
                // the effect is active does nothing. The five weapon enchant numbers share one
                // flag, so any active enchant blocks all of them.
                AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, playerDamage, playerMagicDamage, playerHitRate,
                    playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);

                playerCurrentMana -= slotOneSkillManaCost;
                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                // Skill 62 costs twice the skill 61 price, e.g. level 2 at player level 10 costs
                // 40 gold. The branch condition already required that much gold.
                if (slotOneSkillNo == 62)
                {
                    GameManager.Instance.gold -= slotOneSkillLv * playerLv * 2;
                    GameManager.Instance.goldText.text = GameManager.Instance.gold.ToString();
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110);
                    CombatTextManager.Instance.CreateText(textPos, "-" + (slotOneSkillLv * playerLv * 2).ToString() + " Gold",
                        Color.yellow, true);
                }
                slotOneSkillTimer = 0;
                SkillMotionDelay = 0;
                SkillDelay = 0;
            }

            // This block is a separate if, so it runs after the first branch has already cast
            // skill 3 and charged its mana.
            if (slotOneSkillNo == 3)    //너 자신에게 힐
            {
                // Heal amount = floor((damage + damage / 5 * level) / 4). For example, damage 100
                // at level 3 gives (100 + 60) / 4 = 40.
                playerCurrentHealth += Mathf.Floor((playerDamage + playerDamage / 5 * slotOneSkillLv) / 4);
                // Health is clamped to the maximum. The text below still shows the full formula
                // amount, even when the clamp cut the actual gain.
                if (playerCurrentHealth > playerTotalHealth)
                    playerCurrentHealth = playerTotalHealth;
                playerHealthBar.fillAmount = playerCurrentHealth / playerTotalHealth;
                textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110);
                CombatTextManager.Instance.CreateText(textPos, (Mathf.Floor((playerDamage + playerDamage / 5 * slotOneSkillLv) / 4).ToString()),
                            Color.green, false);
            }

            // Skills 81, 281 and 301 target the ally with the lowest health share instead of the
            // enemy. They bypass both branches above, so only this block charges for them.
            if (slotOneSkillNo == 81 || slotOneSkillNo == 281 || slotOneSkillNo == 301)
            {
                // The search covers every object tagged Player, which includes this unit if it
                // carries that tag. Each such object must have a PlayerAI component.
                GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                float leastHealth = Mathf.Infinity;
                GameObject tempFriend = null;
                foreach (GameObject player in players)
                {
                    // The comparison uses the health fraction rather than raw health, so 50/200
                    // (0.25) is chosen over 40/100 (0.4).
                    float tempHealth = player.GetComponent<PlayerAI>().playerCurrentHealth / player.GetComponent<PlayerAI>().playerTotalHealth;
                    // Starting from Mathf.Infinity lets the first finite ratio replace it. The
                    // strict < means a tie keeps the ally found first.
                    if (tempHealth < leastHealth)
                    {
                        leastHealth = tempHealth;
                        tempFriend = player;
                    }
                }
                // If no object carries the Player tag, nothing is cast and no mana or timer is
                // spent.
                if(tempFriend != null)
                {
                    AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, playerDamage, playerMagicDamage, playerHitRate,
                    playerCriticalRate, playerElementType, tempFriend, this.gameObject, playerWeaponType);
                    playerCurrentMana -= slotOneSkillManaCost;
                    playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
                    slotOneSkillTimer = 0;
                    SkillMotionDelay = 0;
                    SkillDelay = 0;
                }
            }

            // Skill 242 checks the barricades tagged Castle and the main castle before casting.
            if(slotOneSkillNo == 242)
            {
                GameObject[] castles = GameObject.FindGameObjectsWithTag("Castle");
                float leastHp = Mathf.Infinity;
                GameObject tempCastle = null;
                foreach(GameObject castle in castles)
                {
                    // Each object tagged Castle must carry a Barricates component. The loop keeps
                    // the one with the lowest HP fraction.
                    float tempBcHp = castle.GetComponent<Barricates>().barricatesCurrentHp / castle.GetComponent<Barricates>().barricatesTotalHp;
                    if(tempBcHp < leastHp)
                    {
                        leastHp = tempBcHp;
                        tempCastle = castle;
                    }
                }
                // The skill fires if any Castle-tagged barricade exists, or if the main castle is
                // below half HP, e.g. under 500 of 1000. The chosen barricade only feeds this
                // test: the call below still receives nearestEnemy as its target.
                if(tempCastle != null || Castle.Instance.castleCurrentHp < Castle.Instance.castleTotalHp / 2)
                {
                    AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, playerDamage, playerMagicDamage, playerHitRate,
                    playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                    playerCurrentMana -= slotOneSkillManaCost;
                    playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
                    slotOneSkillTimer = 0;
                    SkillMotionDelay = 0;
                    SkillDelay = 0;
                }
            }

            // Skill 261 needs this unit's own potion allowance above zero and a health potion type
            // set; type 0 means none is chosen.
            if (slotOneSkillNo == 261 && playerCurrentPotion > 0 && playerHealthPotionType != 0)
            {
                // The target is picked by the same lowest-health-fraction search as the ally heal
                // above.
                GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                float leastHealth = Mathf.Infinity;
                GameObject tempFriend = null;
                foreach (GameObject player in players)
                {
                    float tempHealth = player.GetComponent<PlayerAI>().playerCurrentHealth / player.GetComponent<PlayerAI>().playerTotalHealth;
                    if (tempHealth < leastHealth)
                    {
                        leastHealth = tempHealth;
                        tempFriend = player;
                    }
                }
                if (tempFriend != null)
                {
                    // Here 1 means no potion was taken and 2 means one was removed from the shared
                    // stock. Only 2 lets the skill fire.
                    int potionTaken = 1;
                    // Types 1 to 6 each draw from their own PotionManager count and add to its
                    // in-battle usage tally. Any other type, or an empty stock, leaves potionTaken
                    // at 1, so nothing is cast or charged.
                    switch (playerHealthPotionType)
                    {
                        case 1:
                            if (PotionManager.Instance.healthPotionOneCount > 0)
                            {
                                PotionManager.Instance.healthPotionOneCount--;
                                PotionManager.Instance.InBattleUsedHealthPotionOneCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 2:
                            if (PotionManager.Instance.healthPotionTwoCount > 0)
                            {
                                PotionManager.Instance.healthPotionTwoCount--;
                                PotionManager.Instance.InBattleUsedHealthPotionTwoCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 3:
                            if (PotionManager.Instance.healthPotionThreeCount > 0)
                            {
                                PotionManager.Instance.healthPotionThreeCount--;
                                PotionManager.Instance.InBattleUsedHealthPotionThreeCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 4:
                            if (PotionManager.Instance.healthPotionFourCount > 0)
                            {
                                PotionManager.Instance.healthPotionFourCount--;
                                PotionManager.Instance.InBattleUsedHealthPotionFourCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 5:
                            if (PotionManager.Instance.healthPotionFiveCount > 0)
                            {
                                PotionManager.Instance.healthPotionFiveCount--;
                                PotionManager.Instance.InBattleUsedHealthPotionFiveCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 6:
                            if (PotionManager.Instance.healthPotionSixCount > 0)
                            {
                                PotionManager.Instance.healthPotionSixCount--;
                                PotionManager.Instance.InBattleUsedHealthPotionSixCount++;
                                potionTaken = 2;
                            }
                            break;
                    }
                    // Mana, timers and the personal allowance are spent only after a potion has
                    // actually been taken from stock.
                    if(potionTaken == 2)
                    {
                        // The potion's restore value is passed in the argument where other skills
                        // pass playerMagicDamage.
                        AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, playerDamage, playerHealthPotionRestore, playerHitRate,
                        playerCriticalRate, playerElementType, tempFriend, this.gameObject, playerWeaponType);
                        playerCurrentMana -= slotOneSkillManaCost;
                        playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
                        slotOneSkillTimer = 0;
                        SkillMotionDelay = 0;
                        SkillDelay = 0;
                        // Two counts drop per use: the shared PotionManager stock above, and this
                        // unit's own playerCurrentPotion allowance.
                        playerCurrentPotion--;
                    }
                }
            }

            // Skill 262 is the mana version of 261. It uses the mana potion type and the separate
            // mana potion counts.
            if (slotOneSkillNo == 262 && playerCurrentPotion > 0 && playerManaPotionType != 0)
            {
                GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                float leastMana = Mathf.Infinity;
                GameObject tempFriend = null;
                foreach (GameObject player in players)
                {
                    // The target is the unit with the lowest mana fraction. The strict < keeps the
                    // first unit on ties, and a null result skips the cast.
                    float tempMana = player.GetComponent<PlayerAI>().playerCurrentMana / player.GetComponent<PlayerAI>().playerTotalMana;
                    if (tempMana < leastMana)
                    {
                        leastMana = tempMana;
                        tempFriend = player;
                    }
                }
                if (tempFriend != null)
                {
                    int potionTaken = 1;
                    // Each mana potion type from 1 to 6 draws on its own stock and tally. Types
                    // outside that range, or an empty stock, cast nothing.
                    switch (playerManaPotionType)
                    {
                        case 1:
                            if (PotionManager.Instance.manaPotionOneCount > 0)
                            {
                                PotionManager.Instance.manaPotionOneCount--;
                                PotionManager.Instance.InBattleUsedManaPotionOneCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 2:
                            if (PotionManager.Instance.manaPotionTwoCount > 0)
                            {
                                PotionManager.Instance.manaPotionTwoCount--;
                                PotionManager.Instance.InBattleUsedManaPotionTwoCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 3:
                            if (PotionManager.Instance.manaPotionThreeCount > 0)
                            {
                                PotionManager.Instance.manaPotionThreeCount--;
                                PotionManager.Instance.InBattleUsedManaPotionThreeCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 4:
                            if (PotionManager.Instance.manaPotionFourCount > 0)
                            {
                                PotionManager.Instance.manaPotionFourCount--;
                                PotionManager.Instance.InBattleUsedManaPotionFourCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 5:
                            if (PotionManager.Instance.manaPotionFiveCount > 0)
                            {
                                PotionManager.Instance.manaPotionFiveCount--;
                                PotionManager.Instance.InBattleUsedManaPotionFiveCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 6:
                            if (PotionManager.Instance.manaPotionSixCount > 0)
                            {
                                PotionManager.Instance.manaPotionSixCount--;
                                PotionManager.Instance.InBattleUsedManaPotionSixCount++;
                                potionTaken = 2;
                            }
                            break;
                    }
                    if(potionTaken == 2)
                    {
                        // The mana restore value goes in the magic damage argument, aimed at the
                        // lowest-mana unit.
                        AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, playerDamage, playerManaPotionRestore, playerHitRate,
                        playerCriticalRate, playerElementType, tempFriend, this.gameObject, playerWeaponType);
                        playerCurrentMana -= slotOneSkillManaCost;
                        playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
                        slotOneSkillTimer = 0;
                        SkillMotionDelay = 0;
                        SkillDelay = 0;
                        playerCurrentPotion--;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same routing as UseSkillSlotOne, but on the slot-two number, level, cost and timer. Only
    /// SkillDelay and SkillMotionDelay are shared between the slots, so a cast here also resets the
    /// delay that slot one checks.
    /// </summary>
    public void UseSkillSlotTwo()
    {
        // Because SkillDelay is shared, this slot cannot fire in the same moment slot one just
        // did: slot one zeroed the delay, and it must pass 2 again first.
        if (isAttacking && slotTwoSkillNo != 0 && slotTwoSkillTimer >= slotTwoSkillCoolTime
            && nearestEnemy != null && playerCurrentMana > slotTwoSkillManaCost && SkillDelay > 0.5f * 4)
        {

            // Precedence is the same as slot one: the && list of excluded numbers, OR 61 with gold
            // >= level * player level. So 61 with too little gold falls through every branch.
            if (slotTwoSkillNo != 142 && slotTwoSkillNo != 281 && slotTwoSkillNo != 301 && slotTwoSkillNo != 261 && slotTwoSkillNo != 262 && slotTwoSkillNo != 242 && 
                slotTwoSkillNo != 81 && slotTwoSkillNo != 4 && slotTwoSkillNo != 24 && slotTwoSkillNo != 43 && slotTwoSkillNo != 62 && slotTwoSkillNo != 283 &&
                slotTwoSkillNo != 341 && slotTwoSkillNo != 342 && slotTwoSkillNo != 343 && slotTwoSkillNo != 344 && slotTwoSkillNo != 83 && slotTwoSkillNo != 61 || (slotTwoSkillNo == 61 && GameManager.Instance.gold >= slotTwoSkillLv * playerLv))
            {
                
                // Plain and self-heal skills hit nearestEnemy with the caster's current stats.
                AllSkill.Instance.CheckSkillNo(slotTwoSkillNo, slotTwoSkillLv, playerDamage, playerMagicDamage, playerHitRate,
                    playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                playerCurrentMana -= slotTwoSkillManaCost;
                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                // The gold check in the branch condition guarantees gold covers level * player
                // level before it is taken, e.g. 3 * 8 = 24.
                if (slotTwoSkillNo == 61)
                {
                    GameManager.Instance.gold -= slotTwoSkillLv * playerLv;
                    GameManager.Instance.goldText.text = GameManager.Instance.gold.ToString();
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110);
                    CombatTextManager.Instance.CreateText(textPos, "-" + (slotTwoSkillLv * playerLv).ToString() + " Gold",
                        Color.yellow, true);
                }

                // This slot's cooldown restarts, while the shared delays also hold back slot one.
                slotTwoSkillTimer = 0;
                SkillMotionDelay = 0;
                SkillDelay = 0;
            }
            else if (slotTwoSkillNo == 4 && isBerserk == false || (slotTwoSkillNo == 24 && isIncreaseFlee == false)
                || (slotTwoSkillNo == 43 && isSnipe == false) || (slotTwoSkillNo == 62 && isOverThrust == false 
                && GameManager.Instance.gold >= slotTwoSkillLv * playerLv * 2) 
                || (slotTwoSkillNo == 83 && isHolyArmor == false) || (slotTwoSkillNo == 142 && isDefending == false)
                || (slotTwoSkillNo == 283 && isEnchantWeapon == false) || (slotTwoSkillNo == 341 && isEnchantWeapon == false) ||
                (slotTwoSkillNo == 342 && isEnchantWeapon == false) || (slotTwoSkillNo == 343 && isEnchantWeapon == false) ||
                (slotTwoSkillNo == 344 && isEnchantWeapon == false))
            {
                
                // Self-buffs fire only while their flag is false. 341 to 344 and 283 all wait on
                // the single isEnchantWeapon flag.
                AllSkill.Instance.CheckSkillNo(slotTwoSkillNo, slotTwoSkillLv, playerDamage, playerMagicDamage, playerHitRate,
                    playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                playerCurrentMana -= slotTwoSkillManaCost;
                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                // Skill 62 costs level * player level * 2, e.g. 3 * 8 * 2 = 48 gold, which the
                // branch condition already checked.
                if (slotTwoSkillNo == 62)
                {
                    GameManager.Instance.gold -= slotTwoSkillLv * playerLv * 2;
                    GameManager.Instance.goldText.text = GameManager.Instance.gold.ToString();
                    textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110);
                    CombatTextManager.Instance.CreateText(textPos, "-" + (slotTwoSkillLv * playerLv * 2).ToString() + " Gold",
                        Color.yellow, true);
                }

                slotTwoSkillTimer = 0;
                SkillMotionDelay = 0;
                SkillDelay = 0;
            }

            // Skill 3 has already been cast and charged by the first branch; this adds the
            // self-heal on top.
            if (slotTwoSkillNo == 3)    //너 자신에게 힐
            {
                // With damage 100 at level 3 the gain is floor(160 / 4) = 40, clamped to the
                // maximum on the next line.
                playerCurrentHealth += Mathf.Floor((playerDamage + playerDamage / 5 * slotTwoSkillLv) / 4);
                if (playerCurrentHealth > playerTotalHealth)
                    playerCurrentHealth = playerTotalHealth;
                playerHealthBar.fillAmount = playerCurrentHealth / playerTotalHealth;
                textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110);
                CombatTextManager.Instance.CreateText(textPos, (Mathf.Floor((playerDamage + playerDamage / 5 * slotTwoSkillLv) / 4).ToString()),
                            Color.green, false);
            }

            // Ally heal skills choose the unit with the lowest health fraction among those tagged
            // Player, keeping the earlier unit on ties.
            if (slotTwoSkillNo == 81 || slotTwoSkillNo == 281 || slotTwoSkillNo == 301)
            {
                GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                float leastHealth = Mathf.Infinity;
                GameObject tempFriend = null;
                foreach (GameObject player in players)
                {
                    float tempHealth = player.GetComponent<PlayerAI>().playerCurrentHealth / player.GetComponent<PlayerAI>().playerTotalHealth;
                    if(tempHealth < leastHealth)
                    {
                        leastHealth = tempHealth;
                        tempFriend = player;
                    }
                }
                // When no tagged player is found, nothing is cast and no mana or timer is spent.
                if(tempFriend != null)
                {
                    AllSkill.Instance.CheckSkillNo(slotTwoSkillNo, slotTwoSkillLv, playerDamage, playerMagicDamage, playerHitRate,
                    playerCriticalRate, playerElementType, tempFriend, this.gameObject, playerWeaponType);
                    playerCurrentMana -= slotTwoSkillManaCost;
                    playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
                    slotTwoSkillTimer = 0;
                    SkillMotionDelay = 0;
                    SkillDelay = 0;
                }
            }

            // The lowest-fraction barricade is found, but it is only used to decide whether to
            // cast.
            if (slotTwoSkillNo == 242)
            {
                GameObject[] castles = GameObject.FindGameObjectsWithTag("Castle");
                float leastHp = Mathf.Infinity;
                GameObject tempCastle = null;
                foreach (GameObject castle in castles)
                {
                    float tempBcHp = castle.GetComponent<Barricates>().barricatesCurrentHp / castle.GetComponent<Barricates>().barricatesTotalHp;
                    if (tempBcHp < leastHp)
                    {
                        leastHp = tempBcHp;
                        tempCastle = castle;
                    }
                }
                // The skill fires when any barricade exists or the main castle is under half HP.
                // The target passed is still nearestEnemy.
                if (tempCastle != null || Castle.Instance.castleCurrentHp < Castle.Instance.castleTotalHp/2)
                {
                    AllSkill.Instance.CheckSkillNo(slotTwoSkillNo, slotTwoSkillLv, playerDamage, playerMagicDamage, playerHitRate,
                    playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                    playerCurrentMana -= slotTwoSkillManaCost;
                    playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
                    slotTwoSkillTimer = 0;
                    SkillMotionDelay = 0;
                    SkillDelay = 0;
                }
            }

            // Needs a personal potion allowance above zero and a chosen health potion type; type 0
            // skips the block.
            if (slotTwoSkillNo == 261 && playerCurrentPotion > 0 && playerHealthPotionType != 0)
            {
                GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                float leastHealth = Mathf.Infinity;
                GameObject tempFriend = null;
                foreach (GameObject player in players)
                {
                    float tempHealth = player.GetComponent<PlayerAI>().playerCurrentHealth / player.GetComponent<PlayerAI>().playerTotalHealth;
                    if (tempHealth < leastHealth)
                    {
                        leastHealth = tempHealth;
                        tempFriend = player;
                    }
                }
                if (tempFriend != null)
                {
                    // The marker becomes 2 only when the chosen type's shared stock had at least
                    // one potion.
                    int potionTaken = 1;
                    switch (playerHealthPotionType)
                    {
                        case 1:
                            if (PotionManager.Instance.healthPotionOneCount > 0)
                            {
                                PotionManager.Instance.healthPotionOneCount--;
                                PotionManager.Instance.InBattleUsedHealthPotionOneCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 2:
                            if (PotionManager.Instance.healthPotionTwoCount > 0)
                            {
                                PotionManager.Instance.healthPotionTwoCount--;
                                PotionManager.Instance.InBattleUsedHealthPotionTwoCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 3:
                            if (PotionManager.Instance.healthPotionThreeCount > 0)
                            {
                                PotionManager.Instance.healthPotionThreeCount--;
                                PotionManager.Instance.InBattleUsedHealthPotionThreeCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 4:
                            if (PotionManager.Instance.healthPotionFourCount > 0)
                            {
                                PotionManager.Instance.healthPotionFourCount--;
                                PotionManager.Instance.InBattleUsedHealthPotionFourCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 5:
                            if (PotionManager.Instance.healthPotionFiveCount > 0)
                            {
                                PotionManager.Instance.healthPotionFiveCount--;
                                PotionManager.Instance.InBattleUsedHealthPotionFiveCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 6:
                            if (PotionManager.Instance.healthPotionSixCount > 0)
                            {
                                PotionManager.Instance.healthPotionSixCount--;
                                PotionManager.Instance.InBattleUsedHealthPotionSixCount++;
                                potionTaken = 2;
                            }
                            break;
                    }
                    // An empty stock or unknown type leaves the marker at 1, so no mana, timer or
                    // allowance is spent.
                    if(potionTaken == 2)
                    {
                        // The health potion restore value rides in the magic damage argument to
                        // the lowest-health unit.
                        AllSkill.Instance.CheckSkillNo(slotTwoSkillNo, slotTwoSkillLv, playerDamage, playerHealthPotionRestore, playerHitRate,
                        playerCriticalRate, playerElementType, tempFriend, this.gameObject, playerWeaponType);
                        playerCurrentMana -= slotTwoSkillManaCost;
                        playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
                        slotTwoSkillTimer = 0;
                        SkillMotionDelay = 0;
                        SkillDelay = 0;
                        // The personal allowance drops only on a successful use, separately from
                        // the shared PotionManager count.
                        playerCurrentPotion--;
                    }
                }
            }

            // Mana potion skill: same checks as 261, but it uses the mana potion type and stock.
            if (slotTwoSkillNo == 262 && playerCurrentPotion > 0 && playerManaPotionType != 0)
            {
                GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                float leastMana = Mathf.Infinity;
                GameObject tempFriend = null;
                foreach (GameObject player in players)
                {
                    float tempMana = player.GetComponent<PlayerAI>().playerCurrentMana / player.GetComponent<PlayerAI>().playerTotalMana;
                    if (tempMana < leastMana)
                    {
                        leastMana = tempMana;
                        tempFriend = player;
                    }
                }
                // Skipped when no unit tagged Player exists; the stock is only touched after a
                // target is known.
                if(tempFriend != null)
                {
                    int potionTaken = 1;
                    switch (playerManaPotionType)
                    {
                        case 1:
                            if (PotionManager.Instance.manaPotionOneCount > 0)
                            {
                                PotionManager.Instance.manaPotionOneCount--;
                                PotionManager.Instance.InBattleUsedManaPotionOneCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 2:
                            if (PotionManager.Instance.manaPotionTwoCount > 0)
                            {
                                PotionManager.Instance.manaPotionTwoCount--;
                                PotionManager.Instance.InBattleUsedManaPotionTwoCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 3:
                            if (PotionManager.Instance.manaPotionThreeCount > 0)
                            {
                                PotionManager.Instance.manaPotionThreeCount--;
                                PotionManager.Instance.InBattleUsedManaPotionThreeCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 4:
                            if (PotionManager.Instance.manaPotionFourCount > 0)
                            {
                                PotionManager.Instance.manaPotionFourCount--;
                                PotionManager.Instance.InBattleUsedManaPotionFourCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 5:
                            if (PotionManager.Instance.manaPotionFiveCount > 0)
                            {
                                PotionManager.Instance.manaPotionFiveCount--;
                                PotionManager.Instance.InBattleUsedManaPotionFiveCount++;
                                potionTaken = 2;
                            }
                            break;
                        case 6:
                            if (PotionManager.Instance.manaPotionSixCount > 0)
                            {
                                PotionManager.Instance.manaPotionSixCount--;
                                PotionManager.Instance.InBattleUsedManaPotionSixCount++;
                                potionTaken = 2;
                            }
                            break;
                    }
                    // Charges happen only if a mana potion was actually taken from the shared
                    // stock.
                    if (potionTaken == 2)
                    {
                        // The mana restore value is passed where other skills pass magic damage,
                        // aimed at the unit with the lowest mana fraction.
                        AllSkill.Instance.CheckSkillNo(slotTwoSkillNo, slotTwoSkillLv, playerDamage, playerManaPotionRestore, playerHitRate,
                        playerCriticalRate, playerElementType, tempFriend, this.gameObject, playerWeaponType);
                        playerCurrentMana -= slotTwoSkillManaCost;
                        playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
                        slotTwoSkillTimer = 0;
                        SkillMotionDelay = 0;
                        SkillDelay = 0;
                        // Ends a successful use by lowering this unit's own allowance, which the
                        // block's entry check needs above zero.
                        playerCurrentPotion--;
                    }
                }
            }
        }
    }
}
