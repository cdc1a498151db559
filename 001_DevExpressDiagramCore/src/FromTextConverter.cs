using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Base of the converters that read a value from text; the value's ToString gives the text back.
	/// </summary>
	public abstract class FromTextConverter : TypeConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			var text = value as string;
			return text != null ? FromText(text) : base.ConvertFrom(context, culture, value);
		}
		protected abstract object FromText(string text);
		/// <summary>
		/// For a type known by name: its public static field that the text names.
		/// </summary>
		protected static object FromName(Type type, string name) {
			var field = type.GetField(name, BindingFlags.Public | BindingFlags.Static);
			if(field == null)
				throw new NotSupportedException("Unknown " + type.Name + ": " + name);
			return field.GetValue(null);
		}
	}
}
