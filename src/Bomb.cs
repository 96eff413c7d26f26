/*
 * Runs a three-second fuse that ends one of two ways: touchCount reading 5 removes the bomb early,
 * or else it explodes. The explosion sends the caller's first four attack stats to each collider
 * tagged Castle inside a 100-unit circle, and the object is destroyed a second later. OnDrawGizmos
 * outlines that circle in the editor.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Spine;
using Spine.Unity;

public class Bomb : MonoBehaviour
{
    public SkeletonAnimation anim;
    public int touchCount;

    // 폭 범위 확인용 gizmo(for test)
    void OnDrawGizmos()
    {
        Gizmos.color = Color.red;
        Vector3 vector3 = new Vector3(transform.position.x, transform.position.y + 30);
        Gizmos.DrawWireSphere(vector3, 100);
    }

    public void bombing(float[] enemyAttackStats)
    {
        StartCoroutine(bomb(enemyAttackStats));
    }
    
    public IEnumerator bomb(float[] enemyAttackStats)
    {
        anim.state.SetAnimation(0, "점화", false);
        SoundManager.Instance.BombTimerSound();


   
        float t = 0;
        int one = 0;
        int two = 0;
        // t sums frame times, so at about 16 ms per frame the loop runs roughly 188 frames. The
        // one and two flags make the 1 s and 2 s beeps play once each.
        while (t < 3)
        {
            t += Time.deltaTime;
            if(t>=1 && one == 0)
            {
                one = 1;
                SoundManager.Instance.BombTimerSound();
            }
            if (t >= 2 && two == 0)
            {
                two = 1;
                SoundManager.Instance.BombTimerSound();
            }
            // Checked every frame, so touchCount must equal exactly 5 on some frame of the fuse to
            // cancel it. The later check then skips the explosion.
            if (touchCount == 5)
            {
                Destroy(gameObject);
                break;
            }
            yield return null;
        }
        
        if (touchCount != 5)
        {
            anim.state.SetAnimation(0, "폭발", false);
            SoundManager.Instance.BombSound();
            // enemyAttackStats needs at least four entries.
            float[] playerAttackStats = new float[4];
            playerAttackStats[0] = enemyAttackStats[0];
            playerAttackStats[1] = enemyAttackStats[1];
            playerAttackStats[2] = enemyAttackStats[2];
            playerAttackStats[3] = enemyAttackStats[3];
            Vector3 vector3 = new Vector3(transform.position.x, transform.position.y + 30, transform.position.y + 30);
            Collider2D[] colls = Physics2D.OverlapCircleAll(vector3, 100);
            foreach (Collider2D coll in colls)
            {
                if (coll.tag == "Castle")
                {
                    coll.SendMessage("PlayerGetHit", playerAttackStats, SendMessageOptions.DontRequireReceiver);
                }
            }
            yield return new WaitForSeconds(1);
            Destroy(gameObject);
        }
    }
}
