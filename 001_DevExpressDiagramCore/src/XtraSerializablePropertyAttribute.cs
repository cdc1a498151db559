using System;
namespace DevExpress.Utils.Serializing {
	/// <summary>
	/// Marks a property that the serializer saves.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class XtraSerializablePropertyAttribute : Attribute {
	}
}
