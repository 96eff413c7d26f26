/// <summary>
/// Caches the scene's PlayerStatOne on first access. Its two methods only forward to JobTextChange
/// and SendStatInfoToInven, adding nothing.
/// </summary>
public class PlayerStatOne : PlayerStat
{
    private static PlayerStatOne instance;
    public static PlayerStatOne Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<PlayerStatOne>();
            }

            return instance;
        }
    }

    public void POneJobTextChange()
    {
        JobTextChange();
    }

    public void SendPOneStatInfoToInven()
    {
        SendStatInfoToInven();
    }
}
