/*
 * Wraps a query exception for event handlers, with a Handled flag that starts false and that
 * handlers can set.
 */
using System;
namespace DevExpress.XtraPivotGrid {
	public class PivotQueryExceptionEventArgs : EventArgs {
		System.Exception ex;
		bool handled;
		/// <summary>
		/// Internal, so only this assembly creates instances.
		/// </summary>
		internal PivotQueryExceptionEventArgs(System.Exception ex) {
			this.ex = ex;
			this.handled = false;
		}
		public System.Exception Exception { get { return this.ex; } }
		public bool Handled { get { return this.handled; } set { this.handled = value; } }
	}
}
