/*
 * Holds one Inspector-assigned AudioClip per game event and plays each through a single shared
 * AudioSource as a one-shot at a fixed volume scale. Callers reach it through the static Instance
 * property, which finds the scene's SoundManager on first use and caches it. Every play method is
 * a one-line wrapper around asource.PlayOneShot. All sounds therefore share that source's volume,
 * output and spatial settings, and sounds started close together overlap instead of cutting each
 * other off.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    /// <summary>
    /// Filled lazily by Instance and assigned nowhere else in this class, so it stays null until
    /// the first Instance read.
    /// </summary>
    private static SoundManager instance;

    /// <summary>
    /// No code here loads clips, so each one must be assigned in the Inspector.
    /// </summary>
    [Header("UISond")]
    public AudioClip uiBtnClickSound;
    public AudioClip uiCloseSound;
    public AudioClip inventoryOpenSound;
    public AudioClip achieveSound;
    public AudioClip potionMoveSound;
    public AudioClip weaponMoveSound;
    public AudioClip equipMoveSound;
    public AudioClip ectMoveSound;
    public AudioClip coinSound;
    public AudioClip charSlotSound;
    public AudioClip charSelectSound;
    public AudioClip smeltingFailSound;
    public AudioClip skillPageSound;
    public AudioClip createSound;

    [Header("WeaponSound")]
    public AudioClip meleeAttackSound;
    public AudioClip bowAttackSound;
    public AudioClip staffSound;

    [Header("SkillSound")]
    public AudioClip bashSound;
    public AudioClip bleedSound;
    public AudioClip increaseFleeSound;

    public AudioClip fireCastSound;
    public AudioClip iceCastSound;
    public AudioClip lightningCastSound;
    public AudioClip earthCastSound;

    public AudioClip fireBallSound;
    public AudioClip iceBallSound;
    public AudioClip iceBallSoundTwo;
    public AudioClip lightningBallSound;

    public AudioClip seismicShoverSound;

    public AudioClip healSound;
    public AudioClip holyLightSound;
    public AudioClip holyArmorSound;

    [Header("GetHitSound")]
    public AudioClip skillGetHitSound;
    public AudioClip criGetHitSound;
    public AudioClip attackGetHitSound;
    public AudioClip barricateBreakSound;

    [Header("Slime")]
    public AudioClip slimeWalkingSound;
    public AudioClip slimeAttackSound;
    public AudioClip slimeDieSound;

    [Header("Spear")]
    public AudioClip spearWalkingSound;
    public AudioClip spearAttackSound;
    public AudioClip spearDieSound;

    [Header("BombCat")]
    public AudioClip bombSound;
    public AudioClip bombTimerSound;
    public AudioClip catWalkingSound;
    public AudioClip catDieSound;

    [Header("Canon")]
    public AudioClip canonAttackSound;
    public AudioClip canonAttackCatSound;
    public AudioClip canonBombSound;
    public AudioClip canonMoveSound;

    [Header("Golem")]
    public AudioClip golemWalkingSound;
    public AudioClip golemAttackSound;
    public AudioClip golemAoeAttackSound;
    public AudioClip golemDieSound;

    /// <summary>
    /// The one AudioSource that every play method routes through; if it is left unassigned, each
    /// play method throws on its first call.
    /// </summary>
    public AudioSource asource;
    /// <summary>
    /// Returns the cached manager and searches the scene only on a cache miss. Unity's overloaded
    /// == also reports a destroyed object as null, so a read after the cached manager is destroyed
    /// searches again. If no SoundManager is loaded, callers get null back.
    /// </summary>
    public static SoundManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<SoundManager>();
            }
            return instance;
        }
    }

    /// <summary>
    /// The second argument scales the source's own volume, so with a source volume of 0.8 this
    /// click plays at 0.8 × 1 = 0.8.
    /// </summary>
    public void UIBtnClickSound()
    {
        asource.PlayOneShot(uiBtnClickSound, 1);
    }

    public void UICloseSound()
    {
        asource.PlayOneShot(uiCloseSound, 1);
    }

    public void InventoryOpenSound()
    {
        // With a source at 0.5, this scale of 0.6 gives 0.5 × 0.6 = 0.3.
        asource.PlayOneShot(inventoryOpenSound, 0.6f);
    }

    public void AchieveSound()
    {
        asource.PlayOneShot(achieveSound, 0.6f);
    }

    public void PotionMoveSound()
    {
        asource.PlayOneShot(potionMoveSound, 0.6f);
    }

    public void WeaponMoveSound()
    {
        asource.PlayOneShot(weaponMoveSound, 0.6f);
    }

    public void EquipMoveSound()
    {
        asource.PlayOneShot(equipMoveSound, 0.6f);
    }

    public void EctMoveSound()
    {
        asource.PlayOneShot(ectMoveSound, 0.6f);
    }

    public void CoinSound()
    {
        asource.PlayOneShot(coinSound, 0.9f);
    }

    public void CharSlotSound()
    {
        asource.PlayOneShot(charSlotSound, 1f);
    }
    public void CharSelectSound()
    {
        asource.PlayOneShot(charSelectSound, 1f);
    }

    public void SmeltingFailSound()
    {
        asource.PlayOneShot(smeltingFailSound, 0.5f);
    }

    public void SkillPageSound()
    {
        asource.PlayOneShot(skillPageSound, 0.5f);
    }

    public void CreateSound()
    {
        asource.PlayOneShot(createSound, 1f);
    }

    public void MeleeAttackSound()
    {
        asource.PlayOneShot(meleeAttackSound, 0.7f);
    }

    public void BowAttackSound()
    {
        asource.PlayOneShot(bowAttackSound, 0.6f);
    }

    public void StaffSound()
    {
        // The staff's 0.1 against melee's 0.7 means that, from the same source, the staff clip
        // plays at one seventh of the melee level.
        asource.PlayOneShot(staffSound, 0.1f);
    }

    public void SlimeWalkingSound()
    {
        // 0.07 is the lowest scale in the class. Each call adds a new overlapping voice, so
        // repeated calls stack rather than restart the clip.
        asource.PlayOneShot(slimeWalkingSound, 0.07f);
    }

    public void SlimeAttackSound()
    {
        asource.PlayOneShot(slimeAttackSound, 0.5f);
    }

    public void SlimeDieSound()
    {
        asource.PlayOneShot(slimeDieSound, 0.2f);
    }

    public void SpearWalkingSound()
    {
        asource.PlayOneShot(spearWalkingSound, 0.4f);
    }

    public void SpearAttackSound()
    {
        asource.PlayOneShot(spearAttackSound, 0.4f);
    }

    public void SpearDieSound()
    {
        // A scale above 1 raises the clip relative to the source: with a source at 0.5 this
        // requests 0.5 × 1.2 = 0.6.
        asource.PlayOneShot(spearDieSound, 1.2f);
    }

    public void BombSound()
    {
        asource.PlayOneShot(bombSound, 0.8f);
    }

    public void BombTimerSound()
    {
        asource.PlayOneShot(bombTimerSound, 0.6f);
    }

    public void CatWalking()
    {
        asource.PlayOneShot(catWalkingSound, 0.3f);
    }

    public void CanonAttackSound()
    {
        asource.PlayOneShot(canonAttackSound, 0.4f);
    }

    public void CanonBombSound()
    {
        asource.PlayOneShot(canonBombSound, 0.4f);
    }

    public void CanonMoveSound()
    {
        asource.PlayOneShot(canonMoveSound, 0.5f);
    }

    /// <summary>
    /// Plays the BombCat group's catDieSound even though it sits among the Canon methods. The order
    /// of methods has no effect on playback.
    /// </summary>
    public void CatDieSound()
    {
        asource.PlayOneShot(catDieSound, 0.3f);
    }

    public void GolemWalkingSound()
    {
        asource.PlayOneShot(golemWalkingSound, 0.7f);
    }

    public void GolemAttackSound()
    {
        asource.PlayOneShot(golemAttackSound, 1.2f);
    }

    public void GolemAoeAttackSound()
    {
        asource.PlayOneShot(golemAoeAttackSound, 1.2f);
    }

    public void GolemDieSound()
    {
        asource.PlayOneShot(golemDieSound, 1f);
    }

    public void BashSound()
    {
        asource.PlayOneShot(bashSound, 1f);
    }

    public void BleedSound()
    {
        asource.PlayOneShot(bleedSound, 0.6f);
    }

    public void IncreaseFleeSound()
    {
        asource.PlayOneShot(increaseFleeSound, 0.4f);
    }

    public void FireCastSound()
    {
        asource.PlayOneShot(fireCastSound, 0.5f);
    }

    public void IceCastSound()
    {
        asource.PlayOneShot(iceCastSound, 0.5f);
    }

    public void LightningCastSound()
    {
        asource.PlayOneShot(lightningCastSound, 0.5f);
    }

    public void FireBallSound()
    {
        asource.PlayOneShot(fireBallSound, 0.5f);
    }

    public void IceBallSound()
    {
        // IceBallSound (0.2) and IceBallSoundTwo (0.8) play separate clips, so calling both layers
        // the two on the same source.
        asource.PlayOneShot(iceBallSound, 0.2f);
    }

    public void IceBallSoundTwo()
    {
        asource.PlayOneShot(iceBallSoundTwo, 0.8f);
    }

    public void LightningBallSound()
    {
        asource.PlayOneShot(lightningBallSound, 0.5f);
    }

    public void EarthCastSound()
    {
        asource.PlayOneShot(earthCastSound, 0.8f);
    }

    public void SeismicShoveSound()
    {
        // The method name differs from the field it plays, so the clip must be assigned to the
        // seismicShoverSound field in the Inspector.
        asource.PlayOneShot(seismicShoverSound, 1f);
    }

    public void HealSound()
    {
        asource.PlayOneShot(healSound, 0.5f);
    }

    public void HolyLightSound()
    {
        asource.PlayOneShot(holyLightSound, 0.4f);
    }

    public void HolyArmorSound()
    {
        asource.PlayOneShot(holyArmorSound, 0.2f);
    }

    public void SkillGetHitSound()
    {
        asource.PlayOneShot(skillGetHitSound, 1f);
    }

    public void CriGetHitSound()
    {
        // The integer 1 converts implicitly to the float volume scale, so this behaves the same as
        // 1f.
        asource.PlayOneShot(criGetHitSound, 1);
    }

    public void AttackGetHitSound()
    {
        asource.PlayOneShot(attackGetHitSound, 1f);
    }

    public void BarricateBreakSound()
    {
        asource.PlayOneShot(barricateBreakSound, 1);
    }
}
