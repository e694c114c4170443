/*
 * Builds a three-row in-memory table, hands it to a PivotGridData and attaches one PivotGridField
 * to that data. The field is then shown in a PropertyGrid on a Windows Forms window, and query
 * failures and option changes are echoed to the console.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid.Data;
namespace DevExpress.XtraPivotGrid {
	static class Program {
		[STAThread]
		static void Main() {
			DataTable table = new DataTable();
			table.Columns.Add("Region");
			table.Columns.Add("Product");
			table.Columns.Add("Sales", typeof(decimal));
			table.Rows.Add("North", "Tea", 120m);
			table.Rows.Add("South", "Coffee", 340m);
			table.Rows.Add("East", "Tea", 95m);
			PivotGridData data = new PivotGridData();
			data.DataSource = table;
			data.QueryException += (sender, e) => Console.WriteLine(e.Exception.Message);
			PivotGridField field = new PivotGridField(data);
			field.UnboundExpression = "[Sales] * 1.2";
			field.OptionsChanged += (sender, e) => Console.WriteLine(e.Option);
			PropertyGrid grid = new PropertyGrid();
			grid.Dock = DockStyle.Fill;
			// The grid lists the field's public properties, so UnboundExpression opens its
			// attributed editor from here.
			grid.SelectedObject = field;
			Form form = new Form();
			form.Text = "Pivot field";
			form.Controls.Add(grid);
			Application.Run(form);
		}
	}
}
