/*
 * Two coroutines drive the player. CheckPlayerState re-decides playerState every 0.1 seconds from
 * flags, delay timers and the distance to nearestEnemy. PlayerAction reads that state each frame
 * and runs or starts the matching behaviour: UpdateTarget picks nearestEnemy, PlayerMove chases
 * it, and PlayerAttack attacks it. The isMove and isAttacking flags stop a behaviour coroutine
 * from being started twice. OrderedMove walks to a touched point, with orderMoving holding the
 * state at idle and movingDone letting WaitOrderMove hold a new order until the current one ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Spine.Unity;


public partial class PlayerAI : MonoBehaviour
{
    IEnumerator CheckPlayerState()
    {
        // Starting above 0.6 lets the first check pass the attack-motion delay test, so a target
        // can be chosen right away.
        attackmotionDelayTimer = 1f;
        while (!isDie)
        {
            yield return new WaitForSeconds(0.1f);

            // An ordered move or the idle flag overrides every combat decision below.
            if (isidle || orderMoving == true)
            {
                playerState = PlayerState.idle;
            }
            else if ((attackmotionDelayTimer > 0.6 || isAttacking == false) && SkillMotionDelay > 0.75 && orderTargeting == false && ((nearestEnemy != null && nearestEnemy.GetComponent<EnemyAI>().enemyCurrentHealth <= 0) || (nearestEnemy == null) || (isAttacking && nearestEnemy != null && Vector2.Distance(transform.position, nearestEnemy.transform.position) > playerAttackRange) || (nearestEnemy != null && canGaurd == CurrentGaurd && Vector2.Distance(transform.position, nearestEnemy.transform.position) > playerAttackRange))) // 맥타얌이 null이거나 적이 자신몫의 공격을 모두 방어중, 혹은 적이 공격중인데 사거리가 벗어남, 혹은 적이 내 방어수만큼 막고있는중인데 사거리에 없어짐.
            {
                // Resetting the timer means another retarget needs it raised above 0.6 again, or
                // isAttacking to be false.
                attackmotionDelayTimer = 0f;
                playerState = PlayerState.targeting;
                continue;
            }

            else if (SkillMotionDelay > 0.75 && nearestEnemy != null && Vector2.Distance(transform.position, nearestEnemy.transform.position) > playerAttackRange) // 탐색중인데 사거리에  없다? 따라간다.
            {
                // Reached when a target exists out of range and no retarget was due. For example,
                // with range 2 and distance 3.5 the player chases.
                playerState = PlayerState.move;
            }
            else if (nearestEnemy != null && Vector2.Distance(transform.position, nearestEnemy.transform.position) <= playerAttackRange) // 사거리내 위치에 있다? 공격한다.
            {
                // Unlike the move case, this does not check SkillMotionDelay. If no branch
                // matches, the previous state stays.
                playerState = PlayerState.attack;
            }

        }
    }

   

    IEnumerator PlayerAction()
    {
        while (!isDie)
        {
            // Runs every frame. Move and attack only start their coroutine while the matching flag
            // is false, so a state held for many frames launches it once.
            switch (playerState)
            {
                case PlayerState.idle:
                    //대기.
                    isMove = false;
                   
                    isAttacking = false;
                    break;

                case PlayerState.targeting:
                    //타겟을 탐색함.
                    isMove = false;
                    isAttacking = false;
                    // Runs every frame while the state stays targeting, until the next check in
                    // CheckPlayerState picks another state.
                    UpdateTarget();
                    break;

                case PlayerState.move:
                    // 움직임.
                    if (!isMove)
                    {
                        
                        isAttacking = false;
                        // PlayerMove sets isMove itself and keeps looping while the state stays
                        // move.
                        StartCoroutine(PlayerMove());
                    }
                    break;

                case PlayerState.attack:
                    //적을 공격함.
                    if (!isAttacking)
                    {
                        // Clearing isMove does not stop PlayerMove directly. Its loop ends because
                        // playerState is no longer move.
                        isMove = false;
                        
                        StartCoroutine(PlayerAttack());
                    }

                    break;
            }
            yield return null;
        }
    }

    void UpdateTarget()
    {
        // Ranges below 500 take the single nearest enemy. Longer ranges pick at random among the
        // three nearest.
        if (playerAttackRange < 500f) { //근거리만 할것.
            GameObject[] enemies = GameObject.FindGameObjectsWithTag("Enemy");
            float shortestDistance = Mathf.Infinity;
            // Cleared before the search, so with no tagged enemies it stays null, which
            // CheckPlayerState treats as a reason to retarget.
            nearestEnemy = null;

            foreach (GameObject enemy in enemies)
            {
                float distanceToEnemy = Vector2.Distance(transform.position, enemy.transform.position);
                if (distanceToEnemy < shortestDistance)
                {
                    shortestDistance = distanceToEnemy;
                    nearestEnemy = enemy;
                }
            }
        }
        else {
            GameObject[] enemies = GameObject.FindGameObjectsWithTag("Enemy");
            float shortestDistance = Mathf.Infinity;
            nearestEnemy = null;
            GameObject firstnearestEnemy = null;
            GameObject secondnearestEnemy = null;
            GameObject thirdnearestEnemy = null;

            foreach (GameObject enemy in enemies)
            {
                float distanceToEnemy = Vector2.Distance(transform.position, enemy.transform.position);
                if (distanceToEnemy < shortestDistance)
                {
                    shortestDistance = distanceToEnemy;
                    firstnearestEnemy = enemy;
                }
            }

            // Each pass restarts the minimum and skips enemies already picked. For example,
            // distances 1, 4 and 2 give first = 1, second = 2 and third = 4.
            shortestDistance = Mathf.Infinity;
            foreach (GameObject enemy in enemies)
            {
                float distanceToEnemy = Vector2.Distance(transform.position, enemy.transform.position);
                if (distanceToEnemy < shortestDistance)
                {
                    if (enemy != firstnearestEnemy)
                    {
                        shortestDistance = distanceToEnemy;
                        secondnearestEnemy = enemy;
                    }
                }
            }

            shortestDistance = Mathf.Infinity;
            foreach (GameObject enemy in enemies)
            {
                float distanceToEnemy = Vector2.Distance(transform.position, enemy.transform.position);
                if (distanceToEnemy < shortestDistance)
                {
                    if (enemy != firstnearestEnemy && enemy != secondnearestEnemy)
                    {
                        shortestDistance = distanceToEnemy;
                        thirdnearestEnemy = enemy;
                    }
                }
            }

            // The integer Random.Range excludes its upper bound, so this yields 1 to 3 with equal
            // odds. With fewer than three enemies, the nearest is used.
            if (secondnearestEnemy != null && thirdnearestEnemy != null)
            {
                switch (Random.Range(1, 4))
                {
                    case 1:
                        nearestEnemy = firstnearestEnemy;
                        break;

                    case 2:
                        nearestEnemy = secondnearestEnemy;
                        break;

                    case 3:
                        nearestEnemy = thirdnearestEnemy;
                        break;
                }
            }
            else
            {
                nearestEnemy = firstnearestEnemy;
            }
        }
    }

    /// <summary>
    /// Checks once per frame until the running ordered move sets movingDone, then starts the new
    /// one.
    /// </summary>
    public IEnumerator WaitOrderMove(Vector2 pos) {

        while (movingDone == false) {
            yield return null;
        }

        StartCoroutine(OrderedMove(pos));
    }



    public IEnumerator OrderedMove(Vector2 pos) // 이함수는 인게임에서 유저가 터치해서 지정한 위치로 이동하는 커맨드 입니다.
    {
        // The walk animation is set even outside battle, before the battle check below ends the
        // coroutine.
        anim.timeScale = 0.63f;
        if (playerJobNo == 4)
        {
            if (playerWeaponType == 4)
            {
                anim.state.SetAnimation(0, "걸음1", true);
            }
            else
            {
                anim.state.SetAnimation(0, "걸음2", true);
            }
        }
        else
        {
            anim.state.SetAnimation(0, "걸음", true);
        }

        if (isBattle == false)
        {
            orderMoving = false;
            yield break;
        }

            // While orderMoving is true, CheckPlayerState reports idle, so PlayerAction neither
            // chases nor attacks. Clearing movingDone makes WaitOrderMove calls wait.
            orderMoving = true;
        movingDone = false;
        Vector2 fixedpos = new Vector2(pos.x, pos.y);

        // The marker runs as its own coroutine and is removed after 1.8 seconds, whether or not
        // the move has ended.
        StartCoroutine(DrawMovingPoint(pos));

        // MoveTowards lands exactly on the target once the remaining distance is no more than one
        // step, so the exact-zero test can end the loop. The loop also stops if isidle becomes
        // true or orderMoving is cleared.
        while (Vector2.Distance(transform.position, fixedpos) != 0 && isidle == false && orderMoving)
        {
            if (isBattle == false) { orderMoving = false; movingDone = true; yield break; }

            yield return new WaitForSeconds(0.01f);
            // Each step covers at most playerMoveSpeed times Time.deltaTime.
            transform.position = Vector2.MoveTowards(transform.position, fixedpos, playerMoveSpeed * Time.deltaTime);
            // Depth follows height: y = 3 gives z = -897, and y = -2 gives z = -902.
            transform.position = new Vector3(transform.position.x, transform.position.y, -900 + transform.position.y);
            // The body and the bar canvas are mirrored together, facing left when the destination
            // lies left and right otherwise.
            if (fixedpos.x - transform.position.x < 0)
            {
                Vector3 theScale = transform.localScale;

                theScale.x = -1;

                transform.localScale = theScale;

                Vector3 theScale2 = barCanvas.transform.localScale;

                theScale2.x = -1;

                barCanvas.transform.localScale = theScale2;
            }
            else
            {
                Vector3 theScale = transform.localScale;

                theScale.x = 1;

                transform.localScale = theScale;

                Vector3 theScale2 = barCanvas.transform.localScale;

                theScale2.x = 1;

                barCanvas.transform.localScale = theScale2;
            }
            // Checked again after the step because isBattle can change during the wait.
            if (isBattle == false) { orderMoving = false; movingDone = true; yield break; }
        }
        orderMoving = false;
        movingDone = true;
        // A fresh target is picked at the destination, so combat resumes from the new spot.
        UpdateTarget();
    }

    IEnumerator DrawMovingPoint(Vector2 pos) {
        Vector3 movingpos = new Vector3(pos.x, pos.y, -900);
        GameObject movingPoint = Instantiate(playerMovingPoint, movingpos, Quaternion.identity);

        yield return new WaitForSeconds(1.8f);
        Destroy(movingPoint);
    }

    /// <summary>
    /// Runs until CheckPlayerState changes the state. isMove is not reset here but by the other
    /// cases in PlayerAction.
    /// </summary>
    IEnumerator PlayerMove()  // 이 함수는 타겟팅 된 적에게 다가갈 때 사용됩니다.
    {
        isMove = true;
        anim.timeScale = 0.63f;
        if (playerJobNo == 4)
        {
            if (playerWeaponType == 4)
            {
                anim.state.SetAnimation(0, "걸음1", true);
            }
            else
            {
                anim.state.SetAnimation(0, "걸음2", true);
            }
        }
        else
        {
            anim.state.SetAnimation(0, "걸음", true);
        }



        while (playerState == PlayerState.move)
        {
            


            yield return new WaitForSeconds(0.01f);
            if (nearestEnemy != null)
            {

                // With these two checks, a target at exactly the same x faces right.
                if (nearestEnemy.transform.position.x - transform.position.x < 0)
                {
                    Vector3 theScale = transform.localScale;

                    theScale.x = -1;

                    transform.localScale = theScale;

                    Vector3 theScale2 = barCanvas.transform.localScale;

                    theScale2.x = -1;

                    barCanvas.transform.localScale = theScale2;
                }
            }
            if (nearestEnemy != null)
            {
                if (nearestEnemy.transform.position.x - transform.position.x >= 0)
                {
                    Vector3 theScale = transform.localScale;

                    theScale.x = 1;

                    transform.localScale = theScale;

                    Vector3 theScale2 = barCanvas.transform.localScale;

                    theScale2.x = 1;

                    barCanvas.transform.localScale = theScale2;
                }
            }
            // Losing the target sets the timer to 1 so the next check passes the delay test and
            // retargets.
            if (nearestEnemy == null) { attackmotionDelayTimer = 1; }

            if (nearestEnemy != null)
            {
                transform.position = Vector2.MoveTowards(transform.position, nearestEnemy.transform.position, playerMoveSpeed * Time.deltaTime);
                transform.position = new Vector3(transform.position.x, transform.position.y, -900 + transform.position.y);
            }
        }
    }
}
