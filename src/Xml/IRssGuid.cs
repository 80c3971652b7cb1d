using System;
using System.ComponentModel;

namespace NorraBex.Xml {
	/// <summary>
	/// The string that uniquely identifies an item, and whether it is a permalink URL.
	/// </summary>
	public interface IRssGuid : INotifyPropertyChanged {
		bool IsPermaLink { get; set; }
		string Value { get; set; }
	}
}
