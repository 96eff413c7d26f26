/*
 * Drives one lightning ball projectile. CreateLightningBall starts the coroutine, and the ball
 * turns toward its target and flies to a point 20 units above it. It then plays its burst
 * animation and sound, and after 0.4 seconds it damages and may stun each collider of the opposing
 * tag within radius 130. Finally it destroys itself. An "Enemy" target makes the ball hit enemies,
 * and any other tag makes it hit players.
 */
using System.Collections;
using System.Collections.Generic;
using Spine.Unity;
using UnityEngine;

public class LightningBall : MonoBehaviour
{
    public SkeletonAnimation anim;
    int isanimated;
    private float vect;
    /// <summary>
    /// Set to 1 for an "Enemy" target and 2 otherwise. With a null target it stays 0, so neither
    /// damage branch runs.
    /// </summary>
    private int isplayer;
    Vector2 pos;

    public float playerMagicDamage;
    public float playerCriticalRate;
    public float playerHitRate;
    public float playerElementType;
    public float skillLevel;
    public float passiveSkillLevel;

    /// <summary>
    /// Draws the same 130 radius that the damage overlap uses, so the blast area shows in the
    /// editor.
    /// </summary>
    private void OnDrawGizmos()
    {
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(this.transform.position, 130);
    }

    public void CreateLightningBall(int skillLv, int passiveSkillLv, float MagicDamage, float HitRate,GameObject target, float elementType)
    {
        StartCoroutine(UseLightningBall(skillLv, passiveSkillLv, MagicDamage, HitRate,target, elementType));
    }
    public IEnumerator UseLightningBall(int skillLv, int passiveSkillLv, float MagicDamage, float HitRate, GameObject target , float elementType)
    {

        if (target != null)
        {
            if (target.tag == "Enemy")
            {
                isplayer = 1;
            }
            else
            {
                isplayer = 2;
            }
        }
        if (target != null)
        {
            Vector3 gap = target.transform.position - transform.position;
            // Atan2 gives the heading from the ball to the target in degrees, and rotating about Z
            // aims the sprite along it.
            float angle = Mathf.Atan2(gap.y, gap.x) * Mathf.Rad2Deg;
            Quaternion rot = Quaternion.AngleAxis(angle, Vector3.forward);
            transform.rotation = rot;
        }
        if (target != null)
        {
            vect = target.transform.position.x - gameObject.transform.position.x;
        }

        if (target != null)
        {
            if (vect > 0)
            {
                pos = new Vector2(target.transform.position.x, target.transform.position.y + 20);
            }
            else if (vect <= 0)
            {
                pos = new Vector2(target.transform.position.x, target.transform.position.y + 20);
            }
        }


        // Exact equality ends the loop because MoveTowards returns the destination itself once it
        // is within one step of 1000 units per second.
        while (new Vector2(gameObject.transform.position.x, gameObject.transform.position.y) != pos)
        {
            this.transform.position = Vector2.MoveTowards(this.transform.position, pos, 1000f * Time.deltaTime);
            yield return null;
        }

        skillLevel = skillLv;
        passiveSkillLevel = passiveSkillLv;
        playerMagicDamage = MagicDamage;
        playerCriticalRate = 0;
        playerHitRate = HitRate;
        playerElementType = elementType;

        anim.state.SetAnimation(0, "Electric ball2", false);

        SoundManager.Instance.LightningBallSound();

        yield return new WaitForSeconds(0.4f);
        if(isplayer == 1)
        {
            float[] arrShootingHero = new float[4];
            // Half the magic damage, plus a fifth of it per skill level, raised 2% per passive
            // level and floored. For example, damage 100, skill 5, passive 25 gives (50 + 100) *
            // 1.5 = 225.
            arrShootingHero[0] = Mathf.Floor((playerMagicDamage / 2 + playerMagicDamage * (skillLevel / 5)) * (1f + passiveSkillLevel / 50f));
            arrShootingHero[1] = playerCriticalRate;
            arrShootingHero[2] = playerHitRate;
            arrShootingHero[3] = playerElementType;

            // Each collider within radius 130 of the arrival point is checked, so one ball can hit
            // several targets.
            Collider2D[] hit = Physics2D.OverlapCircleAll(transform.position, 130);
            foreach (var target1 in hit)
            {
                if (target1.tag == "Enemy")
                {
                    // Receivers read the array as damage, critical rate, hit rate, element.
                    // Critical rate is always 0 here.
                    target1.SendMessage("EnemyGetHit", arrShootingHero, SendMessageOptions.DontRequireReceiver);

                    // Integer Random.Range excludes its max, so the roll is 1..99. The stun is
                    // rolled once per enemy hit.
                    if (Random.Range(1, 100) < 5 * skillLevel)
                    {
                        target1.SendMessage("Stun", 2.0f, SendMessageOptions.DontRequireReceiver);
                    }
                }
            }
        }
        else if (isplayer == 2)
        {
            float[] arrShootingHero1 = new float[4];
            arrShootingHero1[0] = Mathf.Floor((playerMagicDamage / 2 + playerMagicDamage * (skillLevel / 5)) * (1f + passiveSkillLevel / 50f));
            arrShootingHero1[1] = playerCriticalRate;
            arrShootingHero1[2] = playerHitRate;
            arrShootingHero1[3] = playerElementType;
            Collider2D[] hit = Physics2D.OverlapCircleAll(transform.position, 130);
            foreach (var target1 in hit)
            {
                if (target1.tag == "Player")
                {
                    target1.SendMessage("PlayerGetHit", arrShootingHero1, SendMessageOptions.DontRequireReceiver);

                    // Same roll as the enemy branch. At skill 5 the threshold is 25, so 24 of the
                    // 99 possible rolls stun.
                    if (Random.Range(1, 100) < 5 * skillLevel)
                    {
                        target1.SendMessage("Stun", 2.0f, SendMessageOptions.DontRequireReceiver);
                    }
                }
            }
        }
        yield return new WaitForSeconds(0.2f);

        // Runs after a 0.2 second pause that follows the hits. Destroying the object also ends
        // this coroutine.
        Destroy(gameObject);
    }


}
