namespace DevExpress.Diagram.Core {
	/// <summary>
	/// An item of a diagram: connectors and containers are items, and a connector's ends attach to items.
	/// </summary>
	public interface IDiagramItem {
	}
}
