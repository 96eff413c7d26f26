/*
 * Runs one player unit's combat for as long as its state is attack, in a single coroutine loop.
 * Each frame it turns the unit and its bar canvas toward nearestEnemy, lands a basic hit once
 * attackTimer reaches playerAttackSpeed, and may fire the slot-one skill as an autospell. After a
 * one-frame yield it tries the four skill slots in order, unless CameraRayCast reports this object
 * as the clicked player, and then drinks a mana potion if mana is low. All of these steps share
 * mana, the PotionManager stock, SkillDelay and SkillMotionDelay, so a cast in one step gates the
 * others.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class PlayerAI : MonoBehaviour
{
	/// <summary>
	/// Coroutine that loops until playerState leaves attack. It checks that state only at the top
	/// of each pass, so a pass that has started always finishes all of its steps. It starts nothing
	/// of its own to stop the loop; playerState must change somewhere else. It never increases
	/// SkillDelay, SkillMotionDelay or any slot timer. It only reads them and sets them to zero, so
	/// casts repeat only if those values grow somewhere else.
	/// </summary>
	IEnumerator PlayerAttack()
    {
		// 대기 모션 재생
		anim.timeScale = 1f;

		// Job 4 chooses between two idle clip names by weapon type: weapon 4 gets the first, any
		// other weapon the second. Every other job uses the plain idle clip. The same three-way
		// choice appears again in both attack-clip blocks below, so a new job or weapon variant
		// has to be added in all three places.
		if (playerJobNo != 4)
			anim.state.SetAnimation(0, "대기", false);
        else if (playerWeaponType == 4)
			anim.state.SetAnimation(0, "대기1", false);
		else
			anim.state.SetAnimation(0, "대기2", false);

		// Set once on entry. This coroutine never sets it back to false, even when the loop ends.
		isAttacking = true;

		// Local to this run, so each new start of the coroutine waits a full playerAttackSpeed
		// before its first basic hit. It does not advance during the 0.3 second waits below,
		// because those waits suspend the whole loop, this counter included.
		float attackTimer = 0.0f;
        
        // Leaving the attack state is noticed only here. The skill slots and the potion check
        // after the mid-loop yield still run once in the pass during which the state changed.
        while (playerState == PlayerState.attack)
        {
            // Collects frame time while the hit conditions are false. Once nearestEnemy appears or
            // SkillMotionDelay passes 0.75, a hit can fire on that same frame if enough time has
            // built up.
            attackTimer += Time.deltaTime;
            // Grows with every frame and is set to zero on each basic hit. This method writes the
            // field but never reads it.
            attackmotionDelayTimer += Time.deltaTime;

            // 타겟 바라보기
            if (nearestEnemy != null)
			{
				// A negative x gap means the target is to the left, so the unit's x scale becomes
				// -1 and it is mirrored. The x scale is set to exactly -1 or 1, not negated, so
				// any other x scale size on this transform is replaced.
				if (nearestEnemy.transform.position.x - transform.position.x < 0)
				{
                    Vector3 newScale = this.transform.localScale;

                    newScale.x = -1;

                    this.transform.localScale = newScale;

                    // The bar canvas gets the same sign as the unit in the same frame, so the bar
                    // and the body always face the same way after this step.
                    newScale = barCanvas.transform.localScale;

                    newScale.x = -1;

                    this.barCanvas.transform.localScale = newScale;
                }
            }
            // A gap of exactly 0 counts as facing right (+1). Together with the check above, every
            // non-null target sets the facing on every frame. When nearestEnemy is null, the last
            // facing stays.
            if (nearestEnemy != null)
            {
                if (nearestEnemy.transform.position.x - transform.position.x >= 0)
                {
                    Vector3 newScale = this.transform.localScale;

                    newScale.x = 1;

                    this.transform.localScale = newScale;

                    newScale = barCanvas.transform.localScale;

                    newScale.x = 1;

                    this.barCanvas.transform.localScale = newScale;
                }
            }

            // A basic hit needs three things: the local timer has reached playerAttackSpeed, a
            // target exists, and SkillMotionDelay is above 0.75. Every skill cast below sets
            // SkillMotionDelay to zero, so basic hits stay blocked after a cast until it is above
            // 0.75 again. Example: with playerAttackSpeed 1.2, the first hit comes about 1.2
            // seconds of frame time after entry.
            if (attackTimer >= playerAttackSpeed && nearestEnemy != null && SkillMotionDelay > 0.75)
            {
                // Only basic hits set this timer to zero. Skill casts and autospells leave it
                // alone.
                attackmotionDelayTimer = 0;

                // Cleared on every basic hit, whichever of the three hit branches follows.
                orderTargeting = false;

                // Counts basic hits only while headShotLv is above 0. A level of 0 keeps the stack
                // frozen at its current value, so the fifth-hit bonus cannot trigger.
                if (headShotLv > 0)
                    headShotStack++;

                // Counts hits toward the holy follow-up while holyWeaponStack has a level. The
                // follow-up branch below sets the stack back to zero.
                if (holyWeaponLv > 0)
                    holyWeaponStack++;

                // Layout: [0] damage, [1] crit rate, [2] hit rate, [3] element. SendMessage gets
                // the array object itself. Arrow gets its four floats by value, so later changes
                // to the array do not reach a running Arrow.
                float[] playerAttackStats = new float[4];

                // Every fifth counted hit gets a headshot. The stack returns to 0, and the damage
                // grows by a tenth per headShotLv and is rounded down. Example: playerDamage 120
                // at level 3 gives Floor(120 × 1.3) = 156. Fractional damage on the other hits is
                // not rounded.
                if (headShotStack == 5)
                {
                    headShotStack = 0;
                    playerAttackStats[0] = Mathf.Floor(playerDamage * (1 + (headShotLv / 10f)));

                    // A headshot also returns manaArrowLv mana, capped at playerTotalMana.
                    // Example: level 2 with 99 of 100 mana gives 101, which is clamped to 100.
                    if (manaArrowLv > 0)
                    {
                        playerCurrentMana += manaArrowLv;

                        if (playerCurrentMana > playerTotalMana)
                            playerCurrentMana = playerTotalMana;
                    }
                }
                else
                    playerAttackStats[0] = playerDamage;

                // Crit, hit and element are copied unchanged for all three hit branches. Only the
                // holy follow-up overwrites slots 0 and 3.
                playerAttackStats[1] = playerCriticalRate;
                playerAttackStats[2] = playerHitRate;
                playerAttackStats[3] = playerElementType;

                // Resets the timer before any 0.3 second wait below, so the interval to the next
                // hit counts from this frame. The wait itself adds no frame time to it.
                attackTimer = 0.0f;
			

                // At most one branch runs per hit. The plain hit runs when doubleAttackLv is 0 and
                // the holy stack is not 3. The double-attack roll runs whenever doubleAttackLv is
                // above 0. The holy follow-up runs only when doubleAttackLv is 0 or below and the
                // stack equals exactly 3.
                if (doubleAttackLv == 0 && holyWeaponStack != 3)
                {
					// 공격 모션 재생
					if (playerJobNo != 4)
						anim.state.SetAnimation(0, "공격", false);
					else if (playerWeaponType == 4)
						anim.state.SetAnimation(0, "공격1", false);
					else
						anim.state.SetAnimation(0, "공격2", false);

					// Bows (weapon 4) do not call EnemyGetHit directly. The hit is handed to the
					// Arrow coroutine with mode 1, which runs alongside this loop and does not
					// stall it.
					if (playerWeaponType == 4)
                    {
                        SoundManager.Instance.BowAttackSound();
                        StartCoroutine(Arrow(1, nearestEnemy, playerAttackStats[0], playerAttackStats[1], playerAttackStats[2], playerAttackStats[3]));
                    }
                    else if (playerWeaponType == 5)
                    {
						// Weapon 5 picks Arrow mode 3 for job 5 and mode 2 for every other job,
						// then plays the staff sound. Bows play their sound before starting Arrow;
						// staves play it after.
						if (playerJobNo == 5)
                            StartCoroutine(Arrow(3, nearestEnemy, playerAttackStats[0], playerAttackStats[1], playerAttackStats[2], playerAttackStats[3]));
                        else
                            StartCoroutine(Arrow(2, nearestEnemy, playerAttackStats[0], playerAttackStats[1], playerAttackStats[2], playerAttackStats[3]));

                        SoundManager.Instance.StaffSound();
                    }
                    else
                    {
                        // Other weapons land their hit after a 0.3 second pause. That pause
                        // suspends the whole coroutine: no facing, skills or potion checks run
                        // during it.
                        yield return new WaitForSeconds(0.3f);
                        // The target can be lost during the pause. Unity's null check on a
                        // destroyed object is also false, so the hit is dropped rather than sent
                        // to a dead target.
                        if (nearestEnemy != null)
                            nearestEnemy.SendMessage("EnemyGetHit", playerAttackStats, SendMessageOptions.DontRequireReceiver);
                    }
                }
                else if (doubleAttackLv > 0)
                {
                    // The integer Random.Range excludes its upper bound, so the roll is 1 to 99.
                    // Example: doubleAttackLv 4 gives a threshold of 20, so rolls 1 to 19 win, a
                    // chance of 19 in 99. A level of 20 or more always wins.
                    if (Random.Range(1, 100) < (doubleAttackLv * 5))
                    {
                        // On a won roll, the first hit is sent at once and no attack clip is
                        // started. The second hit follows after 0.3 seconds with the same stats
                        // array.
                        nearestEnemy.SendMessage("EnemyGetHit", playerAttackStats, SendMessageOptions.DontRequireReceiver);
                        yield return new WaitForSeconds(0.3f);
                        if (nearestEnemy != null)
                            nearestEnemy.SendMessage("EnemyGetHit", playerAttackStats, SendMessageOptions.DontRequireReceiver);
                    }
                    else
					{
						// 공격 모션 재생
						if (playerJobNo != 4)
							anim.state.SetAnimation(0, "공격", false);
                        else if (playerWeaponType == 4)
							anim.state.SetAnimation(0, "공격1", false);
						else
							anim.state.SetAnimation(0, "공격2", false);

						// A lost roll gives a single immediate hit with the normal attack clip.
						// Unlike the plain branch, there is no 0.3 second delay for melee weapons.
						nearestEnemy.SendMessage("EnemyGetHit", playerAttackStats, SendMessageOptions.DontRequireReceiver);
                    }
                }
                else if (holyWeaponStack == 3)
                {
                    // The holy follow-up first lands one normal hit at once, using the stats
                    // prepared above, headshot included.
                    nearestEnemy.SendMessage("EnemyGetHit", playerAttackStats, SendMessageOptions.DontRequireReceiver);

                    yield return new WaitForSeconds(0.3f);

                    // Damage for the follow-up is a tenth of physical plus magic damage per
                    // holyWeaponLv, rounded down. Example: 120 physical, 80 magic, level 4 gives
                    // Floor(200 / 10 × 4) = 80. The same array object already sent above is
                    // changed here and then sent again.
                    playerAttackStats[0] = Mathf.Floor(((playerDamage + playerMagicDamage) / 10f) * holyWeaponLv);
                    // The follow-up always carries element 5, whatever playerElementType is.
                    playerAttackStats[3] = 5f;

                    if (nearestEnemy != null)
                        nearestEnemy.SendMessage("EnemyGetHit", playerAttackStats, SendMessageOptions.DontRequireReceiver);
                    // The stack returns to zero even when the target was gone and the second hit
                    // was skipped.
                    holyWeaponStack = 0;
                }

                // The sound is picked after the hit branch, for every hit. Weapon 0 is silent and
                // weapons 4 and 5 get nothing here, so bows and staves make sound only in the
                // plain branch. Every other weapon plays the melee sound in all three branches.
                if (playerWeaponType == 0)
                {

                }
                else if (playerWeaponType == 4 || playerWeaponType == 5)
                {

                }
                else
                    SoundManager.Instance.MeleeAttackSound();

                // 오토스펠 발동.
                if ((cAutoSpellLv + mAutoSpellLv > 0) && Random.Range(1, 100) <= playerCriticalRate && Random.Range(1, 100) <= (cAutoSpellLv + mAutoSpellLv) * 10 && Random.Range(1, 100) <= 100 - slotOneSkillManaCost
                    && playerCurrentMana > slotOneSkillManaCost)
                {
                    // 보류 목록 : 홀리 라이트, 홀리 암, 다크 힐, 파이어 웨폰, 워터 웨폰, 윈드 웨폰, 어스 웨폰
                    if (slotOneSkillNo != 281 && slotOneSkillNo != 301 && slotOneSkillNo != 81
                        && slotOneSkillNo != 283 && slotOneSkillNo != 341 && slotOneSkillNo != 342 && slotOneSkillNo != 343 && slotOneSkillNo != 344
                        && slotOneSkillNo != 83)
                    {
                        // This runs only after the autospell gate above passes. That gate needs a
                        // combined autospell level above 0 and mana above the slot-one cost, plus
                        // three 1–99 rolls that must not exceed the crit rate, the combined level
                        // times 10, and 100 minus the cost. Example: crit 30, levels summing to 2
                        // and cost 15 give 30/99 × 20/99 × 85/99, about 5%. This branch fires any
                        // slot-one skill outside the held-back list at nearestEnemy.
                        AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                        // The gate required mana strictly above the cost, so this subtraction
                        // leaves a positive value.
                        playerCurrentMana -= slotOneSkillManaCost;
                        // The mana bar shows current mana as a fraction of the total, refreshed
                        // right after each spend.
                        playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
                    }
                    else if ((slotOneSkillNo == 83 && !isHolyArmor)
                        || ((slotOneSkillNo == 283) && !isEnchantWeapon)
                        || ((slotOneSkillNo == 341) && !isEnchantWeapon)
                        || ((slotOneSkillNo == 342) && !isEnchantWeapon)
                        || ((slotOneSkillNo == 343) && !isEnchantWeapon)
                        || ((slotOneSkillNo == 344) && !isEnchantWeapon))
                    {
                        // Skill 83 and skills 283 and 341 to 344 are held back from the branch
                        // above. They still fire here as autospells, but only while their flag
                        // (isHolyArmor or isEnchantWeapon) is false.
                        AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                        playerCurrentMana -= slotOneSkillManaCost;
                        playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
                    }

                    // 홀리라이트, 다크힐.
                    if (slotOneSkillNo == 81 || slotOneSkillNo == 281 || slotOneSkillNo == 301)
                    {
                        // Skills 81, 281 and 301 match neither branch above. Instead they aim at
                        // the Player-tagged object with the lowest health ratio. Unlike the slot
                        // casts below, there is no ratio limit here, so a target is picked even
                        // when every player is at full health.
                        GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                        // Starting at Infinity means the first finite ratio always replaces it.
                        // Because the comparison is strictly less, ties keep the earlier object in
                        // the order FindGameObjectsWithTag returns.
                        float lowestHpPercentage = Mathf.Infinity;
                        GameObject targetPlayer = null;

                        foreach (GameObject player in players)
                        {
                            // Current divided by total health. For example, 30 of 120 gives 0.25.
                            // Any Player-tagged object, this unit included if it carries the tag,
                            // takes part.
                            float tempHpPercentage = player.GetComponent<PlayerAI>().playerCurrentHealth / player.GetComponent<PlayerAI>().playerTotalHealth;

                            if (tempHpPercentage < lowestHpPercentage)
                            {
                                lowestHpPercentage = tempHpPercentage;
                                targetPlayer = player;
                            }
                        }

                        // targetPlayer is null only when no Player-tagged object yields a ratio
                        // below Infinity. In that case nothing is cast and no mana is spent.
                        if (targetPlayer != null)
                        {
                            // The chosen player, not nearestEnemy, is passed as the target. The
                            // caster stays this.gameObject.
                            AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, targetPlayer, this.gameObject, playerWeaponType);
                            playerCurrentMana -= slotOneSkillManaCost;
                            playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
                        }
                    }
                }
            }

            // Ends this frame's work. Everything below runs after the coroutine resumes, before
            // the while condition is checked again.
            yield return null;

            // While CameraRayCast.Instance.clickedPlayer is this object, no slot skill is cast
            // automatically. The potion check after this block still runs either way.
            if (CameraRayCast.Instance.clickedPlayer != this.gameObject)
            {
                // 스킬 발동.
                if (slotOneSkillNo != 0)
                {
                    // A slot casts only when its own timer has reached its cool time, a target
                    // exists, mana is strictly above the cost, and SkillDelay is above 2.0. Each
                    // cast below sets SkillDelay to zero, so a cast from this slot makes slots two
                    // to four fail this check in the same pass.
                    if (slotOneSkillTimer >= slotOneSkillCoolTime && nearestEnemy != null && playerCurrentMana > slotOneSkillManaCost && SkillDelay > 2.0f)
                    {
                        float[] playerStats = new float[3];

                        playerStats[0] = playerDamage;
                        playerStats[1] = playerCriticalRate;
                        playerStats[2] = playerHitRate;

                        if (slotOneSkillNo != 142 && slotOneSkillNo != 281 && slotOneSkillNo != 301 && slotOneSkillNo != 261 && slotOneSkillNo != 262 && slotOneSkillNo != 242 && slotOneSkillNo != 81
                            && slotOneSkillNo != 4 && slotOneSkillNo != 24 && slotOneSkillNo != 43 && slotOneSkillNo != 62
                            && slotOneSkillNo != 283 && slotOneSkillNo != 341 && slotOneSkillNo != 342 && slotOneSkillNo != 343 && slotOneSkillNo != 344 && slotOneSkillNo != 83 && slotOneSkillNo != 61
                            || (slotOneSkillNo == 61 && GameManager.Instance.gold >= slotOneSkillLv * playerLv))
                        {
                            // C# binds && tighter than ||. The condition above therefore reads:
                            // the skill number is outside the long list, or it is 61 and gold
                            // covers slotOneSkillLv × playerLv. Skill 3 is not in the list, so it
                            // is cast here and then heals again below. Example: level 3 at
                            // playerLv 20 needs 60 gold.
                            AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                            playerCurrentMana -= slotOneSkillManaCost;
                            playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

							// Skill 61 takes the same level × playerLv product from the shared
							// gold total that the condition checked. The gold label is rewritten
							// right away.
							if (slotOneSkillNo == 61)
                            {
                                GameManager.Instance.gold -= slotOneSkillLv * playerLv;
                                GameManager.Instance.goldText.text = GameManager.Instance.gold.ToString();

                                // The floating text is placed 110 units below the unit's own
                                // position.
                                textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110f);
                                CombatTextManager.Instance.CreateText(textPos, "-" + (slotOneSkillLv * playerLv).ToString() + " Gold", Color.yellow, true);
                            }

                            // All three timers return to zero together. Setting SkillMotionDelay
                            // to zero also blocks basic hits until it is above 0.75 again.
                            slotOneSkillTimer = 0;
                            SkillMotionDelay = 0;
                            SkillDelay = 0;
                        }
                        else if ((slotOneSkillNo == 4 && !isBerserk)
                            || ((slotOneSkillNo == 24) && !isIncreaseFlee)
                            || ((slotOneSkillNo == 43) && !isSnipe)
                            || ((slotOneSkillNo == 62) && !isOverThrust && GameManager.Instance.gold >= slotOneSkillLv * playerLv * 2)
                            || (slotOneSkillNo == 83 && !isHolyArmor)
                            || (slotOneSkillNo == 142 && !isDefending)
                            || ((slotOneSkillNo == 283) && !isEnchantWeapon)
                            || ((slotOneSkillNo == 341) && !isEnchantWeapon)
                            || ((slotOneSkillNo == 342) && !isEnchantWeapon)
                            || ((slotOneSkillNo == 343) && !isEnchantWeapon)
                            || ((slotOneSkillNo == 344) && !isEnchantWeapon))
                        {
                            // Skills held back from the generic branch that depend on a flag fire
                            // here only while that flag is false. Skill 62 also needs gold of at
                            // least level × playerLv × 2. Example: 3 × 20 × 2 = 120.
                            AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                            playerCurrentMana -= slotOneSkillManaCost;
                            playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                            if (slotOneSkillNo == 62)
                            {
                                // Skill 62 costs twice skill 61's gold rate, taken from the shared
                                // total that its condition checked.
                                GameManager.Instance.gold -= slotOneSkillLv * playerLv * 2;
                                GameManager.Instance.goldText.text = GameManager.Instance.gold.ToString();

                                textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110f);
                                CombatTextManager.Instance.CreateText(textPos, "-" + (slotOneSkillLv * playerLv * 2).ToString() + " Gold", Color.yellow, true);
                            }

                            slotOneSkillTimer = 0;
                            SkillMotionDelay = 0;
                            SkillDelay = 0;
                        }

                        // 힐.
                        if (slotOneSkillNo == 3)
                        {
                            // Skill 3 adds a quarter of playerDamage plus a fifth of it per skill
                            // level, rounded down. Example: damage 100 at level 3 gives Floor((100
                            // + 20 × 3) / 4) = 40. This runs in the same pass as skill 3's generic
                            // cast above, which already spent the mana.
                            playerCurrentHealth += Mathf.Floor((playerDamage + ((playerDamage / 5f) * slotOneSkillLv)) / 4);

                            // Health is clamped to the total after the add, so overhealing is
                            // dropped.
                            if (playerCurrentHealth > playerTotalHealth)
                                playerCurrentHealth = playerTotalHealth;

                            playerHealthBar.fillAmount = playerCurrentHealth / playerTotalHealth;

                            textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110f);
                            // The text recomputes the full heal amount. It shows 40 even if only
                            // 10 health was missing and the rest was clamped away.
                            CombatTextManager.Instance.CreateText(textPos, Mathf.Floor((playerDamage + ((playerDamage / 5f) * slotOneSkillLv)) / 4).ToString(), Color.green, false);
                        }

                        // 홀리 라이트, 다크 힐.
                        if (slotOneSkillNo == 81 || slotOneSkillNo == 281 || slotOneSkillNo == 301)
                        {
                            // These skills are excluded from both branches above, so this search
                            // is their only cast path from a slot.
                            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                            float lowestHpPercentage = Mathf.Infinity;
                            GameObject targetPlayer = null;

                            foreach (GameObject player in players)
                            {
                                float tempHpPercentage = player.GetComponent<PlayerAI>().playerCurrentHealth / player.GetComponent<PlayerAI>().playerTotalHealth;

								// Only players under the 0.51 ratio count. Example: 45 of 100
								// health qualifies. If nobody qualifies, no mana is spent and the
								// slot timer keeps its value, so the check repeats on the next
								// pass.
								if (tempHpPercentage < lowestHpPercentage && tempHpPercentage < 0.51)
                                {
                                    lowestHpPercentage = tempHpPercentage;
                                    targetPlayer = player;
                                }
                            }

                            if (targetPlayer != null)
                            {
                                AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, targetPlayer, this.gameObject, playerWeaponType);
                                playerCurrentMana -= slotOneSkillManaCost;
                                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                slotOneSkillTimer = 0;
                                SkillMotionDelay = 0;
                                SkillDelay = 0;
                            }
                        }

                        // 수호성 수리.
                        if (slotOneSkillNo == 242)
                        {
                            // Skill 242 looks at every object tagged Castle and reads its
                            // Barricates component. GetComponent is called twice per object.
                            GameObject[] barricates = GameObject.FindGameObjectsWithTag("Castle");
                            float lowestHpPercentage = Mathf.Infinity;
                            GameObject target = null;

                            foreach (GameObject battlements in barricates)
                            {
                                float tempHpPercentage = battlements.GetComponent<Barricates>().barricatesCurrentHp / battlements.GetComponent<Barricates>().barricatesTotalHp;

                                if (tempHpPercentage < lowestHpPercentage && tempHpPercentage < 0.51)
                                {
                                    lowestHpPercentage = tempHpPercentage;
                                    target = battlements;
                                }
                            }

                            // The barricade found above only serves as a condition and is not
                            // passed on; the cast goes to nearestEnemy. The castle check alone can
                            // also allow the cast. Example: a castle total of 1000 allows it below
                            // 500.
                            if (target != null || Castle.Instance.castleCurrentHp < Castle.Instance.castleTotalHp / 2f)
                            {
                                AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                                playerCurrentMana -= slotOneSkillManaCost;
                                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                slotOneSkillTimer = 0;
                                SkillMotionDelay = 0;
                                SkillDelay = 0;
                            }
                        }

                        // Monk 스킬.
                        if ((slotOneSkillNo == 261) && playerCurrentPotion > 0 && playerHealthPotionType != 0)
                        {
                            // Skill 261 needs a potion left in this unit's own count and a
                            // non-zero health potion type before it looks for a target.
                            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                            float lowestHpPercentage = Mathf.Infinity;
                            GameObject targetPlayer = null;

                            foreach (GameObject player in players)
                            {
                                float tempHpPercentage = player.GetComponent<PlayerAI>().playerCurrentHealth / player.GetComponent<PlayerAI>().playerTotalHealth;

                                // The limit here is a 0.41 health ratio, lower than the 0.51 used
                                // by the heal skills. Example: 40 of 100 qualifies, 45 of 100 does
                                // not.
                                if (tempHpPercentage < lowestHpPercentage && tempHpPercentage < 0.41)
                                {
                                    lowestHpPercentage = tempHpPercentage;
                                    targetPlayer = player;
                                }
                            }

                            if (targetPlayer != null)
                            {
                                // potionTaken 2 means the shared stock of the chosen type was above 0
                                // and one was taken. Only then is the skill cast. Types outside
                                // 1..6 leave it at 1, so nothing happens.
                                int potionTaken = 1;

                                // The potion type chooses which shared PotionManager stock is
                                // used. Each case checks its own stock, then lowers that stock and
                                // raises its matching in-battle tally together.
                                switch (playerHealthPotionType)
                                {
                                    case 1:
                                        // These counts belong to PotionManager.Instance, not to
                                        // this unit, so every player draws from the same stock.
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

                                if (potionTaken == 2)
                                {
                                    // playerHealthPotionRestore is passed in the argument slot the
                                    // other casts fill with playerMagicDamage, and the chosen
                                    // player is the target.
                                    AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, playerDamage, playerHealthPotionRestore, playerHitRate, playerCriticalRate, playerElementType, targetPlayer, this.gameObject, playerWeaponType);
                                    playerCurrentMana -= slotOneSkillManaCost;
                                    playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                    slotOneSkillTimer = 0;
                                    SkillMotionDelay = 0;
                                    SkillDelay = 0;

                                    // This unit's own potion count drops only after a shared stock
                                    // item was actually taken, so both counts stay in step.
                                    playerCurrentPotion -= 1;
                                }
                            }
                        }

                        // The mana potion hand-out compares current to total mana. A recipient
                        // must be under 0.21 mana.
                        if ((slotOneSkillNo == 262) && playerCurrentPotion > 0 && playerManaPotionType != 0)
                        {
                            // Skill 262 does the same search as skill 261, but over mana ratios,
                            // and uses the mana potion type.
                            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                            float lowestManaPercentage = Mathf.Infinity;
                            GameObject targetPlayer = null;

                            foreach (GameObject player in players)
                            {
                                float tempManaPercentage = player.GetComponent<PlayerAI>().playerCurrentMana / player.GetComponent<PlayerAI>().playerTotalMana;

                                // Example: 30 of 200 mana is 0.15, so that player qualifies. Ties
                                // keep the earlier tagged object.
                                if (tempManaPercentage < lowestManaPercentage && tempManaPercentage < 0.21)
                                {
                                    lowestManaPercentage = tempManaPercentage;
                                    targetPlayer = player;
                                }
                            }

                            if (targetPlayer != null)
                            {
                                int potionTaken = 1;

                                // As with health potions, a type outside 1 to 6 matches no case,
                                // and the cast below is skipped.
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

                                if (potionTaken == 2)
                                {
                                    // playerManaPotionRestore takes the place of
                                    // playerMagicDamage, and the target is the drained player.
                                    AllSkill.Instance.CheckSkillNo(slotOneSkillNo, slotOneSkillLv, playerDamage, playerManaPotionRestore, playerHitRate, playerCriticalRate, playerElementType, targetPlayer, this.gameObject, playerWeaponType);
                                    playerCurrentMana -= slotOneSkillManaCost;
                                    playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                    slotOneSkillTimer = 0;
                                    SkillMotionDelay = 0;
                                    SkillDelay = 0;

                                    // Casting skill 262 costs this unit both its skill mana and
                                    // one of its own potions.
                                    playerCurrentPotion -= 1;
                                }
                            }
                        }
                    }
                }

                // Slot two is tried after slot one in the same pass. It can cast only when slot
                // one did not set SkillDelay to zero this pass, for example because slot one is on
                // cooldown or its heal search found nobody.
                if (slotTwoSkillNo != 0)
                {
                    // Slot two has its own timer, cool time and mana cost, but shares SkillDelay
                    // with the other slots.
                    if (slotTwoSkillTimer >= slotTwoSkillCoolTime && nearestEnemy != null && playerCurrentMana > slotTwoSkillManaCost && SkillDelay > 2.0f)
                    {
                        float[] playerStats = new float[3];

                        playerStats[0] = playerDamage;
                        playerStats[1] = playerCriticalRate;
                        playerStats[2] = playerHitRate;

                        if (slotTwoSkillNo != 142 && slotTwoSkillNo != 281 && slotTwoSkillNo != 301 && slotTwoSkillNo != 261 && slotTwoSkillNo != 262 && slotTwoSkillNo != 242 && slotTwoSkillNo != 81
                            && slotTwoSkillNo != 4 && slotTwoSkillNo != 24 && slotTwoSkillNo != 43 && slotTwoSkillNo != 62
                            && slotTwoSkillNo != 283 && slotTwoSkillNo != 341 && slotTwoSkillNo != 342 && slotTwoSkillNo != 343 && slotTwoSkillNo != 344 && slotTwoSkillNo != 83 && slotTwoSkillNo != 61
                            || (slotTwoSkillNo == 61 && GameManager.Instance.gold >= slotTwoSkillLv * playerLv))
                        {
                            // Same precedence as slot one: the generic branch takes any number
                            // outside the list, plus 61 when gold is at least slotTwoSkillLv ×
                            // playerLv. Skill 3 also passes through here first.
                            AllSkill.Instance.CheckSkillNo(slotTwoSkillNo, slotTwoSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                            playerCurrentMana -= slotTwoSkillManaCost;
                            playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                            // The gold charge repeats the product from the condition, so gold
                            // cannot go below zero from this step.
                            if (slotTwoSkillNo == 61)
                            {
                                GameManager.Instance.gold -= slotTwoSkillLv * playerLv;
                                GameManager.Instance.goldText.text = GameManager.Instance.gold.ToString();

                                textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110f);
                                CombatTextManager.Instance.CreateText(textPos, "-" + (slotTwoSkillLv * playerLv).ToString() + " Gold", Color.yellow, true);
                            }

                            // A slot-two cast resets only slot two's timer, plus the two shared
                            // delays that block slots three and four and basic hits.
                            slotTwoSkillTimer = 0;
                            SkillMotionDelay = 0;
                            SkillDelay = 0;
                        }
                        else if ((slotTwoSkillNo == 4 && !isBerserk)
                            || ((slotTwoSkillNo == 24) && !isIncreaseFlee)
                            || ((slotTwoSkillNo == 43) && !isSnipe)
                            || ((slotTwoSkillNo == 62) && !isOverThrust && GameManager.Instance.gold >= slotTwoSkillLv * playerLv * 2)
                            || (slotTwoSkillNo == 83 && !isHolyArmor)
                            || (slotTwoSkillNo == 142 && !isDefending)
                            || ((slotTwoSkillNo == 283) && !isEnchantWeapon)
                            || ((slotTwoSkillNo == 341) && !isEnchantWeapon)
                            || ((slotTwoSkillNo == 342) && !isEnchantWeapon)
                            || ((slotTwoSkillNo == 343) && !isEnchantWeapon)
                            || ((slotTwoSkillNo == 344) && !isEnchantWeapon))
                        {
                            // Flag-gated slot-two skills fire only while their flag is false.
                            // Skill 62 needs double the gold rate. Example: level 2 at playerLv 15
                            // needs 60 gold.
                            AllSkill.Instance.CheckSkillNo(slotTwoSkillNo, slotTwoSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                            playerCurrentMana -= slotTwoSkillManaCost;
                            playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                            // Subtracts the same doubled amount that was checked, then refreshes
                            // the gold label and shows the spend in yellow.
                            if (slotTwoSkillNo == 62)
                            {
                                GameManager.Instance.gold -= slotTwoSkillLv * playerLv * 2;
                                GameManager.Instance.goldText.text = GameManager.Instance.gold.ToString();

                                textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110f);
                                CombatTextManager.Instance.CreateText(textPos, "-" + (slotTwoSkillLv * playerLv * 2).ToString() + " Gold", Color.yellow, true);
                            }

                            slotTwoSkillTimer = 0;
                            SkillMotionDelay = 0;
                            SkillDelay = 0;
                        }

                        // 힐.
                        if (slotTwoSkillNo == 3)
                        {
                            // Heal for a slot-two skill 3. Example: damage 80 at level 5 gives
                            // Floor((80 + 16 × 5) / 4) = 40. The generic branch above already
                            // charged its mana.
                            playerCurrentHealth += Mathf.Floor((playerDamage + ((playerDamage / 5f) * slotTwoSkillLv)) / 4);

                            if (playerCurrentHealth > playerTotalHealth)
                                playerCurrentHealth = playerTotalHealth;

                            // The health bar is refreshed from the clamped value, so it never
                            // shows more than full.
                            playerHealthBar.fillAmount = playerCurrentHealth / playerTotalHealth;

                            textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110f);
                            CombatTextManager.Instance.CreateText(textPos, Mathf.Floor((playerDamage + ((playerDamage / 5f) * slotTwoSkillLv)) / 4).ToString(), Color.green, false);
                        }

                        // 홀리 라이트, 다크 힐.
                        if (slotTwoSkillNo == 81 || slotTwoSkillNo == 281 || slotTwoSkillNo == 301)
                        {
                            // Slot-two heal skills search players below a 0.51 health ratio.
                            // Finding no one leaves everything unchanged for the next pass.
                            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                            float lowestHpPercentage = Mathf.Infinity;
                            GameObject targetPlayer = null;

                            foreach (GameObject player in players)
                            {
                                float tempHpPercentage = player.GetComponent<PlayerAI>().playerCurrentHealth / player.GetComponent<PlayerAI>().playerTotalHealth;

                                // The strict less-than keeps the first of any equally low players
                                // found.
                                if (tempHpPercentage < lowestHpPercentage && tempHpPercentage < 0.51)
                                {
                                    lowestHpPercentage = tempHpPercentage;
                                    targetPlayer = player;
                                }
                            }

                            // Mana and timers change only when a target was found, so a slot that
                            // keeps finding nobody lets slots three and four cast.
                            if (targetPlayer != null)
                            {
                                AllSkill.Instance.CheckSkillNo(slotTwoSkillNo, slotTwoSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, targetPlayer, this.gameObject, playerWeaponType);
                                playerCurrentMana -= slotTwoSkillManaCost;
                                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                slotTwoSkillTimer = 0;
                                SkillMotionDelay = 0;
                                SkillDelay = 0;
                            }
                        }

                        // 수호성 수리.
                        if (slotTwoSkillNo == 242)
                        {
                            // Skill 242 in slot two checks the same barricade and castle
                            // conditions as in slot one.
                            GameObject[] barricates = GameObject.FindGameObjectsWithTag("Castle");
                            float lowestHpPercentage = Mathf.Infinity;
                            GameObject target = null;

                            foreach (GameObject battlements in barricates)
                            {
                                float tempHpPercentage = battlements.GetComponent<Barricates>().barricatesCurrentHp / battlements.GetComponent<Barricates>().barricatesTotalHp;

                                if (tempHpPercentage < lowestHpPercentage && tempHpPercentage < 0.51)
                                {
                                    lowestHpPercentage = tempHpPercentage;
                                    target = battlements;
                                }
                            }

                            // The cast still aims at nearestEnemy. The barricade and castle checks
                            // only decide whether it happens.
                            if (target != null || Castle.Instance.castleCurrentHp < Castle.Instance.castleTotalHp / 2f)
                            {
                                AllSkill.Instance.CheckSkillNo(slotTwoSkillNo, slotTwoSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                                playerCurrentMana -= slotTwoSkillManaCost;
                                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                slotTwoSkillTimer = 0;
                                SkillMotionDelay = 0;
                                SkillDelay = 0;
                            }
                        }

                        // Monk 스킬.
                        if ((slotTwoSkillNo == 261) && playerCurrentPotion > 0 && playerHealthPotionType != 0)
                        {
                            // Skill 261 from slot two needs a potion in this unit's own count and
                            // a health potion type set.
                            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                            float lowestHpPercentage = Mathf.Infinity;
                            GameObject targetPlayer = null;

                            foreach (GameObject player in players)
                            {
                                float tempHpPercentage = player.GetComponent<PlayerAI>().playerCurrentHealth / player.GetComponent<PlayerAI>().playerTotalHealth;

                                // Example: 35 of 100 health is under 0.41, so that player
                                // qualifies.
                                if (tempHpPercentage < lowestHpPercentage && tempHpPercentage < 0.41)
                                {
                                    lowestHpPercentage = tempHpPercentage;
                                    targetPlayer = player;
                                }
                            }

                            if (targetPlayer != null)
                            {
                                // Stays 1 unless the chosen shared stock had an item. Only a value
                                // of 2 lets the cast go ahead.
                                int potionTaken = 1;

                                // The cases differ only in which PotionManager count they read and
                                // change.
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

                                if (potionTaken == 2)
                                {
                                    // Passes the health potion restore value and the low-health
                                    // player to the skill.
                                    AllSkill.Instance.CheckSkillNo(slotTwoSkillNo, slotTwoSkillLv, playerDamage, playerHealthPotionRestore, playerHitRate, playerCriticalRate, playerElementType, targetPlayer, this.gameObject, playerWeaponType);
                                    playerCurrentMana -= slotTwoSkillManaCost;
                                    playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                    slotTwoSkillTimer = 0;
                                    SkillMotionDelay = 0;
                                    SkillDelay = 0;

                                    // One potion leaves this unit's own count, matching the shared
                                    // stock taken above.
                                    playerCurrentPotion -= 1;
                                }
                            }
                        }

                        // Skill 262 from slot two picks the player with the lowest mana ratio
                        // below 0.21. Example: 40 of 200 is exactly 0.2 and qualifies.
                        if ((slotTwoSkillNo == 262) && playerCurrentPotion > 0 && playerManaPotionType != 0)
                        {
                            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                            float lowestManaPercentage = Mathf.Infinity;
                            GameObject targetPlayer = null;

                            foreach (GameObject player in players)
                            {
                                float tempManaPercentage = player.GetComponent<PlayerAI>().playerCurrentMana / player.GetComponent<PlayerAI>().playerTotalMana;

                                if (tempManaPercentage < lowestManaPercentage && tempManaPercentage < 0.21)
                                {
                                    lowestManaPercentage = tempManaPercentage;
                                    targetPlayer = player;
                                }
                            }

                            // If no player is low enough, no potion is taken and the slot stays
                            // ready for the next pass.
                            if (targetPlayer != null)
                            {
                                int potionTaken = 1;

                                // The mana potion type picks the shared stock. A type with an
                                // empty stock leaves potionTaken at 1.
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

                                if (potionTaken == 2)
                                {
                                    // Passes the mana restore value and the drained player to the
                                    // skill.
                                    AllSkill.Instance.CheckSkillNo(slotTwoSkillNo, slotTwoSkillLv, playerDamage, playerManaPotionRestore, playerHitRate, playerCriticalRate, playerElementType, targetPlayer, this.gameObject, playerWeaponType);
                                    playerCurrentMana -= slotTwoSkillManaCost;
                                    playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                    slotTwoSkillTimer = 0;
                                    SkillMotionDelay = 0;
                                    SkillDelay = 0;

                                    // This unit's own potion count drops only after a successful
                                    // hand-out.
                                    playerCurrentPotion -= 1;
                                }
                            }
                        }
                    }
                }

                // Slot three gets a chance only when neither slot one nor slot two reset
                // SkillDelay in this pass.
                if (slotThreeSkillNo != 0)
                {
                    // It needs its own cooldown, a target, mana strictly above
                    // slotThreeSkillManaCost, and SkillDelay above 2.0.
                    if (slotThreeSkillTimer >= slotThreeSkillCoolTime && nearestEnemy != null && playerCurrentMana > slotThreeSkillManaCost && SkillDelay > 2.0f)
                    {
                        float[] playerStats = new float[3];

                        playerStats[0] = playerDamage;
                        playerStats[1] = playerCriticalRate;
                        playerStats[2] = playerHitRate;

                        if (slotThreeSkillNo != 142 && slotThreeSkillNo != 281 && slotThreeSkillNo != 301 && slotThreeSkillNo != 261 && slotThreeSkillNo != 262 && slotThreeSkillNo != 242 && slotThreeSkillNo != 81
                            && slotThreeSkillNo != 4 && slotThreeSkillNo != 24 && slotThreeSkillNo != 43 && slotThreeSkillNo != 62
                            && slotThreeSkillNo != 283 && slotThreeSkillNo != 341 && slotThreeSkillNo != 342 && slotThreeSkillNo != 343 && slotThreeSkillNo != 344 && slotThreeSkillNo != 83 && slotThreeSkillNo != 61
                            || (slotThreeSkillNo == 61 && GameManager.Instance.gold >= slotThreeSkillLv * playerLv))
                        {
                            // This is the generic slot-three cast at nearestEnemy. Skill 61
                            // reaches it only when gold covers slotThreeSkillLv × playerLv.
                            AllSkill.Instance.CheckSkillNo(slotThreeSkillNo, slotThreeSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                            playerCurrentMana -= slotThreeSkillManaCost;
                            playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                            // Takes gold for skill 61 and shows the amount spent.
                            if (slotThreeSkillNo == 61)
                            {
                                GameManager.Instance.gold -= slotThreeSkillLv * playerLv;
                                GameManager.Instance.goldText.text = GameManager.Instance.gold.ToString();

                                textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110f);
                                CombatTextManager.Instance.CreateText(textPos, "-" + (slotThreeSkillLv * playerLv).ToString() + " Gold", Color.yellow, true);
                            }

                            // The three timers are set to zero after a slot-three cast, which
                            // blocks slot four and basic hits.
                            slotThreeSkillTimer = 0;
                            SkillMotionDelay = 0;
                            SkillDelay = 0;
                        }
                        else if ((slotThreeSkillNo == 4 && !isBerserk)
                            || ((slotThreeSkillNo == 24) && !isIncreaseFlee)
                            || ((slotThreeSkillNo == 43) && !isSnipe)
                            || ((slotThreeSkillNo == 62) && !isOverThrust && GameManager.Instance.gold >= slotThreeSkillLv * playerLv * 2)
                            || (slotThreeSkillNo == 83 && !isHolyArmor)
                            || (slotThreeSkillNo == 142 && !isDefending)
                            || ((slotThreeSkillNo == 283) && !isEnchantWeapon)
                            || ((slotThreeSkillNo == 341) && !isEnchantWeapon)
                            || ((slotThreeSkillNo == 342) && !isEnchantWeapon)
                            || ((slotThreeSkillNo == 343) && !isEnchantWeapon)
                            || ((slotThreeSkillNo == 344) && !isEnchantWeapon))
                        {
                            // A flag-gated skill in slot three fires only while its flag is false.
                            // Skill 62 also needs the doubled gold amount.
                            AllSkill.Instance.CheckSkillNo(slotThreeSkillNo, slotThreeSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                            playerCurrentMana -= slotThreeSkillManaCost;
                            playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                            if (slotThreeSkillNo == 62)
                            {
                                // Subtracts slotThreeSkillLv × playerLv × 2 gold. Example: 4 × 10
                                // × 2 = 80.
                                GameManager.Instance.gold -= slotThreeSkillLv * playerLv * 2;
                                GameManager.Instance.goldText.text = GameManager.Instance.gold.ToString();

                                textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110f);
                                CombatTextManager.Instance.CreateText(textPos, "-" + (slotThreeSkillLv * playerLv * 2).ToString() + " Gold", Color.yellow, true);
                            }

                            slotThreeSkillTimer = 0;
                            SkillMotionDelay = 0;
                            SkillDelay = 0;
                        }

                        // 힐.
                        if (slotThreeSkillNo == 3)
                        {
                            // Heal for a slot-three skill 3. Example: damage 60 at level 1 gives
                            // Floor((60 + 12) / 4) = 18.
                            playerCurrentHealth += Mathf.Floor((playerDamage + ((playerDamage / 5f) * slotThreeSkillLv)) / 4);

                            if (playerCurrentHealth > playerTotalHealth)
                                playerCurrentHealth = playerTotalHealth;

                            playerHealthBar.fillAmount = playerCurrentHealth / playerTotalHealth;

                            textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110f);
                            // The shown number ignores the clamp above and always equals the
                            // computed heal.
                            CombatTextManager.Instance.CreateText(textPos, Mathf.Floor((playerDamage + ((playerDamage / 5f) * slotThreeSkillLv)) / 4).ToString(), Color.green, false);
                        }

                        // 홀리 라이트, 다크 힐.
                        if (slotThreeSkillNo == 81 || slotThreeSkillNo == 281 || slotThreeSkillNo == 301)
                        {
                            // Slot-three heal skills use the same 0.51 health limit as slots one,
                            // two and four.
                            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                            float lowestHpPercentage = Mathf.Infinity;
                            GameObject targetPlayer = null;

                            foreach (GameObject player in players)
                            {
                                float tempHpPercentage = player.GetComponent<PlayerAI>().playerCurrentHealth / player.GetComponent<PlayerAI>().playerTotalHealth;

                                if (tempHpPercentage < lowestHpPercentage && tempHpPercentage < 0.51)
                                {
                                    lowestHpPercentage = tempHpPercentage;
                                    targetPlayer = player;
                                }
                            }

                            // With no qualifying player, the slot stays ready and slot four can
                            // still try in this pass.
                            if (targetPlayer != null)
                            {
                                AllSkill.Instance.CheckSkillNo(slotThreeSkillNo, slotThreeSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, targetPlayer, this.gameObject, playerWeaponType);
                                playerCurrentMana -= slotThreeSkillManaCost;
                                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                slotThreeSkillTimer = 0;
                                SkillMotionDelay = 0;
                                SkillDelay = 0;
                            }
                        }

                        // 수호성 수리.
                        if (slotThreeSkillNo == 242)
                        {
                            // Skill 242 in slot three searches Castle-tagged barricades below a
                            // 0.51 health ratio.
                            GameObject[] barricates = GameObject.FindGameObjectsWithTag("Castle");
                            float lowestHpPercentage = Mathf.Infinity;
                            GameObject target = null;

                            foreach (GameObject battlements in barricates)
                            {
                                float tempHpPercentage = battlements.GetComponent<Barricates>().barricatesCurrentHp / battlements.GetComponent<Barricates>().barricatesTotalHp;

                                if (tempHpPercentage < lowestHpPercentage && tempHpPercentage < 0.51)
                                {
                                    lowestHpPercentage = tempHpPercentage;
                                    target = battlements;
                                }
                            }

                            // Either a low barricade or a castle under half its total health
                            // allows the cast.
                            if (target != null || Castle.Instance.castleCurrentHp < Castle.Instance.castleTotalHp / 2f)
                            {
                                AllSkill.Instance.CheckSkillNo(slotThreeSkillNo, slotThreeSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                                playerCurrentMana -= slotThreeSkillManaCost;
                                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                slotThreeSkillTimer = 0;
                                SkillMotionDelay = 0;
                                SkillDelay = 0;
                            }
                        }

                        // Monk 스킬.
                        if ((slotThreeSkillNo == 261) && playerCurrentPotion > 0 && playerHealthPotionType != 0)
                        {
                            // Skill 261 in slot three looks for a player under a 0.41 health
                            // ratio.
                            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                            float lowestHpPercentage = Mathf.Infinity;
                            GameObject targetPlayer = null;

                            foreach (GameObject player in players)
                            {
                                float tempHpPercentage = player.GetComponent<PlayerAI>().playerCurrentHealth / player.GetComponent<PlayerAI>().playerTotalHealth;

                                if (tempHpPercentage < lowestHpPercentage && tempHpPercentage < 0.41)
                                {
                                    lowestHpPercentage = tempHpPercentage;
                                    targetPlayer = player;
                                }
                            }

                            if (targetPlayer != null)
                            {
                                // Stays 1 when the chosen type's shared stock is empty or the type
                                // is not 1 to 6.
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

                                if (potionTaken == 2)
                                {
                                    // Passes the health potion restore value and the low-health
                                    // player to the skill.
                                    AllSkill.Instance.CheckSkillNo(slotThreeSkillNo, slotThreeSkillLv, playerDamage, playerHealthPotionRestore, playerHitRate, playerCriticalRate, playerElementType, targetPlayer, this.gameObject, playerWeaponType);
                                    playerCurrentMana -= slotThreeSkillManaCost;
                                    playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                    slotThreeSkillTimer = 0;
                                    SkillMotionDelay = 0;
                                    SkillDelay = 0;

                                    // One potion leaves this unit's own count, matching the shared
                                    // stock taken above.
                                    playerCurrentPotion -= 1;
                                }
                            }
                        }

                        if ((slotThreeSkillNo == 262) && playerCurrentPotion > 0 && playerManaPotionType != 0)
                        {
                            // Skill 262 in slot three looks for a player under a 0.21 mana ratio.
                            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                            float lowestManaPercentage = Mathf.Infinity;
                            GameObject targetPlayer = null;

                            foreach (GameObject player in players)
                            {
                                float tempManaPercentage = player.GetComponent<PlayerAI>().playerCurrentMana / player.GetComponent<PlayerAI>().playerTotalMana;

                                if (tempManaPercentage < lowestManaPercentage && tempManaPercentage < 0.21)
                                {
                                    lowestManaPercentage = tempManaPercentage;
                                    targetPlayer = player;
                                }
                            }

                            if (targetPlayer != null)
                            {
                                // Stays 1 when the chosen type's shared stock is empty or the type
                                // is not 1 to 6.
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

                                if (potionTaken == 2)
                                {
                                    // Passes the mana potion restore value and the drained player
                                    // to the skill.
                                    AllSkill.Instance.CheckSkillNo(slotThreeSkillNo, slotThreeSkillLv, playerDamage, playerManaPotionRestore, playerHitRate, playerCriticalRate, playerElementType, targetPlayer, this.gameObject, playerWeaponType);
                                    playerCurrentMana -= slotThreeSkillManaCost;
                                    playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                    slotThreeSkillTimer = 0;
                                    SkillMotionDelay = 0;
                                    SkillDelay = 0;

                                    playerCurrentPotion -= 1;
                                }
                            }
                        }
                    }
                }

                // Slot four is tried last. It casts only when none of slots one to three reset
                // SkillDelay in this pass.
                if (slotFourSkillNo != 0)
                {
                    // It needs its own cooldown, a target, mana strictly above its cost, and
                    // SkillDelay above 2.0.
                    if (slotFourSkillTimer >= slotFourSkillCoolTime && nearestEnemy != null && playerCurrentMana > slotFourSkillManaCost && SkillDelay > 2.0f)
                    {
                        float[] playerStats = new float[3];

                        playerStats[0] = playerDamage;
                        playerStats[1] = playerCriticalRate;
                        playerStats[2] = playerHitRate;

                        if (slotFourSkillNo != 142 && slotFourSkillNo != 281 && slotFourSkillNo != 301 && slotFourSkillNo != 261 && slotFourSkillNo != 262 && slotFourSkillNo != 242 && slotFourSkillNo != 81
                            && slotFourSkillNo != 4 && slotFourSkillNo != 24 && slotFourSkillNo != 43 && slotFourSkillNo != 62
                            && slotFourSkillNo != 283 && slotFourSkillNo != 341 && slotFourSkillNo != 342 && slotFourSkillNo != 343 && slotFourSkillNo != 344 && slotFourSkillNo != 83 && slotFourSkillNo != 61
                            || (slotFourSkillNo == 61 && GameManager.Instance.gold >= slotFourSkillLv * playerLv))
                        {
                            // This is the generic slot-four cast. Skill 61 reaches it only with
                            // gold of at least slotFourSkillLv × playerLv.
                            AllSkill.Instance.CheckSkillNo(slotFourSkillNo, slotFourSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                            playerCurrentMana -= slotFourSkillManaCost;
                            playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                            if (slotFourSkillNo == 61)
                            {
                                GameManager.Instance.gold -= slotFourSkillLv * playerLv;
                                GameManager.Instance.goldText.text = GameManager.Instance.gold.ToString();

                                textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110f);
                                CombatTextManager.Instance.CreateText(textPos, "-" + (slotFourSkillLv * playerLv).ToString() + " Gold", Color.yellow, true);
                            }

                            // Resets slot four's timer and both shared delays, so no basic hit or
                            // slot cast passes the delay checks until they grow again.
                            slotFourSkillTimer = 0;
                            SkillMotionDelay = 0;
                            SkillDelay = 0;
                        }
                        else if ((slotFourSkillNo == 4 && !isBerserk)
                            || ((slotFourSkillNo == 24) && !isIncreaseFlee)
                            || ((slotFourSkillNo == 43) && !isSnipe)
                            || ((slotFourSkillNo == 62) && !isOverThrust && GameManager.Instance.gold >= slotFourSkillLv * playerLv * 2)
                            || (slotFourSkillNo == 83 && !isHolyArmor)
                            || (slotFourSkillNo == 142 && !isDefending)
                            || ((slotFourSkillNo == 283) && !isEnchantWeapon)
                            || ((slotFourSkillNo == 341) && !isEnchantWeapon)
                            || ((slotFourSkillNo == 342) && !isEnchantWeapon)
                            || ((slotFourSkillNo == 343) && !isEnchantWeapon)
                            || ((slotFourSkillNo == 344) && !isEnchantWeapon))
                        {
                            // A flag-gated skill in slot four fires only while its flag is false.
                            // Skill 62 also needs the doubled gold amount.
                            AllSkill.Instance.CheckSkillNo(slotFourSkillNo, slotFourSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                            playerCurrentMana -= slotFourSkillManaCost;
                            playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                            if (slotFourSkillNo == 62)
                            {
                                // Subtracts the checked gold amount and shows it.
                                GameManager.Instance.gold -= slotFourSkillLv * playerLv * 2;
                                GameManager.Instance.goldText.text = GameManager.Instance.gold.ToString();

                                textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110f);
                                CombatTextManager.Instance.CreateText(textPos, "-" + (slotFourSkillLv * playerLv * 2).ToString() + " Gold", Color.yellow, true);
                            }

                            slotFourSkillTimer = 0;
                            SkillMotionDelay = 0;
                            SkillDelay = 0;
                        }

                        // 힐.
                        if (slotFourSkillNo == 3)
                        {
                            // Heal for a slot-four skill 3. Example: damage 200 at level 2 gives
                            // Floor((200 + 80) / 4) = 70.
                            playerCurrentHealth += Mathf.Floor((playerDamage + ((playerDamage / 5f) * slotFourSkillLv)) / 4);

                            if (playerCurrentHealth > playerTotalHealth)
                                playerCurrentHealth = playerTotalHealth;

                            playerHealthBar.fillAmount = playerCurrentHealth / playerTotalHealth;

                            textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110f);
                            CombatTextManager.Instance.CreateText(textPos, Mathf.Floor((playerDamage + ((playerDamage / 5f) * slotFourSkillLv)) / 4).ToString(), Color.green, false);
                        }

                        // 홀리 라이트, 다크 힐.
                        if (slotFourSkillNo == 81 || slotFourSkillNo == 281 || slotFourSkillNo == 301)
                        {
                            // Slot-four heal skills use the 0.51 health ratio limit.
                            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                            float lowestHpPercentage = Mathf.Infinity;
                            GameObject targetPlayer = null;

                            foreach (GameObject player in players)
                            {
                                float tempHpPercentage = player.GetComponent<PlayerAI>().playerCurrentHealth / player.GetComponent<PlayerAI>().playerTotalHealth;

                                if (tempHpPercentage < lowestHpPercentage && tempHpPercentage < 0.51)
                                {
                                    lowestHpPercentage = tempHpPercentage;
                                    targetPlayer = player;
                                }
                            }

                            if (targetPlayer != null)
                            {
                                AllSkill.Instance.CheckSkillNo(slotFourSkillNo, slotFourSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, targetPlayer, this.gameObject, playerWeaponType);
                                playerCurrentMana -= slotFourSkillManaCost;
                                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                slotFourSkillTimer = 0;
                                SkillMotionDelay = 0;
                                SkillDelay = 0;
                            }
                        }

                        // 수호성 수리.
                        if (slotFourSkillNo == 242)
                        {
                            // Skill 242 in slot four checks the barricades and the castle in the
                            // same way as the other slots.
                            GameObject[] barricates = GameObject.FindGameObjectsWithTag("Castle");
                            float lowestHpPercentage = Mathf.Infinity;
                            GameObject target = null;

                            foreach (GameObject battlements in barricates)
                            {
                                float tempHpPercentage = battlements.GetComponent<Barricates>().barricatesCurrentHp / battlements.GetComponent<Barricates>().barricatesTotalHp;

                                if (tempHpPercentage < lowestHpPercentage && tempHpPercentage < 0.51)
                                {
                                    lowestHpPercentage = tempHpPercentage;
                                    target = battlements;
                                }
                            }

                            // The barricade or castle condition allows the cast. The skill is
                            // aimed at nearestEnemy.
                            if (target != null || Castle.Instance.castleCurrentHp < Castle.Instance.castleTotalHp / 2f)
                            {
                                AllSkill.Instance.CheckSkillNo(slotFourSkillNo, slotFourSkillLv, playerDamage, playerMagicDamage, playerHitRate, playerCriticalRate, playerElementType, nearestEnemy, this.gameObject, playerWeaponType);
                                playerCurrentMana -= slotFourSkillManaCost;
                                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                slotFourSkillTimer = 0;
                                SkillMotionDelay = 0;
                                SkillDelay = 0;
                            }
                        }

                        // Monk 스킬.
                        if ((slotFourSkillNo == 261) && playerCurrentPotion > 0 && playerHealthPotionType != 0)
                        {
                            // Skill 261 in slot four looks for a player under a 0.41 health ratio.
                            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                            float lowestHpPercentage = Mathf.Infinity;
                            GameObject targetPlayer = null;

                            foreach (GameObject player in players)
                            {
                                float tempHpPercentage = player.GetComponent<PlayerAI>().playerCurrentHealth / player.GetComponent<PlayerAI>().playerTotalHealth;

                                if (tempHpPercentage < lowestHpPercentage && tempHpPercentage < 0.41)
                                {
                                    lowestHpPercentage = tempHpPercentage;
                                    targetPlayer = player;
                                }
                            }

                            if (targetPlayer != null)
                            {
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

                                if (potionTaken == 2)
                                {
                                    // Passes the health potion restore value and the low-health
                                    // player to the skill.
                                    AllSkill.Instance.CheckSkillNo(slotFourSkillNo, slotFourSkillLv, playerDamage, playerHealthPotionRestore, playerHitRate, playerCriticalRate, playerElementType, targetPlayer, this.gameObject, playerWeaponType);
                                    playerCurrentMana -= slotFourSkillManaCost;
                                    playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                    slotFourSkillTimer = 0;
                                    SkillMotionDelay = 0;
                                    SkillDelay = 0;

                                    playerCurrentPotion -= 1;
                                }
                            }
                        }

                        if ((slotFourSkillNo == 262) && playerCurrentPotion > 0 && playerManaPotionType != 0)
                        {
                            // Skill 262 in slot four looks for a player under a 0.21 mana ratio.
                            GameObject[] players = GameObject.FindGameObjectsWithTag("Player");
                            float lowestManaPercentage = Mathf.Infinity;
                            GameObject targetPlayer = null;

                            foreach (GameObject player in players)
                            {
                                float tempManaPercentage = player.GetComponent<PlayerAI>().playerCurrentMana / player.GetComponent<PlayerAI>().playerTotalMana;

                                if (tempManaPercentage < lowestManaPercentage && tempManaPercentage < 0.21)
                                {
                                    lowestManaPercentage = tempManaPercentage;
                                    targetPlayer = player;
                                }
                            }

                            if (targetPlayer != null)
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

                                if (potionTaken == 2)
                                {
                                    // Passes the mana potion restore value and the drained player
                                    // to the skill.
                                    AllSkill.Instance.CheckSkillNo(slotFourSkillNo, slotFourSkillLv, playerDamage, playerManaPotionRestore, playerHitRate, playerCriticalRate, playerElementType, targetPlayer, this.gameObject, playerWeaponType);
                                    playerCurrentMana -= slotFourSkillManaCost;
                                    playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;

                                    slotFourSkillTimer = 0;
                                    SkillMotionDelay = 0;
                                    SkillDelay = 0;

                                    playerCurrentPotion -= 1;
                                }
                            }
                        }
                    }
                }
            }

            // Runs on every pass, even while this unit is the clicked player. Mana at or below 30%
            // of the total, with a potion in this unit's own count and a mana type set, triggers a
            // drink. Example: a total of 200 triggers it at 60 or less.
            if (playerCurrentMana <= playerTotalMana * 0.3 && playerCurrentPotion > 0 && playerManaPotionType != 0)
            {
                // One text position is computed up front and used by whichever potion case
                // matches.
                textPos = new Vector2(this.transform.position.x, this.transform.position.y - 110f);

                // Only the case matching playerManaPotionType with shared stock left takes effect.
                // With an empty stock, none runs, and the check repeats on every frame until a
                // potion is available.
                if (playerManaPotionType == 1 && PotionManager.Instance.manaPotionOneCount > 0)
                {
                    PotionManager.Instance.manaPotionOneCount--;
                    PotionManager.Instance.InBattleUsedManaPotionOneCount++;

                    playerCurrentPotion -= 1;
                    // The full restore is added first. The cap is applied after the chain, so the
                    // blue text can show more than was actually gained.
                    playerCurrentMana += playerManaPotionRestore;

                    // Blue floating text with the restore amount at the position 110 units below
                    // the unit.
                    CombatTextManager.Instance.CreateText(textPos, playerManaPotionRestore.ToString(), Color.blue, false);
                }
                else if (playerManaPotionType == 2 && PotionManager.Instance.manaPotionTwoCount > 0)
                {
                    PotionManager.Instance.manaPotionTwoCount--;
                    PotionManager.Instance.InBattleUsedManaPotionTwoCount++;

                    playerCurrentPotion -= 1;
                    playerCurrentMana += playerManaPotionRestore;

                    CombatTextManager.Instance.CreateText(textPos, playerManaPotionRestore.ToString(), Color.blue, false);
                }
                else if (playerManaPotionType == 3 && PotionManager.Instance.manaPotionThreeCount > 0)
                {
                    PotionManager.Instance.manaPotionThreeCount--;
                    PotionManager.Instance.InBattleUsedManaPotionThreeCount++;

                    playerCurrentPotion -= 1;
                    playerCurrentMana += playerManaPotionRestore;

                    CombatTextManager.Instance.CreateText(textPos, playerManaPotionRestore.ToString(), Color.blue, false);
                }
                else if (playerManaPotionType == 4 && PotionManager.Instance.manaPotionFourCount > 0)
                {
                    PotionManager.Instance.manaPotionFourCount--;
                    PotionManager.Instance.InBattleUsedManaPotionFourCount++;

                    playerCurrentPotion -= 1;
                    playerCurrentMana += playerManaPotionRestore;

                    CombatTextManager.Instance.CreateText(textPos, playerManaPotionRestore.ToString(), Color.blue, false);
                }
                else if (playerManaPotionType == 5 && PotionManager.Instance.manaPotionFiveCount > 0)
                {
                    PotionManager.Instance.manaPotionFiveCount--;
                    PotionManager.Instance.InBattleUsedManaPotionFiveCount++;

                    playerCurrentPotion -= 1;
                    playerCurrentMana += playerManaPotionRestore;

                    CombatTextManager.Instance.CreateText(textPos, playerManaPotionRestore.ToString(), Color.blue, false);
                }
                else if (playerManaPotionType == 6 && PotionManager.Instance.manaPotionSixCount > 0)
                {
                    PotionManager.Instance.manaPotionSixCount--;
                    PotionManager.Instance.InBattleUsedManaPotionSixCount++;

                    playerCurrentPotion -= 1;
                    playerCurrentMana += playerManaPotionRestore;

                    CombatTextManager.Instance.CreateText(textPos, playerManaPotionRestore.ToString(), Color.blue, false);
                }

                // Clamps mana to the total after any potion added to it. Example: 50 of 200 plus a
                // restore of 180 is cut to 200.
                if (playerCurrentMana > playerTotalMana)
                    playerCurrentMana = playerTotalMana;

                // The mana bar is refreshed even when no stock was left and mana did not change.
                playerManaBar.fillAmount = playerCurrentMana / playerTotalMana;
            }
        }
    }
}
