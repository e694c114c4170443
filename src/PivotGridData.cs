/*
 * Holds any bindable data source and reads its column names through the Windows Forms list binding
 * helper. A read failure is offered to QueryException subscribers; an empty array comes back only
 * if one sets Handled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace DevExpress.XtraPivotGrid.Data {
	public class PivotGridData {
		object dataSource;
		public object DataSource { get { return dataSource; } set { dataSource = value; } }
		public event EventHandler<PivotQueryExceptionEventArgs> QueryException;
		public string[] GetFieldNames() {
			try {
				PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(DataSource);
				string[] names = new string[properties.Count];
				for(int i = 0; i < names.Length; i++)
					names[i] = properties[i].Name;
				return names;
			} catch(Exception ex) {
				PivotQueryExceptionEventArgs e = new PivotQueryExceptionEventArgs(ex);
				if(QueryException != null)
					QueryException(this, e);
				// A bare throw rethrows the original exception object with its stack trace, which
				// the tests check by identity.
				if(!e.Handled)
					throw;
				return new string[0];
			}
		}
	}
}
