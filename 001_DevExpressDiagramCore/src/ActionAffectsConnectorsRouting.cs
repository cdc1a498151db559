namespace DevExpress.Diagram.Core.CustomActions {
	/// <summary>
	/// Marks a change that affects the routing of connectors.
	/// </summary>
	public class ActionAffectsConnectorsRouting {
	}
}
