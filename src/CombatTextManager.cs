using UnityEngine;
using UnityEngine.UI;

/// <summary>The floating numbers and words shown over heroes and monsters.</summary>
public class CombatTextManager : MonoBehaviour
{
    public GameObject textPrefab;       // CombatText, Text, Animator
    public Transform textCanvas;
    public float speed;
    public Vector3 direction;
    public float fadeTime;

    // 싱글톤
    private static CombatTextManager instance;
    public static CombatTextManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<CombatTextManager>();
            }

            return instance;
        }
    }

    public void CreateText(Vector3 position, string text, Color color, bool crit = false)
    {
        GameObject sct = Instantiate(textPrefab, position, Quaternion.identity);
        sct.transform.parent = textCanvas;
        sct.transform.localScale = new Vector3(1, 1, 1);
        sct.GetComponent<CombatText>().Initialize(speed, direction, fadeTime, crit);
        sct.GetComponent<Text>().text = text;
        sct.GetComponent<Text>().color = color;
    }
}
