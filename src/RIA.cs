/*
 * Posts a fixed UTF-8 body to a fixed endpoint through a WWW coroutine. It reports the outcome
 * through the caller's success or failure delegate, either of which may be null.
 */
using UnityEngine; using System; using System.Collections;
using System.Text;
//ria client
public class RIA : MonoBehaviour 
{	
	public const string CHANNEL_START = "572";
	
	const string SERVER_URL = "http://ria.wifiportal.example:8888/rw/service/accesswan.html";
	const string PARAM = "requestapp={\"ip\":\"203.0.113.12\",\"pass\":\"1\"}";
	
	public static RIA instance;
	
	public RIA()
	{
		// The last constructed component becomes the static instance.
		RIA.instance = this;
	}
	
	public void RequestWIFIPassport(Constant.VoidVoidDelegate delRequestSuccess, Constant.VoidVoidDelegate delRequestFail)
	{
		StartCoroutine(RequestWIFIPassportEnumerator(delRequestSuccess, delRequestFail));
	}
	
	/// <summary>
	/// Runs over later frames, so RequestWIFIPassport returns before the request ends.
	/// </summary>
	IEnumerator RequestWIFIPassportEnumerator(Constant.VoidVoidDelegate delRequestSuccess, Constant.VoidVoidDelegate delRequestFail)
	{
		WWW www = new WWW(SERVER_URL, ConvertString2Bytes(PARAM));
		yield return www;
		// A null error counts as success; the response body is decoded only for the log.
		if (www.error == null)
		{
			string data = RIA.ConvertBytes2String(www.bytes);
			Debug.Log("response data:" + data);
   			 if (delRequestSuccess != null) { delRequestSuccess(); }
		} else
		{
			Debug.Log("request User info fail : " + www.error);
   			 if (delRequestFail != null) { delRequestFail(); }
		}
	}
	
	public static string ConvertBytes2String(byte[] bytes)
	{
		string s= System.Text.Encoding.UTF8.GetString(bytes);
		return s;
	}
	
	public static byte[] ConvertString2Bytes(string str)
	{
		return System.Text.Encoding.UTF8.GetBytes(str);
	}
}
