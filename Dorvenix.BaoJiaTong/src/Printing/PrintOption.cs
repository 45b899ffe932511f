/*
 * A named print option; Fire invokes OnOptions with this object as sender when a handler is
 * attached.
 */
using System;


namespace Dorvenix.BaoJiaTong.Printing
{
     public class PrintOption
	{
		public EventHandler OnOptions;

		public String Name
		{
			get
			{
				return this._Name;
			}
		}

		public void Fire()
		{
			if (this.OnOptions != null)
			{
                this.OnOptions(this, new EventArgs());
			}
		}

		private String _Name = "选项";
	}
}
