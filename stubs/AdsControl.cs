// Stand-in for the ad and in-app purchase service, which is not rebuilt here: it counts the ads asked for.
public class AdsControl
{
    public static AdsControl Instance { get; } = new AdsControl();
    public bool PaidVersion; // unpaid; only a test's own call sets it
    public int adsRequested;
    public void showAds() { adsRequested++; }
}
