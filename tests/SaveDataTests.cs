/*
 * Checks how player data is saved, loaded and limited, and each test starts from an empty save
 * folder set up by World. Boot rebuilds the whole world and loads from that folder, so calling it
 * again acts like restarting the program. The tests write raw or encrypted bytes to SaveFile to
 * check how loading handles bad saves. They also check clamping, the debug overrides and the skin
 * passive totals.
 */
using System.IO;
using System.Linq;
using Xunit;

public class SaveDataTests : World
{
	[Fact]
	public void FirstStartWritesFreshGameAndNextStartLoadsIt()
	{
		Boot("TitleScene");

		// These values are changed after the first boot, so they only come back after the second
		// Boot if SaveData wrote them to the file.
		Data.GameData.PlayCt = 7;
		Data.AddPoint(250);
		Data.SaveData();
		Boot("TitleScene");

		Assert.Equal(7UL, Data.GameData.PlayCt);
		Assert.Equal(250M, Data.GameData.Point);
		// The default equipped skin is not set by the test, so it shows that a fresh game's
		// defaults survive the save and load too.
		Assert.Equal(EN_SKIN_KIND.EN_PONY_TAIL, Data.GameData.SoubiSkin[0]);
	}

	[Fact]
	public void UnreadableSaveGivesFreshGame()
	{
		// World only sets the folder path and does not create the folder, so it has to exist
		// before a file can be written into it.
		Directory.CreateDirectory(DataDir);
		File.WriteAllBytes(SaveFile, new byte[] { 1, 2, 3, 4, 5 });
		Boot("TitleScene");
		Assert.Equal(0M, Data.GameData.Point);
		// A fresh game has 34 skin slots, so a count of 34 shows the save was rebuilt from
		// defaults.
		Assert.Equal(34, Data.GameData.SkinItems.Count);

		// 暗号は正しいが中身が MessagePack でない
		File.WriteAllBytes(SaveFile, new AesCryptography().Encrypt(new byte[] { 0xC1 }));
		// Point is set to a value that is not 0, so the next assert can only pass if the failed
		// load put fresh data back.
		Data.GameData.Point = 9;
		Assert.False(Data.DataLoad());
		Assert.Equal(0M, Data.GameData.Point);
		// The test expects the failed load to leave a readable save behind, so loading again
		// succeeds.
		Assert.True(Data.DataLoad());

		// 形は正しいが値が欄に入らない (ReviewCt に 2^64-1)
		byte[] packed = new byte[] { 0x81, 0xA8 }.Concat(System.Text.Encoding.ASCII.GetBytes("ReviewCt")).Concat(new byte[] { 0xCF }).Concat(Enumerable.Repeat((byte)0xFF, 8)).ToArray();
		File.WriteAllBytes(SaveFile, new AesCryptography().Encrypt(packed));
		Boot("TitleScene");
		Assert.Equal(34, Data.GameData.SkinItems.Count);
	}

	[Fact]
	public void PointsAndTicketsAreClamped()
	{
		Boot("TitleScene");
		// Adding 5 and then -8 ends at 0 rather than -3, so the lower limit is applied to the
		// result.
		Data.AddPoint(5);
		Data.AddPoint(-8);
		Assert.Equal(0M, Data.GameData.Point);
		// Adding 20 to 999999999999999999999999990 would overshoot, so the result is held at
		// 999999999999999999999999999.
		Data.AddPoint(999999999999999999999999990M);
		Data.AddPoint(20);
		Assert.Equal(999999999999999999999999999M, Data.GameData.Point);

		Data.SetSkinTicket(5);
		Data.ChangeSkinTicket(-8);
		Assert.Equal(0UL, Data.GameData.SkinTicket);
		// From 0, adding 100000005 is cut to the 100000000 cap. SetSkinTicket below applies the
		// same limits of 0 and 100000000.
		Data.ChangeSkinTicket(100000005);
		Assert.Equal(100000000UL, Data.GameData.SkinTicket);
		Data.SetSkinTicket(-1);
		Assert.Equal(0UL, Data.GameData.SkinTicket);
		Data.SetSkinTicket(200000000);
		Assert.Equal(100000000UL, Data.GameData.SkinTicket);
	}

	[Fact]
	public void DebugOverridesApplyAndAreSaved()
	{
		Boot("TitleScene");
		// The Deb_ fields on GameManagerScript are only read when data is loaded, so they take
		// effect at the DataLoad call below.
		GameManagerScript gm = GameManagerScript.Instance;
		gm.Deb_PointFlg = true;
		gm.Deb_Point = 1234;
		gm.Deb_SkinTicketFlg = true;
		// 300000000 is over the ticket cap, so the debug value is clamped like a normal change and
		// comes out as 100000000.
		gm.Deb_SkinTicketNum = 300000000;
		gm.Deb_AllSkinFlg = true;
		gm.Deb_AllSkinNum = 0;
		gm.Deb_SkinFlg = true;
		gm.Deb_SkinKind = EN_SKIN_KIND.EN_CAT_EAR;
		gm.Deb_SkinNum = 2;
		gm.Deb_LvSetFlg = true;
		gm.Deb_HpLv = 3;
		Assert.True(Data.DataLoad());

		Assert.Equal(1234M, Data.GameData.Point);
		Assert.Equal(100000000UL, Data.GameData.SkinTicket);
		Assert.Equal(new[] { 1, 10, 24, 27, 30 }, Enumerable.Range(0, 34).Where(i => Data.GameData.SkinItems[i] > 0));
		Assert.Equal(3, Data.GameData.HpLv);

		// With every debug flag turned off, reloading still gives 1234. This shows DataLoad saved
		// the values it overrode.
		gm.Deb_PointFlg = gm.Deb_SkinTicketFlg = gm.Deb_AllSkinFlg = gm.Deb_SkinFlg = gm.Deb_LvSetFlg = false;
		Data.DataLoad();
		Assert.Equal(1234M, Data.GameData.Point);
	}

	[Fact]
	public void SkinPassivesSumFromTheSkinTable()
	{
		Boot("TitleScene");
		Entity_SkinData.Param boss = Data.ExSkinData.param.First(p => p.PassiveKind == EN_PASSIVE_KIND.EN_BOSS_UP);
		Entity_SkinData.Param mgun = Data.ExSkinData.param.First(p => p.PassiveKind == EN_PASSIVE_KIND.EN_MGUN_UP);
		Data.GameData.SkinItems[(int)boss.ID] = 3;
		Data.GameData.SkinItems[(int)mgun.ID] = 1;

		// Calling this twice and still getting one set of totals shows the totals are recomputed
		// each time, not added on top.
		Data.SetSkinPassiveData();
		Data.SetSkinPassiveData();

		// Owning 3 of the boss skin gives DefaultNum for the first copy and UpNum for each of the
		// other 2.
		Assert.Equal(boss.DefaultNum + boss.UpNum * 2, Data.SkinPassive_BossScoreUp);
		// A single copy gives only DefaultNum, divided by 10000 into a fraction and compared to 6
		// decimal places.
		Assert.Equal(mgun.DefaultNum / 10000.0, Data.SkinPassive_MGunDamageUp, 6);
		Assert.Equal(0, Data.SkinPassive_RunScoreUp);
	}
}
