// Stand-in for the outside editors library's expression editor: a modal editor and a plain form.
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
namespace DevExpress.XtraEditors.Design {
	public abstract class ExpressionEditorBase : UITypeEditor {
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.Modal;
		}
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			IDesignerHost host = (IDesignerHost)provider.GetService(typeof(IDesignerHost));
			IWindowsFormsEditorService service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			using(ExpressionEditorForm form = CreateForm(context.Instance, host, value)) {
				return service.ShowDialog(form) == DialogResult.OK ? form.Expression : value;
			}
		}
		protected abstract ExpressionEditorForm CreateForm(object instance, IDesignerHost designerHost, object value);
	}
	public class ExpressionEditorForm : Form {
		TextBox expression = new TextBox();
		ListBox columns = new ListBox();
		public ExpressionEditorForm(object contextInstance, IDesignerHost designerHost) {
			Text = "Expression Editor";
			AcceptButton = AddButton("OK", DialogResult.OK);
			CancelButton = AddButton("Cancel", DialogResult.Cancel);
			expression.Dock = DockStyle.Top;
			columns.Dock = DockStyle.Fill;
			Controls.AddRange(new Control[] { columns, expression });
		}
		Button AddButton(string text, DialogResult result) {
			Button button = new Button();
			button.Text = text;
			button.DialogResult = result;
			button.Dock = DockStyle.Bottom;
			Controls.Add(button);
			return button;
		}
		public string Expression { get { return expression.Text; } set { expression.Text = value; } }
		protected ListBox Columns { get { return columns; } }
	}
}
