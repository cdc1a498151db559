/*
 * Holds four side widths as a value type whose text uses the invariant culture, so "1,2,3,4" reads
 * the same under any locale.
 */
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.Diagram.Core.TypeConverters;
namespace DevExpress.Diagram.Core {
	/// <summary>
	/// Left, top, right and bottom sides, written as "left,top,right,bottom" or one value for all four.
	/// </summary>
	[TypeConverter(typeof(ThicknessInfo.Converter))]
	public struct ThicknessInfo {
		public ThicknessInfo(double left, double top, double right, double bottom) : this() {
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}
		public double Left { get; private set; }
		public double Top { get; private set; }
		public double Right { get; private set; }
		public double Bottom { get; private set; }
		public override string ToString() {
			// The invariant culture keeps the decimal point a dot and the separator a comma, so
			// this output parses back in FromText.
			return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", Left, Top, Right, Bottom);
		}
		public class Converter : FromTextConverter {
			protected override object FromText(string text) {
				var sides = text.Split(',').Select(side => double.Parse(side, CultureInfo.InvariantCulture)).ToArray();
				// One value fills every side, so "5" gives 5,5,5,5; with four values they map to
				// left, top, right and bottom in that order.
				return sides.Length == 1 ? new ThicknessInfo(sides[0], sides[0], sides[0], sides[0]) : new ThicknessInfo(sides[0], sides[1], sides[2], sides[3]);
			}
		}
	}
}
