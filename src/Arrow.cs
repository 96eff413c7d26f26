/*
 * Fires a projectile that turns toward its target, flies at it every frame and reports a hit by
 * sending the attack stats as a message. Start arms a 0.1-second check that removes the arrow
 * unless moveArrow has set the shared checking flag by then, so CreateArrow must be called with a
 * live target within that window. The arrow destroys itself on a hit or once its target is gone.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Arrow : MonoBehaviour
{
    /// <summary>
    /// Stays 0 until moveArrow gets a non-null target; Check reads it after 0.1 seconds to decide
    /// whether to destroy the arrow.
    /// </summary>
    private int checking;
    /// <summary>
    /// Horizontal offset from arrow to target, taken once at launch; its sign picks which of the
    /// two hit tests below is used.
    /// </summary>
    private float vect;
    // Use this for initialization
    void Start ()
    {
        StartCoroutine(Check());
    }
	
	public IEnumerator Check ()
    {
        yield return new WaitForSeconds(0.1f);
        {
            if (checking == 0)
            {
                Destroy(this.gameObject);
            }
        }
	}

    public void CreateArrow(GameObject target, float damage, float cri, float hit, float eletype)
    {
        StartCoroutine(moveArrow(target, damage, cri, hit, eletype));
    }

    public IEnumerator moveArrow(GameObject target, float damage, float cri, float hit, float eletype)
    {
        if (target != null)
        {
            checking = 1;
        }

        if (target != null)
        {
            Vector3 diff = target.transform.position - transform.position;
            // Atan2 of the offset gives the angle in degrees, applied around the z axis so the
            // sprite's x axis points at the target.
            float rot_z = Mathf.Atan2(diff.y, diff.x) * Mathf.Rad2Deg;
            Quaternion rotation = Quaternion.AngleAxis(rot_z, Vector3.forward);
            transform.rotation = rotation;
        }

        if (target != null)
        {
            vect = target.transform.position.x - this.gameObject.transform.position.x;
        }

        while (target != null)
        {
            if (target == null)
            {
                Destroy(this.gameObject);
                break;
            } 
            else if (target != null && vect > 0) 
            {
                // Signed test, so it also holds after the arrow passes the target: target x 300
                // and arrow x 260 give 40, which is under 50.
                if (target.transform.position.x - this.gameObject.transform.position.x < 50)
                { 
                    if (Mathf.Abs(target.transform.position.y - this.gameObject.transform.position.y) < 50)
                    {
                        // Stats go in the order damage, crit chance, hit, element type, and the
                        // receiver reads them by index.
                        float[] enemyAttack = { damage, cri, hit, eletype };
                        target.SendMessage("EnemyGetHit", enemyAttack, SendMessageOptions.DontRequireReceiver); 
                        Destroy(this.gameObject);
                        break;
                    }
                }
            // 타겟의 위치가 개인화면0 적 화면0 일때 맞은 판정 코드 (-이쪽으로 날아가면)    
            }
            else if (target != null && vect <= 0)
            {
                if (this.gameObject.transform.position.x - target.transform.position.x< 50)
                {
                    if (Mathf.Abs(target.transform.position.y - this.gameObject.transform.position.y) < 50)
                    {
                        float[] enemyAttack = { damage, cri, hit, eletype };
                        target.SendMessage("EnemyGetHit", enemyAttack, SendMessageOptions.DontRequireReceiver);
                        Destroy(this.gameObject);
                        break;
                    }
                }
            }

            if (target != null)
            {
                // Aims 20 units above the target's pivot and moves at most 1500 units per second.
                Vector2 targetPos = new Vector2(target.transform.position.x, target.transform.position.y + 20);
                transform.position = Vector2.MoveTowards(transform.position, targetPos, 1500 * Time.deltaTime);
            }
            yield return null;
        }

        // Reached when the target is destroyed or becomes null during flight.
        Destroy(this.gameObject);
    }
}
