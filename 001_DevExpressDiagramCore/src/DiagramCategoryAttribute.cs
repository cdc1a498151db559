using System.ComponentModel;
namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// Puts a property in the property grid category named as the DiagramCategory value.
	/// </summary>
	public class DiagramCategoryAttribute : CategoryAttribute {
		public DiagramCategoryAttribute(DiagramCategory category) : base(category.ToString()) {
		}
	}
}
