/*
 * Switches one AudioSource between the lobby and town clips; each Play method sets the clip and
 * calls Play, which restarts it from the beginning.
 */
using UnityEngine;

/// <summary>Plays the background music of the lobby or the town.</summary>
public class BGMManager : MonoBehaviour
{
    public AudioSource bgmSource;
    public AudioClip mainBGM;       // 로비
    public AudioClip townBGM;       // 마을

    // 싱글톤
    private static BGMManager instance;
    public static BGMManager Instance
    {
        get
        {
            if (instance == null)
            {
                // Found once on first access; while no BGMManager exists this stays null and the
                // search runs again next time.
                instance = FindObjectOfType<BGMManager>();
            }

            return instance;
        }
    }

    public void PlayTownBGM()
    {
        bgmSource.clip = townBGM;
        bgmSource.Play();
    }

    public void PlayMainBGM()
    {
        bgmSource.clip = mainBGM;
        bgmSource.Play();
    }
}
