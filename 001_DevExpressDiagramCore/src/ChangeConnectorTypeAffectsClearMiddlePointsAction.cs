namespace DevExpress.Diagram.Core.CustomActions {
	/// <summary>
	/// Marks a change of connector type, which clears the middle points.
	/// </summary>
	public class ChangeConnectorTypeAffectsClearMiddlePointsAction {
	}
}
