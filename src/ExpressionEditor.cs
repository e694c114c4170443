/*
 * Supplies the pivot grid's expression editor: CreateForm ignores the passed value and builds a
 * PivotUnboundColumnExpressionEditorForm from only the instance and designer host.
 */
using System.ComponentModel.Design;
using DevExpress.XtraEditors.Design;
namespace DevExpress.XtraPivotGrid {
    class ExpressionEditor : ExpressionEditorBase {
        public ExpressionEditor() : base() { }
        protected override DevExpress.XtraEditors.Design.ExpressionEditorForm CreateForm(object instance, IDesignerHost designerHost, object value) {
            return new PivotUnboundColumnExpressionEditorForm(instance, designerHost);
        }
    }
}
