/*
 * Flies an arrow at a target. It is turned once toward the target and records on which x side the
 * target started. Then each frame it moves 1500 units per second toward a point 20 units above the
 * target, until a hit test passes or the target is destroyed. A hit sends a four-value stats array
 * to the target's PlayerGetHit and removes the arrow, and losing the target also removes it.
 * Start's Check removes an arrow left without a live target 0.1 s after it starts.
 */
using System.Collections;
using UnityEngine;

public class MonsterArrow : MonoBehaviour
{
    int checking;
    /// <summary>
    /// Sign of the target's starting x offset. It picks which of the two one-sided hit tests runs
    /// and is never updated during flight.
    /// </summary>
    float vect;

    // Scene에 배치된 Arrow obj에 부착된 경우, Check 코루틴을 실행시킴
    void Start()
    {
        StartCoroutine(Check());
    }

    // 0.1초 후 checking == 0이면 Destroy
    public IEnumerator Check()
    {
        yield return new WaitForSeconds(0.1f);
        if (checking == 0)
        {
            Destroy(gameObject);
        }
    }


    public void CreateArrow(GameObject target, float damage, float cri, float hit, float eletype)
    {
        StartCoroutine(moveArrow(target, damage, cri, hit, eletype));
    }

    public IEnumerator moveArrow(GameObject target, float damage, float cri, float hit, float eletype)
    {
        if(target != null)
        {
            checking = 1;
        }
        if (target != null)
        {
            Vector3 vectorToTarget = target.transform.position - transform.position;
            // Atan2 gives the angle of the arrow-to-target vector in degrees about the z axis, so
            // a target straight above yields 90.
            float angle = Mathf.Atan2(vectorToTarget.y, vectorToTarget.x) * Mathf.Rad2Deg;
            Quaternion q = Quaternion.AngleAxis(angle, Vector3.forward);
            transform.rotation = q;
        }

        if(target != null)
        {
            vect = target.transform.position.x - gameObject.transform.position.x;
        }
        while (target != null)
        {
            if (target == null)
            {
                Destroy(gameObject);
                break;
            }


            // enemy가 상하방향에서 살짝 오차 있어서 아래 조건은 hit 판.
            if (target != null && vect > 0)
            {
                // Hits once the x gap in the travel direction drops below 50 and the y gap either
                // way is under 50.
                if (target.transform.position.x - gameObject.transform.position.x < 50)
                {
                    // Example: with the arrow at (100, 0) and the target at (140, 10), the x gap
                    // is 40 and the y gap 10, so the hit fires.
                    if (Mathf.Abs(target.transform.position.y - gameObject.transform.position.y) < 50)
                    {
                        float[] playerAttackStats = new float[4];
                        playerAttackStats[0] = damage;
                        playerAttackStats[1] = cri;
                        playerAttackStats[2] = hit;
                        playerAttackStats[3] = eletype;
                        target.SendMessage("PlayerGetHit", playerAttackStats, SendMessageOptions.DontRequireReceiver);

                        Destroy(gameObject);
                        break;
                    }
                }
            }
            if (target != null && vect <= 0)
            {
                if (gameObject.transform.position.x - target.transform.position.x < 50)
                {
                    if (Mathf.Abs(target.transform.position.y - gameObject.transform.position.y) < 50)
                    {
                        float[] playerAttackStats = new float[4];
                        playerAttackStats[0] = damage;
                        playerAttackStats[1] = cri;
                        playerAttackStats[2] = hit;
                        playerAttackStats[3] = eletype;
                        target.SendMessage("PlayerGetHit", playerAttackStats, SendMessageOptions.DontRequireReceiver);
                        Destroy(gameObject);
                        break;
                    }
                }
            }

            if (target != null)
            {
                // Aiming 20 units above the target keeps the settled y gap near 20, inside the
                // 50-unit tolerance.
                transform.position = Vector2.MoveTowards(transform.position, new Vector2(target.transform.position.x, target.transform.position.y + 20), 1500 * Time.deltaTime);
            }


            yield return null;
        }
        Destroy(gameObject);
    }
}
