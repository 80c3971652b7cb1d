/*
 * Holds an HTTP request together with its feed and picture URLs.
 */
using System.Net;

namespace NorraBex
{
	public class RequestState
	{
		public HttpWebRequest Request;
		public string FlowUrl = "";
		public string PictureUrl = "";

		public RequestState()
		{
			Request = null;
		}
	}
}
