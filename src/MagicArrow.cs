/*
 * Homing arrow that chases a target at 1000 units per second and damages it on contact. On a hit
 * it may add burn, slow, stun or knockback, chosen by the element value and the skill level. Start
 * runs a 0.5-second check that destroys the arrow unless CreateMagicArrow has already been given a
 * non-null target. The contact test depends on which side the target was on at launch. The message
 * sent depends on whether the target is tagged Enemy.
 */
using UnityEngine;
using System.Collections;

public class MagicArrow : MonoBehaviour
{
	/// <summary>
	/// Becomes 1 once a non-null target arrives; Check destroys the arrow if it is still 0 after
	/// 0.5 seconds.
	/// </summary>
	private int checking;
	private float vect;
	/// <summary>
	/// 1 for an Enemy-tagged target (EnemyGetHit), 2 for anything else (PlayerGetHit).
	/// </summary>
	private int isplayer;
	private void Start()
    {
		StartCoroutine(Check());
    }
	public IEnumerator Check() // 몬스터가 플레이어가 죽어있는 상태 또는 전투중이 아닐 때 생성되는 것을 방지한다.
	{
		yield return new WaitForSeconds(0.5f);
		if(checking == 0)
		{
			Destroy(gameObject);
		}
	}
	public void CreateMagicArrow(GameObject target, int skillLevel, float damage, float hit, float eletype, float dotdamage)
	{
		StartCoroutine(moveMagicArrow(target, skillLevel, damage, hit, eletype, dotdamage));
	}
	/// <summary>
	/// Unlike DarkBall, damage and dot damage arrive precomputed, and the critical slot is always
	/// 0.
	/// </summary>
	public IEnumerator moveMagicArrow(GameObject target, int skillLevel, float damage, float hit, float eletype, float dotdamage)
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
			checking = 1;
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
			vect = target.transform.position.x - gameObject.transform.position.x; // 타겟이 오른쪽에 있을 때는 양수값, 왼쪽에 있을 때는 음수값을 반영한다.
		}

		// Exits once the target is destroyed, leading to the Destroy after the loop.
		while(target != null)
		{
			if(target == null)
			{
				Destroy(gameObject);
				break;
			}

			if(target != null && vect > 0) // 타겟이 오른쪽에 있을 때
			{
				// Within 50 units on x from the approach side; still true after overshooting,
				// since the difference becomes negative.
				if(target.transform.position.x - gameObject.transform.position.x < 50)
				{
					if(Mathf.Abs(target.transform.position.y - gameObject.transform.position.y) < 50)
					{
						float[] info = {damage, 0, hit, eletype};
						target.SendMessage(isplayer == 1 ? "EnemyGetHit" : "PlayerGetHit", info, SendMessageOptions.DontRequireReceiver);
						// Enemy targets also get SkillGetHit, sent with Unity's default options
						// that require a receiver; the left-side path doesn't send it.
						if(isplayer == 1)
							target.SendMessage("SkillGetHit");
						// Element is truncated to int; values other than 1 to 4 apply no effect.
						switch((int)eletype)
						{
							case 1: // 화염 속성이면
							    // At skill level 3, (int)22.5 = 22, so rolls 1 to 21 of the range
							    // 1 to 99 pass.
							    if(Random.Range(1, 100) < (int)(7.5f * skillLevel))
							    {
								   	// dotdamage is passed through unchanged, paired with a second
								   	// value 1.
								   	float[] dot = {dotdamage, 1};
							    	target.SendMessage("DotDamage", dot, SendMessageOptions.DontRequireReceiver);
							    }
							break;

							case 2: // 냉기 속성이면
							    // Compares against the float without the int cast, so at skill
							    // level 3 rolls 1 to 22 pass against 22.5.
							    if(Random.Range(1, 100) < (7.5f * skillLevel))
							    {
								   	// Slow payload is the pair 50 and 3.
								   	float[] slow = {50, 3};
							    	target.SendMessage("Slow", slow, SendMessageOptions.DontRequireReceiver);
							    }
							break;

							case 3: // 전기 속성이면
							    if(Random.Range(1, 100) < (int)(7.5f * skillLevel))
							    {
							    	// Stun sends a single 2; Knockback below sends a single 4.
							    	target.SendMessage("Stun", 2f, SendMessageOptions.DontRequireReceiver);
							    }
							break;

							case 4: // 바람 속성이면
							    if(Random.Range(1, 100) < (int)(7.5f * skillLevel))
							    {
								   	target.SendMessage("Knockback", 4f, SendMessageOptions.DontRequireReceiver);
							    }
							break;
						}

						// After its single hit the arrow is removed, and break leaves the loop so
						// it doesn't move again.
						Destroy(gameObject);
						break;
					}
				}
			}
			
			if(target != null && vect <= 0) // 타겟이 왼쪽에 있을 때
			{
				if(gameObject.transform.position.x - target.transform.position.x < 50)
				{
					if(Mathf.Abs(target.transform.position.y - gameObject.transform.position.y) < 50)
					{
						// The left-side path repeats the element logic separately for each
						// isplayer value instead of choosing the message name inline.
						if(isplayer == 1)
						{
							float[] info = {damage, 0, hit, eletype};
							target.SendMessage("EnemyGetHit", info, SendMessageOptions.DontRequireReceiver);
							switch((int)eletype)
							{
								case 1: // 화염 속성이면
								    if(Random.Range(1, 100) < (int)(7.5f * skillLevel))
								    {
									   	float[] dot = {dotdamage, 1};
								    	target.SendMessage("DotDamage", dot, SendMessageOptions.DontRequireReceiver);
								    }
								break;

								case 2: // 냉기 속성이면
								    if(Random.Range(1, 100) < (7.5f * skillLevel))
								    {
									   	float[] slow = {50, 3};
								    	target.SendMessage("Slow", slow, SendMessageOptions.DontRequireReceiver);
								    }
								break;

								case 3: // 전기 속성이면
								    if(Random.Range(1, 100) < (int)(7.5f * skillLevel))
								    {
								    	target.SendMessage("Stun", 2f, SendMessageOptions.DontRequireReceiver);
								    }
								break;

								case 4: // 바람 속성이면
								    if(Random.Range(1, 100) < (int)(7.5f * skillLevel))
								    {
									   	target.SendMessage("Knockback", 4f, SendMessageOptions.DontRequireReceiver);
								    }
								break;
							}

							Destroy(gameObject);
							break;
						}

						else if(isplayer == 2)
						{
							float[] info = {damage, 0, hit, eletype};
							target.SendMessage("PlayerGetHit", info, SendMessageOptions.DontRequireReceiver);
							switch((int)eletype)
							{
								case 1: // 화염 속성이면
								    if(Random.Range(1, 100) < (int)(7.5f * skillLevel))
								    {
									   	float[] dot = {dotdamage, 1};
								    	target.SendMessage("DotDamage", dot, SendMessageOptions.DontRequireReceiver);
								    }
								break;

								case 2: // 냉기 속성이면
								    if(Random.Range(1, 100) < (7.5f * skillLevel))
								    {
									   	float[] slow = {50, 3};
								    	target.SendMessage("Slow", slow, SendMessageOptions.DontRequireReceiver);
								    }
								break;

								case 3: // 전기 속성이면
								    if(Random.Range(1, 100) < (int)(7.5f * skillLevel))
								    {
								    	target.SendMessage("Stun", 2f, SendMessageOptions.DontRequireReceiver);
								    }
								break;

								case 4: // 바람 속성이면
								    if(Random.Range(1, 100) < (int)(7.5f * skillLevel))
								    {
									   	target.SendMessage("Knockback", 4f, SendMessageOptions.DontRequireReceiver);
								    }
								break;
							}

							Destroy(gameObject);
							break;
						}
					}
				}
			}
			if(target != null) // 275의 높이를 가지는 몬스터의 경우 화살이 몬스터의 몸을 뚫고 지나가는 현상이 발생하는데 이를 방지한다.
			{
				Vector2 targetPos = new Vector2(target.transform.position.x, target.transform.position.y + 20);
				// Moves at 1000 units per second toward a point recomputed each frame.
				transform.position = Vector2.MoveTowards(transform.position, targetPos, 1000 * Time.deltaTime);
			}
			yield return null;
		}
		Destroy(gameObject);
	}
}
