/*
 * Declares the two behaviors that IDiagramContainer inherits: whether the item is a snap scope
 * (default false) and how its bounds are adjusted (default AutoAdjust), both serialized and shown
 * under Behavior.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils.Serializing;
namespace DevExpress.Diagram.Core {
	public interface IDiagramContainerBase : IDiagramItem {
		[
		XtraSerializableProperty,
		DefaultValue(false),
		DiagramCategory(DiagramCategory.Behavior)]
		bool IsSnapScope { get; set; }
		[XtraSerializableProperty, DefaultValue(AdjustBoundaryBehavior.AutoAdjust), DiagramCategory(DiagramCategory.Behavior)]
		AdjustBoundaryBehavior AdjustBoundsBehavior { get; set; }
	}
}
