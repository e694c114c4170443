/*
 * Ties one field to a PivotGridData and holds an unbound expression and an options object. The
 * options object is built with the private OnOptionsChanged as its change callback, which
 * re-raises each change as OptionsChanged with the field as sender. Data lets the expression
 * editor list column names.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.XtraPivotGrid.Data;
namespace DevExpress.XtraPivotGrid {
	public class PivotGridField {
		PivotGridData data;
		PivotGridFieldOptionsEx options;
		string unboundExpression = string.Empty;
		public PivotGridField(PivotGridData data) {
			this.data = data;
			this.options = new PivotGridFieldOptionsEx(OnOptionsChanged, null, "Options");
		}
		public event PivotOptionsChangedEventHandler OptionsChanged;
		internal PivotGridData Data { get { return data; } }
		[Editor(typeof(ExpressionEditor), typeof(UITypeEditor))]
		public string UnboundExpression { get { return unboundExpression; } set { unboundExpression = value; } }
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public PivotGridFieldOptionsEx Options { get { return options; } }
		void OnOptionsChanged(object sender, PivotOptionsChangedEventArgs e) {
			if(OptionsChanged != null)
				OptionsChanged(this, e);
		}
	}
}
