/*
 * How a container can be dragged; ByHeaderAndBounds is the only value.
 */
namespace DevExpress.Diagram.Core {
	public enum ContainerDragMode {
		ByHeaderAndBounds
	}
}
