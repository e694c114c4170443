/*
 * Keeps the change callback passed at construction and, when a derived option set calls
 * OnOptionsChanged, raises it with the options object as sender and the changed FieldOptions
 * member in the event arguments. Also declares that callback's delegate and argument type, plus
 * the option and button-mode enums.
 */
using System;
namespace DevExpress.XtraPivotGrid {
	public class PivotGridFieldOptions {
		PivotOptionsChangedEventHandler optionsChanged;
		public PivotGridFieldOptions(PivotOptionsChangedEventHandler optionsChanged, DevExpress.WebUtils.IViewBagOwner viewBagOwner, string objectPath) {
			this.optionsChanged = optionsChanged;
		}
		protected void OnOptionsChanged(FieldOptions option) {
			if(optionsChanged != null)
				optionsChanged(this, new PivotOptionsChangedEventArgs(option));
		}
	}
	public delegate void PivotOptionsChangedEventHandler(object sender, PivotOptionsChangedEventArgs e);
	public class PivotOptionsChangedEventArgs : EventArgs {
		FieldOptions option;
		public PivotOptionsChangedEventArgs(FieldOptions option) {
			this.option = option;
		}
		public FieldOptions Option { get { return option; } }
	}
	public enum FieldOptions { ReadOnly, AllowEdit, AllowHide, ShowButtonMode, ShowUnboundExpressionMenu, IsFilterRadioMode }
	public enum PivotShowButtonModeEnum { Default, FocusedCell, AllCells, None }
	class ResFinder { }
}
