/*
 * Flies a dark ball to a point 20 units above a chosen target, plays its Spine animation and
 * sounds, then damages colliders within 130 units and may set them burning. It hits those tagged
 * Enemy, or those tagged Player when the target is not an Enemy. CreateDarkBall starts the
 * UseDarkBall coroutine, which copies its arguments into the public fields only after arrival.
 * Burn reads those fields, so it must run after that step. The object destroys itself 0.6 seconds
 * after arriving.
 */
using UnityEngine;
using System.Collections;

public class DarkBall : MonoBehaviour
{
	/// <summary>
	/// Spine skeleton whose track 0 is switched to dark2 on arrival, so it must be assigned before
	/// the ball lands.
	/// </summary>
	public Spine.Unity.SkeletonAnimation anim;
	private int isanimated;
	private float vect;
	/// <summary>
	/// 1 when the target is tagged Enemy, 2 otherwise, and 0 with a null target, in which case
	/// neither damage branch runs.
	/// </summary>
	private int isplayer;
	/// <summary>
	/// Landing point, fixed once at launch; the ball doesn't follow a target that moves afterwards.
	/// </summary>
	private Vector2 pos;

	public float playerMagicDamage;
	public float playerCriticalRate;
	public float playerHitRate;
	public float playerElementType;
	public float skillLevel;
	public float passiveSkillLevel;
	
	/// <summary>
	/// Draws the same 130-unit radius that OverlapCircleAll uses, so the two values go together.
	/// </summary>
	void OnDrawGizmos() // 스킬 사용범위
    {
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(transform.position, 130.0f);	
    }

	/// <summary>
	/// A null target leaves pos at its default zero, so the ball flies to the world origin, plays
	/// its effects and deals no damage.
	/// </summary>
	public void CreateDarkBall(int skillLv, int passiveSkillLv, float MagicDamage, float HitRate, GameObject target, float elementType)
	{
		StartCoroutine(UseDarkBall(skillLv, passiveSkillLv, MagicDamage, HitRate, target, elementType));
	}
	public IEnumerator UseDarkBall(int skillLv, int passiveSkillLv, float MagicDamage, float HitRate, GameObject target, float elementType)
	{
		if(target != null)
		{
			if(target.tag == "Enemy")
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
			// Angle of the target about Z; a target offset of (100, 100) gives 45 degrees, turning
			// the ball's +X axis toward it.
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
				pos = new Vector2(target.transform.position.x, target.transform.position.y + 20);
			}
			else if(vect <= 0)
			{
				pos = new Vector2(target.transform.position.x, target.transform.position.y + 20);
			}
		}

		// Moves at 1000 units per second; MoveTowards lands exactly on pos, so this inequality
		// eventually becomes false.
		while(new Vector2(gameObject.transform.position.x, gameObject.transform.position.y) != pos)
		{
			transform.position = Vector2.MoveTowards(transform.position, pos, 1000 * Time.deltaTime);
			yield return null;
		}

		// Arguments are stored only after arrival; Burn reads skillLevel and playerMagicDamage
		// from these fields, and the critical rate is fixed at 0.
		skillLevel = skillLv;
		passiveSkillLevel = passiveSkillLv;
		playerMagicDamage = MagicDamage;
		playerCriticalRate = 0;
		playerHitRate = HitRate;
		playerElementType = elementType;

		anim.state.SetAnimation(0, "dark2", false);
		SoundManager.Instance.FireBallSound();
		SoundManager.Instance.FireCastSound();

		// Delay between starting the animation and applying the hit.
		yield return new WaitForSeconds(0.4f);

		if(isplayer == 1)
		{
			// Damage is floor((M/2 + M*S/5) * (1 + P/50)); M=100, S=5, P=10 gives (50 + 100) * 1.2
			// = 180. Slots are damage, critical rate, hit rate, element.
			float[] info = {Mathf.Floor((playerMagicDamage / 2 + playerMagicDamage * (skillLevel / 5)) * (1 + (passiveSkillLevel) / 50)), playerCriticalRate, playerHitRate, playerElementType};
			Collider2D[] hits = Physics2D.OverlapCircleAll(transform.position, 130f);
			foreach(Collider2D col in hits)
			{
				if(col.tag == "Enemy")
				{
					if(col.GetComponent<EnemyAI>().enemyAttackRange == 600) // 몬스터가 원거리형이라면
					{	
						info[0] = Mathf.Floor((playerMagicDamage / 2 + playerMagicDamage * (skillLevel / 5)) * (1 + (passiveSkillLevel) / 50) / 4); // 원거리형 몬스터는 데미지 전달을 적게 함으로써 데미지 총합이 4배 가량 차이 나도록 한다.
					}
					else
					{
						// Restores full damage because one info array is reused for every
						// collider, and a ranged enemy earlier in the loop may have cut it to a
						// quarter (180 to 45).
						info[0] = Mathf.Floor((playerMagicDamage / 2 + playerMagicDamage * (skillLevel / 5)) * (1 + (passiveSkillLevel) / 50));
					}
					// DontRequireReceiver lets colliders without an EnemyGetHit handler ignore the
					// message.
					col.SendMessage("EnemyGetHit", info, SendMessageOptions.DontRequireReceiver);
					Burn(col);

				}
			}
		}
		else if(isplayer == 2)
		{
			// Player-side hits always use the full formula, with no ranged reduction.
			float[] info = {Mathf.Floor((playerMagicDamage / 2 + playerMagicDamage * (skillLevel / 5)) * (1 + (passiveSkillLevel) / 50)), playerCriticalRate, playerHitRate, playerElementType};
			Collider2D[] hits = Physics2D.OverlapCircleAll(transform.position, 130f);
			foreach(Collider2D col in hits)
			{
				if(col.tag == "Player")
				{
					col.SendMessage("PlayerGetHit", info, SendMessageOptions.DontRequireReceiver);
					Burn(col);

				}
			}
		}

		// Keeps the object alive briefly after the hit before removing it.
		yield return new WaitForSeconds(0.2f);
		Destroy(gameObject);
	}

	// 5% x 스킬레벨의 확률로 3초간 초당 마법공격력의 2.5% x 스킬레벨의 화상 (파이어 볼트와 같이)
	void Burn(Collider2D col)
	{
		// Random.Range(1, 100) returns 1 to 99, so at skill level 4 the threshold 20 passes 19 of
		// 99 rolls.
		if(Random.Range(1, 100) < 5 * skillLevel)
		{
			// Sends floor(M * 0.025 * S) paired with a second value 1; M=100, S=4 gives 10.
			float[] dot = {Mathf.Floor(playerMagicDamage * 0.025f * skillLevel), 1};
			col.SendMessage("DotDamage", dot, SendMessageOptions.DontRequireReceiver);
		}
	}
}
