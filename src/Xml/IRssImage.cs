using System;
using System.ComponentModel;

namespace NorraBex.Xml {
	/// <summary>
	/// The picture a channel shows, with the site it links to.
	/// </summary>
	public interface IRssImage : INotifyPropertyChanged {
		string Title { get; set; }
		string Url { get; set; }
		string Link { get; set; }
		string Description { get; set; }
		int Width { get; set; }
		int Height { get; set; }
	}
}
