/*
 * Spawns one floating combat label per call: a prefab copy is placed at the given world position
 * under the text canvas, given this manager's shared motion and fade settings, then given its text
 * and color.
 */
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
        GameObject combatText = Instantiate(textPrefab, position, Quaternion.identity);
        // Setting parent this way keeps the world position and world scale of the new label.
        combatText.transform.parent = textCanvas;
        // Because reparenting keeps the world scale, local scale is reset to 1 so every label
        // takes the canvas's scale.
        combatText.transform.localScale = new Vector3(1, 1, 1);
        // Only crit changes from call to call; speed, direction and fade time are the same for
        // every label.
        combatText.GetComponent<CombatText>().Initialize(speed, direction, fadeTime, crit);
        combatText.GetComponent<Text>().text = text;
        combatText.GetComponent<Text>().color = color;
    }
}
