using System.Windows;
namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// A Point as text ("0,0"), with X and Y shown as sub-properties.
	/// </summary>
	public class ExpandablePointConverter : ExpandableValueConverter {
		public ExpandablePointConverter() : base(typeof(Point), "X", "Y") {
		}
	}
}
