/*
 * Builds the pre-run scene: a text label that can fade in or type out, a hidden touch prompt, a
 * hidden loading label and a black cover that fades away. Each effect reports its finish back to
 * ChangeMainSceneManagerScript.
 */
using UnityEngine;

public static partial class Host
{
	/// <summary>あらすじ（初回）か日数・ステージの見出しを出して MainScene へ</summary>
	static void BuildChangeMainScene()
	{
		GameObject root = Obj("UI Root");
		var sc = Obj("ChangeMainSceneManager", root).AddComponent<ChangeMainSceneManagerScript>();

		sc.TextLabel = Label("TextLabel", root, "");
		TweenAlpha textAlpha = sc.TextLabel.gameObject.AddComponent<TweenAlpha>();
		textAlpha.from = 0f;
		textAlpha.to = 1f;
		// Both text effects start disabled, so neither runs when the scene opens; only their
		// finish callbacks are set here.
		textAlpha.enabled = false;
		EventDelegate.Set(textAlpha.onFinished, sc.TweenAlphaEnd);
		TypewriterEffect typewriter = sc.TextLabel.gameObject.AddComponent<TypewriterEffect>();
		typewriter.enabled = false;
		EventDelegate.Set(typewriter.onFinished, sc.TypeWriteEnd);

		sc.TouchLabelObj = Label("TouchLabel", root, "タッチで次へ").gameObject;
		sc.TouchLabelObj.SetActive(false);

		sc.LoadingObj = Label("Loading", root, "Loading...").gameObject;
		sc.LoadingObj.SetActive(false);

		sc.FadeObj = Obj("Fade", root);
		sc.FadeObj.AddComponent<UISprite>().spriteName = "black";
		TweenAlpha fade = sc.FadeObj.AddComponent<TweenAlpha>();
		// The cover goes from opaque to clear in 0.5 s and, unlike the text tweens, is left
		// enabled; FadeInEnd runs when it ends.
		fade.from = 1f;
		fade.to = 0f;
		fade.duration = 0.5f;
		EventDelegate.Set(fade.onFinished, sc.FadeInEnd);
	}
}
