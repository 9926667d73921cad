/*
 * MessagePack type tag bytes; the byte base type lets a leading byte be cast and compared
 * directly. Fix entries give only the high bits; the low bits carry a value or length, as the bit
 * comments show.
 */
using System;
using NCMB;

namespace MsgPack
{
	public enum TypePrefixes : byte
	{
		PositiveFixNum 	= 0x00, // 0XXXXXXX
		NegativeFixNum	= 0xE0, // 111XXXXX
		Nil				= 0xC0, // 11000000
		False			= 0xC2, // 11000010
		True			= 0xC3, // 11000011
		Float			= 0xCA, // 11001010
		Double			= 0xCB, // 11001011
		UInt8			= 0xCC, // 11001100
		UInt16			= 0xCD, // 11001101
		UInt32			= 0xCE, // 11001110
		UInt64			= 0xCF, // 11001111
		Int8			= 0xD0, // 11010000
		Int16			= 0xD1, // 11010001
		Int32			= 0xD2, // 11010010
		Int64			= 0xD3, // 11010011
		Raw16			= 0xDA, // 11011010
		Raw32			= 0xDB, // 11011011
		Array16			= 0xDC, // 11011100
		Array32			= 0xDD, // 11011101
		Map16			= 0xDE, // 11011110
		Map32			= 0xDF, // 11011111
		/// <summary>
		/// FixRaw leaves 5 low bits, lengths 0 to 31; FixArray and FixMap leave 4, up to 15
		/// entries.
		/// </summary>
		FixRaw			= 0xA0, // 101XXXXX
		FixArray		= 0x90, // 1001XXXX
		FixMap			= 0x80, // 1000XXXX
	}
}
