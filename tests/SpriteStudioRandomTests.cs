/*
 * Pins the first value the XorShift32 generator gives for seed 1 and checks that RandomN(10) stays
 * within 0 to 9 over 1000 draws.
 */
using Xunit;

public class SpriteStudioRandomTests
{
	[Fact]
	public void XorShift32StepsWithItsShiftsAndRandomNStaysUnderTheLimit()
	{
		Library_SpriteStudio.Utility.Random.Generator random = new Library_SpriteStudio.Utility.Random.XorShift32();
		random.InitSeed(1);
		Assert.Equal(268476417u, random.RandomUint32());
		for (int i = 0; i < 1000; i++) Assert.InRange(random.RandomN(10), 0, 9);
	}
}
