/*
 * Moves a cannonball toward a target each frame until the target is gone or the hit test passes.
 * On a hit it sends a five-value stats array to the target's PlayerGetHit, plays the impact
 * animation and sound, and removes itself after 0.4 s. Start's Check removes any ball whose
 * createCanonBall call did not supply a live target within 0.1 s.
 */
using System.Collections;
using UnityEngine;
using Spine;
using Spine.Unity;

public class CanonBall : MonoBehaviour
{
    int checking;
    public SkeletonAnimation anim;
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


    public void createCanonBall(GameObject target, float damage, float cri, float hit, float eletype)
    {
        StartCoroutine(moveCanonBall(target, damage, cri, hit, eletype));
    }

    public IEnumerator moveCanonBall(GameObject target, float damage, float cri, float hit, float eletype)
    {
        if (target != null)
        {
            checking = 1;
        }

        while (target != null)
        {
            if (target == null)
            {
                Destroy(gameObject);
                break;
            }


            if (target != null)
            {
                // Tests only the signed x gap. With the ball at x 310 and the target at 300 the
                // gap is 10 and travel continues, and once the gap falls below 5 the hit fires.
                if (transform.position.x - target.transform.position.x < 5)
                {
                    float[] playerAttackStats = new float[5];
                    playerAttackStats[0] = damage;
                    playerAttackStats[1] = cri;
                    playerAttackStats[2] = hit;
                    playerAttackStats[3] = eletype;
                    playerAttackStats[4] = 2;
                    target.SendMessage("PlayerGetHit", playerAttackStats, SendMessageOptions.DontRequireReceiver);
                    anim.state.SetAnimation(0, "2", false);
                    SoundManager.Instance.CanonBombSound();
                    yield return new WaitForSeconds(0.4f);
                    Destroy(gameObject);
                    break;
                }
            }

            if (target != null)
            {
                // Moves at 1100 units per second, so at 60 fps each step covers about 18 units,
                // and MoveTowards never overshoots the target position.
                transform.position = Vector2.MoveTowards(transform.position, new Vector2(target.transform.position.x, target.transform.position.y ), 1100 * Time.deltaTime);
            }


            yield return null;
        }
        Destroy(gameObject);
    }
}
