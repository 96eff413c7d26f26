/*
 * Turns a skill number into its effect on the field. CheckSkillNo finds whether the caster is a
 * hero (it has a PlayerAI) and whether the target is a foe or ally, then scales damage or magic
 * damage by the skill level. Hit then sends a four-number attack to one object by message, Strike
 * routes bow and staff attacks through the hero's arrow coroutine, and Area gathers the caster's
 * foes within a radius. Repeated hits run as coroutines on this component with 0.3 second gaps.
 * Effect objects are created under ArrowKeep.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The one dispatcher of every active skill, cast by the heroes' slots, the autospell passive and
/// the monsters' skill slots. Each number does what its description (SkillUIManager.ActiveDescriptions) says; the
/// callers already spend the mana, reset the cool time, take the gold of 61 and 62, heal the caster
/// of 3 and choose the target of the heals and potions.
/// </summary>
public class AllSkill : MonoBehaviour
{
    // 스킬 이펙트 프리팹
    public GameObject magicArrowPrefab;
    /// <summary>
    /// Prefabs that Spawn copies for the bolts, chain lightning, fire ball and land slide;
    /// GameScene.BuildBattle sets them.
    /// </summary>
    public GameObject lightningBallPrefab;
    public GameObject darkBallPrefab;
    public GameObject seismicShovePrefab;

    // 중범위, 넓은 범위
    private const float midRange = 130f;
    /// <summary>
    /// wideRange is twice midRange; Grand Cross also uses half of midRange, 65, as the width of its
    /// cross arms.
    /// </summary>
    private const float wideRange = 260f;

    // 싱글톤
    private static AllSkill instance;
    /// <summary>
    /// Found lazily and cached. While no AllSkill exists it returns null and searches again on the
    /// next call.
    /// </summary>
    public static AllSkill Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<AllSkill>();
            }

            return instance;
        }
    }

    /// <summary>
    /// Casts a skill. For 261 and 262 magicDamage carries the potion's restore amount. A monster
    /// caster (no PlayerAI) has no passives, buffs or party, and its hostile skills hit heroes and
    /// castle objects.
    /// </summary>
    public void CheckSkillNo(int skillNo, int skillLv, float damage, float magicDamage, float hitRate, float critRate, float elementType, GameObject target, GameObject caster, int weaponType)
    {
        // pa is null for a monster caster; the cases use that to tell heroes from monsters.
        PlayerAI pa = caster.GetComponent<PlayerAI>();
        PlayerSkill ps = PlayerSkill.Of(caster);
        // Holy mastery level 4 gives 1.1; a caster without PlayerSkill gets 1.
        float holyMasteryBonus = 1 + (ps == null ? 0 : ps.holyMasteryLv) * 0.025f;
        // False when target is null, so every case guarded by foe does nothing without a target.
        bool foe = target != null && IsFoe(target, pa);
        // Only hero casters have allies, and only a Player-tagged target carrying PlayerAI counts
        // as one.
        bool ally = pa != null && target != null && target.tag == "Player" && target.GetComponent<PlayerAI>() != null;

        switch (skillNo)
        {
            case 1: // 배쉬
                if (!foe) break;
                // Damage 40 at level 3 becomes 64. Random.Range with ints returns 1 to 99, so the
                // level 3 stun passes on rolls 1 to 29, which is 29 of 99.
                Hit(target, damage * (1 + 0.2f * skillLv), 0, hitRate, elementType);
                if (Random.Range(1, 100) < 10 * skillLv)
                {
                    target.SendMessage("Stun", 2f, SendMessageOptions.DontRequireReceiver);
                }
                SoundManager.Instance.BashSound();
                break;
            case 2: // 넉백
                if (!foe) break;
                Hit(target, damage * (1 + 0.1f * skillLv), 0, hitRate, elementType);
                target.SendMessage("GetKnockBack", 4f, SendMessageOptions.DontRequireReceiver);
                break;
            case 3: // 흡혈, 영웅의 회복은 호출하는 쪽에서
                if (!foe) break;
                Hit(target, damage * (1 + 0.1f * skillLv), 0, hitRate, elementType);
                if (pa == null)
                {
                    // A monster heals itself by a quarter of the skill damage, floored: damage 35
                    // at level 3 gives about 45.5 and heals 11.
                    caster.SendMessage("GetHealed", Mathf.Floor(damage * (1 + 0.1f * skillLv) / 4), SendMessageOptions.DontRequireReceiver);
                }
                break;
            case 4: // 버서크
                // The flag check keeps a second Berserk coroutine from starting while one is
                // running.
                if (pa != null && !pa.isBerserk) pa.StartCoroutine(pa.BuffBerserk(skillLv));
                break;
            case 21: // 스틸코인
                if (!foe) break;
                Hit(target, damage * (1 + 0.1f * skillLv), 0, hitRate, elementType);
                EnemyAI robbed = target.GetComponent<EnemyAI>();
                if (pa != null && robbed != null)
                {
                    // Floored: enemyGold 50 at level 3 without mastery gives 15. The same amount
                    // is added to the player's gold and taken from the enemy.
                    int gold = (int)Mathf.Floor(robbed.enemyGold * 0.1f * skillLv * (1 + 0.1f * ps.stealCoinMasteryLv));
                    GameManager.Instance.gold += gold;
                    // The format prints 1234 as "1,234" and 0 as "0".
                    GameManager.Instance.goldText.text = GameManager.Instance.gold.ToString("###,###,##0");
                    robbed.StealGold(gold);
                }
                break;
            case 22: // 출혈
                if (!foe) break;
                Hit(target, damage, 0, hitRate, elementType);
                // Damage 35 at level 2 gives a tick of 7. The divisor is 0 without bleed mastery
                // and 200 divided by the mastery level otherwise, so 50 at level 4.
                float bleedTick = Mathf.Floor(damage * 0.1f * skillLv);
                float bleedDivisor = ps != null && ps.bleedMasteryLv > 0 ? 200f / ps.bleedMasteryLv : 0;
                EnemyAI bleedingEnemy = target.GetComponent<EnemyAI>();
                PlayerAI bleedingPlayer = target.GetComponent<PlayerAI>();
                // The bleed runs on whichever AI the target carries; a target with neither gets
                // only the first hit.
                if (bleedingEnemy != null) bleedingEnemy.StartCoroutine(bleedingEnemy.Bleed(bleedTick, bleedDivisor, elementType));
                else if (bleedingPlayer != null) bleedingPlayer.StartCoroutine(bleedingPlayer.Bleed(bleedTick, bleedDivisor, elementType));
                SoundManager.Instance.BleedSound();
                break;
            case 23: // 트리플 스탭
                if (!foe) break;
                // The coroutine runs on this component rather than on the target, and Hit skips a
                // target destroyed between strikes.
                StartCoroutine(Repeat(3, () => Hit(target, damage * (0.5f + 0.05f * skillLv), 0, hitRate, elementType)));
                break;
            case 24: // 회피율 증가
                if (pa != null && !pa.isIncreaseFlee)
                {
                    pa.StartCoroutine(pa.BuffIncreaseFlee(skillLv));
                    SoundManager.Instance.IncreaseFleeSound();
                }
                break;
            case 41: // 더블 스트레이핑
                if (!foe) break;
                // Weapon type 4 is passed for both shots, so a hero fires them as arrows whatever
                // it holds. A monster caster goes straight to Hit.
                StartCoroutine(Repeat(2, () => Strike(pa, 4, target, damage * (1 + 0.1f * skillLv), 0, hitRate, elementType)));
                SoundManager.Instance.BowAttackSound();
                break;
            case 42: // 차지 애로우
                if (!foe) break;
                Strike(pa, 4, target, damage * (1 + 0.1f * skillLv), 0, hitRate, elementType);
                target.SendMessage("GetKnockBack", 4f, SendMessageOptions.DontRequireReceiver);
                SoundManager.Instance.BowAttackSound();
                break;
            case 43: // 저격
                if (pa != null && !pa.isSnipe) pa.StartCoroutine(pa.BuffSnipe(skillLv));
                break;
            case 61: // 매머나이트, 골드는 호출하는 쪽에서
                if (!foe) break;
                // Uses the caller's weapon type, so a bow or staff hero delivers the blow through
                // its arrow coroutine. Level 2 doubles the damage.
                Strike(pa, weaponType, target, damage * (1 + 0.5f * skillLv), 0, hitRate, elementType);
                break;
            case 62: // 오버 트러스트
                if (pa != null && !pa.isOverThrust) pa.StartCoroutine(pa.BuffOverThrust(skillLv));
                break;
            case 81: // 힐
                if (!ally) break;
                // Magic damage 30 at level 3 with no holy mastery restores 60.
                target.GetComponent<PlayerAI>().GetHealed(Mathf.Floor(magicDamage * (0.5f + 0.5f * skillLv) * holyMasteryBonus));
                SoundManager.Instance.HealSound();
                break;
            case 82: // 홀리 라이트
                if (!foe) break;
                // Element 5 is used whatever element the caller passes.
                Hit(target, magicDamage * (1 + 0.2f * skillLv) * holyMasteryBonus, 0, hitRate, 5);
                SoundManager.Instance.HolyLightSound();
                break;
            case 83: // 홀리 아머
                if (pa == null) break;
                // Party counts every Player-tagged object, so the caster is included when it
                // carries that tag.
                foreach (PlayerAI member in Party())
                {
                    if (!member.isHolyArmor) member.StartCoroutine(member.BuffHolyArmor(skillLv));
                }
                SoundManager.Instance.HolyArmorSound();
                break;
            case 101: // 파이어 볼트
            case 103: // 아이스 볼트
            case 105: // 라이트닝 볼트
            case 107: // 어쓰 스파이크
                if (!foe) break;
                // Maps 101, 103, 105 and 107 to 1, 2, 3 and 4, the element numbers Mastery and the
                // sound switch use.
                int bolt = (skillNo - 99) / 2;
                GameObject magicArrow = Spawn(magicArrowPrefab, caster);
                // Magic damage 40 at level 3 without mastery gives a bolt of 64. The last argument
                // is a floored 2.5% of magic damage per level, 3 for those numbers.
                magicArrow.GetComponent<MagicArrow>().CreateMagicArrow(target, skillLv, Mathf.Floor(magicDamage * (1 + 0.2f * skillLv) * Mastery(ps, bolt)), hitRate, bolt, Mathf.Floor(magicDamage * 0.025f * skillLv));
                switch (bolt)
                {
                    case 1: SoundManager.Instance.FireCastSound(); break;
                    case 2: SoundManager.Instance.IceCastSound(); break;
                    case 3: SoundManager.Instance.LightningCastSound(); break;
                    case 4: SoundManager.Instance.EarthCastSound(); break;
                }
                break;
            case 102: // 파이어볼
                if (!foe) break;
                // DarkBall receives the unscaled magic damage and the fire mastery level, which is
                // 0 for a caster without PlayerSkill.
                Spawn(darkBallPrefab, caster).GetComponent<DarkBall>().CreateDarkBall(skillLv, ps == null ? 0 : ps.fireMasteryLv, magicDamage, hitRate, target, 1);
                break;
            case 104: // 아이스볼
                if (!foe) break;
                // Centred on the target with radius 130. The slow roll passes below 7.5 times the
                // level, so rolls 1 to 14 at level 2.
                foreach (GameObject hit in Area(target.transform.position, midRange, pa))
                {
                    Hit(hit, magicDamage * (0.5f + 0.2f * skillLv) * Mastery(ps, 2), 0, hitRate, 2);
                    if (Random.Range(1, 100) < 7.5f * skillLv)
                    {
                        hit.SendMessage("Slow", new float[] { 50, 3 }, SendMessageOptions.DontRequireReceiver);
                    }
                }
                SoundManager.Instance.IceCastSound();
                SoundManager.Instance.IceBallSound();
                SoundManager.Instance.IceBallSoundTwo();
                break;
            case 106: // 체인 라이트닝
                if (!foe) break;
                Spawn(lightningBallPrefab, caster).GetComponent<LightningBall>().CreateLightningBall(skillLv, ps == null ? 0 : ps.lightningMasteryLv, magicDamage, hitRate, target, 3);
                SoundManager.Instance.LightningCastSound();
                break;
            case 108: // 랜드 슬라이드
                if (!foe) break;
                SeismicShove shove = Spawn(seismicShovePrefab, caster).GetComponent<SeismicShove>();
                // The coroutine runs on the shove object itself.
                shove.StartCoroutine(shove.UseSeismicShove(skillLv, ps == null ? 0 : ps.earthMasteryLv, magicDamage, hitRate, target, 4));
                break;
            case 121: // 볼링 배쉬
                if (!foe) break;
                foreach (GameObject hit in Area(target.transform.position, midRange, pa))
                {
                    Hit(hit, damage * (0.5f + 0.2f * skillLv), 0, hitRate, elementType);
                    if (Random.Range(1, 100) < 10 * skillLv)
                    {
                        hit.SendMessage("Stun", 1f, SendMessageOptions.DontRequireReceiver);
                    }
                }
                SoundManager.Instance.BashSound();
                break;
            case 122: // 카운터 어택: 나를 공격하는 근접 유닛
                // Hits back only melee attackers (range below 300) currently targeting the caster;
                // in the GameScene monster table these are BombCat, Slime and Golem.
                foreach (EnemyAI attacker in FindObjectsOfEnemies())
                {
                    if (attacker.target == caster && attacker.enemyAttackRange < 300)
                    {
                        Hit(attacker.gameObject, damage * (1 + 0.2f * skillLv), 0, hitRate, elementType);
                    }
                }
                break;
            case 141: // 프로보크: 원거리 유닛이 나를 공격, 방어력 감소
                if (pa == null) break;
                // Ranged kinds (range 300 or more) switch their target to the caster and lose
                // defence; in the GameScene table these are Mage, Spear, Archer and Cannon.
                foreach (EnemyAI ranged in FindObjectsOfEnemies())
                {
                    if (ranged.enemyAttackRange >= 300)
                    {
                        ranged.target = caster;
                        ranged.DefenceDown(1, skillLv);
                    }
                }
                break;
            case 142: // 디펜딩
                if (pa != null && !pa.isDefending) pa.StartCoroutine(pa.BuffDefending(skillLv));
                break;
            case 161: // 백스탭: 가장 가까운 원거리 적의 뒤로 이동해 공격
                if (pa == null) break;
                EnemyAI behind = null;
                foreach (EnemyAI ranged in FindObjectsOfEnemies())
                {
                    // Picks the nearest ranged enemy; with none the skill does nothing.
                    if (ranged.enemyAttackRange >= 300 && (behind == null ||
                        Vector2.Distance(caster.transform.position, ranged.transform.position) < Vector2.Distance(caster.transform.position, behind.transform.position)))
                    {
                        behind = ranged;
                    }
                }
                if (behind == null) break;
                // The caster moves 60 to the right of that enemy at the same height. Cases 161 and
                // 162 are the only ones that pass critRate on.
                caster.transform.position = new Vector2(behind.transform.position.x + 60, behind.transform.position.y);
                Hit(behind.gameObject, damage * (1 + 0.2f * skillLv), critRate, hitRate, elementType);
                break;
            case 162: // 암살
                if (!foe) break;
                Hit(target, damage * (1 + 0.4f * skillLv), critRate, hitRate, elementType);
                break;
            case 181: // 기습
                if (!foe) break;
                foreach (GameObject hit in Area(target.transform.position, midRange, pa))
                {
                    Hit(hit, damage * (1 + 0.2f * skillLv), 0, hitRate, elementType);
                }
                break;
            case 201: // 애로우 샤워: 5연타
                if (!foe) break;
                // The position is read once, so all five volleys land on the same spot even if the
                // target moves or dies.
                Vector2 showered = target.transform.position;
                StartCoroutine(Repeat(5, () =>
                {
                    foreach (GameObject hit in Area(showered, midRange, pa))
                    {
                        Hit(hit, damage * (0.1f + 0.05f * skillLv), 0, hitRate, elementType);
                        hit.SendMessage("ArrowShower", new float[] { 50, 3 }, SendMessageOptions.DontRequireReceiver);
                    }
                }));
                SoundManager.Instance.BowAttackSound();
                break;
            case 221: // 불협 화음: 맵 전체
                // No foe or range test: a hero rolls for each Enemy-tagged object and a monster
                // for each Player-tagged one, so this skill never reaches Castle-tagged objects.
                foreach (GameObject enemy in pa != null ? GameObject.FindGameObjectsWithTag("Enemy") : GameObject.FindGameObjectsWithTag("Player"))
                {
                    if (Random.Range(1, 100) < 10 * skillLv)
                    {
                        enemy.SendMessage("Stun", 1f, SendMessageOptions.DontRequireReceiver);
                    }
                }
                break;
            case 241: // 아머 브레이크
                if (!foe) break;
                foreach (GameObject hit in Area(target.transform.position, midRange, pa))
                {
                    Hit(hit, damage * (1 + 0.2f * skillLv), 0, hitRate, elementType);
                    // Only objects with EnemyAI lose defence; castle objects take the damage only.
                    if (hit.GetComponent<EnemyAI>() != null)
                    {
                        hit.GetComponent<EnemyAI>().DefenceDown(2, skillLv);
                    }
                }
                break;
            case 242: // 수리: 50% 이하인 성문이나 바리케이트
                if (pa == null) break;
                // Repair finds its own object, so no target is needed.
                Repair(skillLv);
                break;
            case 261: // 체력포션 피쳐
                if (!ally) break;
                // magicDamage carries the potion amount: 100 at level 3 with no potion study
                // restores 30.
                target.GetComponent<PlayerAI>().GetHealed(Mathf.Floor(magicDamage * 0.1f * skillLv * (1 + 0.03f * ps.potionstudyLv)));
                break;
            case 262: // 마나포션 피쳐
                if (!ally) break;
                target.GetComponent<PlayerAI>().GetManaHealed(Mathf.Floor(magicDamage * 0.1f * skillLv * (1 + 0.03f * ps.potionstudyLv)));
                break;
            case 281: // 하이힐: 모든 파티원
                if (pa == null) break;
                foreach (PlayerAI member in Party())
                {
                    member.GetHealed(Mathf.Floor(magicDamage * (0.5f + 0.1f * skillLv) * holyMasteryBonus));
                }
                SoundManager.Instance.HealSound();
                break;
            case 282: // 생츄어리
                if (!foe) break;
                foreach (GameObject hit in Area(target.transform.position, wideRange, pa))
                {
                    Hit(hit, magicDamage * (1 + 0.2f * skillLv) * holyMasteryBonus, 0, hitRate, 5);
                }
                SoundManager.Instance.HolyLightSound();
                break;
            case 283: // 인첸트 홀리
            case 341: // 인첸트 파이어
            case 342: // 인첸트 아이스
            case 343: // 인첸트 라이트닝
            case 344: // 인첸트 어스
                if (pa == null) break;
                foreach (PlayerAI member in Party())
                {
                    // Enchant Holy uses element 5, and skills 341 to 344 use skillNo minus 340,
                    // giving 1 to 4.
                    if (!member.isEnchantWeapon) member.StartCoroutine(member.WeaponEnchant(skillLv, skillNo == 283 ? 5 : skillNo - 340));
                }
                break;
            case 301: // 큐어
                if (!ally) break;
                target.GetComponent<PlayerAI>().GetHealed(Mathf.Floor((damage + magicDamage) * (0.5f + 0.2f * skillLv) * holyMasteryBonus));
                SoundManager.Instance.HealSound();
                break;
            case 302: // 홀리 크로스
                if (!foe) break;
                Hit(target, (damage + magicDamage) * (1 + 0.2f * skillLv) * holyMasteryBonus, 0, hitRate, 5);
                SoundManager.Instance.HolyLightSound();
                break;
            case 303: // 그랜드 크로스: 시전자 기준 십자 모양
                // Centred on the caster and needs no target.
                Vector2 center = caster.transform.position;
                foreach (GameObject hit in Area(center, wideRange, pa))
                {
                    Vector2 offset = (Vector2)hit.transform.position - center;
                    // Keeps foes within 65 of the caster's horizontal or vertical line. An offset
                    // of (100, 40) is hit; (100, 100) is not.
                    if (Mathf.Abs(offset.x) <= midRange / 2 || Mathf.Abs(offset.y) <= midRange / 2)
                    {
                        Hit(hit, (damage + magicDamage) * (0.5f + 0.2f * skillLv) * holyMasteryBonus, 0, hitRate, 5);
                    }
                }
                SoundManager.Instance.HolyLightSound();
                break;
            case 321: // 메테오
            case 322: // 블리자드
            case 323: // 썬더스톰
            case 324: // 어스퀘이크
                if (!foe) break;
                foreach (GameObject hit in Area(target.transform.position, wideRange, pa))
                {
                    // skillNo minus 320 gives elements 1 to 4, which serve both as the element
                    // sent and as the Mastery index.
                    Hit(hit, magicDamage * (1.5f + 0.2f * skillLv) * Mastery(ps, skillNo - 320), 0, hitRate, skillNo - 320);
                }
                break;
        }
    }

    // 시전자의 적인지: 영웅에게는 몬스터, 몬스터에게는 영웅과 성
    private static bool IsFoe(GameObject target, PlayerAI caster)
    {
        // For a monster, castle objects count as foes along with heroes.
        return caster != null ? target.tag == "Enemy" : (target.tag == "Player" || target.tag == "Castle");
    }

    // 하나의 대상에게 {데미지, 크리티컬, 명중, 속성} 공격
    private static void Hit(GameObject target, float damage, float crit, float hit, float element)
    {
        // Covers targets removed between the strikes of a repeated skill.
        if (target == null)
        {
            return;
        }
        // Damage is floored before sending; receivers get the order damage, crit, hit, element.
        float[] attackStats = { Mathf.Floor(damage), crit, hit, element };
        if (target.tag == "Enemy")
        {
            // Only Enemy-tagged targets get the two enemy messages. Heroes and castle objects get
            // PlayerGetHit, and objects without such a method ignore the message.
            target.SendMessage("EnemyGetHit", attackStats, SendMessageOptions.DontRequireReceiver);
            target.SendMessage("SkillGetHit", SendMessageOptions.DontRequireReceiver);
        }
        else
        {
            target.SendMessage("PlayerGetHit", attackStats, SendMessageOptions.DontRequireReceiver);
        }
    }

    // 무기에 따라 화살(활), 지팡이 공격, 또는 직접 공격
    private static void Strike(PlayerAI pa, int weaponType, GameObject target, float damage, float crit, float hit, float element)
    {
        if (pa != null && (weaponType == 4 || weaponType == 5))
        {
            // A bow (4) shoots arrow kind 1. A staff (5) shoots kind 3 for job 5 and kind 2
            // otherwise, as for GameScene's heroes 5 and 6.
            int which = weaponType == 4 ? 1 : (pa.playerJobNo == 5 ? 3 : 2);
            pa.StartCoroutine(pa.Arrow(which, target, Mathf.Floor(damage), crit, hit, element));
        }
        else
        {
            // Monster casters and other weapon types hit directly.
            Hit(target, damage, crit, hit, element);
        }
    }

    // 범위 안의 시전자의 적들
    private static List<GameObject> Area(Vector2 center, float radius, PlayerAI caster)
    {
        List<GameObject> found = new List<GameObject>();
        foreach (Collider2D col in Physics2D.OverlapCircleAll(center, radius))
        {
            // 성은 성벽 콜라이더가 여럿이어도 한 번만 맞는다
            bool castleAgain = col.GetComponent<Castle>() != null && found.Exists(g => g.GetComponent<Castle>() != null);
            // Also drops a second collider of an object already listed. The GameScene barricades
            // carry no Castle component, so each of them counts separately.
            if (IsFoe(col.gameObject, caster) && !found.Contains(col.gameObject) && !castleAgain)
            {
                found.Add(col.gameObject);
            }
        }
        return found;
    }

    private static List<PlayerAI> Party()
    {
        List<PlayerAI> party = new List<PlayerAI>();
        // Every Player-tagged object is taken, with its PlayerAI read by GetComponent.
        foreach (GameObject player in GameObject.FindGameObjectsWithTag("Player"))
        {
            party.Add(player.GetComponent<PlayerAI>());
        }
        return party;
    }

    private static List<EnemyAI> FindObjectsOfEnemies()
    {
        List<EnemyAI> enemies = new List<EnemyAI>();
        foreach (GameObject enemy in GameObject.FindGameObjectsWithTag("Enemy"))
        {
            enemies.Add(enemy.GetComponent<EnemyAI>());
        }
        return enemies;
    }

    // 원소 마스터리 (1 불, 2 얼음, 3 전기, 4 땅): 스킬레벨당 2.5%
    private static float Mastery(PlayerSkill ps, int element)
    {
        if (ps == null)
        {
            return 1;
        }
        // Index 0 is unused so element numbers index directly; ice mastery level 4 gives 1.1.
        int[] levels = { 0, ps.fireMasteryLv, ps.iceMasteryLv, ps.lightningMasteryLv, ps.earthMasteryLv };
        return 1 + levels[element] * 0.025f;
    }

    // 이펙트를 ArrowKeep 아래, 시전자 위치에 생성
    private static GameObject Spawn(GameObject prefab, GameObject caster)
    {
        GameObject effect = Instantiate(prefab);
        // ArrowKeep is looked up by name on every call, and the effect starts 40 above the caster.
        effect.transform.parent = GameObject.Find("ArrowKeep").transform;
        effect.transform.position = new Vector2(caster.transform.position.x, caster.transform.position.y + 40);
        return effect;
    }

    // 체력 비율이 가장 낮은 50% 이하의 바리케이트(성문) 또는 성을 스킬레벨당 5% 수리
    private static void Repair(int skillLv)
    {
        GameObject lowest = null;
        // Starting at 0.5 means only objects at half health or less qualify; the lowest ratio
        // among Barricates objects wins.
        float lowestRatio = 0.5f;
        foreach (GameObject castle in GameObject.FindGameObjectsWithTag("Castle"))
        {
            Barricates wall = castle.GetComponent<Barricates>();
            if (wall != null && wall.barricatesCurrentHp / wall.barricatesTotalHp <= lowestRatio)
            {
                lowestRatio = wall.barricatesCurrentHp / wall.barricatesTotalHp;
                lowest = castle;
            }
        }
        Castle main = Castle.Instance;
        // The castle wins ties because the test is <=. With a barricade at 0.3, the castle is
        // repaired at 0.3 but not at 0.4; with no damaged barricade it is repaired at 0.5 or less.
        if (main != null && main.castleCurrentHp / main.castleTotalHp <= lowestRatio)
        {
            // Heals a twentieth of the total per level, capped at the total: level 2 on 2000
            // restores 200.
            main.castleCurrentHp = Mathf.Min(main.castleTotalHp, main.castleCurrentHp + main.castleTotalHp * skillLv / 20f);
            UIManager.Instance.CastleHpBar(main.castleCurrentHp, main.castleTotalHp);
        }
        else if (lowest != null)
        {
            lowest.SendMessage("BRepair", skillLv);
        }
    }

    // 0.3초 간격으로 반복
    private IEnumerator Repeat(int times, System.Action action)
    {
        for (int i = 0; i < times; i++)
        {
            // With times 3 the action runs at 0, 0.3 and 0.6 seconds.
            if (i > 0)
            {
                yield return new WaitForSeconds(0.3f);
            }
            action();
        }
    }
}
