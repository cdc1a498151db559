/*
 * Limits on moving a connector's points; None is the only value.
 */
namespace DevExpress.Diagram.Core {
	public enum ConnectorPointRestrictions {
		None
	}
}
