/*
 * Floating combat text that drifts in a set direction and fades its alpha to zero, then destroys
 * itself. Critical text first fires an animator trigger and holds still for 0.25 seconds before it
 * starts fading.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CombatText : MonoBehaviour {

    private float speed;
    private Vector3 direction;
    private float fadeTime;

    public AnimationClip critAnim;
    private bool crit;

    // Update is called once per frame
    void Update () {

        // Critical text stays in place until the Critical coroutine clears this flag.
        if (!crit)
        {
            // Speed is in units per second; Translate moves in local space.
            float distance = speed * Time.deltaTime;
            transform.Translate(direction * distance);
        }
    }

    public void Initialize(float speed, Vector3 direction, float fadeTime, bool crit)
    {
        this.speed = speed;
        this.fadeTime = fadeTime;
        this.direction = direction;
        this.crit = crit;

        if (crit)

        {
            GetComponent<Animator>().SetTrigger("Critical");
            StartCoroutine(Critical());
        }
        else
        {
            StartCoroutine(FadeOut());
        }
    }

    private IEnumerator Critical()
    {
        yield return new WaitForSeconds(0.25f);
        crit = false;
        StartCoroutine(FadeOut());
    }

    private IEnumerator FadeOut()
    {
        float startAlpha = GetComponent<UnityEngine.UI.Text>().color.a;

        // Fraction of the fade done per second: a fadeTime of 2 gives 0.5, so progress reaches 1
        // after about 2 seconds.
        float rate = 1.0f / fadeTime;

        float progress = 0.0f;

        while (progress < 1.0)
        {
            Color tmpColor = GetComponent<UnityEngine.UI.Text>().color;

            // Keeps the RGB values and only lerps alpha down from its starting value.
            GetComponent<UnityEngine.UI.Text>().color = new Color(tmpColor.r, tmpColor.g, tmpColor.b, Mathf.Lerp(startAlpha, 0, progress));

            progress += rate * Time.deltaTime;

            yield return null;
        }

        Destroy(gameObject);
    }
}
