// 分析サービス SessionM の代わり（stand-in）: 記録を頼まれた行動を [sessionm] と表示する
using UnityEngine;

public class SessionM
{
	static readonly SessionM instance = new SessionM();

	public static SessionM GetInstance() { return instance; }

	public void LogAction(string action) { Debug.Log("[sessionm] " + action); }
}
