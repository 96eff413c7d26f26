/// <summary>
/// Caches the scene's PlayerThreeSkill on first access; PlayerSkill.Of returns it for the hero
/// "Player3".
/// </summary>
public class PlayerThreeSkill : PlayerSkill
{
    private static PlayerThreeSkill instance;
    public static PlayerThreeSkill Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<PlayerThreeSkill>();
            }

            return instance;
        }
    }
}
