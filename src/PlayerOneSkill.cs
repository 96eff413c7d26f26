/// <summary>
/// Caches the scene's PlayerOneSkill on first access; PlayerSkill.Of returns it for the hero
/// "Player1".
/// </summary>
public class PlayerOneSkill : PlayerSkill
{
    private static PlayerOneSkill instance;
    public static PlayerOneSkill Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<PlayerOneSkill>();
            }

            return instance;
        }
    }
}
