namespace DevExpress.Diagram.Core.CustomActions {
	/// <summary>
	/// Marks a change that affects a container's actual padding.
	/// </summary>
	public class AffectsActualPaddingAction {
	}
}
