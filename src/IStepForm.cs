using System;

namespace Setup {
	/// <summary>
	/// A step of the wizard: SubForm hosts it and sets its shared Back / Next / Cancel buttons
	/// and the visibility of the other forms from these values.
	/// </summary>
	public interface IStepForm {
		bool backLocked { get; set; }
		string backString { get; set; }
		Action backAction { get; set; }
		bool nextLocked { get; set; }
		string nextString { get; set; }
		Action nextAction { get; set; }
		bool cancelLocked { get; set; }
		string cancelString { get; set; }
		Action cancelAction { get; set; }
		bool showCorner { get; set; }
		bool showBottom { get; set; }
		bool showMid { get; set; }
	}
}
