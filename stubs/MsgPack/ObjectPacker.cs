// Stands in for the MessagePack plug-in's ObjectPacker (classic spec: objects as maps of field name -> value).
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace MsgPack
{
	/// <summary>
	/// Packs an object as a map of its fields (ReflectionCache) and unpacks it back. Enums are integers,
	/// decimal is its invariant-culture string, null is Nil. Bad or truncated input throws FormatException.
	/// </summary>
	public class ObjectPacker
	{
		byte[] _buf;
		int _pos;

		public byte[] Pack( object o )
		{
			var s = new MemoryStream();
			Write( s, o );
			return s.ToArray();
		}

		public T Unpack<T>( byte[] buf )
		{
			_buf = buf;
			_pos = 0;
			return (T)Read( typeof( T ) );
		}

		static void Write( Stream s, object o )
		{
			if ( o == null )
			{
				s.WriteByte( (byte)TypePrefixes.Nil );
				return;
			}
			var t = o.GetType();
			var code = Type.GetTypeCode( t );
			if ( code == TypeCode.Boolean ) s.WriteByte( (byte)( (bool)o ? TypePrefixes.True : TypePrefixes.False ) );
			else if ( code == TypeCode.UInt64 ) WriteUInt( s, Convert.ToUInt64( o ) );
			else if ( code >= TypeCode.SByte && code <= TypeCode.Int64 ) WriteInt( s, Convert.ToInt64( o ) );
			else if ( code == TypeCode.Decimal ) WriteRaw( s, ( (decimal)o ).ToString( CultureInfo.InvariantCulture ) );
			else if ( code == TypeCode.String ) WriteRaw( s, (string)o );
			else if ( code != TypeCode.Object ) throw new NotSupportedException( t.FullName );
			else if ( o is IList )
			{
				var list = (IList)o;
				WriteHeader( s, list.Count, 15, TypePrefixes.FixArray, TypePrefixes.Array16, TypePrefixes.Array32 );
				foreach ( var v in list ) Write( s, v );
			}
			else
			{
				var map = ReflectionCache.Lookup( t ).FieldMap;
				WriteHeader( s, map.Count, 15, TypePrefixes.FixMap, TypePrefixes.Map16, TypePrefixes.Map32 );
				foreach ( var kv in map )
				{
					WriteRaw( s, kv.Key );
					Write( s, kv.Value.GetValue( o ) );
				}
			}
		}

		static void WriteInt( Stream s, long v )
		{
			if ( v >= 0 ) WriteUInt( s, (ulong)v );
			else if ( v >= -32 ) s.WriteByte( (byte)v );	// NegativeFixNum
			else if ( v >= sbyte.MinValue ) WriteBig( s, TypePrefixes.Int8, (ulong)v, 1 );
			else if ( v >= short.MinValue ) WriteBig( s, TypePrefixes.Int16, (ulong)v, 2 );
			else if ( v >= int.MinValue ) WriteBig( s, TypePrefixes.Int32, (ulong)v, 4 );
			else WriteBig( s, TypePrefixes.Int64, (ulong)v, 8 );
		}

		static void WriteUInt( Stream s, ulong v )
		{
			if ( v < 0x80 ) s.WriteByte( (byte)v );	// PositiveFixNum
			else if ( v <= byte.MaxValue ) WriteBig( s, TypePrefixes.UInt8, v, 1 );
			else if ( v <= ushort.MaxValue ) WriteBig( s, TypePrefixes.UInt16, v, 2 );
			else if ( v <= uint.MaxValue ) WriteBig( s, TypePrefixes.UInt32, v, 4 );
			else WriteBig( s, TypePrefixes.UInt64, v, 8 );
		}

		static void WriteRaw( Stream s, string str )
		{
			var b = Encoding.UTF8.GetBytes( str );
			WriteHeader( s, b.Length, 31, TypePrefixes.FixRaw, TypePrefixes.Raw16, TypePrefixes.Raw32 );
			s.Write( b, 0, b.Length );
		}

		static void WriteHeader( Stream s, int len, int fixMax, TypePrefixes fix, TypePrefixes p16, TypePrefixes p32 )
		{
			if ( len <= fixMax ) s.WriteByte( (byte)( (int)fix | len ) );
			else if ( len <= ushort.MaxValue ) WriteBig( s, p16, (ulong)len, 2 );
			else WriteBig( s, p32, (ulong)len, 4 );
		}

		// プレフィックスの後に n バイトのビッグエンディアン
		static void WriteBig( Stream s, TypePrefixes p, ulong v, int n )
		{
			s.WriteByte( (byte)p );
			for ( int i = n - 1; i >= 0; i-- ) s.WriteByte( (byte)( v >> ( i * 8 ) ) );
		}

		object Read( Type t )
		{
			int p = (int)Big( 1 ), n;
			if ( p == (int)TypePrefixes.Nil && !t.IsValueType ) return null;
			var code = Type.GetTypeCode( t );
			if ( code == TypeCode.Boolean && ( p == (int)TypePrefixes.True || p == (int)TypePrefixes.False ) ) return p == (int)TypePrefixes.True;
			if ( code >= TypeCode.SByte && code <= TypeCode.UInt64 )
			{
				var v = Convert.ChangeType( ReadInteger( p ), code );
				return t.IsEnum ? Enum.ToObject( t, v ) : v;
			}
			else if ( ( code == TypeCode.String || code == TypeCode.Decimal ) && ( n = Len( p, (int)TypePrefixes.FixRaw, 5, TypePrefixes.Raw16, TypePrefixes.Raw32 ) ) >= 0 )
			{
				var str = Encoding.UTF8.GetString( _buf, _pos, n );
				_pos += n;
				decimal d;
				if ( code == TypeCode.String ) return str;
				if ( decimal.TryParse( str, NumberStyles.Number, CultureInfo.InvariantCulture, out d ) ) return d;
			}
			else if ( code == TypeCode.Object && typeof( IList ).IsAssignableFrom( t ) )
			{
				if ( ( n = Len( p, (int)TypePrefixes.FixArray, 4, TypePrefixes.Array16, TypePrefixes.Array32 ) ) >= 0 )
				{
					var et = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[ 0 ];
					var list = t.IsArray ? Array.CreateInstance( et, n ) : (IList)Activator.CreateInstance( t );
					for ( int i = 0; i < n; i++ )
					{
						var v = Read( et );
						if ( t.IsArray ) list[ i ] = v;
						else list.Add( v );
					}
					return list;
				}
			}
			else if ( code == TypeCode.Object && ( n = Len( p, (int)TypePrefixes.FixMap, 4, TypePrefixes.Map16, TypePrefixes.Map32 ) ) >= 0 )
			{
				var o = Activator.CreateInstance( t );
				var map = ReflectionCache.Lookup( t ).FieldMap;
				for ( int i = 0; i < n; i++ )
				{
					var key = (string)Read( typeof( string ) );
					FieldInfo f;
					if ( key == null || !map.TryGetValue( key, out f ) ) throw Bad();
					f.SetValue( o, Read( f.FieldType ) );
				}
				return o;
			}
			throw Bad();
		}

		// 整数の値 (long か ulong)
		object ReadInteger( int p )
		{
			if ( p < 0x80 ) return (long)p;
			if ( p >= (int)TypePrefixes.NegativeFixNum ) return (long)(sbyte)p;
			switch ( (TypePrefixes)p )
			{
				case TypePrefixes.UInt8: return Big( 1 );
				case TypePrefixes.UInt16: return Big( 2 );
				case TypePrefixes.UInt32: return Big( 4 );
				case TypePrefixes.UInt64: return Big( 8 );
				case TypePrefixes.Int8: return (long)(sbyte)Big( 1 );
				case TypePrefixes.Int16: return (long)(short)Big( 2 );
				case TypePrefixes.Int32: return (long)(int)Big( 4 );
				case TypePrefixes.Int64: return (long)Big( 8 );
			}
			throw Bad();
		}

		// p が fix/16/32 の形なら長さ (残りのバイト数まで)、違えば -1
		int Len( int p, int fix, int bits, TypePrefixes p16, TypePrefixes p32 )
		{
			ulong len;
			if ( ( p >> bits ) == ( fix >> bits ) ) len = (ulong)( p & ( ( 1 << bits ) - 1 ) );
			else if ( p == (int)p16 ) len = Big( 2 );
			else if ( p == (int)p32 ) len = Big( 4 );
			else return -1;
			if ( len > (ulong)( _buf.Length - _pos ) ) throw Bad();
			return (int)len;
		}

		ulong Big( int n )
		{
			if ( n > _buf.Length - _pos ) throw Bad();
			ulong v = 0;
			for ( int i = 0; i < n; i++ ) v = ( v << 8 ) | _buf[ _pos++ ];
			return v;
		}

		static FormatException Bad()
		{
			return new FormatException( "MessagePack data is malformed or truncated" );
		}
	}
}
