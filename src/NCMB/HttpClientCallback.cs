/*
 * Internal callbacks passing an HTTP status code, text or byte data, and an NCMBException.
 */
namespace NCMB
{
	internal delegate void HttpClientCallback (int statusCode, string responseData,NCMBException e);
	internal delegate void HttpClientFileDataCallback (int statusCode, byte[] responseData, NCMBException e);
}
