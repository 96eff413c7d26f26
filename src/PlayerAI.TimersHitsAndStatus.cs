/*
 * Runs the in-battle side of one combat character: per-frame timers, incoming hits, buffs, status
 * effects, death and revive. Coroutines add Time.deltaTime to shared fields each frame and stop
 * once isDie is set or isBattle is cleared, so these two flags control every loop here. Hits,
 * bleed ticks and burn ticks all lower playerCurrentHealth, refresh the health bar and then call
 * CheckPlayerDeath. That call stops all coroutines and deactivates the object, and Revive later
 * rebuilds stats and flags. Buffs change stat fields, wait, then take their change back.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class PlayerAI : MonoBehaviour {
    /// <summary>
    /// Adds frame time until 5 seconds have built up, then adds playerManaRegen, clamps to
    /// playerTotalMana, refreshes the bar and shows blue text. isDie is checked before the tick and
    /// isBattle after it, so a tick can still land in the frame battle ends. Example: regen 3, mana
    /// 98 of 100 gives 101, clamped to 100, yet the text still shows 3.
    /// </summary>
    IEnumerator ManaRegenTimer()
    {
        float RegenTimer = 0f;
        while (true)
        {
            if (isDie) break;
            RegenTimer += Time.deltaTime;
            if (RegenTimer >= 5f)
            {
                RegenTimer = 0f;
                playerCurrentMana += playerManaRegen;
                if (playerCurrentMana > playerTotalMana)
                {
                    playerCurrentMana = playerTotalMana;
                }
                // The floating-text anchor is set 110 units below the character, the same offset
                // used for every combat number in this file.
                textPos = new Vector2(transform.position.x, transform.position.y - 110);
                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
                CombatTextManager.Instance.CreateText(textPos, playerManaRegen.ToString(), Color.blue);
            }
            if (!isBattle) break;
            yield return null;
        }
    }
    /// <summary>
    /// The slot's timer grows every frame whether or not the character is selected, but the overlay
    /// is drawn only when CameraRayCast reports this object as clicked. For the first 2 seconds of
    /// SkillDelay the overlay shows that shared delay at half alpha. After that it shows this
    /// slot's own cooldown and turns fully clear at a ratio of 1 or more. Example: timer 3,
    /// cooldown 6 gives fill 0.5 with a dark overlay.
    /// </summary>
    IEnumerator SkillSlotOneTimer()
    {
        while (!isDie)
        {
            slotOneSkillTimer += Time.deltaTime;
            if (CameraRayCast.Instance.clickedPlayer == gameObject)
            {
                if (SkillDelay > 2)
                {
                    slotOneCoolTime.fillAmount = slotOneSkillTimer / slotOneSkillCoolTime;
                    if (slotOneCoolTime.fillAmount >= 1f)
                    {
                        slotOneCoolTime.color = new Color(0, 0, 0, 0);
                    }
                    else
                    {
                        slotOneCoolTime.color = new Color(0, 0, 0, 0.5f);
                    }
                }
                else
                {
                    slotOneCoolTime.color = new Color(0, 0, 0, 0.5f);
                    // While the shared delay is below 2 seconds, fill runs from 0 to 1 over those
                    // 2 seconds. Example: SkillDelay 1 gives 0.5.
                    slotOneCoolTime.fillAmount = SkillDelay / 2;
                }

            }

            if (!isBattle)
            {
                break;
            }
            yield return null;
        }
    }
    /// <summary>
    /// Same pattern as slot one, using the slot-two timer, cooldown and overlay image.
    /// </summary>
    IEnumerator SkillSlotTwoTimer()
    {
        while (!isDie)
        {
            slotTwoSkillTimer += Time.deltaTime;
            if (CameraRayCast.Instance.clickedPlayer == gameObject)
            {
                if (SkillDelay > 2)
                {
                    slotTwoCoolTime.fillAmount = slotTwoSkillTimer / slotTwoSkillCoolTime;
                    if (slotTwoCoolTime.fillAmount >= 1f)
                    {
                        slotTwoCoolTime.color = new Color(0, 0, 0, 0);
                    }
                    else
                    {
                        slotTwoCoolTime.color = new Color(0, 0, 0, 0.5f);
                    }
                }
                else
                {
                    slotTwoCoolTime.color = new Color(0, 0, 0, 0.5f);
                    slotTwoCoolTime.fillAmount = SkillDelay / 2;
                }

            }
            if (!isBattle)
            {
                break;
            }
            yield return null;
        }
    }
    /// <summary>
    /// Same pattern as slot one, using the slot-three fields.
    /// </summary>
    IEnumerator SkillSlotThreeTimer()
    {
        while (!isDie)
        {
            slotThreeSkillTimer += Time.deltaTime;
            if (CameraRayCast.Instance.clickedPlayer == gameObject)
            {
                if (SkillDelay > 2)
                {
                    slotThreeCoolTime.fillAmount = slotThreeSkillTimer / slotThreeSkillCoolTime;
                    if (slotThreeCoolTime.fillAmount >= 1f)
                    {
                        slotThreeCoolTime.color = new Color(0, 0, 0, 0);
                    }
                    else
                    {
                        slotThreeCoolTime.color = new Color(0, 0, 0, 0.5f);
                    }
                }
                else
                {
                    slotThreeCoolTime.color = new Color(0, 0, 0, 0.5f);
                    slotThreeCoolTime.fillAmount = SkillDelay / 2;
                }

            }
            if (!isBattle)
            {
                break;
            }
            yield return null;
        }
    }
    /// <summary>
    /// Same pattern as slot one, using the slot-four fields.
    /// </summary>
    IEnumerator SkillSlotFourTimer()
    {
        while (!isDie)
        {
            slotFourSkillTimer += Time.deltaTime;
            if (CameraRayCast.Instance.clickedPlayer == gameObject)
            {
                if (SkillDelay > 2)
                {
                    slotFourCoolTime.fillAmount = slotFourSkillTimer / slotFourSkillCoolTime;
                    if (slotFourCoolTime.fillAmount >= 1f)
                    {
                        slotFourCoolTime.color = new Color(0, 0, 0, 0);
                    }
                    else
                    {
                        slotFourCoolTime.color = new Color(0, 0, 0, 0.5f);
                    }
                }
                else
                {
                    slotFourCoolTime.color = new Color(0, 0, 0, 0.5f);
                    slotFourCoolTime.fillAmount = SkillDelay / 2;
                }

            }
            if (!isBattle)
            {
                break;
            }
            yield return null;
        }
    }
    /// <summary>
    /// Grows both delay counters by frame time while in battle. SkillDelay is the value the four
    /// slot timers compare against 2 seconds.
    /// </summary>
    IEnumerator SkillMotionDelayTimer()
    {
        while (!isDie)
        {
            SkillMotionDelay += Time.deltaTime;
            SkillDelay += Time.deltaTime;
            if (!isBattle)
            {
                break;
            }
            yield return null;
        }
    }
    /// <summary>
    /// Resolves one enemy attack in four stages: a dodge roll, a crit roll, damage with a floor of
    /// 1, and an optional status roll when a fifth element is present. After that it may drink a
    /// potion automatically, then checks for death. The element index must lie from 0 to 6, the
    /// size of the Resist table.
    /// </summary>
    void PlayerGetHit(float[] enemyAttackStats) //0 : damage 1: critical 2: Hit 3 : element type
    {

        textPos = new Vector2(transform.position.x, transform.position.y - 110);
        // The table is rebuilt on each hit, so resist buffs active right now apply. Index 0 is a
        // neutral multiplier of 1. Example: a fire resist of 20 gives 0.8 for element 1.
        float[] Resist = { 1f,
            1f - playerFireResist / 100f,
            1f - playerColdResist / 100f,
            1f - playerLightningResist / 100f,
            1f - playerEarthResist / 100f,
            1f - playerHolyResist / 100f,
             1f - playerDarkResist / 100f };

        //방어 실패 (올라가는 것은 회피율, 내려가는 것은 명중률)
        if (Random.Range(1, 100) < playerFleeRate - enemyAttackStats[2])
        {
            //회피율 증가 스킬 체크
            if (PlayerSkill.Of(gameObject).efficentBattleLv > 0 && !isEfficientBattle)
            {
                // Dodging starts the EfficientBattle buff if it has been learned. The flag stops a
                // second dodge from restarting it while it is active.
                StartCoroutine(BuffEfficientBattle(PlayerSkill.Of(gameObject).efficentBattleLv));
            }
            CombatTextManager.Instance.CreateText(textPos, "Miss", Color.white);
        }
        else
        {
            // The integer Random.Range(1, 100) gives 1 to 99, so a crit stat of 10 crits on rolls
            // 1 to 9. The dodge roll above works the same way: flee 30 against hit 10 dodges on 1
            // to 19.
            if (Random.Range(1, 100) < enemyAttackStats[1])
            {
                // Crit damage is damage × 2 × resist × (1 − equipDef/100) − vitDef, and any result
                // of 1 or less becomes exactly 1. Example: damage 50, resist 0.8, equipDef 20,
                // vitDef 10 gives 100 × 0.8 × 0.8 − 10 = 54.
                if (enemyAttackStats[0] * 2f * Resist[(int)enemyAttackStats[3]]
                 * (1f - playerEquipDef / 100f) - playerVitDef <= 1)
                {
                    playerCurrentHealth -= 1f;
                    CombatTextManager.Instance.CreateText(textPos, "1", Color.red, true);
                }
                else
                {
                    playerCurrentHealth -= Mathf.Floor((enemyAttackStats[0] * 2f) * Resist[(int)enemyAttackStats[3]] * (1f - playerEquipDef / 100f) - playerVitDef);
                    CombatTextManager.Instance.CreateText(textPos, "Critical\n" + Mathf.Floor((enemyAttackStats[0] * 2f) * Resist[(int)enemyAttackStats[3]] * (1f - playerEquipDef / 100f) - playerVitDef).ToString(), Color.red, true);
                }
                playerHealthBar.fillAmount = playerCurrentHealth / playerTotalHealth;

                // A fifth element carries a status type. Random.Range(1, 101) gives 1 to 100, so a
                // crit applies it 7% of the time. Type 1 stuns for 1 second. Type 2 bleeds with a
                // base of floor(damage/10) plus a 1/120 share of total health per tick.
                if (enemyAttackStats.Length == 5)
                {
                    if (Random.Range(1, 101) <= 7)
                    {
                        switch ((int)enemyAttackStats[4])
                        {
                            case 1:
                                StartCoroutine(Stun(1f));
                                break;
                            case 2:
                                StartCoroutine(Bleed(Mathf.Floor((enemyAttackStats[0] / 10f)), 120, enemyAttackStats[3]));
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            else
            {
                // A normal hit uses the same formula without the ×2, also with a floor of 1.
                // Example: with the stats above it deals 32 − 10 = 22.
                if (enemyAttackStats[0] * Resist[(int)enemyAttackStats[3]] * (1f - playerEquipDef / 100f) - playerVitDef <= 1)
                {
                    playerCurrentHealth -= 1f;
                    CombatTextManager.Instance.CreateText(textPos, "1", Color.red);
                }
                else
                {
                    playerCurrentHealth -= Mathf.Floor(enemyAttackStats[0] * Resist[(int)enemyAttackStats[3]] * (1f - playerEquipDef / 100f) - playerVitDef);
                    CombatTextManager.Instance.CreateText(textPos, Mathf.Floor(enemyAttackStats[0] * Resist[(int)enemyAttackStats[3]] * (1f - playerEquipDef / 100f) - playerVitDef).ToString(), Color.red);
                }
                playerHealthBar.fillAmount = playerCurrentHealth / playerTotalHealth;

                if (enemyAttackStats.Length == 5)
                {
                    // A normal hit has a 10% status chance, and its bleed adds a larger 1/100
                    // health share than the crit's 1/120.
                    if (Random.Range(1, 101) <= 10)
                    {
                        switch ((int)enemyAttackStats[4])
                        {
                            case 1:
                                StartCoroutine(Stun(1f));
                                break;
                            case 2:
                                StartCoroutine(Bleed(Mathf.Floor((enemyAttackStats[0] / 10f)), 100, enemyAttackStats[3]));
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }
        // At 30% health or less, one potion is drunk if a potion type is set, the per-battle
        // potion count is above zero and PotionManager has stock of that type. With no stock no
        // branch runs, but the clamp and bar refresh still happen. Each type restores the same
        // playerHealthPotionRestore amount.
        if (playerCurrentHealth <= playerTotalHealth * 0.3 && playerCurrentPotion > 0 && playerHealthPotionType != 0)
        {   //잔여 체력이 30% 이하일 때 자동물약 타입이 있다면 사용.
            textPos = new Vector2(transform.position.x, transform.position.y - 110);

            if (playerHealthPotionType == 1 && PotionManager.Instance.healthPotionOneCount > 0)
            {
                PotionManager.Instance.healthPotionOneCount--;
                PotionManager.Instance.InBattleUsedHealthPotionOneCount++;
                playerCurrentPotion--;
                playerCurrentHealth += playerHealthPotionRestore;
                // The text shows the full restore amount even when the clamp below cuts part of it
                // off.
                CombatTextManager.Instance.CreateText(textPos, playerHealthPotionRestore.ToString(), Color.green);
            }
            else if (playerHealthPotionType == 2 && PotionManager.Instance.healthPotionTwoCount > 0)
            {
                PotionManager.Instance.healthPotionTwoCount--;
                PotionManager.Instance.InBattleUsedHealthPotionTwoCount++;
                playerCurrentPotion--;
                playerCurrentHealth += playerHealthPotionRestore;
                CombatTextManager.Instance.CreateText(textPos, playerHealthPotionRestore.ToString(), Color.green);
            }
            else if (playerHealthPotionType == 3 && PotionManager.Instance.healthPotionThreeCount > 0)
            {
                PotionManager.Instance.healthPotionThreeCount--;
                PotionManager.Instance.InBattleUsedHealthPotionThreeCount++;
                playerCurrentPotion--;
                playerCurrentHealth += playerHealthPotionRestore;
                CombatTextManager.Instance.CreateText(textPos, playerHealthPotionRestore.ToString(), Color.green);
            }
            else if (playerHealthPotionType == 4 && PotionManager.Instance.healthPotionFourCount > 0)
            {
                PotionManager.Instance.healthPotionFourCount--;
                PotionManager.Instance.InBattleUsedHealthPotionFourCount++;
                playerCurrentPotion--;
                playerCurrentHealth += playerHealthPotionRestore;
                CombatTextManager.Instance.CreateText(textPos, playerHealthPotionRestore.ToString(), Color.green);
            }
            else if (playerHealthPotionType == 5 && PotionManager.Instance.healthPotionFiveCount > 0)
            {
                PotionManager.Instance.healthPotionFiveCount--;
                PotionManager.Instance.InBattleUsedHealthPotionFiveCount++;
                playerCurrentPotion--;
                playerCurrentHealth += playerHealthPotionRestore;
                CombatTextManager.Instance.CreateText(textPos, playerHealthPotionRestore.ToString(), Color.green);
            }
            else if (playerHealthPotionType == 6 && PotionManager.Instance.healthPotionSixCount > 0)
            {
                PotionManager.Instance.healthPotionSixCount--;
                PotionManager.Instance.InBattleUsedHealthPotionSixCount++;
                playerCurrentPotion--;
                playerCurrentHealth += playerHealthPotionRestore;
                CombatTextManager.Instance.CreateText(textPos, playerHealthPotionRestore.ToString(), Color.green);
            }
            if (playerCurrentHealth > playerTotalHealth)
            {
                playerCurrentHealth = playerTotalHealth;
            }

            playerHealthBar.fillAmount = playerCurrentHealth / playerTotalHealth;
        }
        // Death is checked after the potion, so a potion can save a hit that went to zero or
        // below. Example: total 100, health −5, restore 30 gives 25, and the character lives.
        CheckPlayerDeath();
    }

    /// <summary>
    /// Death handling, run after a hit and after each bleed or burn tick.
    /// </summary>
    void CheckPlayerDeath()
    {
        if (playerCurrentHealth <= 0f)
        {
            // Stopping every coroutine first ends buffs mid-way, so the lines that take back their
            // changes never run. Revive depends on PlayerStatSetup to rebuild those stats.
            StopAllCoroutines();
            // isDie is set after the coroutines are stopped. Loops started afterwards read it and
            // exit, and the regen and slot timers check it.
            isDie = true;
            isBattle = false;
            // The collider is disabled before the object is deactivated. Revive re-enables the
            // collider.
            gameObject.GetComponent<BoxCollider2D>().enabled = false;
            gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Refills health and mana, resets CurrentGaurd and hides every status effect object. It hides
    /// only the effect objects; the flags and stat changes held by any running status coroutine
    /// stay as they are.
    /// </summary>
    public void BattleEndRestore()
    {
        playerCurrentHealth = playerTotalHealth;
        playerCurrentMana = playerTotalMana;
        playerHealthBar.fillAmount = playerCurrentHealth / playerTotalHealth;
        playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
        CurrentGaurd = 0;
        if (stunEff.activeInHierarchy)
        {
            stunEff.SetActive(false);
        }
        if (bleedEff.activeInHierarchy)
        {
            bleedEff.SetActive(false);
        }
        if (burningEff.activeInHierarchy)
        {
            burningEff.SetActive(false);
        }
        if (slowEff.activeInHierarchy)
        {
            slowEff.SetActive(false);
        }
        if (knockbackEff.activeInHierarchy)
        {
            knockbackEff.SetActive(false);
        }
    }
    /// <summary>
    /// After 0.3 seconds, spawns a projectile chosen by which: 1 arrow, 2 staff, 3 cleric staff;
    /// any other value spawns nothing. It is placed 40 units above the character under the object
    /// named ArrowKeep, which is looked up by name on each call. The attack stats are handed to its
    /// Arrow component.
    /// </summary>
    public IEnumerator Arrow(int which, GameObject target, float damage, float cri, float hit, float eletype)
    {
        yield return new WaitForSeconds(0.3f);
        if (which == 1)
        {
            GameObject arrow = Instantiate(arrowPrefab);
            arrow.transform.parent = GameObject.Find("ArrowKeep").transform;
            arrow.transform.position = new Vector2(gameObject.transform.position.x, gameObject.transform.position.y + 40);
            arrow.GetComponent<Arrow>().CreateArrow(target, damage, cri, hit, eletype);

        }
        if (which == 2)
        {
            GameObject arrow = Instantiate(staffAttackPrefab);
            arrow.transform.parent = GameObject.Find("ArrowKeep").transform;
            arrow.transform.position = new Vector2(gameObject.transform.position.x, gameObject.transform.position.y + 40);
            arrow.GetComponent<Arrow>().CreateArrow(target, damage, cri, hit, eletype);
        }
        if (which == 3)
        {
            GameObject arrow = Instantiate(clericStaffAttackPrefab);
            arrow.transform.parent = GameObject.Find("ArrowKeep").transform;
            arrow.transform.position = new Vector2(gameObject.transform.position.x, gameObject.transform.position.y + 40);
            arrow.GetComponent<Arrow>().CreateArrow(target, damage, cri, hit, eletype);
        }
    }

    public IEnumerator BuffBerserk(int skillLv)
    {
        isBerserk = true;
        // Both changes are floored when the buff starts. Example: damage 200 at level 4 gives
        // floor(20) = +20, and equipDef 30 gives floor(3) = −3. Removing these same amounts later
        // keeps the stats whole.
        float DamageUp = Mathf.Floor(playerDamage / 40f * skillLv); // 스킬레벨1당 2.5% 증가
        float EquipDefDown = Mathf.Floor(playerEquipDef / 40f * skillLv); // 스킬레벨 1당 방어력 2.5% 감소
        playerDamage += DamageUp;
        playerEquipDef -= EquipDefDown;
        // Only this buff's own change is taken back after 20 seconds, so other buffs that change
        // the same stat in between keep theirs.
        yield return new WaitForSeconds(20f);
        playerDamage -= DamageUp;
        playerEquipDef += EquipDefDown;
        isBerserk = false;
    }
    public IEnumerator BuffDefending(int skillLv)
    {
        isDefending = true;
        // Damage drops by skillLv percent, floored, and defence rises by skillLv flat. Example:
        // damage 200 at level 5 loses 10 and gains 5 defence for 20 seconds.
        float DamageDown = Mathf.Floor(playerDamage * skillLv / 100f);
        playerDamage -= DamageDown;
        playerEquipDef += skillLv;                                  // 방어력 1 증가
        yield return new WaitForSeconds(20f);
        playerDamage += DamageDown;
        playerEquipDef -= skillLv;
        isDefending = false;
    }
    /// <summary>
    /// Swaps the element used for this character's attacks for 2 seconds per level. Example: level
    /// 3 lasts 6 seconds. It ends by putting back the element saved at the start, not by undoing a
    /// change.
    /// </summary>
    public IEnumerator WeaponEnchant(float skillLv, float elementType)
    {
        isEnchantWeapon = true;
        float OriginalElementType = playerElementType;
        playerElementType = elementType;            // 속성 변경
        yield return new WaitForSeconds(2 * skillLv); //스킬 한고차 당 지속시간 2초.
        playerElementType = OriginalElementType;
        isEnchantWeapon = false;

    }
    public IEnumerator BuffHolyArmor(int skillLv)
    {
        isHolyArmor = true;
        // Unlike Berserk, this buff saves absolute values and writes them back. Any other change
        // made to these six resists during the 20 seconds is overwritten when it ends.
        float OriginalFireResist = playerFireResist, OriginalColdResist = playerColdResist,
              OriginalLightningResist = playerLightningResist, OriginalEarthResist = playerEarthResist,
               OriginalHolyResist = playerHolyResist, OriginalDarkResist = playerDarkResist;
        playerFireResist = (playerFireResist) + skillLv;
        playerColdResist = (playerColdResist) + skillLv;
        playerLightningResist = (playerLightningResist) + skillLv;
        playerEarthResist = (playerEarthResist) + skillLv;
        playerHolyResist = (playerHolyResist) + skillLv;
        playerDarkResist = (playerDarkResist) + skillLv;
        yield return new WaitForSeconds(20f);
        playerFireResist = OriginalFireResist;
        playerColdResist = OriginalColdResist;
        playerLightningResist = OriginalLightningResist;
        playerEarthResist = OriginalEarthResist;
        playerHolyResist = OriginalHolyResist;
        playerDarkResist = OriginalDarkResist;
        isHolyArmor = false;
    }
    public IEnumerator BuffOverThrust(int skillLv)
    {
        isOverThrust = true;
        // Gives the same 2.5% per level, floored, as Berserk but with no defence cost. Example:
        // damage 120 at level 2 gives floor(6) = +6.
        float DamageUp = Mathf.Floor(playerDamage / 40f * skillLv); // 스킬레벨1당 2.5% 증가
        playerDamage += DamageUp;
        yield return new WaitForSeconds(20f);
        playerDamage -= DamageUp;
        isOverThrust = false;


    }
    public IEnumerator BuffIncreaseFlee(int skillLv)
    {
        isIncreaseFlee = true;
        // Each point of flee directly widens the dodge window in PlayerGetHit. Example: level 5
        // adds 10, turning a 20-point margin into 30.
        playerFleeRate += skillLv * 2; //스킬 레벨 1당 회피율 2%상승
        Debug.Log(playerFleeRate);
        yield return new WaitForSeconds(20f);
        playerFleeRate -= skillLv * 2;
        isIncreaseFlee = false;


    }
    /// <summary>
    /// Started by a dodge in PlayerGetHit, this gives +7 damage per level for 1 second only.
    /// Example: level 3 gives +21.
    /// </summary>
    public IEnumerator BuffEfficientBattle(int skillLv)
    {
        isEfficientBattle = true;
        playerDamage += skillLv * 7;
        Debug.Log(playerDamage);
        yield return new WaitForSeconds(1f);
        playerDamage -= skillLv * 7;
        Debug.Log(playerDamage);
        isEfficientBattle = false;


    }
    public IEnumerator BuffSnipe(int skillLv)
    {
        isSnipe = true;
        // Adds the same 2.5% damage per level, floored, and costs 1 flee per level. Both are taken
        // back by the same amounts after 20 seconds.
        float DamageUp = Mathf.Floor(playerDamage / 40f * skillLv); // 스킬레벨1당 2.5% 증가
        playerDamage += DamageUp;
        Debug.Log(playerDamage);
        playerFleeRate -= skillLv; //스킬 레벨 1당 회피율 1% 감소
        yield return new WaitForSeconds(20f);
        playerDamage -= DamageUp;
        Debug.Log(playerDamage);
        playerFleeRate += skillLv;
        isSnipe = false;


    }
    /// <summary>
    /// Adds healPower, shows it in green, then clamps to the maximum. The number shown is the
    /// requested heal, not the amount gained.
    /// </summary>
    public void GetHealed(float healPower)
    {
        textPos = new Vector2(transform.position.x, transform.position.y - 110);
        playerCurrentHealth += healPower;
        CombatTextManager.Instance.CreateText(textPos, healPower.ToString(), Color.green);
        if (playerCurrentHealth > playerTotalHealth)
        {
            playerCurrentHealth = playerTotalHealth;
        }
        playerHealthBar.fillAmount = playerCurrentHealth / playerTotalHealth;
    }
    /// <summary>
    /// Mana counterpart of GetHealed, with the same clamp and the requested amount shown in blue.
    /// </summary>
    public void GetManaHealed(float healPower)
    {
        textPos = new Vector2(transform.position.x, transform.position.y - 110);
        playerCurrentMana += healPower;
        CombatTextManager.Instance.CreateText(textPos, healPower.ToString(), Color.blue);
        if (playerCurrentMana > playerTotalMana)
        {
            playerCurrentMana = playerTotalMana;
        }
        playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
    }
    /// <summary>
    /// slowStats[0] is a percentage and slowStats[1] a duration in seconds. Move speed drops by the
    /// percentage and attack speed grows by it. Example: 30% on move 100 and attack 1.0 gives 70
    /// and 1.3. While a slow is active, any new one finds isSlow set and ends at once.
    /// </summary>
    public IEnumerator Slow(float[] slowStats)
    {
        if (!isSlow)
        {
            isSlow = true;
            slowEff.SetActive(true);
            float timer = 0f;
            float OriginalEnemyMoveSpeed = playerMoveSpeed;
            float OriginalEnemyAttackSpeed = playerAttackSpeed;

            playerMoveSpeed -= playerMoveSpeed * slowStats[0] / 100f;
            playerAttackSpeed += playerAttackSpeed * slowStats[0] / 100f;
            while (isSlow)
            {
                timer += Time.deltaTime;
                // The duration is shortened by tenacity. Example: 4 seconds at tenacity 25 lasts 3
                // seconds. It is re-read each frame, so tenacity changes apply mid-slow.
                if (slowStats[1] * (1f - playerTenacity / 100f) < timer)
                {
                    // The values saved at the start are written back, so speed changes made during
                    // the slow are lost.
                    playerMoveSpeed = OriginalEnemyMoveSpeed;
                    playerAttackSpeed = OriginalEnemyAttackSpeed;
                    isSlow = false;
                    slowEff.SetActive(false);
                    yield break;
                }
                yield return null;
            }
        }
    }
    /// <summary>
    /// Deals 4 ticks, one second apart, using resists taken when the bleed starts. A
    /// healthpercentage of 0 means flat damage shown in white. Any other value adds
    /// floor(totalHealth / healthpercentage) before defence and shows the number in red. Every tick
    /// deals at least 1.
    /// </summary>
    public IEnumerator Bleed(float bleedDamage, float healthpercentage, float elementType)
    {
        float[] Resist = { 1f,
            1f - playerFireResist / 100f,
            1f - playerColdResist / 100f,
            1f - playerLightningResist / 100f,
            1f - playerEarthResist / 100f,
           1f - playerHolyResist / 100f,
             1f - playerDarkResist / 100f };
        bleedEff.SetActive(true);
        float bleedDam = 0;
        for (int i = 0; i < 4; i++)
        {
            yield return new WaitForSeconds(1f);
            textPos = new Vector2(transform.position.x, transform.position.y - 110);
            if (healthpercentage == 0 && !isDie)
            {
                bleedDam = (Mathf.Floor((bleedDamage * Resist[(int)elementType]) * (1f - playerEquipDef / 100f) - playerVitDef));
                if (bleedDam < 1)
                {
                    bleedDam = 1;

                }
                playerCurrentHealth -= bleedDam;
                CombatTextManager.Instance.CreateText(textPos, bleedDam.ToString(), Color.white);
            }
            else if (healthpercentage != 0 && !isDie)
            {
                // Example: total health 1200 and percentage 120 add 10. With base 5, resist 1,
                // equipDef 20 and vitDef 4 this gives floor(15 × 0.8 − 4) = 8 per tick.
                bleedDam = (Mathf.Floor(((bleedDamage + Mathf.Floor(playerTotalHealth / healthpercentage)) * Resist[(int)elementType]) * (1f - playerEquipDef / 100f) - playerVitDef));
                if (bleedDam < 1)
                {
                    bleedDam = 1;

                }
                playerCurrentHealth -= bleedDam;
                CombatTextManager.Instance.CreateText(textPos, bleedDam.ToString(), Color.red);
            }
            // The death check runs even on ticks skipped because isDie was set, and then it finds
            // health already handled.
            CheckPlayerDeath();
        }
        bleedEff.SetActive(false);
    }
    /// <summary>
    /// Deals 3 burn ticks, one second apart. dotStats[0] is the attack value and dotStats[1] the
    /// element index into the resist table built at the start.
    /// </summary>
    public IEnumerator DotDamage(float[] dotStats) //[공격력,속성]
    {
        float[] Resist = { 1f,
            1f - playerFireResist / 100f,
            1f - playerColdResist / 100f,
            1f - playerLightningResist / 100f,
            1f - playerEarthResist / 100f,
             1f - playerHolyResist / 100f,
             1f - playerDarkResist / 100f };
        burningEff.SetActive(true);
        for (int i = 0; i < 3; i++)
        {
            yield return new WaitForSeconds(1f);
            textPos = new Vector2(transform.position.x, transform.position.y - 110);
            // Tenacity shrinks each burn tick after defence.
            if (Mathf.Floor((dotStats[0] * Resist[(int)dotStats[1]] * (1f - playerEquipDef / 100f) - playerVitDef) * (1f - playerTenacity / 100f)) >= 1)
            {
                playerCurrentHealth -= Mathf.Floor((dotStats[0] * Resist[(int)dotStats[1]] * (1f - playerEquipDef / 100f) - playerVitDef) * (1f - playerTenacity / 100f));
                CombatTextManager.Instance.CreateText(textPos, Mathf.Floor((dotStats[0] * Resist[(int)dotStats[1]] * (1f - playerEquipDef / 100f) - playerVitDef) * (1f - playerTenacity / 100f)).ToString(), Color.white);
            }
            else if (Mathf.Floor((dotStats[0] * Resist[(int)dotStats[1]] * (1f - playerEquipDef / 100f) - playerVitDef) * (1f - playerTenacity / 100f)) < 1)
            {

                playerCurrentHealth -= 1;
                CombatTextManager.Instance.CreateText(textPos, "1", Color.red);
            }
            CheckPlayerDeath();
        }
        burningEff.SetActive(false);
    }

    public IEnumerator Stun(float stunTime)
    {
        // A new stun resets the shared stunTimer and ends the loop of the one before, so
        // overlapping stuns extend each other, not stack.
        int stun = ++stunCount;
        // isidle is shared by every stun, and stunTimer is reset here so the newest stun counts
        // from zero.
        isidle = true;
        stunTimer = 0f;
        stunEff.SetActive(true);
        while (isidle && stun == stunCount)
        {
            stunTimer += Time.deltaTime;
            // Tenacity shortens the stun. Example: 1 second at tenacity 20 lasts 0.8 seconds. Only
            // the newest stun reaches this exit, so it alone hides the effect and clears isidle.
            if (stunTime * (1f - playerTenacity / 100f) < stunTimer)
            {
                stunEff.SetActive(false);
                isidle = false;
                yield break;
            }
            yield return null;
        }
    }
    /// <summary>
    /// Always starts a knockback with a power of 4.
    /// </summary>
    public void GetKnockBack(float knockbackPower)
    {
        StartCoroutine(Knockback(4f));
    }
    /// <summary>
    /// Lasts (1 − tenacity/100) seconds, so 1 second with no tenacity, and it never runs at
    /// tenacity 100 or more. It also stops once the object is inactive, for example after death.
    /// </summary>
    public IEnumerator Knockback(float knockbackPower)
    {
        float timer = 0;
        knockbackEff.SetActive(true);
        while (1f - playerTenacity / 100f > timer && this.gameObject.activeSelf)
        {
            timer += Time.deltaTime;
            // Movement is allowed only right of an x limit that depends on the y band: 350 above
            // 480, 280 from 420 to 480, 180 from 300 to 420, and 110 below 300. A character at or
            // past its band's limit is not pushed further.
            if (transform.position.x > 350 && transform.position.y > 480
              || transform.position.x > 280 && transform.position.y >= 420 && transform.position.y < 480
              || transform.position.x > 180 && transform.position.y >= 300 && transform.position.y < 420
              || transform.position.x > 110 && transform.position.y < 300)
            {
                // Lerp with t = 1 returns the end point, so each frame moves a full knockbackPower
                // units left. Example: about 60 frames at power 4 move roughly 240 units.
                gameObject.transform.position =
                    Vector3.Lerp(gameObject.transform.position, gameObject.transform.position +
                      Vector3.left * knockbackPower, 1f);
            }
            yield return null;
        }
        knockbackEff.SetActive(false);
    }
    public void Revive()
    {
        // The flags are set first so that loops started afterwards, which exit on isDie or on a
        // cleared isBattle, keep running.
        isBattle = true;
        isDie = false;
        nearestEnemy = null;
        CurrentGaurd = 0;
        CharacterAIStart();
        // The stat setups run after the AI restarts. They rebuild the stats that buffs, cut short
        // by StopAllCoroutines at death, left changed. The bars are then refreshed from the
        // rebuilt values.
        PlayerStatSetup();
        PlayerStatTwoSetup();
        playerHealthBar.fillAmount = playerCurrentHealth / playerTotalHealth;
        playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
        gameObject.GetComponent<BoxCollider2D>().enabled = true;
    }
}
