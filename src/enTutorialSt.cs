/// <summary>
/// GameData.TutorialSt と int で比べる。Start はあらすじと操作説明をまだ見ていない状態（DataInit が 0 にする）
/// </summary>
public enum enTutorialSt
{
	Start = 0,
}
