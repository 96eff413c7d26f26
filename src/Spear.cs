/*
 * Moves a spear each frame at 800 units per second toward a point 20 units above its target, until
 * a hit test passes or the target is destroyed. A hit sends a five-value stats array, ending with
 * 2, to the target's PlayerGetHit and removes the spear, and losing the target removes it too.
 * Start's Check removes a spear that gets no live target within 0.1 s.
 */
using System.Collections;
using UnityEngine;

public class Spear : MonoBehaviour
{
    int checking;
    /// <summary>
    /// Holds the sign of the starting x offset to the target. vect &gt; 0 means the target began on
    /// the right, which selects the first hit test for the whole flight.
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


    public void createSpear(GameObject target, float damage, float cri, float hit, float eletype)
    {
        StartCoroutine(moveSpear(target, damage, cri, hit, eletype));
    }

    public IEnumerator moveSpear(GameObject target, float damage, float cri, float hit, float eletype)
    {
        if(target != null)
        {
            checking = 1;
        }
        // 화살이 나아갈 방향으로 회전
        if (target != null)
        {
            // The vector runs from target to spear, so a target straight to the right gives an
            // angle of 180 degrees.
            Vector3 vectorToTarget = transform.position - target.transform.position;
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
                // Hits once the x gap in the travel direction is under 50 and the y gap either way
                // is under 50.
                if (target.transform.position.x - gameObject.transform.position.x < 50)
                {
                    if (Mathf.Abs(target.transform.position.y - gameObject.transform.position.y) < 50)
                    {
                        float[] playerAttackStats = new float[5];
                        playerAttackStats[0] = damage;
                        playerAttackStats[1] = cri;
                        playerAttackStats[2] = hit;
                        playerAttackStats[3] = eletype;
                        playerAttackStats[4] = 2;
                        target.SendMessage("PlayerGetHit", playerAttackStats, SendMessageOptions.DontRequireReceiver);

                        Destroy(gameObject);
                        break;
                    }
                }
            }
            if (target != null && vect <= 0)
            {
                // Mirror of the test above for a target that started on the left or directly above
                // or below, since a vect of 0 also lands here.
                if (gameObject.transform.position.x - target.transform.position.x < 50)
                {
                    if (Mathf.Abs(target.transform.position.y - gameObject.transform.position.y) < 50)
                    {
                        float[] playerAttackStats = new float[5];
                        playerAttackStats[0] = damage;
                        playerAttackStats[1] = cri;
                        playerAttackStats[2] = hit;
                        playerAttackStats[3] = eletype;
                        playerAttackStats[4] = 2;
                        target.SendMessage("PlayerGetHit", playerAttackStats, SendMessageOptions.DontRequireReceiver);
                        Destroy(gameObject);
                        break;
                    }
                }
            }

            if (target != null)
            {
                // At 60 fps each step is about 13 units, smaller than the 50-unit hit window.
                transform.position = Vector2.MoveTowards(transform.position, new Vector2(target.transform.position.x, target.transform.position.y + 20), 800 * Time.deltaTime);
            }


            yield return null;
        }
        Destroy(gameObject);
    }
}
