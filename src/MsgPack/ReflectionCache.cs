using System;
using System.Collections.Generic;
using System.Linq;

namespace MsgPack
{
	/// <summary>
	/// Defines reflection cache facility.
	/// </summary>
	public static class ReflectionCache
	{
		/// <summary>
		///		<see cref="Type"/> - cache entry map.
		/// </summary>
		/// <remarks>
		///		We can not utilize generic specialization for Mono AOT.
		/// </remarks>
		static Dictionary<Type, ReflectionCacheEntry> _cache = new Dictionary<Type, ReflectionCacheEntry>();

		/// <summary>
		///		Lookup cache entry or create it.
		/// </summary>
		/// <param name="type"><see cref="Type"/> that cache entry bound.</param>
		/// <returns>Cached value or created value for <paramref name="type"/>.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="type"/> is null.</exception>
		public static ReflectionCacheEntry Lookup( Type type )
		{
			ReflectionCacheEntry result;

			lock ( _cache )
			{
				if ( _cache.TryGetValue( type, out result ) )
				{
					return result;
				}
			}

			// Built outside the lock so a slow reflection scan does not block other lookups. Two
			// threads that miss at once may each build an entry. The later store replaces the
			// earlier one, and each caller keeps the entry it built.
			result = new ReflectionCacheEntry( type );
			lock ( _cache )
			{
				_cache[ type ] = result;
			}

			return result;
		}

		/// <summary>
		///		Remove cache entry.
		/// </summary>
		/// <param name="type"><see cref="Type"/> that cache entry bound.</param>
		public static void RemoveCache( Type type )
		{
			lock ( _cache )
			{
				_cache.Remove( type );
			}
		}

		/// <summary>
		///		Clear all cache.
		/// </summary>
		public static void Clear()
		{
			lock ( _cache )
			{
				_cache.Clear();
			}
		}
	}

	/// <summary>
	///		Represents cashe entry of reflection information.
	/// </summary>
	public class ReflectionCacheEntry
	{
	    /// <summary>
	    ///		Sets binging flags for the internal reflections.
	    /// </summary>
	    private const System.Reflection.BindingFlags FieldBindingFlags =
	        System.Reflection.BindingFlags.Public
	        | System.Reflection.BindingFlags.GetField | System.Reflection.BindingFlags.SetField |
	        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;

        /// <summary>
        ///		Initialize a new instance of <see cref="ReflectionCacheEntry"/> class.
        /// </summary>
        /// <param name="t">The target <see cref="System.Type"/> which is the holder of the entry.</param>
        public ReflectionCacheEntry( System.Type t )
		{
			// Takes public and non-public instance fields; static fields are excluded.
			var fields = t.GetFields( FieldBindingFlags );
		    var fieldMap = new Dictionary<string, System.Reflection.FieldInfo>( fields.Length);
			for ( int i = 0; i < fields.Length; i++ )
			{
				var field = fields[ i ];
				var name = field.Name;
			    // Auto-property backing fields are named like "<Name>k__BackingField" and are
			    // keyed by the bare name "Name". The check idx > 1 leaves a name like "<>x"
			    // unchanged.
			    if (name [0] == '<')
			    {
			        var idx = name.IndexOf( '>' );
			        if ( idx > 1 )
			        {
			            name = name.Substring( 1, idx - 1);
			        }
			    }

                // A repeated name overwrites, so the field later in the array wins.
                fieldMap[ name ] = field;
			}

			this.FieldMap = fieldMap;
		}

		/// <summary>
		///		Gets the map of field names to their fields.
		/// </summary>
		/// <value>the field name to field map.</value>
		public IDictionary< string, System.Reflection.FieldInfo > FieldMap{ get; private set;}
	}
}
