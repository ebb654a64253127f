/*
 * FilterCell holds the text that searching matches against; DefaultPictureTitleCell adds a picture
 * URL and a title, and passes that title on as the filter text.
 */
namespace CyteRel.Core.ViewModels.Default
{
	public class FilterCell : IDefaultSearchCell
	{
		public string LblFilter { get; }

		public FilterCell(string lblFilter)
		{
			LblFilter = lblFilter;
		}
	}

	public class DefaultPictureTitleCell : FilterCell
	{
		public string PictureUrl { get; }
		
		public string LblTitle { get; }

		public DefaultPictureTitleCell(string pictureUrl, string lblTitle) : base(lblTitle)
		{
			PictureUrl = pictureUrl;
			LblTitle = lblTitle;
		}
	}
}
