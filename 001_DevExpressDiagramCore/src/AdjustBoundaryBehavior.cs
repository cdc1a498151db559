/*
 * Says how a container's bounds are adjusted; AutoAdjust is its only value.
 */
namespace DevExpress.Diagram.Core {
	public enum AdjustBoundaryBehavior {
		AutoAdjust
	}
}
