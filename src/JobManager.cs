using UnityEngine;
using UnityEngine.UI;

/// <summary>The job change screen, whose message box other screens use too.</summary>
public class JobManager : MonoBehaviour
{
    public GameObject msgBox;       // 메세지 박스
    public Text msgText;

    // 싱글톤
    private static JobManager instance;
    public static JobManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<JobManager>();
            }

            return instance;
        }
    }

    public void ActiveMsgBox(string msg)
    {
        msgText.text = msg;
        msgBox.SetActive(true);
    }
}
