namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The shape that a container is drawn with.
	/// </summary>
	public class ContainerShapeDescription {
	}
}
