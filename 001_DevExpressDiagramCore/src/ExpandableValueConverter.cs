/*
 * Lets a property grid edit a struct such as Point or Size both as one line of text and as
 * expandable sub-properties. Text conversion is handed to the type's own converter, and only the
 * named parts are listed for expansion.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Converts a value to and from text through the converter of its type, and shows the named
	/// parts of the value as sub-properties.
	/// </summary>
	public abstract class ExpandableValueConverter : ExpandableObjectConverter {
		readonly TypeConverter converter;
		readonly string[] parts;
		protected ExpandableValueConverter(Type type, params string[] parts) {
			// Looked up once per converter instance, and every conversion method below forwards to
			// it.
			converter = TypeDescriptor.GetConverter(type);
			this.parts = parts;
		}
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return converter.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			return converter.ConvertFrom(context, culture, value);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			return converter.ConvertTo(context, culture, value, destinationType);
		}
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
			var properties = TypeDescriptor.GetProperties(value, attributes);
			// Keeps only the given parts, in the given order, for example Width then Height for a
			// Size, so the value's other public properties stay hidden.
			return new PropertyDescriptorCollection(parts.Select(part => properties[part]).ToArray());
		}
	}
}
