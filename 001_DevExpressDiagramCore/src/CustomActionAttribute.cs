using System;
namespace DevExpress.Diagram.Core.CustomActions {
	/// <summary>
	/// Names the action that runs when the property changes.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class CustomActionAttribute : Attribute {
		public CustomActionAttribute(Type actionType) {
			ActionType = actionType;
		}
		public Type ActionType { get; private set; }
	}
}
