// Stand-in for the Chartboost ads SDK: it prints each request.
namespace ChartboostSDK;

public enum CBLocation { Default }
public static class Chartboost {
	public static void cacheInterstitial(CBLocation location) => Console.WriteLine("cacheInterstitial " + location);
	public static void showInterstitial(CBLocation location) => Console.WriteLine("showInterstitial " + location);
}
