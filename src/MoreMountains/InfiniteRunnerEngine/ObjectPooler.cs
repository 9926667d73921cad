/*
 * Reuses game objects by hiding them instead of destroying them. SimpleObjectPooler hands out any
 * inactive copy of one prefab and adds copies on demand. MultipleObjectPooler makes one copy of
 * each distinct ground prefab across all stages. Each frame it lays the current stage's grounds
 * end to end, moving each new piece so its left edge meets the last piece's right edge, and hides
 * pieces that scroll off to the left.
 */
using UnityEngine;
using System.Collections.Generic;

namespace MoreMountains.InfiniteRunnerEngine
{
	/// <summary>
	/// 一種類のオブジェクトを使い回す。非表示のものが空き、足りなければ増やす
	/// </summary>
	public class SimpleObjectPooler : MonoBehaviour
	{
		public GameObject GameObjectToPool;
		public int PoolSize = 5;
		private List<GameObject> Pool = new List<GameObject>();

		void Awake()
		{
			for(int i=0;i<PoolSize;i++){
				AddOne();
			}
		}

		private GameObject AddOne()
		{
			GameObject go = (GameObject)Instantiate(GameObjectToPool);
			go.transform.SetParent(transform, false);
			go.SetActive(false);
			Pool.Add(go);
			return go;
		}

		public GameObject GetInstance()
		{
			return GetInstance(transform);
		}

		// parent の子にして表示する
		public GameObject GetInstance(Transform parent)
		{
			// Objects destroyed elsewhere compare equal to null in Unity and are skipped; a piece
			// goes back into the pool only by being deactivated.
			GameObject go = Pool.Find(g => g != null && !g.activeSelf) ?? AddOne();
			go.transform.SetParent(parent, false);
			go.SetActive(true);
			return go;
		}
	}

	/// <summary>
	/// 全ステージの地面を元から一つずつ作っておき、今のステージの地面を順に右へつなげて流す
	/// </summary>
	public class MultipleObjectPooler : MonoBehaviour
	{
		[HideInInspector]
		public bool GroundDataOKFlg = false;
		public float StartX = -10f;			//最初の地面の左端
		public float SpawnRightX = 14f;		//右端がここより左に来たら次をつなげる
		public float RecycleLeftX = -10f;	//右端がここより左に出たら消す

		private List<GameObject> AllGround = new List<GameObject>();
		private List<GameObject> NowGround;
		private GameObject LastGround;
		private int NextNo;

		/// <summary>
		/// 地面を元ごとに一つ作ってステージに登録し（名前は 元の名前-番号）、ステージの順に並べる
		/// </summary>
		public void MakeGround(StageControllerScript stage)
		{
			HashSet<string> made = new HashSet<string>();
			foreach(StageDataClass sd in stage.StageDatas){
				foreach(GameObject pre in sd.GroundBase){
					// Because copies are deduplicated by prefab name, stages that share a ground
					// prefab share one instance, so that piece can be in only one place at a time.
					if(!made.Add(pre.name)) continue;
					GameObject go = (GameObject)Instantiate(pre);
					go.name = pre.name + "-" + AllGround.Count;
					go.transform.SetParent(transform, false);
					go.SetActive(false);
					AllGround.Add(go);
					stage.SetStageGround(go, pre.name);
				}
			}
			stage.MakeGoundObj();
			GroundDataOKFlg = true;
		}

		public void SetAllPoolObjectActive(bool tb)
		{
			foreach(GameObject go in AllGround){
				go.SetActive(tb);
			}
		}

		/// <summary>
		/// 左へ出た地面を消し、右が空けば ground の次の地面をアイテムを置き直してつなげる
		/// </summary>
		public void UpdateGround(List<GameObject> ground)
		{
			if(ground != NowGround){
				NowGround = ground;
				// When LastGround is not in the new list, IndexOf gives -1, so laying starts from
				// index 0.
				NextNo = ground.IndexOf(LastGround) + 1;		//同じ地面のステージなら続きから
			}
			foreach(GameObject go in AllGround){
				if(go.activeSelf && Edge(go, true) < RecycleLeftX) go.SetActive(false);
			}
			while(ground.Count > 0 && (LastGround == null || !LastGround.activeSelf || Edge(LastGround, true) < SpawnRightX)){
				GameObject go = ground[NextNo % ground.Count];
				// The next piece is still on screen, so the list has no free piece left; the loop
				// stops instead of moving a visible piece.
				if(go.activeSelf) break;
				NextNo++;
				float x = (LastGround != null && LastGround.activeSelf) ? Edge(LastGround, true) : StartX;
				// The piece is activated before it is measured, because Edge sees only renderers
				// on active objects and would otherwise fall back to the transform position.
				// Example: the last right edge is at 12 and the new piece's left edge at 3, so the
				// piece moves right by 9.
				go.SetActive(true);
				Vector3 pos = go.transform.position;
				pos.x += x - Edge(go, false);
				go.transform.position = pos;
				LastGround = go;
				foreach(Transform t in go.GetComponentsInChildren<Transform>(true)){
					if(t.CompareTag("HeartTag")) t.gameObject.SetActive(true);	//取られたハートも戻す
				}
				GroundPatternScript gp = go.GetComponent<GroundPatternScript>();
				if(gp != null) gp.SetItem();
			}
		}

		/// <summary>
		/// ステージの種類が変わった: 地面を全部しまい、次の UpdateGround で左から敷き直す
		/// </summary>
		public void ResetGround()
		{
			SetAllPoolObjectActive(false);
			LastGround = null;
			NowGround = null;
		}

		// 絵の右端か左端（絵がなければ位置）
		private float Edge(GameObject go, bool right)
		{
			float e = go.transform.position.x;
			bool first = true;
			foreach(Renderer r in go.GetComponentsInChildren<Renderer>()){
				float v = r.bounds.center.x + (right ? r.bounds.extents.x : -r.bounds.extents.x);
				if(first || (right ? v > e : v < e)) e = v;
				first = false;
			}
			return e;
		}
	}
}
