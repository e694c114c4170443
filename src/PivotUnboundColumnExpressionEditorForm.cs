/*
 * Opens on a PivotGridField's current unbound expression and lists its data source's column names;
 * any other instance fails the cast.
 */
using System.ComponentModel.Design;
using DevExpress.XtraEditors.Design;
namespace DevExpress.XtraPivotGrid {
	public class PivotUnboundColumnExpressionEditorForm : ExpressionEditorForm {
		public PivotUnboundColumnExpressionEditorForm(object instance, IDesignerHost designerHost)
			: base(instance, designerHost) {
			PivotGridField field = (PivotGridField)instance;
			Expression = field.UnboundExpression;
			Columns.Items.AddRange(field.Data.GetFieldNames());
		}
	}
}
