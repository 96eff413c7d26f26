/*
 * Sends an earth effect to a point 20 units below a target, resets its rotation and mirrors it
 * when aiming at a player. It then plays its Spine animation and sounds, damages matching
 * colliders within 130 units of a point 40 above its landing spot, and may knock them back based
 * on skill level. The class never starts UseSeismicShove itself, so a caller must pass it to
 * StartCoroutine. The object destroys itself 0.6 seconds after arriving.
 */
using UnityEngine;
using System.Collections;

public class SeismicShove : MonoBehaviour
{
	public Spine.Unity.SkeletonAnimation anim;
	private int isanimated;
	private float vect;
	/// <summary>
	/// 1 for an Enemy-tagged target, 2 otherwise, and 0 with a null target, in which case no damage
	/// branch runs.
	/// </summary>
	private int isplayer;
	private Vector2 pos;

	public float playerMagicDamage;
	public float playerCriticalRate;
	public float playerHitRate;
	public float playerElementType;
	public float skillLevel;
	public float passiveSkillLevel;

	/// <summary>
	/// Gizmo center matches circlePos, 40 units above the object, with the same 130 radius.
	/// </summary>
	void OnDrawGizmos() // 스킬 사용범위
    {
        Gizmos.color = Color.red;
        Vector3 pos = new Vector3(transform.position.x, transform.position.y + 40, transform.position.z);
        Gizmos.DrawWireSphere(pos, 130.0f);	
    }

	public IEnumerator UseSeismicShove(int skillLv, int passiveSkillLv, float MagicDamage, float HitRate, GameObject target, float elementType)
	{
		if(target != null)
		{
			if(target.tag == "Enemy") // 타겟이 적일 때
			{
				isplayer = 1;
			}
			else
			{
				isplayer = 2;
			}
		}

		if(target != null)
		{
			Vector3 diff = target.transform.position - transform.position;
			float atanTarget = Mathf.Atan2(diff.y, diff.x) * Mathf.Rad2Deg;
			Quaternion qTarget = Quaternion.AngleAxis(atanTarget, Vector3.forward);
			this.transform.rotation = qTarget;
		}

		if(target != null)
		{
			vect = target.transform.position.x - gameObject.transform.position.x;
		}

		if(target != null)
		{
			if(vect > 0)
			{
				// Landing point is fixed at launch, 20 units below the target, and does not follow
				// later movement.
				pos = new Vector2(target.transform.position.x, target.transform.position.y - 20);
			}
			else if(vect <= 0)
			{
				pos = new Vector2(target.transform.position.x, target.transform.position.y - 20);
			}
		}

		// MoveTowards at 1000 units per second reaches pos exactly, ending the loop; with a null
		// target pos stays zero.
		while(new Vector2(gameObject.transform.position.x, gameObject.transform.position.y) != pos)
		{
			transform.position = Vector2.MoveTowards(transform.position, pos, 1000 * Time.deltaTime);
			yield return null;
		}

		skillLevel = skillLv;
		passiveSkillLevel = passiveSkillLv;
		playerMagicDamage = MagicDamage;
		playerCriticalRate = 0;
		playerHitRate = HitRate;
		playerElementType = elementType;

		// Drops the aiming rotation applied earlier so the animation plays unrotated.
		transform.rotation = Quaternion.identity; 

		// For a player target the x scale is set to -1 outright, not negated.
		if(isplayer == 2)
		{
			Vector3 scaler = transform.localScale;
            scaler.x = -1;
            transform.localScale = scaler;
		}

		anim.state.SetAnimation(0, "ground2", false);
		SoundManager.Instance.SeismicShoveSound();
		SoundManager.Instance.EarthCastSound();

		yield return new WaitForSeconds(0.4f);

		// Hit circle sits 40 units above the landing point, matching the gizmo.
		Vector2 circlePos = new Vector2(transform.position.x, transform.position.y + 40);

		if(isplayer == 1)
		{
			// Same formula as DarkBall: M=100, S=5, P=10 gives 180, with no ranged-enemy
			// reduction.
			float[] info = {Mathf.Floor((playerMagicDamage / 2 + playerMagicDamage * (skillLevel / 5)) * (1 + (passiveSkillLevel) / 50)), playerCriticalRate, playerHitRate, playerElementType};
			Collider2D[] hits = Physics2D.OverlapCircleAll(circlePos, 130f);
			foreach(Collider2D col in hits)
			{
				if(col.tag == "Enemy")
				{
					col.SendMessage("EnemyGetHit", info, SendMessageOptions.DontRequireReceiver);
					// Uses the int parameter skillLv, not the field; level 3 gives threshold 15,
					// so rolls 1 to 14 of 1 to 99 knock back.
					if(Random.Range(1, 100) < 5 * skillLv)
                    {
                        col.SendMessage("Knockback", 4f, SendMessageOptions.DontRequireReceiver);
                    }
				}
			}
		}
		else if(isplayer == 2)
		{
			float[] info = {Mathf.Floor((playerMagicDamage / 2 + playerMagicDamage * (skillLevel / 5)) * (1 + (passiveSkillLevel) / 50)), playerCriticalRate, playerHitRate, playerElementType};
			Collider2D[] hits = Physics2D.OverlapCircleAll(circlePos, 130f);
			foreach(Collider2D col in hits)
			{
				if(col.tag == "Player")
				{
					col.SendMessage("PlayerGetHit", info, SendMessageOptions.DontRequireReceiver);
					if(Random.Range(1, 100) < 5 * skillLv)
                    {
                        col.SendMessage("Knockback", 4f, SendMessageOptions.DontRequireReceiver);
                    }
				}
			}
		}

		// Brief delay after the hit before removal.
		yield return new WaitForSeconds(0.2f);
		Destroy(gameObject);
	}
}
