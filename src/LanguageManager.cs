using UnityEngine;

/// <summary>The language the texts are shown in: 1 Korean, 2 English, 3 Japanese, 4 French.</summary>
public class LanguageManager : MonoBehaviour
{
    public int currentLanguage = (int)LanguageType.KOREAN;  // 1 한국어, 2 English, 3, 4

    // 싱글톤
    private static LanguageManager instance;
    public static LanguageManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<LanguageManager>();
            }

            return instance;
        }
    }
}
