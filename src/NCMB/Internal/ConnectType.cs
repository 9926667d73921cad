/*
 * Names four HTTP methods, GET through DELETE, numbered 0 to 3.
 */
using UnityEngine;
using System.Security.Cryptography;


namespace NCMB.Internal
{
	internal enum ConnectType{
		GET,
		POST,
		PUT,
		DELETE
	}
}
