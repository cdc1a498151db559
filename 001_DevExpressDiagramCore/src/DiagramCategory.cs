/*
 * Property groups; DiagramCategoryAttribute writes each member's name as the property grid
 * category.
 */
namespace DevExpress.Diagram.Core.Native {
	public enum DiagramCategory {
		Appearance,
		Layout,
		Behavior,
		Common
	}
}
