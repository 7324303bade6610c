using System.Collections.Generic;
using System.ComponentModel;

namespace NCLA.Classes
{
	/// <summary>
	/// BindingList that raises ListChanged on the thread of the ISynchronizeInvoke it was given, so
	/// bound controls are touched from their own thread.
	/// </summary>
	public class BindingListInvoked<t> : BindingList<t>
	{
		private readonly object                 locker   = new object();
		private          ISynchronizeInvoke     _invoke;
		private delegate void ListChangedDelegate(ListChangedEventArgs e);
		public BindingListInvoked()
		{
		}
		public BindingListInvoked(ISynchronizeInvoke invoke)
		{
			_invoke = invoke;
		}
		public BindingListInvoked(IList<t> items)
		{
			lock (locker) { DataSource = items; }
		}
		public BindingListInvoked(IEnumerable<t> enumerable)
		{
			lock (locker) { DataSource = new List<t>(enumerable); }
		}
		protected override void OnListChanged(ListChangedEventArgs e)
		{
			// BeginInvoke does not wait, so handlers may run after the list has changed further.
			if (_invoke != null && _invoke.InvokeRequired)
			{
				_invoke.BeginInvoke(new ListChangedDelegate(base.OnListChanged), new object[] { e });
			}
			else
			{
				base.OnListChanged(e);
			}
		}

		/// <summary>
		/// Setting replaces all items and raises a Reset for the clearing and one for the new items,
		/// instead of an event per item; null is ignored and leaves the items unchanged.
		/// </summary>
		public IList<t> DataSource
		{
			get { return this; }
			set
			{
				if (value != null)
				{
					ClearItems();
					// Event raising is switched off while adding so only the final Reset reaches
					// listeners for the added items.
					RaiseListChangedEvents = false;
					foreach (var item in value)
					{
						Add(item);
					}
					RaiseListChangedEvents = true;
					OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
				}
			}
		}
	}
}
