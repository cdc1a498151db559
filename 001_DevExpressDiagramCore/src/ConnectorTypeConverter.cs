namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Turns a connector type's name into that type and back; a name it does not know is refused.
	/// </summary>
	public class ConnectorTypeConverter : FromTextConverter {
		protected override object FromText(string text) {
			return FromName(typeof(ConnectorType), text);
		}
	}
}
