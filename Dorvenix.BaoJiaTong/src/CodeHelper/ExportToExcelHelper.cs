/*
 * Copies the visible columns of a BaseGridView into a new Excel workbook through COM interop and
 * then shows Excel to the user. Row 1 holds the title, merged across as many sheet columns as
 * there are visible grid columns. Row 2 holds the header texts, and grid rows start at row 3.
 * Hidden grid columns are skipped, so the sheet columns stay contiguous. onProgress is raised once
 * per grid row, before that row is written.
 */
using Dorvenix.BaoJiaTong.CommonLib.Controls;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
namespace Dorvenix.BaoJiaTong.CodeHelper
{
    public class ExportToExcelHelper
    {
        /// <summary>
        /// Receives the total number of grid rows and the 1-based number of the row about to be
        /// written.
        /// </summary>
        public delegate void eProgress(long total, long current);
        public event eProgress onProgress;
        public void ExportExcel(BaseGridView bgv, string title)
        {
            Application excel = new Application();
            excel.Application.Workbooks.Add(true);
            excel.Cells.HorizontalAlignment = XlVAlign.xlVAlignCenter; //设置对齐方式为居中
            excel.Rows.ColumnWidth = 15; //设置所有列宽为15
            excel.Rows.RowHeight = 20; //设置所有行高为20
            _Worksheet my_workSheet = new Worksheet();
            my_workSheet = (_Worksheet)excel.ActiveSheet;
            Range r;
            #region 获取有效列数和行数
            //************************************************
            //获取有效列数和行数
            //************************************************
            int col = bgv.ColumnCount;
            // colShow is the width of every merged or bordered range below; for example, 3 visible
            // columns out of 5 give ranges over sheet columns 1 to 3.
            int colShow = 0;
            for (int i = 0; i < col; i++)
            {
                if (bgv.Columns[i].Visible == true)
                {
                    colShow++;
                }
            }

            int row = bgv.Rows.Count;
            #endregion

            #region 导出表头
            excel.Cells[1, 1] = title; //第一行设置为报表名
            r = my_workSheet.get_Range(my_workSheet.Cells[1, 1], my_workSheet.Cells[1, colShow]);
            r.Borders.LineStyle = 1;
            r.MergeCells = true;
            r.EntireColumn.AutoFit();
            #region 导出列名
            // j is the next sheet column and advances only on visible grid columns, so grid
            // columns 0, 2 and 3 (with 1 hidden) land in sheet columns 1, 2 and 3.
            int j = 0;
            for (int i = 0; i < col; i++)
            {
                if (bgv.Columns[i].Visible == true) //属性是true才显示
                {
                    excel.Cells[2, j + 1] = bgv.Columns[i].HeaderText;
                    r = my_workSheet.get_Range(my_workSheet.Cells[2, 1], my_workSheet.Cells[2, colShow]);
                    r.Borders.LineStyle = 1;
                    j++;
                }

            }
            #endregion
            #endregion
            #region 导出表格内容
            //************************************************
            //循环行数
            //************************************************
            int currRow = 3;
            // Grid row i is written to sheet row currRow, which is always i + 3 because rows 1 and
            // 2 hold the title and headers.
            for (int i = 0; i < row; i++)
            {
                if (this.onProgress != null)
                {
                    // Passing i + 1 makes the last call report current equal to total, for example
                    // (10, 10) for a 10-row grid.
                    this.onProgress(row, i + 1);
                }
                //************************************************
                //循环列数
                //************************************************
                int index = 0;
                for (int k = 0; k < col; k++)
                {
                    if (bgv.Columns[k].Visible == true) //属性是true才显示
                    {
                        // index maps the grid column to its sheet column in the same way as j does
                        // for the header row, so each value stays under its own header.
                        excel.Cells[currRow, index + 1] = bgv.Rows[i].Cells[k].Value;
                        r = my_workSheet.get_Range(my_workSheet.Cells[currRow, 1], my_workSheet.Cells[currRow, colShow]);
                        r.Borders.LineStyle = 1;
                        my_workSheet.get_Range(my_workSheet.Cells[2, 1], my_workSheet.Cells[2, colShow]).EntireColumn.AutoFit();
                        index++;
                    }
                }
                currRow++;
            }
            //************************************************
            //整体显示
            //************************************************
            ((Range)my_workSheet.Rows[1, Missing.Value]).Font.Bold = true;
            #endregion
            // Excel is made visible only after all cells are filled; the shown code leaves the
            // workbook open for the user and does not save it.
            excel.Visible = true;
        }
    }
}
