using System.Windows;
namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// A Size as text ("7,7"), with Width and Height shown as sub-properties.
	/// </summary>
	public class ExpandableSizeConverter : ExpandableValueConverter {
		public ExpandableSizeConverter() : base(typeof(Size), "Width", "Height") {
		}
	}
}
