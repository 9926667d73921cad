// Google Mobile Ads プラグインの代わり（stand-in）: src/GoogleMobileAds の断片が名前を出す型だけ
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest { }

	public class AdSize { }

	public class AdFailedToLoadEventArgs : EventArgs { }

	public class CustomNativeEventArgs : EventArgs { }
}
