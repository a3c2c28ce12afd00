// Stand-in for the Google Mobile Ads types that the plug-in's interfaces name; nothing calls a member of either.
namespace GoogleMobileAds.Api
{
    public class AdSize { }

    public class AdRequest { }
}
