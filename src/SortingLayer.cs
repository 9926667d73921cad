using UnityEngine;

/// <summary>
/// レイヤー用コンポーネント
/// </summary>
/// <remarks>
/// 適当に拾ってきたコンポーネント
/// </remarks>
[RequireComponent(typeof(Renderer))]
[ExecuteInEditMode()]
public class SortingLayer : MonoBehaviour
{
    #region -メソッド(Public)-

    /// <summary>
    /// レイヤー名のプロパティ
    /// </summary>
    public string LayerName {
		set {
			layerName = value;
			
			// 自身のコンポーネントからRendererを取得して、sortingLayerの値を更新する
			foreach (Renderer r in GetComponents<Renderer>()) {
				r.sortingLayerName = layerName;
			}
		}
		
		get {
			return layerName;
		}
	}
	
    /// <summary>
    /// Order in Layerのプロパティ
    /// </summary>
    public int OrderInLayer {
		set {		
			orderInLayer = value;

			// 自身のコンポーネントからRendererを取得して、sortingOrderの値を更新する
			foreach (Renderer r in GetComponents<Renderer>()) {
				r.sortingOrder = orderInLayer;
			}
		}
		get {
			return orderInLayer;
		}
	}


    /// <summary>
    /// 起動時に行われる処理
    /// </summary>
    private void Awake()
    {
		// レイヤー名とOrder in Layerの更新(Prefabからスプライト生成時用)
		LayerName = layerName;
		OrderInLayer = orderInLayer;
	}
	
    /// <summary>
    /// インスペクターでSortingLayerとOrderinLayerが変更されたときに呼び出される
    /// </summary>
    private void OnValidate()
    {
		// レイヤー名とOrder in Layerの更新
		LayerName = layerName;
		OrderInLayer = orderInLayer;
	}
	#endregion
	
	#region -フィールド(Private)-
	#region OrderInLayer
	/// <summary>
	/// Order in Layerの値を保持しているフィールド
	/// </summary>
	/// <remarks>
	/// 実処理ではorderInLayerではなくOrder in Layerのプロパティを使うこと
	/// </remarks>
	[SerializeField]
	private int orderInLayer = 0;
	#endregion
	#region SortingLayer
	/// <summary>
	/// レイヤー名を保持しているフィールド
	/// </summary>
	/// <remarks>
	/// 実処理ではlayerNameではなくLayerNameのプロパティを使うこと
	/// </remarks>
	[SortingLayerAttribute()]
	[SerializeField]
	private string layerName = "Default";	
	#endregion
	#endregion
}

/// <summary>
/// レイヤー名のフィールドに付ける属性
/// </summary>
class SortingLayerAttribute : PropertyAttribute
{
	
}
