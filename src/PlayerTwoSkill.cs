/// <summary>
/// Caches the scene's PlayerTwoSkill on first access; PlayerSkill.Of returns it for the hero
/// "Player2".
/// </summary>
public class PlayerTwoSkill : PlayerSkill
{
    private static PlayerTwoSkill instance;
    public static PlayerTwoSkill Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<PlayerTwoSkill>();
            }

            return instance;
        }
    }
}
