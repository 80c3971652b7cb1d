/*
 * Lets a caller on another thread trigger a parameterless delegate on a form's thread.
 */
using System;
using System.Windows.Forms;


namespace NorraBex
{
	public class Synchronizer
	{
		#region Variables membres

		private Delegate m_SenderDelegate;
		private ContainerControl m_Sender;

		#endregion

		// Méthodes
		//*********

		#region Méthodes publiques

		public Synchronizer(ContainerControl sender, Delegate senderDelegate)
		{
			m_SenderDelegate = senderDelegate;
			m_Sender = sender;
		}

		public void Synchronize()
		{
			// BeginInvoke returns without waiting for the delegate to run.
			m_Sender.BeginInvoke(m_SenderDelegate);
		}

		#endregion

	}
}
