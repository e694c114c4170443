/*
 * xUnit tests for field options, the unbound expression editor and column-name query failures.
 * EditorHost fakes the descriptor context and editor service, so the modal editor runs without a
 * window; BrokenSource throws one fixed exception from GetList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.XtraEditors.Design;
using DevExpress.XtraPivotGrid.Data;
using Xunit;
namespace DevExpress.XtraPivotGrid {
	public class PivotGridTests {
		[Fact]
		public void OptionsStartAtDefaultsAndNotifyRealChanges() {
			PivotGridField field = new PivotGridField(new PivotGridData());
			List<string> changed = new List<string>();
			field.OptionsChanged += (sender, e) => changed.Add(e.Option.ToString());
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(field.Options);
			foreach(PropertyDescriptor property in properties) {
				// Every option must start at a value that would not be serialized.
				Assert.False(property.ShouldSerializeValue(field.Options));
				object value = property.GetValue(field.Options);
				// Writing back the same value must raise nothing; only the next set, to a
				// different standard value, may be recorded.
				property.SetValue(field.Options, value);
				property.SetValue(field.Options, property.Converter.GetStandardValues().Cast<object>().First(other => !other.Equals(value)));
				// AllowHide is expected to report twice for one set, every other option once under
				// its own name.
				Assert.Equal(property.Name == "AllowHide" ? new[] { "AllowHide", "AllowHide" } : new[] { property.Name }, changed);
				changed.Clear();
			}
			// Also pins the display names and their order.
			Assert.Equal("Read Only,Allow Edit,Show Button Mode,Show Unbound Expression Menu,IsFilterRadioMode,AllowHide",
				string.Join(",", properties.Cast<PropertyDescriptor>().Select(property => property.DisplayName)));
		}
		[Fact]
		public void ExpressionEditorListsColumnsAndWritesBackOnOkOnly() {
			DataTable table = new DataTable();
			table.Columns.Add("Region");
			table.Columns.Add("Sales", typeof(decimal));
			PivotGridField field = new PivotGridField(new PivotGridData { DataSource = table });
			field.UnboundExpression = "[Sales]";
			PropertyDescriptor property = TypeDescriptor.GetProperties(field)["UnboundExpression"];
			UITypeEditor editor = (UITypeEditor)property.GetEditor(typeof(UITypeEditor));
			EditorHost host = new EditorHost { Instance = field, Result = DialogResult.OK };
			Assert.Equal(UITypeEditorEditStyle.Modal, editor.GetEditStyle(host));
			// On OK EditValue returns the form's expression, so after ShowDialog appends " * 2"
			// the field holds "[Sales] * 2".
			property.SetValue(field, editor.EditValue(host, host, property.GetValue(field)));
			Assert.Equal("Region,Sales", host.Columns);
			Assert.Equal("[Sales] * 2", field.UnboundExpression);
			host.Result = DialogResult.Cancel;
			// On Cancel the passed-in value comes back, so the expression stays.
			property.SetValue(field, editor.EditValue(host, host, property.GetValue(field)));
			Assert.Equal("[Sales] * 2", field.UnboundExpression);
		}
		[Fact]
		public void HandledQueryExceptionGivesNoColumns() {
			BrokenSource source = new BrokenSource();
			PivotGridData data = new PivotGridData { DataSource = source };
			List<object> heard = new List<object>();
			// Marking the exception handled makes GetFieldNames return an empty array instead of
			// rethrowing.
			data.QueryException += (sender, e) => { heard.Add(sender); heard.Add(e.Exception); e.Handled = true; };
			Assert.Empty(data.GetFieldNames());
			Assert.Equal(new object[] { data, source.Failure }, heard);
		}
		[Fact]
		public void UnhandledQueryExceptionReachesCaller() {
			BrokenSource source = new BrokenSource();
			PivotGridData data = new PivotGridData { DataSource = source };
			// With no subscriber, the very exception thrown by GetList must come back out.
			Assert.Same(source.Failure, Assert.Throws<InvalidOperationException>(() => data.GetFieldNames()));
		}
		class BrokenSource : IListSource {
			public Exception Failure = new InvalidOperationException();
			public bool ContainsListCollection { get { return false; } }
			public IList GetList() { throw Failure; }
		}
		class EditorHost : ITypeDescriptorContext, IWindowsFormsEditorService {
			public DialogResult Result;
			public string Columns;
			public object Instance { get; set; }
			public IContainer Container { get { return null; } }
			public PropertyDescriptor PropertyDescriptor { get { return null; } }
			public bool OnComponentChanging() { return true; }
			public void OnComponentChanged() { }
			/// <summary>
			/// Only the editor service is offered; the designer host lookup in EditValue gets null.
			/// </summary>
			public object GetService(Type serviceType) { return serviceType == typeof(IWindowsFormsEditorService) ? this : null; }
			public void CloseDropDown() { }
			public void DropDownControl(Control control) { }
			public DialogResult ShowDialog(Form form) {
				Columns = string.Join(",", form.Controls.OfType<ListBox>().Single().Items.Cast<string>());
				((ExpressionEditorForm)form).Expression += " * 2";
				return Result;
			}
		}
	}
}
