/*
 * Declares what a diagram connector exposes beyond IDiagramItem: an arrow and arrow size at each
 * end, the begin and end points and the items they attach to, the middle points, the routing type,
 * drag and route permissions, and label content with its background. Attributes on the properties
 * give the property grid a category, default, editor or converter, and XtraSerializableProperty
 * marks the values the DevExpress serializer writes. Three methods let callers ask for a redraw, a
 * reroute or the content size.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils.Serializing;
using DevExpress.Diagram.Core.TypeConverters;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.Diagram.Core.CustomActions;
namespace DevExpress.Diagram.Core {
	public interface IDiagramConnector : IDiagramItem {
		/// <summary>
		/// The editor is named by an assembly-qualified string, so its type is loaded by name at
		/// design time and this assembly needs no compile-time reference to the assembly that holds
		/// it.
		/// </summary>
		[
		Editor("DevExpress.XtraDiagram.Native.BeginArrowEditor, DevExpress.XtraDiagram.v17.1", typeof(System.Drawing.Design.UITypeEditor)),
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Appearance),
		DefaultValue(null)]
		DevExpress.Diagram.Core.ArrowDescription BeginArrow { get; set; }
		/// <summary>
		/// Unlike BeginArrow, whose declared default is null, the end arrow's default is the value
		/// the ArrowDescription converter builds from "Filled90", so the grid treats that arrow as
		/// the unchanged state.
		/// </summary>
		[
		Editor("DevExpress.XtraDiagram.Native.EndArrowEditor, DevExpress.XtraDiagram.v17.1", typeof(System.Drawing.Design.UITypeEditor)),
		DefaultValue(typeof(ArrowDescription), "Filled90"),
		DiagramCategory(DiagramCategory.Appearance),
		XtraSerializableProperty]
		DevExpress.Diagram.Core.ArrowDescription EndArrow { get; set; }
		/// <summary>
		/// The default string "7,7" is converted through the Size converter to a width and height
		/// of 7, and ExpandableSizeConverter lets the grid expand the size into its parts.
		/// </summary>
		[
		DiagramCategory(DiagramCategory.Appearance),
		TypeConverter(typeof(ExpandableSizeConverter)),
		XtraSerializableProperty,
		CustomAction(typeof(ActionAffectsConnectorsRouting)),
		DefaultValue(typeof(Size), "7,7")]
		System.Windows.Size BeginArrowSize { get; set; }
		[
		TypeConverter(typeof(ExpandableSizeConverter)),
		DefaultValue(typeof(Size), "7,7"),
		CustomAction(typeof(ActionAffectsConnectorsRouting)),
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Appearance)]
		System.Windows.Size EndArrowSize { get; set; }
		/// <summary>
		/// Defaults to -1; both point indexes are serialized, while BeginItem and EndItem further
		/// down carry no XtraSerializableProperty.
		/// </summary>
		[
		DefaultValue(-1),
		DiagramCategory(DiagramCategory.Layout),
		XtraSerializableProperty]
		int BeginItemPointIndex { get; set; }
		[
		DefaultValue(-1),
		DiagramCategory(DiagramCategory.Layout),
		XtraSerializableProperty]
		int EndItemPointIndex { get; set; }
		/// <summary>
		/// BeginPoint and EndPoint carry no XtraSerializableProperty, unlike Points, so the
		/// serializer does not write the endpoint coordinates themselves.
		/// </summary>
		[
		TypeConverter(typeof(ExpandablePointConverter)),
		DefaultValue(typeof(Point), "0,0"),
		DiagramCategory(DiagramCategory.Layout),
		CustomAction(typeof(ActionAffectsConnectorsRouting))]
		System.Windows.Point BeginPoint { get; set; }
		[
		DiagramCategory(DiagramCategory.Layout),
		CustomAction(typeof(ActionAffectsConnectorsRouting)),
		TypeConverter(typeof(ExpandablePointConverter)),
		DefaultValue(typeof(Point), "0,0")]
		System.Windows.Point EndPoint { get; set; }
		[XtraSerializableProperty]
		DiagramPointCollection Points { get; set; }
		[
		DiagramCategory(DiagramCategory.Behavior),
		XtraSerializableProperty,
		DefaultValue(true)]
		bool CanDragBeginPoint { get; set; }
		[
		DefaultValue(true),
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Behavior)]
		bool CanDragEndPoint { get; set; }
		[
		XtraSerializableProperty,
		DefaultValue(true),
		DiagramCategory(DiagramCategory.Behavior)]
		bool CanChangeRoute { get; set; }
		[
		DefaultValue(ConnectorPointRestrictions.None),
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Behavior)]
		DevExpress.Diagram.Core.ConnectorPointRestrictions BeginPointRestrictions { get; set; }
		[
		XtraSerializableProperty,
		DefaultValue(ConnectorPointRestrictions.None),
		DiagramCategory(DiagramCategory.Behavior)]
		DevExpress.Diagram.Core.ConnectorPointRestrictions EndPointRestrictions { get; set; }
		/// <summary>
		/// The converter and the named editor supply the grid's choices, and Type is tagged with
		/// ChangeConnectorTypeAffectsClearMiddlePointsAction rather than the routing action used by
		/// the sizes and points.
		/// </summary>
		[
		Editor("DevExpress.XtraDiagram.Native.ConnectorTypeEditor, DevExpress.XtraDiagram.v17.1", typeof(System.Drawing.Design.UITypeEditor)),
		DefaultValue(typeof(ConnectorType), "RightAngle"),
		TypeConverter(typeof(ConnectorTypeConverter)),
		DiagramCategory(DiagramCategory.Layout),
		CustomAction(typeof(ChangeConnectorTypeAffectsClearMiddlePointsAction)),
		XtraSerializableProperty]
		DevExpress.Diagram.Core.ConnectorType Type { get; set; }
		[
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Common),
		DefaultValue(null)]
		string Content { get; set; }
		[
		XtraSerializableProperty,
		DiagramCategory(DiagramCategory.Appearance),
		DefaultValue(typeof(BrushInfo), "White")]
		DevExpress.Diagram.Core.BrushInfo ContentBackground { get; set; }
		[
		DiagramCategory(DiagramCategory.Layout),
		DefaultValue(null)]
		IDiagramItem BeginItem { get;set; }
		[
		DiagramCategory(DiagramCategory.Layout),
		DefaultValue(null)]
		IDiagramItem EndItem { get; set; }
		void InvalidateAppearance();
		void UpdateRoute();
		System.Windows.Size GetContentSize();
	}
}
