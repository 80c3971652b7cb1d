/*
 * Hands a feed's new items to a form one at a time. Start blocks on the shared event, then shows
 * the first item. Each later Show call posts the next item, and Closed forwards a clicked URL. The
 * event is set once the list runs out, or on every close.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using CustomUIControls;
using Rss = NorraBex.Xml;

namespace NorraBex
{
	public class PopUpSpooler
	{
		#region Variables membres

		private Delegate m_SenderDelegate;
		private ContainerControl m_Sender;
		public AutoResetEvent m_popUpEvent;
		public FlowManager m_Flow = null;
		/// <summary>
		/// Holds the index of the next item to show, which is also the count already posted.
		/// </summary>
		private int compteur = 0;
		/// <summary>
		/// Makes sure Show sets the event only once after the last item.
		/// </summary>
		private bool m_HasAlreadyBeenSet = false;

		public TaskbarNotifier TBN = null;

		#endregion

		public PopUpSpooler(ContainerControl sender, Delegate senderDelegate, Delegate taskbarNotifierClosedDelegate, FlowManager flow, AutoResetEvent popUpEvent)
		{
			m_Flow = flow;
			m_Sender = sender;
			m_SenderDelegate = senderDelegate;
			m_TaskbarNotifierClosedDelegate = taskbarNotifierClosedDelegate;
			m_popUpEvent = popUpEvent;
		}

		public void Start(object obj)
		{
			// Blocks until another spooler or popup closure sets the shared event.
			m_popUpEvent.WaitOne();

			Show(this, null);
		}

		public void Show(object obj, EventArgs e)
		{
			//on gère la fin de la liste, quand tous les nouveaux messages sont sortis
			if (compteur == m_Flow.NewElements.Items.Count && !m_HasAlreadyBeenSet)
			{
				m_HasAlreadyBeenSet = true;
				m_popUpEvent.Set();
			}
			else
			{

				if (compteur < m_Flow.NewElements.Items.Count)
				{
					Rss.RssItem ri = m_Flow.NewElements.Items[compteur];

					compteur++;

					string affPlusieurs = "";
					// For example, with 3 items the labels are prefixed "1/3 ", "2/3 " and "3/3 ",
					// while a single item gets no prefix.
					if (m_Flow.NewElements.Items.Count > 1)
					{
						affPlusieurs = compteur.ToString() + "/" + m_Flow.NewElements.Items.Count.ToString() + " ";
					}

					if (!m_Sender.IsDisposed)
						m_Sender.BeginInvoke(m_SenderDelegate, new object[] { this, affPlusieurs + m_Flow.MasterLabel, Classes.ExtendedHtmlUtility.HtmlEntityDecode(ri.Title), ri.Link.AbsoluteUri, m_Flow });
				}
				else
				{
					if (!m_HasAlreadyBeenSet)
					{
						m_HasAlreadyBeenSet = true;
						m_popUpEvent.Set();
					}
				}
			}
		}


		private Delegate m_TaskbarNotifierClosedDelegate;
		public void Closed(object url, EventArgs e)
		{
			m_popUpEvent.Set();

			if (!m_Sender.IsDisposed)
				m_Sender.BeginInvoke(m_TaskbarNotifierClosedDelegate, new object[] { (string)url });
		}

	}
}
