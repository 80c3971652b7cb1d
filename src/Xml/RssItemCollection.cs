using System;

using System.Collections;
using System.ComponentModel;

namespace NorraBex.Xml {
	/// <summary>
	///  <para>A strongly-typed collection of <see cref="RssItem"/> objects.</para>
	/// </summary>
	[Serializable()]
	public class RssItemCollection : CollectionBase {
		#region Declarations

		/// <value>
		/// <para>Item's parent <see cref="RssChannel"/>, if applicable.</para>
		/// </value>
		private RssChannel _parent;

		#endregion
		#region Contructors

		/// <summary>
		/// <para>Creates a new <see cref="RssItemCollection"/> with the given parent.</para>
		/// </summary>
		/// <param name="parent">The RssChannel that will be the parent of this collection.</param>
		public RssItemCollection(RssChannel parent) { 
			_parent = parent;
		}
		#endregion
		#region Methods
		public int Add(RssItem value) {
			return List.Add(value);
		}

		public void Remove(RssItem value) {
			List.Remove(value);
		}

		public void Insert(int index, RssItem value) {
			List.Insert(index, value);
		}

		public bool Contains(RssItem value) {
			return(List.Contains(value));
		}
		
		public RssItem this[int index] {
			get {
				return List[index] as RssItem;	
			}
		}

		/// <summary>
		/// Add and Insert both end here, so each added item is attached once.
		/// </summary>
		protected override void OnInsertComplete(int index, Object value) { 
			base.OnInsertComplete(index, value);
			AttachItem(value as RssItem);
		}
		protected override void OnRemoveComplete(int index, Object value) { 
			base.OnRemoveComplete(index, value);
			DetachItem(value as RssItem);
		}
		/// <summary>
		/// Runs before the list is emptied, so the loop still sees every item to detach. The parent
		/// hears Items changed once for the whole clear.
		/// </summary>
		protected override void OnClear() { 
			base.OnClear();
			foreach(RssItem item in List) {
				DetachItem(item);
			}

			if (_parent != null)
				_parent.OnSubItemPropertyChanged(this, new PropertyChangedEventArgs(RssChannel.Fields.Items));
		}

		/// <summary>
		/// Points the item at this channel and, when there is a parent, forwards the item's
		/// property changes to it.
		/// </summary>
		private void AttachItem(RssItem value) {
			value.SetChannel(_parent);
			if (value != null && _parent != null)
				value.PropertyChanged += new PropertyChangedEventHandler(_parent.OnSubItemPropertyChanged);
		}

		private void DetachItem(RssItem item) {
			item.SetChannel(null);
			if (item != null && _parent != null)
				item.PropertyChanged -= new PropertyChangedEventHandler(_parent.OnSubItemPropertyChanged);
		}

		#endregion
	}
}
