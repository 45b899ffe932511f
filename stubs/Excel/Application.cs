// Stand-in for Excel's Application/_Application, Workbooks and Workbook (Microsoft.Office.Interop.Excel, COM),
// which can't be had here. It holds the cells written; making it Visible "shows" the workbook
// the only way it can here: the active sheet is written as tab-separated text (UTF-8) to a file
// in the temp folder, and that file's path is printed on stdout.
using System;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlVAlign
    {
        xlVAlignCenter = -4108
    }

    public class Application : _Application
    {
    }

    public class _Application
    {
        private readonly Workbooks workbooks;
        private bool visible;

        public _Application()
        {
            workbooks = new Workbooks();
        }

        public Application Application { get { return (Application)this; } }

        public Workbooks Workbooks { get { return workbooks; } }

        public object ActiveSheet { get { return workbooks.Active == null ? null : workbooks.Active.ActiveSheet; } }

        public Range Cells { get { return ((_Worksheet)ActiveSheet).Cells; } }

        public Range Rows { get { return ((_Worksheet)ActiveSheet).Rows; } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && workbooks.Active != null)
                {
                    string path = Path.Combine(Path.GetTempPath(), "Excel-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".tsv");
                    File.WriteAllText(path, workbooks.Active.ActiveSheet.ToText(), new System.Text.UTF8Encoding(false));
                    Console.WriteLine(path);
                }
            }
        }
    }

    public class Workbooks
    {
        internal Workbook Active;

        public Workbook Add(object Template)
        {
            Active = new Workbook();
            return Active;
        }
    }

    public class Workbook
    {
        private readonly Worksheet sheet = new Worksheet();

        public _Worksheet ActiveSheet { get { return sheet; } }
    }
}
