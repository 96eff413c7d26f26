/// <summary>
/// Caches the scene's PlayerStatSix on first access. Its two methods only forward to JobTextChange
/// and SendStatInfoToInven, adding nothing.
/// </summary>
public class PlayerStatSix : PlayerStat
{
    private static PlayerStatSix instance;
    public static PlayerStatSix Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<PlayerStatSix>();
            }

            return instance;
        }
    }

    public void PSixJobTextChange()
    {
        JobTextChange();
    }

    public void SendPSixStatInfoToInven()
    {
        SendStatInfoToInven();
    }
}
