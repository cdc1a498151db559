/*
 * Checks that the contract types expose defaults, categories, serialization marks and custom
 * actions through TypeDescriptor, and that the text converters round-trip their values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.CustomActions;
using DevExpress.Diagram.Core.TypeConverters;
using DevExpress.Utils.Serializing;
using Xunit;

namespace Tests {
	public class DiagramTests {
		// What a serializer compares a value with: the property's resolved default.
		static object DefaultOf(PropertyDescriptor property) {
			// Casts and then dereferences, so a property with no DefaultValue attribute fails the
			// test with a NullReferenceException.
			return ((DefaultValueAttribute)property.Attributes[typeof(DefaultValueAttribute)]).Value;
		}

		[Fact]
		public void ConnectorDescriptionResolvesItsMetadata() {
			var properties = TypeDescriptor.GetProperties(typeof(IDiagramConnector));
			// ArrowDescription has no Equals override, so this passes only if the default is the
			// same static Filled90 instance, which is what FromName returns.
			Assert.Equal(ArrowDescription.Filled90, DefaultOf(properties["EndArrow"]));
			Assert.Equal(new System.Windows.Size(7, 7), DefaultOf(properties["BeginArrowSize"]));
			Assert.Equal(ConnectorType.RightAngle, DefaultOf(properties["Type"]));
			// A fresh BrushInfo matches because BrushInfo compares ARGB values.
			Assert.Equal(new BrushInfo(Color.White), DefaultOf(properties["ContentBackground"]));
			// Category names come from DiagramCategory member names through
			// DiagramCategoryAttribute.
			Assert.Equal(new[] { "Appearance", "Layout", "Behavior", "Common" },
				new[] { "EndArrow", "Type", "CanChangeRoute", "Content" }.Select(name => properties[name].Category));
			Assert.NotNull(properties["Type"].Attributes[typeof(XtraSerializablePropertyAttribute)]);
			Assert.Null(properties["BeginPoint"].Attributes[typeof(XtraSerializablePropertyAttribute)]);
			Assert.Equal(typeof(ChangeConnectorTypeAffectsClearMiddlePointsAction), ((CustomActionAttribute)properties["Type"].Attributes[typeof(CustomActionAttribute)]).ActionType);
		}

		[Fact]
		public void ContainerDescriptionResolvesItsDefaults() {
			var properties = TypeDescriptor.GetProperties(typeof(IDiagramContainer));
			Assert.Equal(new ThicknessInfo(0, 0, 0, 0), DefaultOf(properties["HeaderPadding"]));
			Assert.Equal(ContainerDragMode.ByHeaderAndBounds, DefaultOf(properties["DragMode"]));
			// AdjustBoundsBehavior is read from IDiagramContainerBase, not from IDiagramContainer.
			Assert.Equal(AdjustBoundaryBehavior.AutoAdjust, DefaultOf(TypeDescriptor.GetProperties(typeof(IDiagramContainerBase))["AdjustBoundsBehavior"]));
		}

		[Fact]
		public void ConvertersTurnTextIntoValuesAndBack() {
			var size = new ExpandableSizeConverter();
			Assert.Equal("7,7", size.ConvertToInvariantString(size.ConvertFromInvariantString("7,7")));
			// Only the parts named by ExpandableSizeConverter are listed, in that order.
			Assert.Equal(new[] { "Width", "Height" }, size.GetProperties(new System.Windows.Size(7, 7)).Cast<PropertyDescriptor>().Select(part => part.Name));
			var type = new ConnectorTypeConverter();
			Assert.Equal("RightAngle", type.ConvertToInvariantString(type.ConvertFromInvariantString("RightAngle")));
			// ConnectorType has no public static field named Curved, so FromName throws.
			Assert.Throws<NotSupportedException>(() => type.ConvertFromInvariantString("Curved"));
		}
	}
}
