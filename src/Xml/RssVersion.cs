using System;

namespace NorraBex.Xml {
	/// <summary>
	/// The RSS dialect a feed was read as; UNKNOWN when the root element is not one of them.
	/// </summary>
	[Serializable]
	public enum RssVersion {
		UNKNOWN,
		RSS090,
		RSS091,
		RSS092,
		RSS10,
		RSS20
	}
}
