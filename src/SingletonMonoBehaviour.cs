/*
 * A lazy lookup base class: Instance searches the scene only while its cache is null or destroyed,
 * and if none is found it logs an error and returns null.
 */
using UnityEngine;

/// <summary>
/// シーンに一つだけ置くスクリプトの基底。Instance は最初に見つけた生きているオブジェクトを覚え、それが破棄されたら探し直す
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
	private static T instance;

	public static T Instance
	{
		get
		{
			if (instance == null)
			{
				instance = FindObjectOfType<T>();
				if (instance == null)
				{
					Debug.LogError(typeof(T) + " がシーンにない");
				}
			}
			return instance;
		}
	}
}
