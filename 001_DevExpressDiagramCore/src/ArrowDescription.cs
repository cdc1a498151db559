using System.ComponentModel;
using DevExpress.Diagram.Core.TypeConverters;
namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The arrow drawn at a connector's end, known by its name.
	/// </summary>
	[TypeConverter(typeof(ArrowDescription.Converter))]
	public sealed class ArrowDescription {
		public static readonly ArrowDescription Filled90 = new ArrowDescription("Filled90");
		ArrowDescription(string name) {
			Name = name;
		}
		public string Name { get; private set; }
		public override string ToString() {
			return Name;
		}
		public class Converter : FromTextConverter {
			protected override object FromText(string text) {
				return FromName(typeof(ArrowDescription), text);
			}
		}
	}
}
