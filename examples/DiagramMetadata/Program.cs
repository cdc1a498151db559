/*
 * Prints, for each listed contract type, every property's name, category and default value, and
 * whether it is marked for serialization, all as TypeDescriptor reports them.
 */
using System;
using System.ComponentModel;
using DevExpress.Diagram.Core;
using DevExpress.Utils.Serializing;
namespace DiagramMetadata {
	/// <summary>
	/// Prints what a property grid and a serializer read from the contracts' metadata.
	/// </summary>
	class Program {
		static void Main() {
			foreach(var contract in new[] { typeof(IDiagramConnector), typeof(IDiagramContainer), typeof(IDiagramContainerBase) }) {
				Console.WriteLine(contract.Name);
				foreach(PropertyDescriptor property in TypeDescriptor.GetProperties(contract)) {
					var defaultValue = (DefaultValueAttribute)property.Attributes[typeof(DefaultValueAttribute)];
					// "(none)" means there is no DefaultValue attribute and "null" a default of
					// null; any other default is written by the property's own converter in the
					// invariant culture, so a Size prints as "7,7".
					var text = defaultValue == null ? "(none)" : defaultValue.Value == null ? "null" : property.Converter.ConvertToInvariantString(defaultValue.Value);
					var serialized = property.Attributes[typeof(XtraSerializablePropertyAttribute)] != null;
					Console.WriteLine("  {0,-34} {1,-11} {2,-17} {3}", property.Name, property.Category, text, serialized ? "serialized" : "-");
				}
			}
		}
	}
}
