using System.Collections.ObjectModel;
using System.Windows;
namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The middle points of a connector's route.
	/// </summary>
	public class DiagramPointCollection : Collection<Point> {
	}
}
