/*
 * Polls one RSS feed over HTTP and tracks how its first channel changes from one refresh to the
 * next. RefreshNow gets a request from Request and parses it with Rss.RssFeed.Read, passing the
 * previous feed when there is one. It then sets the version label and compares items by link URI,
 * filling NewElements and LostElements and raising NewElement when anything differs. On an HTTP
 * 401 response it drops the credential, asks the user through pass, and calls itself again. Setup,
 * post data and the timeout only affect requests built after they are set.
 */
namespace NorraBex
{
	using System;
	using System.Windows.Forms;
	using System.Threading;
	using System.Web;
	using System.IO;
	using System.Net;
	using System.Net.Sockets;
	using System.Net.Security;
	using Rss = NorraBex.Xml;
	/// <summary>
	/// Manage a flow :
	/// URL, Flow, controls...
	/// </summary>
	/// 
	public class FlowManager
	{
		/// <summary>
		/// URL du flow
		/// </summary>
		string m_Url;

		/// <summary>
		/// When null, the request gets no credentials and PreAuthenticate is off.
		/// </summary>
		ICredentials m_Credential=null;
		IWebProxy m_Proxy=null;
		/// <summary>
		/// A non-empty array turns the request into a form-encoded POST with this array as its
		/// body.
		/// </summary>
		byte[] m_PostData=null;
		/// <summary>
		/// Milliseconds; passed unchanged to HttpWebRequest.Timeout.
		/// </summary>
		int m_Timeout=15000;

		/// <summary>
		/// Backing delegate for NewElement; RefreshNow invokes it only after a comparison finds
		/// added or lost items.
		/// </summary>
		EventHandler m_NewElement;

		string m_MasterLabel="";
		public string MasterLabel
		{
			get
			{
				return m_MasterLabel;
			}
			set
			{
				m_MasterLabel=value;
			}
		}
		public string Url
		{
			get
			{
				return m_Url;
			}
			set
			{
				m_Url=value;
			}
		}
		public int Timeout
		{
			get
			{
				return m_Timeout;
			}
			set
			{
				// The setter takes seconds while the getter returns milliseconds: setting 30 reads
				// back as 30000, and any value under 2 becomes 15000.
				if (value>=2)
					m_Timeout=value*1000;
				else
					m_Timeout=15000;
			}
		}
		/// <summary>
		/// Last feed kept by RefreshNow; Channel exposes its first channel and the next read
		/// receives it.
		/// </summary>
		Rss.RssFeed m_ActualFeed=null;
		/// <summary>
		/// Reused across refreshes: both lists are cleared under lock(this) before each comparison.
		/// </summary>
		Rss.RssChannel m_NewElements=new Rss.RssChannel();
		Rss.RssChannel m_LostElements=new Rss.RssChannel();

		bool m_Active=true;
		bool m_Reachable=true;
		public bool Active
		{
			get
			{
				return m_Active;
			}
			set
			{
				m_Active=value;
			}
		}
		public bool Reachable
		{
			get
			{
				return m_Reachable;
			}
			set
			{
				m_Reachable=value;
			}
		}
		/// <summary>
		/// URL anonyme
		/// </summary>
		public FlowManager(string url,int timeout):this(url,null,null,timeout)
		{
		}
		public FlowManager(string url,ICredentials identification,int timeout):this(url,identification,null,timeout)
		{
		}
		public FlowManager(string url, IWebProxy proxy,int timeout):this(url,null,proxy,timeout)
		{
		}
		public FlowManager(string url,ICredentials identification, IWebProxy proxy,int timeout):this(url,identification,proxy,timeout,true)
		{
		}
		public FlowManager(string url,ICredentials identification, IWebProxy proxy,int timeout,bool refreshIt)
		{
			// Seconds are multiplied by 1000 here with no minimum applied, unlike the Timeout
			// setter, so 0 gives 0 ms.
			m_Timeout=timeout*1000;
			Setup(url,identification,proxy);
			// Without a first refresh the flow starts with no feed and reports unreachable.
			if (refreshIt)
				RefreshNow();
			else
				m_Reachable=false;
		}
		public string Version="";

		public void Setup(string url,ICredentials identification, IWebProxy proxy)
		{
			m_Url=url;
			// A null proxy is replaced by the empty proxy, so requests go out directly.
			if (proxy!=null)
				m_Proxy=proxy;
			else
				m_Proxy=GlobalProxySelection.GetEmptyWebProxy();
			m_Credential=identification;
		}
		public void AddPostData(byte[] postdata)
		{
			m_PostData=postdata;
		}
		public void RemovePostData()
		{
			m_PostData=null;
		}
		/// <summary>
		/// Kept so Stop can abort it; if no request exists yet, the exception is logged.
		/// </summary>
		HttpWebRequest request;
		public void Stop()
		{
			try
			{
				request.Abort();
			}
			catch(Exception e)
			{
				NorraBex.Classes.Logs.Log(e.Message);
			}
		}
		/// <summary>
		/// Manual-reset event that nothing in this class resets, so it stays signalled after the
		/// first refresh.
		/// </summary>
		public ManualResetEvent updateDoneEvent = new ManualResetEvent(false);

		public void RefreshNow()
		{
			try
			{
				// Assumed reachable; every caught failure below sets this back to false.
				m_Reachable=true;
				Rss.RssFeed newFeed=null;
				try
				{
					if (m_ActualFeed!=null)
					{
						newFeed=Rss.RssFeed.Read(this.Request(),m_ActualFeed);
					}
					else
					{
						newFeed=Rss.RssFeed.Read(this.Request());
					}
					switch(newFeed.Version)
					{
                        case Rss.RssVersion.UNKNOWN : Version="N/A";
                            break;
						case Rss.RssVersion.RSS090 : Version="RSS 0.90";
							break;
						case Rss.RssVersion.RSS091 : Version="RSS 0.91";
							break;
						case Rss.RssVersion.RSS092 : Version="RSS 0.92";
							break;
						case Rss.RssVersion.RSS10 : Version="RSS 1.0";
							break;
						case Rss.RssVersion.RSS20 : Version="RSS 2.0";
							break;
						default : Version="N/A";
							break;
					}
				}
				catch(WebException e)
				{
					m_Reachable=false;
					if (e.Response!=null)
					{
						if (((HttpWebResponse)e.Response).StatusCode.Equals(HttpStatusCode.Unauthorized))
						{
							// Cleared so the rejected login is not sent again when the user
							// cancels.
							m_Credential=null;
							Uri adress=e.Response.ResponseUri;
							// The error answer is closed first, so its connection is free for the retry.
							e.Response.Close();
							// The recursive call retries with the credential the user just
							// entered; on cancel the flow stays unreachable.
							if(this.pass(adress))
							{
								this.RefreshNow();
								return;
							}
						}
						else
						{
							e.Response.Close();
							updateDoneEvent.Set();
						}
					}
					else
					{
						updateDoneEvent.Set();
						NorraBex.Classes.Logs.Log(e.Message+"("+Url+")");
					}
				}
				catch(Exception e)
				{
					m_Reachable=false;
					NorraBex.Classes.Logs.Log(e.Message+" ("+Url+")");
				}
			
				if (m_Reachable)
				{
					bool changed=false;
					// on considère que si aucun channel, aucun item ?!? : KO
					if (newFeed.Channels!=null && newFeed.Channels.Count==0)
					{
						m_Reachable=false;
					}
					// Channel still refers to the previous feed here, because m_ActualFeed is only
					// replaced after the comparison.
					if (this.Channel!=null)
					{
						lock(this)
						{
							m_NewElements.Items.Clear();
							m_LostElements.Items.Clear();
							if (newFeed.Channels.Count>0)
							{
								foreach(Rss.RssItem item in newFeed.Channels[0].Items)
								{
									if (!this.Contained(this.Channel.Items,item))
									{
										m_NewElements.Items.Add(item);
										changed=true;
									}
								}
								foreach(Rss.RssItem item in this.Channel.Items)
								{
									if (!this.Contained(newFeed.Channels[0].Items,item))
									{
										m_LostElements.Items.Add(item);
										changed=true;
									}
								}
							}
						}
					}
					// Stored even when the check above turned Reachable off because the feed had
					// no channel.
					m_ActualFeed=newFeed;
					// (uniquement si Nouveautés ou disparition (on exclut la 1ere mise à jour)
					if (changed)
					{
						if (m_NewElement!=null)
							m_NewElement(this,null);
						updateDoneEvent.Set();
					}
				}
			}
			finally
			{
				// Signals waiters on every exit, including the early return after a retry.
				updateDoneEvent.Set();
			}
		}
		public Rss.RssChannel Channel
		{
			get
			{
				if(m_ActualFeed!=null)
				{
					if (m_ActualFeed.Channels.Count>0)
						return m_ActualFeed.Channels[0];
					else
						return null;
				}
				else
					return null;
			}
		}
		public Rss.RssChannel NewElements
		{
			get
			{
				return m_NewElements;
			}
		}
		public Rss.RssChannel LostElements
		{
			get
			{
				return m_LostElements;
			}
		}
		public event EventHandler NewElement
		{
			// Synchronized instance accessors lock on this, the same monitor RefreshNow takes
			// around the comparison.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				m_NewElement+=value;
			}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				m_NewElement-=value;
			}
		}
		/// <summary>
		/// Returns null when building or posting fails, logging why; Read then throws and RefreshNow
		/// marks the flow unreachable.
		/// </summary>
		private HttpWebRequest Request()
		{
			Stream requestStream;

			try
			{
				// Stored in the field before any setup so Stop can abort a request that is still
				// running.
				request = (HttpWebRequest)System.Net.WebRequest.Create(m_Url);
                    
				if (m_PostData!=null && m_PostData.Length>0)
					request.Method="POST";
				if (m_Credential!=null)
					request.Credentials=m_Credential;
				request.Timeout=m_Timeout;
				request.AllowAutoRedirect=true;
				request.PreAuthenticate=(m_Credential!=null);
				request.Proxy=m_Proxy;

				request.UserAgent="NorraBex "+Apropos.norraBexVersion+" ("+bulleMain.OSversion+")";
				request.Referer="http://www.feedreader.example";
				
				if (m_PostData!=null && m_PostData.Length>0)
				{
					request.ContentType="application/x-www-form-urlencoded";
					request.ContentLength=m_PostData.Length;
					// The body is written and its stream closed here, before the request is
					// returned for reading.
					requestStream=request.GetRequestStream();
					try { requestStream.Write(m_PostData,0,m_PostData.Length); }
					finally { requestStream.Close(); }
				}
				return request;
			}
			catch(Exception e)
			{
				NorraBex.Classes.Logs.Log(e.Message+" ("+Url+")");
				return null;
			}
		}
		/// <summary>
		/// Linear scan by absolute link URI, so each refresh compares every pair: 20 new against 20
		/// old items costs 400 checks per direction.
		/// </summary>
		private bool Contained(Rss.RssItemCollection collection, Rss.RssItem item)
		{
			foreach(Rss.RssItem itemInCollection in collection)
			{
				if (itemInCollection.Link.AbsoluteUri==item.Link.AbsoluteUri)
					return true;
			}
			return false;
		}
		private bool pass(Uri adress)
		{
			string host=adress.Host;
			string pseudo="";
			string password="";
			bool remember=true;
			// The dialog reports cancellation by setting pseudo to null; remember says whether to
			// save the login.
			PasswordBox.AskCredential(adress,ref pseudo,ref password,ref remember);
			// A null pseudo means the dialog was cancelled.
			if (pseudo!=null)
			{
				m_Credential=new NetworkCredential(pseudo , password);
				if (remember)
				{
					// The login is saved per host in the stored settings.
					Settings st=Settings.ReadSettings();
					st.SetAccess(host,pseudo,password);
					if (st.MasterUrl.IndexOf(host)>0)
					{
						st.SetUserPass(password);
						st.UserName=pseudo;
					}
					st.WriteSettings();
				}
				return true;
			}
			else
				return false;
		}
	}
}
