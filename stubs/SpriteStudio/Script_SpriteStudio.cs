// SpriteStudio 再生プラグインの代わり（stand-in）: ホストが渡したパーツ・セル・アニメーションを時間で進め、
// ユーザーデータと再生終了をコールバックで知らせる。パーツの表示とセルは状態として持つだけ（描画はしない）
using System.Collections.Generic;
using UnityEngine;

public class Script_SpriteStudio_Root : MonoBehaviour
{
	public enum PlayStyle { NO_CHANGE }

	/// <summary>アニメーション 1 本: 名前、長さ（フレーム、毎秒 60）、ユーザーデータのキー（フレーム → 数値）</summary>
	public class Animation
	{
		public string Name;
		public int Frames = 1;
		public Dictionary<int, int> UserData = new Dictionary<int, int>();
	}

	public string[] PartsNames = new string[0];
	public Animation[] Animations = new Animation[0];
	public Script_SpriteStudio_DataCell DataCellMap = new Script_SpriteStudio_DataCell();

	public Library_SpriteStudio.FunctionCallBackUserData FunctionUserData;
	public Library_SpriteStudio.FunctionCallBackPlayEnd FunctionPlayEnd;
	public Library_SpriteStudio.FunctionAtariKaraUketa FunctionAtariKaraUketa;

	/// <summary>再生中のアニメーション番号（止まっていれば -1）</summary>
	public int AnimationNo = -1;
	public bool[] PartsHide;
	public int[] PartsCell;
	float frame;
	int countLeft;
	float rate = 1f;
	Library_SpriteStudio.Control.ColorBlendOverwrite colorBlend;

	public string AnimationName { get { return AnimationNo < 0 ? null : Animations[AnimationNo].Name; } }

	public int IndexGetAnimation(string name) { return System.Array.FindIndex(Animations, a => a.Name == name); }
	public int IDGetParts(string name) { return System.Array.IndexOf(PartsNames, name); }

	/// <summary>CountLoop 0 はくりかえし、-1 と 1 は一回</summary>
	public bool AnimationPlay(int No, int CountLoop = -1, int StartFrame = -1, float RateTime = 0, PlayStyle KindStylePlay = PlayStyle.NO_CHANGE, string LabelStart = "", int FrameOffsetStart = int.MinValue, string LabelEnd = "", int FrameOffsetEnd = int.MaxValue)
	{
		if (No < 0 || No >= Animations.Length) return false;
		AnimationNo = No;
		countLeft = CountLoop < 0 ? 1 : CountLoop;
		frame = StartFrame < 0 ? 0 : StartFrame;
		rate = RateTime == 0 ? 1f : RateTime;
		UserDataAt(-1, (int)frame);
		return true;
	}

	public void AnimationStop() { AnimationNo = -1; }

	/// <summary>IDParts -1 は全部のパーツ</summary>
	public bool HideSetForce(int IDParts, bool FlagSwitch = true, bool FlagSetChild = false)
	{
		// FlagSetChild is ignored in this stub, so child parts are never hidden along with the
		// named part.
		Parts();
		if (IDParts < 0) for (int i = 0; i < PartsHide.Length; i++) PartsHide[i] = FlagSwitch;
		else if (IDParts < PartsHide.Length) PartsHide[IDParts] = FlagSwitch;
		else return false;
		return true;
	}

	public bool CellChange(int IDParts, int IndexCellMap, int IndexCell, bool FlagIgnoreAttributeCell = false)
	{
		// IndexCellMap and FlagIgnoreAttributeCell are ignored in this stub; only the cell index
		// is kept.
		Parts();
		if (IDParts < 0 || IDParts >= PartsCell.Length) return false;
		PartsCell[IDParts] = IndexCell;
		return true;
	}

	public Library_SpriteStudio.Control.ColorBlendOverwrite DataGetColorBlendOverwrite()
	{
		return colorBlend ?? (colorBlend = new Library_SpriteStudio.Control.ColorBlendOverwrite());
	}

	// 複製はそれぞれ自分の状態を持つ
	void Parts()
	{
		if (PartsHide == null || PartsHide.Length != PartsNames.Length) PartsHide = new bool[PartsNames.Length];
		if (PartsCell == null || PartsCell.Length != PartsNames.Length) PartsCell = new int[PartsNames.Length];
	}

	void Update()
	{
		if (AnimationNo < 0) return;
		Animation a = Animations[AnimationNo];
		int no = AnimationNo;
		float from = frame;
		frame += Time.deltaTime * 60 * rate;
		UserDataAt((int)from, (int)System.Math.Min(frame, a.Frames - 1));
		if (AnimationNo != no || frame < a.Frames) return;
		if (countLeft == 0 || --countLeft > 0)
		{
			frame -= a.Frames;
			UserDataAt(-1, (int)frame);
			return;
		}
		frame = a.Frames - 1;
		AnimationNo = -1;
		if (FunctionPlayEnd != null && !FunctionPlayEnd(this, gameObject)) Destroy(gameObject);
	}

	// after より後で to までのキーを知らせる
	void UserDataAt(int after, int to)
	{
		if (FunctionUserData == null || AnimationNo < 0) return;
		int no = AnimationNo;
		foreach (KeyValuePair<int, int> k in Animations[no].UserData)
			if (k.Key > after && k.Key <= to && AnimationNo == no)
				FunctionUserData(this, "", 0, no, k.Key, k.Key, new Library_SpriteStudio.Data.AttributeUserData { IsNumber = true, Number = k.Value }, false);
	}
}

public class Script_SpriteStudio_DataCell
{
	public Library_SpriteStudio.Data.CellMap[] ListCellMap = { new Library_SpriteStudio.Data.CellMap() };
	public Library_SpriteStudio.Data.CellMap DataGetCellMap(int Index) { return ListCellMap[Index]; }
}

/// <summary>当たりをルートの FunctionAtariKaraUketa へ渡す（ルートは自分か親）</summary>
public class Script_SpriteStudio_Collider : MonoBehaviour
{
	public void AtariKaraUketaFunc(decimal damage, bool luncher_flg)
	{
		for (Transform t = transform; t != null; t = t.parent)
		{
			Script_SpriteStudio_Root root = t.GetComponent<Script_SpriteStudio_Root>();
			if (root != null)
			{
				if (root.FunctionAtariKaraUketa != null) root.FunctionAtariKaraUketa(root, damage, luncher_flg);
				return;
			}
		}
	}
}

public class Script_SpriteStudio_RootEffect : MonoBehaviour { }

public static partial class Library_SpriteStudio
{
	public static partial class Data
	{
		public class AttributeUserData
		{
			public bool IsNumber;
			public int Number;
		}
		public class CellMap
		{
			public string[] CellNames = new string[0];
			public int IndexGetCell(string Name) { return System.Array.IndexOf(CellNames, Name); }
		}
	}
	public static partial class Control
	{
		/// <summary>全体に重ねる色（描画しないので覚えておくだけ）</summary>
		public class ColorBlendOverwrite
		{
			public KindColorOperation Operation;
			public Color ColorOverall;
			public void SetOverall(KindColorOperation KindOperation, ref Color DataColor)
			{
				Operation = KindOperation;
				ColorOverall = DataColor;
			}
		}
	}
	public static partial class Utility
	{
		public static partial class Random
		{
			public partial class XorShift32
			{
				public uint SeedNow;
				/// <summary>
				/// Only the seed is kept in this stub; nothing is generated from it.
				/// </summary>
				public void init_genrand(uint Seed) { SeedNow = Seed; }
			}
		}
	}
}
