/*
 * Loads or refreshes a feed on the calling thread, then posts the resulting FlowManager to a
 * form's UI thread through the stored delegate. Catch builds a fresh FlowManager from the stored
 * URL, credentials, proxy and timeout. Refresh reuses the existing one. Both post in a finally
 * block, so the form is called back even when the fetch throws, and the exception still
 * propagates.
 */
using System;
using System.Windows.Forms;
using System.Net;


namespace NorraBex
{
	public class FlowCatcher
	{
		#region Variables membres

		private string m_Url;
		private Delegate m_SenderDelegate;
		private ContainerControl m_Sender;

		public FlowManager flow = null;

		private NetworkCredential m_Credential = null;
		private IWebProxy m_Proxy = null;
		private int m_Timeout = 15000;

		#endregion



		#region Méthodes publiques

		public FlowCatcher(ContainerControl sender, Delegate senderDelegate, 
			string url,
			NetworkCredential credential, IWebProxy proxy, int timeout)
		{
			m_Timeout = timeout;
			m_Url = url;
			m_SenderDelegate = senderDelegate;
			m_Sender = sender;
			m_Credential = credential;
			m_Proxy = proxy;
		}
		/// <summary>
		/// This constructor leaves the credential and proxy null, so a later Catch creates a
		/// manager without them.
		/// </summary>
		public FlowCatcher(ContainerControl sender, Delegate senderDelegate,
			FlowManager flow, int timeout)
		{
			this.flow = flow;
			m_Timeout = timeout;
			m_Url = flow.Url;
			m_SenderDelegate = senderDelegate;
			m_Sender = sender;
		}

		public void Catch()
		{
			try
			{
				// If this constructor throws, flow keeps its earlier value, and that value is what
				// gets posted.
				flow = new FlowManager(m_Url, m_Credential, m_Proxy, m_Timeout, false);
				flow.RefreshNow();
			}
			finally
			{
				if (!m_Sender.IsDisposed)
					m_Sender.BeginInvoke(m_SenderDelegate, new Object[] { flow });
			}
		}

		public void Refresh()
		{
			try
			{
				// An inactive manager, or one without a channel, is skipped, but the callback
				// still fires.
				if (flow != null && flow.Active && flow.Channel != null)
				{
					flow.Timeout = m_Timeout;
					flow.RefreshNow();
				}
			}
			finally
			{
				if (!m_Sender.IsDisposed)
					m_Sender.BeginInvoke(m_SenderDelegate, new Object[] { flow });
			}
		}

		#endregion

	}
}
