// Stand-in for Microsoft ReportViewer (Microsoft.Reporting.WinForms), which cannot be had here.
// It renders no report definition (.rdlc): ReportDataSource (Name, Value) and a plain ReportViewer
// control that shows each data source of the local report as a table, reading the rows' public
// properties by reflection (anonymous types, structs, lists); a null Value is an empty table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }
        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
    }

    public class ReportViewer : UserControl
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };

        public LocalReport LocalReport { get; } = new LocalReport();
        public bool ShowCredentialPrompts { get; set; }
        public bool ShowDocumentMapButton { get; set; }
        public bool ShowProgress { get; set; }

        public ReportViewer()
        {
            Controls.Add(panel);
        }

        /// <summary>
        /// Each data source as a caption and a read-only grid
        /// </summary>
        public void RefreshReport()
        {
            panel.Controls.Clear();
            foreach (ReportDataSource ds in LocalReport.DataSources)
            {
                panel.Controls.Add(new Label { Text = ds.Name, AutoSize = true });
                DataGridView grid = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, Name = ds.Name, Width = Math.Max(200, Width - 30), Height = 200 };
                grid.DataSource = Tabla(ds.Value);
                panel.Controls.Add(grid);
            }
        }

        public void Reset()
        {
            LocalReport.DataSources.Clear();
            panel.Controls.Clear();
        }

        /// <summary>
        /// The rows of a data source value as a table: one column per public property (or field)
        /// </summary>
        public static DataTable Tabla(object ertek)
        {
            DataTable tabla = new DataTable();
            List<object> sorok = ertek == null ? new List<object>() : ertek is IEnumerable ? ((IEnumerable)ertek).Cast<object>().ToList() : new List<object> { ertek };
            if (sorok.Count == 0)
                return tabla;
            Type tipus = sorok[0].GetType();
            List<MemberInfo> tagok = tipus.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).Cast<MemberInfo>()
                .Concat(tipus.GetFields(BindingFlags.Public | BindingFlags.Instance)).ToList();
            foreach (MemberInfo m in tagok)
                tabla.Columns.Add(m.Name, typeof(object));
            foreach (object sor in sorok)
                tabla.Rows.Add(tagok.Select(m => m is PropertyInfo ? ((PropertyInfo)m).GetValue(sor) : ((FieldInfo)m).GetValue(sor) ?? DBNull.Value).Select(v => v ?? DBNull.Value).ToArray());
            return tabla;
        }
    }
}
