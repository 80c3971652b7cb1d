using System;
using System.ComponentModel;

namespace NorraBex.Xml {
	/// <summary>
	/// A file attached to an item: where it is, how big it is and its MIME type.
	/// </summary>
	public interface IRssEnclosure : INotifyPropertyChanged {
		string Url { get; set; }
		int Length { get; set; }
		string Type { get; set; }
	}
}
