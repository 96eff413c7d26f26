/*
 * Homing projectile that chases a target at 800 units per second. Once it is within 50 units on x
 * from its approach side and 50 on y, it sends PlayerGetHit with a five-value payload and destroys
 * itself. Start launches a 0.1-second check that removes the object unless createMageAttack has
 * already received a non-null target, so callers must invoke it right after spawning.
 */
using UnityEngine;
using System.Collections;

public class MageAttack : MonoBehaviour
{
	/// <summary>
	/// Set to 1 only by moveMageAttack with a non-null target; Check destroys the object if it is
	/// still 0.
	/// </summary>
	private int checking;
	/// <summary>
	/// Sign of the target's x offset at launch; it picks which side's distance test runs for the
	/// whole flight.
	/// </summary>
	private float vect;
	private void Start()
    {
		StartCoroutine(Check());
    }
	public IEnumerator Check() // 몬스터가 플레이어가 죽어있는 상태 또는 전투중이 아닐 때 생성되는 것을 방지한다.
	{
		yield return new WaitForSeconds(0.1f);
		if(checking == 0)
		{
			Destroy(gameObject);
		}
	}

	public void createMageAttack(GameObject target, float damage, float cri, float hit, float eletype)
	{
		StartCoroutine(moveMageAttack(target, damage, cri, hit, eletype));
	}

	public IEnumerator moveMageAttack(GameObject target, float damage, float cri, float hit, float eletype)
	{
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
			vect = target.transform.position.x - gameObject.transform.position.x;
		}

		// Ends when the target is destroyed, since destroyed Unity objects compare equal to null;
		// the Destroy after the loop then removes the projectile.
		while(target != null)
		{
			if(target == null)
			{
				Destroy(gameObject);
				break;
			}

			if(target != null && vect > 0)
			{
				// Also true after passing the target, because the difference turns negative.
				if(target.transform.position.x - gameObject.transform.position.x < 50)
				{
					if(Mathf.Abs(target.transform.position.y - gameObject.transform.position.y) < 50)
					{
						// Payload is damage, critical, hit, element and a fifth value 2; the
						// message is PlayerGetHit whatever the target's tag.
						float[] info = {damage, cri, hit, eletype, 2};
						target.SendMessage("PlayerGetHit", info, SendMessageOptions.DontRequireReceiver);

						Destroy(gameObject);
						break;
					}
				}
			}
			
			if(target != null && vect <= 0)
			{
				if(gameObject.transform.position.x - target.transform.position.x < 50)
				{
					if(Mathf.Abs(target.transform.position.y - gameObject.transform.position.y) < 50)
					{
						float[] info = {damage, cri, hit, eletype, 2};
						target.SendMessage("PlayerGetHit", info, SendMessageOptions.DontRequireReceiver);

						Destroy(gameObject);
						break;
					}
				}
			}
			if(target != null)
			{
				// Re-aims every frame at a point 20 units above the target's current position.
				Vector2 targetPos = new Vector2(target.transform.position.x, target.transform.position.y + 20);
				transform.position = Vector2.MoveTowards(transform.position, targetPos, 800 * Time.deltaTime);
			}

			yield return null;
		}
		Destroy(gameObject);
	}
}
