/*
 * Unity component with one public method that calls UIManager.GetItem with fixed argument pairs,
 * adds one million to GameManager's gold and rewrites the gold label.
 */
using UnityEngine;

public class ForTest : MonoBehaviour
{
    public void ForTestGet()
    {
        UIManager.Instance.GetItem(3,1);
        UIManager.Instance.GetItem(3,3);
        UIManager.Instance.GetItem(3,5);
        UIManager.Instance.GetItem(3,7);
        UIManager.Instance.GetItem(3,9);
        UIManager.Instance.GetItem(3,11);
        UIManager.Instance.GetItem(3,13);
        GameManager.Instance.gold += 1000000;
        // The format groups thousands, so a gold value of 1000000 shows as "1,000,000", and the
        // final 0 makes a zero balance show as "0".
        GameManager.Instance.goldText.text = GameManager.Instance.gold.ToString("###,###,##0");
        UIManager.Instance.GetItem(2,71);
        UIManager.Instance.GetItem(2,77);
        UIManager.Instance.GetItem(0,30);
    }
}
