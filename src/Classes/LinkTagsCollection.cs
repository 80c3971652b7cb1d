namespace NorraBex.Classes.LinkTags
{
	/// <summary>
	/// The link tags found on a page.
	/// </summary>
	public class LinkTagsCollection
	{
	}
}
