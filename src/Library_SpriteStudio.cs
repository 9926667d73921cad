/*
 * Random number generation plus shared SpriteStudio enums and callback delegates. XorShift32 keeps
 * its whole state in SeedNow: genrand_uint32 advances it with three shift-and-xor steps, and each
 * of the other random methods calls genrand_uint32 once and maps that 32-bit value onto a range.
 * Generator lets callers use the class through one interface.
 */
using UnityEngine;

public static partial class Library_SpriteStudio
{
	public static partial class Utility
	{
		public static partial class Random
		{
			public partial class XorShift32 : Generator
			{
				/// <summary>
				/// The shifts are on uint, so bits pushed past either end are dropped; a SeedNow of
				/// zero stays zero, since each step xors in only shifted zeros.
				/// </summary>
				public uint genrand_uint32()
				{
					SeedNow ^= SeedNow << 13;
					SeedNow ^= SeedNow >> 17;
					SeedNow ^= SeedNow << 15;
					
					return SeedNow;
				}

				/// <summary>
				/// Shifting right by 9 keeps the top 23 bits, 0 to 8388607, and multiplying by
				/// 1/2^23 gives [0, 1); the largest input yields 8388607/8388608, about 0.99999988.
				/// </summary>
				public float genrand_float32()
				{
					return (float)(genrand_uint32() >> 9 & 0x7fffffu) * (1.0f / 8388608.0f);
				}
				
				/// <summary>
				/// Divides by 2^32 - 1, so the range is [0, 1] inclusive: an input of 4294967295
				/// returns exactly 1.0.
				/// </summary>
				public double genrand_real1()
				{
					return (double)genrand_uint32() * (1.0 / 4294967295.0);
				}
				
				public double genrand_real2()
				{
					return (double)genrand_uint32() * (1.0 / 4294967296.0);
				}
		
				/// <summary>
				/// Scales into [0, iN) and truncates toward zero; with iN = 6, an input of
				/// 2147483648 gives 3, and 4294967295 gives 5.9999… which becomes 5.
				/// </summary>
				public int genrand_N(int iN)
				{
					return (int)((double)genrand_uint32() * ((double)iN / 4294967296.0));
				}
		
		
				/// <summary>
				/// The getter returns null, so callers of Generator.ListSeed must handle null.
				/// </summary>
				public uint[] ListSeed
				{
					get
					{
						return null;
					}
				}
		
				public void InitSeed(uint Seed)
				{
					init_genrand(Seed);
				}
			
		
		
				public uint RandomUint32()
				{
					return(genrand_uint32());
				}
				
				public double RandomDouble(double Limit)
				{
					return((double)genrand_uint32() * (Limit / 4294967296.0));
				}
				
				public float RandomFloat(float Limit)
				{
					return((float)((float)genrand_uint32() * (Limit / 4294967296.0f)));
				}
				
				public int RandomN(int Limit)
				{
					return(genrand_N(Limit));
				}
			}

			public interface Generator
			{
				uint[] ListSeed
				{
					get;
				}
				void InitSeed(uint Seed);

				uint RandomUint32();
				double RandomDouble(double Limit = 1.0f);
				float RandomFloat(float Limit = 1.0f);
				int RandomN(int Limit);
			}
		}
	}

	public delegate void FunctionAtariKaraUketa(Script_SpriteStudio_Root InstanceRoot, decimal damage, bool luncher_flg);
	public delegate void FunctionCallBackCollider(Script_SpriteStudio_Root InstanceRoot, string PartsName, int PartsID, Collider2D Self, Collider2D Pair);
	public delegate void FunctionCallBackCollision(Script_SpriteStudio_Root InstanceRoot, string PartsName, int PartsID, Collider Self, Collision Contacts);
	public delegate bool FunctionCallBackPlayEnd(Script_SpriteStudio_Root InstanceRoot, GameObject ObjectControl);
	public delegate bool FunctionCallBackPlayEndEffect(Script_SpriteStudio_RootEffect InstanceRoot);
	public delegate void FunctionCallBackUserData(Script_SpriteStudio_Root InstanceRoot, string PartsName, int PartsID, int AnimationNo, int FrameNoDecode, int FrameNoKeyData, Library_SpriteStudio.Data.AttributeUserData Data, bool FlagWayBack);
	
	
	public enum KindCollision
	{
		NON = 0,
		SQUARE,
		AABB,
		CIRCLE,
		CIRCLE_SCALEMINIMUM,
		CIRCLE_SCALEMAXIMUM,
	};
	public enum KindColorBound
	{
		NON = 0,
		OVERALL,
		VERTEX,
	};
	public enum KindColorLabel
	{
		NON = 0,
		RED,
		ORANGE,
		YELLOW,
		GREEN,
		BLUE,
		VIOLET,
		GRAY,
	};
	public enum KindColorOperation
	{
		NON = 0,
		MIX,
		ADD,
		SUB,
		MUL,
		TERMINATOR,
	};
	public enum KindColorOperationEffect
	{
		NON = 0,
		MIX,
		ADD,
		ADD2,

		/// <summary>
		/// TERMINATOR_KIND aliases the last real value ADD2 (3), and TERMINATOR is 4, the count of
		/// values from NON to ADD2.
		/// </summary>
		TERMINATOR_KIND = ADD2,

		TERMINATOR = TERMINATOR_KIND + 1,
	};
	public enum KindFilterTexture
	{
		NEAREST = 0,
		LINEAR,
	};
	public enum KindFormat
	{
		PLAIN = 0,
		FIX,
	};
	public enum KindInterpolation
	{
		NON = 0,
		LINEAR,
		HERMITE,
		BEZIER,
		ACCELERATE,
		DECELERATE,
	};
	public enum KindLabelAnimationReserved
	{
		START = 0,

		END,

		TERMINATOR,

		INDEX_RESERVED = 0x10000000,
	};
	public enum KindParts
	{
		NON = -1,

		ROOT = 0,
		
		NULL,
		
		NORMAL_TRIANGLE2,
		NORMAL_TRIANGLE4,
		INSTANCE,
		EFFECT,
		
		TERMINATOR,
		
		/// <summary>
		/// NORMAL shares TERMINATOR's value 6, one past EFFECT; NON at -1 keeps ROOT at zero.
		/// </summary>
		NORMAL = TERMINATOR,
	};
	public enum KindPartsEffect
	{
		NON = -1,
		
		ROOT = 0,
		
		EMITTER,
		PARTICLE,
		
		TERMINATOR,
	};
	public enum KindVertexNo
	{
		LU = 0,
		RU,
		RD,
		LD,

		C,

		TERMINATOR4,

		/// <summary>
		/// TERMINATOR2 equals C (4), so it counts only LU to LD, while TERMINATOR4 is 5 and also
		/// counts C.
		/// </summary>
		TERMINATOR2 = C,
	};
	public enum KindWrapTexture
	{
		CLAMP = 0,
		REPEAT,
		MIRROR,
	};
}
