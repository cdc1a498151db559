/*
 * Declares a container shape: its ContainerShapeDescription, optional header text and padding,
 * content background, drag mode, and flags for what child items may do inside it. Shape, Header,
 * ShowHeader and HeaderPadding carry AffectsActualPaddingAction, and CanAddItems and every Items*
 * flag default to true.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;
using DevExpress.Diagram.Core.CustomActions;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils.Serializing;
namespace DevExpress.Diagram.Core {
	public interface IDiagramContainer : IDiagramContainerBase, IDiagramShapeBase, IDiagramItem {
		/// <summary>
		/// Shape declares no DefaultValue, as does ContentBackground; every other property here has
		/// one.
		/// </summary>
		[
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Appearance),
		CustomAction(typeof(AffectsActualPaddingAction))]
		ContainerShapeDescription Shape { get; set; }
		[
		XtraSerializableProperty,
		CustomAction(typeof(AffectsActualPaddingAction)),
		DefaultValue(null),
		DiagramCategory(DiagramCategory.Common)]
		string Header { get; set; }
		/// <summary>
		/// Header defaults to null and ShowHeader to false, so the declared defaults describe a
		/// container with no visible header.
		/// </summary>
		[
		XtraSerializableProperty,
		CustomAction(typeof(AffectsActualPaddingAction)),
		DefaultValue(false),
		DiagramCategory(DiagramCategory.Common)]
		bool ShowHeader { get; set; }
		/// <summary>
		/// Carries only the serialization attribute, with no category, default or custom action,
		/// unlike the ContentBackground on IDiagramConnector, which defaults to "White".
		/// </summary>
		[XtraSerializableProperty]
		BrushInfo ContentBackground { get; set; }
		/// <summary>
		/// The default string "0" goes through the ThicknessInfo converter to give the default
		/// header padding.
		/// </summary>
		[
		XtraSerializableProperty,
		DefaultValue(typeof(ThicknessInfo), "0"),
		CustomAction(typeof(AffectsActualPaddingAction)),
		DiagramCategory(DiagramCategory.Layout)]
		ThicknessInfo HeaderPadding { get; set; }
		[
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Behavior),
		DefaultValue(ContainerDragMode.ByHeaderAndBounds)]
		ContainerDragMode DragMode { get; set; }
		[
		DiagramCategory(DiagramCategory.Behavior),
		DefaultValue(true),
		XtraSerializableProperty]
		bool CanAddItems { get; set; }
		/// <summary>
		/// Begin and end attachment are separate flags, so a container can let children take a
		/// connector's begin point but not its end point, or the reverse.
		/// </summary>
		[
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Behavior),
		DefaultValue(true)]
		bool ItemsCanAttachConnectorBeginPoint { get; set; }
		[
		DefaultValue(true),
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Behavior)]
		bool ItemsCanAttachConnectorEndPoint { get; set; }
		[
		XtraSerializableProperty,
		DefaultValue(true),
		DiagramCategory(DiagramCategory.Behavior)]
		bool ItemsCanSelect { get; set; }
		[
		DefaultValue(true),
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Behavior)]
		bool ItemsCanEdit { get; set; }
		[
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Behavior),
		DefaultValue(true)]
		bool ItemsCanMove { get; set; }
		[
		DefaultValue(true),
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Behavior)]
		bool ItemsCanResize { get; set; }
		[
		DefaultValue(true),
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Behavior)]
		bool ItemsCanRotate { get; set; }
		[
		DefaultValue(true),
		DiagramCategory(DiagramCategory.Behavior),
		XtraSerializableProperty]
		bool ItemsCanSnapToOtherItems { get; set; }
		[
		XtraSerializableProperty,
		DefaultValue(true),
		DiagramCategory(DiagramCategory.Behavior)]
		bool ItemsCanSnapToThisItem { get; set; }
		[
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Behavior),
		DefaultValue(true)]
		bool ItemsCanChangeParent { get; set; }
		[
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Behavior),
		DefaultValue(true)]
		bool ItemsCanCopyWithoutParent { get; set; }
		[
		DefaultValue(true),
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Behavior)]
		bool ItemsCanDeleteWithoutParent { get; set; }
	}
}
