/*
 * Tracks a barricade's health, takes hits that may deal double damage, swaps between intact and
 * damaged sprites around half health, and heals by a share that scales with skill level.
 */
using UnityEngine;
using UnityEngine.UI;

public class Barricates : MonoBehaviour {

    public float barricatesTotalHp;
    public float barricatesCurrentHp;
    public int barricatesLv;
    public Image barricate;
    public Sprite bari;
    public Sprite bbari;

    // Use this for initialization
    void Start () {
        // Level 3 gives 150 max health; level 0 gives 0.
        barricatesTotalHp = 50 * barricatesLv;
        barricatesCurrentHp = barricatesTotalHp;
    }

    void PlayerGetHit(float[] enemyAttackStats)
    {
        // The int Random.Range excludes 100, so a crit chance of 30 turns rolls 1 to 29 into
        // crits, 29 of the 99 possible rolls.
        if (Random.Range(1, 100) < enemyAttackStats[1])
        {
            float crDmg = enemyAttackStats[0] * 2;
            barricatesCurrentHp -= crDmg;
        }
        else
        {
            barricatesCurrentHp -= enemyAttackStats[0];
        }

        if (barricatesCurrentHp <= 0)
        {
            SoundManager.Instance.BarricateBreakSound();
            this.gameObject.SetActive(false);
        }

        // Requiring the intact sprite limits this to once per drop below half.
        if (barricatesCurrentHp < barricatesTotalHp / 2 && barricate.sprite == bari)
        {
            barricate.sprite = bbari;
            SoundManager.Instance.BarricateBreakSound();
        }
    }

    void BRepair(int skillLv)
    {
        // Heals skillLv/20 of max health: level 5 with 150 max adds 37.5 before clamping.
        barricatesCurrentHp += barricatesTotalHp * ((float)skillLv / 20);
        if (barricatesCurrentHp > barricatesTotalHp)
        {
            barricatesCurrentHp = barricatesTotalHp;
        }

        if (barricatesCurrentHp > barricatesTotalHp / 2 && barricate.sprite == bbari)
        {
            barricate.sprite = bari;
        }
    }
}
