namespace DevExpress.Diagram.Core {
	/// <summary>
	/// An item drawn as a shape, such as a container.
	/// </summary>
	public interface IDiagramShapeBase {
	}
}
