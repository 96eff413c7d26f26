/// <summary>
/// Caches the scene's PlayerStatFour on first access. Its two methods only forward to JobTextChange
/// and SendStatInfoToInven, adding nothing.
/// </summary>
public class PlayerStatFour : PlayerStat
{
    private static PlayerStatFour instance;
    public static PlayerStatFour Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<PlayerStatFour>();
            }

            return instance;
        }
    }

    public void PFourJobTextChange()
    {
        JobTextChange();
    }

    public void SendPFourStatInfoToInven()
    {
        SendStatInfoToInven();
    }
}
