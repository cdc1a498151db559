using System.ComponentModel;
using DevExpress.Diagram.Core.TypeConverters;
namespace DevExpress.Diagram.Core {
	/// <summary>
	/// How a connector's route is drawn, known by its name.
	/// </summary>
	[TypeConverter(typeof(ConnectorTypeConverter))]
	public sealed class ConnectorType {
		public static readonly ConnectorType RightAngle = new ConnectorType("RightAngle");
		ConnectorType(string name) {
			Name = name;
		}
		public string Name { get; private set; }
		public override string ToString() {
			return Name;
		}
	}
}
