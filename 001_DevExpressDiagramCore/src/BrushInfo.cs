/*
 * Holds one colour as a brush value that compares by its ARGB number and converts to and from HTML
 * colour text, so a default such as White survives a text round trip.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Diagram.Core.TypeConverters;
namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A brush of one colour, written as the colour's name or #RRGGBB.
	/// </summary>
	[TypeConverter(typeof(BrushInfo.Converter))]
	public class BrushInfo {
		public BrushInfo(Color color) {
			Color = color;
		}
		public Color Color { get; private set; }
		/// <summary>
		/// Compares ARGB numbers rather than Color structs, so a known colour and the same colour
		/// parsed from text count as equal; GetHashCode uses the same number to stay consistent
		/// with this.
		/// </summary>
		public override bool Equals(object obj) {
			var other = obj as BrushInfo;
			return other != null && other.Color.ToArgb() == Color.ToArgb();
		}
		public override int GetHashCode() {
			return Color.ToArgb();
		}
		public override string ToString() {
			return ColorTranslator.ToHtml(Color);
		}
		public class Converter : FromTextConverter {
			protected override object FromText(string text) {
				return new BrushInfo(ColorTranslator.FromHtml(text));
			}
		}
	}
}
