// Google Mobile Ads プラグインの代わり（stand-in）: src/GoogleMobileAds の断片が名前を出す型だけ
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest { }

	public class AdSize
	{
		public int Width { get; private set; }
		public int Height { get; private set; }
		public AdSize(int width, int height) { Width = width; Height = height; }
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message { get; set; }
	}

	public class CustomNativeEventArgs : EventArgs { }
}
